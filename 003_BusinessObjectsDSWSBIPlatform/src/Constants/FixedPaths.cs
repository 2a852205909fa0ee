namespace BusinessObjects.DSWS.BIPlatform.Constants
{
    /// <summary>
    /// Paths of several BI platform objects that will not change.
    /// </summary>
    public struct FixedPaths
    {
        /// <summary>
        /// Root path
        /// </summary>
        public static readonly string ROOT = "path://*/";

        /// <summary>
        /// Folder paths which store user-created content
        /// </summary>
        public static readonly string INFOOBJECTS_ROOT = "path://InfoObjects/";

        /// <summary>
        /// Folder paths which store lists of various system-created content
        /// </summary>
        public static readonly string SYSTEMOBJECTS_ROOT = "path://SystemObjects/";

        /// <summary>
        /// Folder of application settings
        /// </summary>
        public static readonly string APPOBJECTS_ROOT = "path://AppObjects/";

        #region InfoObjects

        /// <summary>
        /// Every InfoObjects path wraps a RootFolder CUID, but some names differ from their
        /// sources. USER_FOLDERS wraps FAVOURITE_FOLDERS, and TEMPORARY_STORAGE wraps
        /// TEMPORARY_STORAGE_FOLDERS.
        /// </summary>
        public struct InfoObjects
        {
            public static readonly string ROOT_FOLDER = "cuid://<" + FixedCUIDs.RootFolder.FOLDERS + ">";

            public static readonly string USER_FOLDERS = "cuid://<" + FixedCUIDs.RootFolder.FAVOURITE_FOLDERS + ">";

            public static readonly string CATEGORIES = "cuid://<" + FixedCUIDs.RootFolder.CATEGORIES + ">";

            public static readonly string PERSONAL_CATEGORIES = "cuid://<" + FixedCUIDs.RootFolder.PERSONAL_CATEGORIES + ">";

            public static readonly string INBOXES = "cuid://<" + FixedCUIDs.RootFolder.INBOXES + ">";

            public static readonly string TEMPORARY_STORAGE = "cuid://<" + FixedCUIDs.RootFolder.TEMPORARY_STORAGE_FOLDERS + ">";
        }

        #endregion InfoObjects

        #region SystemObjects

        /// <summary>
        /// Every path here wraps a SystemObject CUID except PROFILES, which takes
        /// RootFolder.PROFILES. INDEXES wraps INDEX, and SERVER_GROUPS wraps SERVERGROUPS.
        /// </summary>
        public struct SystemObjects
        {
            public static readonly string SERVERS = "cuid://<" + FixedCUIDs.SystemObject.SERVERS + ">";

            public static readonly string SERVER_GROUPS = "cuid://<" + FixedCUIDs.SystemObject.SERVERGROUPS + ">";

            public static readonly string USERS = "cuid://<" + FixedCUIDs.SystemObject.USERS + ">";

            public static readonly string USER_GROUPS = "cuid://<" + FixedCUIDs.SystemObject.USERGROUPS + ">";

            public static readonly string EVENTS = "cuid://<" + FixedCUIDs.SystemObject.EVENTS + ">";

            public static readonly string CALENDARS = "cuid://<" + FixedCUIDs.SystemObject.CALENDARS + ">";

            public static readonly string LICENSE_KEYS = "cuid://<" + FixedCUIDs.SystemObject.LICENSE_KEYS + ">";

            public static readonly string PLUGINS = "cuid://<" + FixedCUIDs.SystemObject.PLUGINS + ">";

            public static readonly string LOGON_SESSIONS = "cuid://<" + FixedCUIDs.SystemObject.LOGON_SESSIONS + ">";

            public static readonly string TOKENS = "cuid://<" + FixedCUIDs.SystemObject.TOKENS + ">";

            public static readonly string INDEXES = "cuid://<" + FixedCUIDs.SystemObject.INDEX + ">";

            public static readonly string RELATIONSHIPS = "cuid://<" + FixedCUIDs.SystemObject.RELATIONSHIPS + ">";

            public static readonly string PROFILES = "cuid://<" + FixedCUIDs.RootFolder.PROFILES + ">";

            #region PluginsFolders

            /// <summary>
            /// Only DESKTOP_PLUGINS is built from FixedCUIDs. The other four embed their CUID as a
            /// literal that no FixedCUIDs field holds, so those values are edited here.
            /// </summary>
            public struct PluginsFolders
            {
                public static readonly string AUTH_PLUGINS = "cuid://<Afa_9tCOgo9Bv3vauA.Dl_g>";

                public static readonly string DESKTOP_PLUGINS = "cuid://<" + FixedCUIDs.SystemObject.DESKTOP_PLUGIN + ">";

                public static readonly string ADMIN_PLUGINS = "cuid://<AYZrzZ4fpX5JufNDGCq_rBg>";

                public static readonly string DESTINATION_PLUGINS = "cuid://<AS_0674gIzdIiN4JlfAJPPg>";

                public static readonly string META_PLUGINS = "cuid://<AVhN2krRsY1HvJfH.Js9dFk>";
            }

            #endregion PluginsFolders
        }

        #endregion SystemObjects

        #region AppObjects

        /// <summary>
        /// Every AppObjects path wraps a RootFolder CUID. DYNAMIC_CASCADING_PROMPTS wraps LOVS, and
        /// APPLICATION_SETTINGS wraps APPLICATION_CONFIGS.
        /// </summary>
        public struct AppObjects
        {
            public static readonly string APPLICATION_FOLDER = "cuid://<" + FixedCUIDs.RootFolder.APPLICATIONS + ">";

            public static readonly string CONNECTIONS = "cuid://<" + FixedCUIDs.RootFolder.CONNECTIONS + ">";

            public static readonly string UNIVERSES = "cuid://<" + FixedCUIDs.RootFolder.UNIVERSES + ">";

            public static readonly string DYNAMIC_CASCADING_PROMPTS = "cuid://<" + FixedCUIDs.RootFolder.LOVS + ">";

            public static readonly string APPLICATION_SETTINGS = "cuid://<" + FixedCUIDs.RootFolder.APPLICATION_CONFIGS + ">";

            #region ApplicationSettings

            /// <summary>
            /// Most entries wrap AppConfigObject CUIDs. ENCYCLOPEDIA, DESKTOP_INTELLIGENCE and
            /// CR_EXPLORER instead embed literal CUIDs that no FixedCUIDs field holds.
            /// </summary>
            public struct ApplicationSettings
            {
                public static readonly string WEB_INTELLIGENCE = "cuid://<" + FixedCUIDs.AppConfigObject.WEB_INTELLIGENCE + ">";

                public static readonly string STRATEGY_BUILDER = "cuid://<" + FixedCUIDs.AppConfigObject.STRATEGY_BUILDER + ">";

                public static readonly string REPORT_CONV_TOOL = "cuid://<" + FixedCUIDs.AppConfigObject.REPORTCONVTOOL + ">";

                public static readonly string INFOVIEW = "cuid://<" + FixedCUIDs.AppConfigObject.INFOVIEW + ">";

                public static readonly string ENCYCLOPEDIA = "cuid://<AZNPyzVNhWdGiG2Z8mS7L_s>";

                public static readonly string DISCUSSIONS = "cuid://<" + FixedCUIDs.AppConfigObject.DISCUSSION + ">";

                public static readonly string CMC = "cuid://<" + FixedCUIDs.AppConfigObject.CMC + ">";

                public static readonly string DESKTOP_INTELLIGENCE = "cuid://<ARwHr_yB.iJEkaqsnnOHauU>";

                public static readonly string CR_EXPLORER = "cuid://<AWdXdLr2KahDv7jbATIq5A4>";

                /// <summary>
                /// PERFORMANCE_MANAGEMENT is built from AppConfigObject.APP_FOUNDATION, so changing
                /// that constant changes this path too.
                /// </summary>
                public static readonly string PERFORMANCE_MANAGEMENT = "cuid://<" + FixedCUIDs.AppConfigObject.APP_FOUNDATION + ">";
            }

            #endregion ApplicationSettings
        }

        #endregion AppObjects
    }
}
