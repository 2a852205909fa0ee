namespace BusinessObjects.DSWS.BIPlatform.Constants
{
    /// <summary>
    /// CUIDs that are fixed:
    /// Root Folders, System Objects, Desktop Plugin Objects, Relations, Predefined AppConfigObjects
    /// </summary>
    public struct FixedCUIDs
    {
        #region Root Folders

        /// <summary>
        /// Folders of system root
        /// </summary>
        public struct RootFolder
        {
            /// <summary>
            /// The values are opaque identifiers and are compared as whole strings.
            /// FixedPaths.InfoObjects and FixedPaths.AppObjects wrap several of these root folder
            /// CUIDs.
            /// </summary>
            public static readonly string CONNECTIONS = "AZVXOgKIBEdOkiXzUuybja4";

            public static readonly string SEMANTIC_LAYERS = "AXvZXmnw0m5FlCfZzIxMzBI";

            public static readonly string UNIVERSES = "AWcPjwbDdBxPoXPBOUCsKkk";

            public static readonly string COLLABORATIONS = "Ae2vMmNGW.JGhGacJCbvzno";

            public static readonly string REPOSITORIES = "Af70yrP9E5NPjrwxzuyZoaU";

            public static readonly string LOVS = "Aef.3x0HXzRAqt.urpVdmiI";

            public static readonly string APPLICATION_CONFIGS = "AWItAeqx.FpBgqTpFH8LqwE";

            public static readonly string APPLICATIONS = "AdoctK9h1sBHp3I6uG0Sh7M";

            public static readonly string CATEGORIES = "AaIf8uqN5AZAn7jke7q8ffw";

            public static readonly string PERSONAL_CATEGORIES = "ATI2BcB9RGBFuBi5s1TwL7k";

            public static readonly string INBOXES = "AVmJiqdOvoRBoU1vQCZydFE";

            public static readonly string FAVOURITE_FOLDERS = "AWigQI18AAZJoXfRHLzWJ2c";

            /// <summary>
            /// FOLDERS holds a different value from SystemObject.FOLDER.
            /// FixedPaths.InfoObjects.ROOT_FOLDER is built from FOLDERS, not from
            /// SystemObject.FOLDER.
            /// </summary>
            public static readonly string FOLDERS = "ASHnC0S_Pw5LhKFbZ.iA_j4";

            public static readonly string TEMPORARY_STORAGE_FOLDERS = "AcUD83fMJzRDqb5l9u92aAA";

            /// <summary>
            /// Although it is grouped with the root folders, this value backs
            /// FixedPaths.SystemObjects.PROFILES rather than an entry under InfoObjects or
            /// AppObjects.
            /// </summary>
            public static readonly string PROFILES = "AR7QX6oTAqpLn1M6b8hsYjM";
        }

        #endregion Root Folders

        #region AppConfig Objects

        /// <summary>
        /// Here following application related configurations:
        /// </summary>
        public struct AppConfigObject
        {
            /// <summary>
            /// Every entry except DESIGNER is wrapped as a path in
            /// FixedPaths.AppObjects.ApplicationSettings. APP_FOUNDATION appears there under the
            /// name PERFORMANCE_MANAGEMENT.
            /// </summary>
            public static readonly string APP_FOUNDATION = "AbxRrc0wjcxAvOnR5or2NIc";

            public static readonly string CMC = "AWNa_Y2M2V5Kkbb_0WHpGok";

            public static readonly string DESIGNER = "AY3aQPFefXxGinNQEMRoJiY";

            public static readonly string REPORTCONVTOOL = "AXe2sSavO5ZDnwhaEqLTmTA";

            public static readonly string DISCUSSION = "AaaaLfczFUVIgfJc0gSQ4do";

            public static readonly string INFOVIEW = "Ac7UIwmYafpFuhiiw6FRXLQ";

            public static readonly string STRATEGY_BUILDER = "Aa1ZjkAwHRBFjm.qGvB1HmA";

            public static readonly string WEB_INTELLIGENCE = "AVIDtyVgkkRGsYRNac8iUM0";
        }

        #endregion AppConfig Objects

        #region Relations

        /// <summary>
        /// FixedPaths builds no path from any relation CUID.
        /// </summary>
        public struct Relation
        {
            /// <summary>
            /// Relation.CATEGORY shares its name with SystemObject.CATEGORY, and
            /// RootFolder.CATEGORIES has a similar one, but all three hold different values.
            /// </summary>
            public static readonly string CATEGORY = "Ad_M6fpwxd5PhA.DP0TSjnc";

            public static readonly string CONNUNIVERSE_DATA_CONNECTION = "ARfH9cmwJrFKhn.UCImlAIM";

            public static readonly string UNIVERSE_COREUNIVERSE = "AdC1CqHbSe1Ai.dc4kJ3Xgg";

            public static readonly string WEBI_UNIVERSE = "AYgTOu7lRAhDguRvZn7j2z0";

            public static readonly string FULLCLIENT_WEBI = "AX9IG3B4u0BCgT6VhT.RZYI";
        }

        #endregion Relations

        #region SystemObjects

        /// <summary>
        /// Many of these CUIDs are wrapped by FixedPaths.SystemObjects. There, INDEX is exposed as
        /// INDEXES, and DESKTOP_PLUGIN is exposed under PluginsFolders.
        /// </summary>
        public struct SystemObject
        {
            public static readonly string CMS = "AXNWWTizCNNBrOt2AVUPfyE";

            public static readonly string INDEX = "AdOUe77Fi0pGl_B_jDkxh_c";

            public static readonly string RELATIONSHIPS = "AYYjM86wh3BFpIxkt4m0XBc";

            public static readonly string PLUGINS = "AfJefXvM1T9Mh1GYkmoOlP8";

            public static readonly string DESKTOP_PLUGIN = "AZTuljjHVn1LnsUsZK6gSos";

            public static readonly string TOKENS = "AQa5hxfvK2FOgg0u6BqZ310";

            #region predefined accounts

            /// <summary>
            /// FixedPaths builds no path from any of the four predefined account CUIDs.
            /// </summary>
            public static readonly string GUEST = "AcgOFGfhCzJEg.VjnPaidmI";

            public static readonly string SUPERUSER = "AfRWaT5_131NlLLf5bRMLKY";

            public static readonly string EVERYONE = "AWiHvq39Xe9FtwJZUWJ31h0";

            public static readonly string ADMINISTRATORS = "AS3BN0tYDc5DtiS5dx5ehNg";

            #endregion predefined accounts

            /// <summary>
            /// The singular FOLDER, FAVORITE, INBOX, CATEGORY and PERSONAL_CATEGORY hold values
            /// distinct from the plural RootFolder entries FOLDERS, FAVOURITE_FOLDERS, INBOXES,
            /// CATEGORIES and PERSONAL_CATEGORIES. FixedPaths uses only the plural ones.
            /// </summary>
            public static readonly string FOLDER = "AT_gsrJvHKJLqdIXJsKVMY4";

            public static readonly string SERVERS = "AS5D8pcHVf9Fl8UCS3ATpIc";

            public static readonly string SERVERGROUPS = "AYyTUnArtrRBvNtMLksi_0o";

            public static readonly string FAVORITE = "AZ0NIQgXBZNKvR3wk0KBjH4";

            public static readonly string USERS = "AXhmigik4CBKra9ZYzR2ezE";

            public static readonly string USERGROUPS = "AW7cVzZFpgFGjOVUdCiOpfE";

            public static readonly string EVENTS = "AccQcXgPa09ItUYKNpuwo6A";

            public static readonly string CALENDARS = "Admn54NW6iJOjdI67VDKeZk";

            public static readonly string LOGON_SESSIONS = "AYehkSvrLe1CsFqhXypUQ1I";

            public static readonly string LICENSE_KEYS = "Aa.csD5VlndMiTmMDZpIy4Q";

            public static readonly string INBOX = "AfwWpygMc4pFlgS71iAdMqE";

            public static readonly string CATEGORY = "AQ7WKE.RWU9Lu4s_6QHWSlg";

            public static readonly string PERSONAL_CATEGORY = "AcrGMv1TVDFOptLSFaDXKdk";

            public static readonly string REPORT = "AURH1uVOzUZDp8QTF2KnXmk";

            public static readonly string ENTERPRISE_AUTHENTICATION = "AUlt35GHrYBPvNJ9ApIijWs";
        }

        #endregion SystemObjects
    }
}
