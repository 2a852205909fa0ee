/*
 * Defines integer right IDs: three fixed outer values and, in the nested Right struct, plain
 * numbered rights plus owner variants. Each owner variant is built by OR-ing a base number with
 * OWNER. The base numbers are ordinals rather than bit flags, and OWNER is the only value this
 * code ORs onto them. Every field is static readonly, and fields are initialized in declaration
 * order within their struct.
 */
namespace BusinessObjects.DSWS.BIPlatform.Constants
{
    /// <summary>
    /// Fixed right IDs.
    /// </summary>
    public struct FixedCeRightIDs
    {
        #region Fixed IDs

        /// <summary>
        /// OWNER is 2^29, a single bit above every base right number (the largest is 83). OR-ing it
        /// onto a base therefore adds exactly 536870912. For example, OWNER_VIEW = 3 | 536870912 =
        /// 536870915, and masking that with ~OWNER gives back 3.
        /// </summary>
        public static readonly int OWNER = 536870912;

        /// <summary>
        /// DENY is 2^30, a single bit that shares no bit with OWNER.
        /// </summary>
        public static readonly int DENY = 1073741824;

        public static readonly int PLUGIN_RIGHT = 536805376;

        /// <summary>
        /// Zero is also default(int), so a right ID that was never set reads as SEC_ID_ERROR.
        /// </summary>
        public static readonly int SEC_ID_ERROR = 0;

        #endregion Fixed IDs
        
        /// <summary>
        /// Actual right structure.
        /// </summary>
        public struct Right
        {
            #region Default Rights

            /// <summary>
            /// Base rights are ordinal numbers, not flags, so one int cannot carry two of them. For
            /// example, ADD | VIEW gives 1 | 3 = 3, which is just VIEW.
            /// </summary>
            public static readonly int ADD = 1;

            public static readonly int VIEW = 3;

            public static readonly int VIEW_INSTANCE = 65;

            public static readonly int EDIT = 6;

            public static readonly int MODIFY_RIGHTS = 8;

            public static readonly int SCHEDULE = 21;

            public static readonly int RESCHEDULE = 75;

            public static readonly int DELETE = 22;

            public static readonly int DELETE_INSTANCE = 38;

            public static readonly int SCHEDULE_FOR = 76;

            public static readonly int PICK_MACHINES = 23;

            public static readonly int COPY = 61;

            public static readonly int REPLICATION = 81;

            public static readonly int SET_DESTINATION = 62;

            public static readonly int PAUSE_RESUME_SCHEDULE = 66;

            public static readonly int SECURELY_MODIFY_RIGHTS = 73;

            #endregion Default Rights

            #region Rights with Owner Right

            /// <summary>
            /// Each owner variant reads its base field, so the base must stay declared above it.
            /// Static readonly fields initialize in textual order: if ADD were moved below this
            /// line, it would still be 0 here, and OWNER_ADD would equal OWNER alone.
            /// </summary>
            public static readonly int OWNER_ADD = ADD | OWNER;

            public static readonly int OWNER_VIEW = VIEW | OWNER;

            public static readonly int OWNER_VIEW_INSTANCE = VIEW_INSTANCE | OWNER;

            public static readonly int OWNER_EDIT = EDIT | OWNER;

            public static readonly int OWNER_MODIFY_RIGHTS = MODIFY_RIGHTS | OWNER;

            public static readonly int OWNER_DELETE = DELETE | OWNER;

            public static readonly int OWNER_DELETE_INSTANCE = DELETE_INSTANCE | OWNER;

            public static readonly int OWNER_PAUSE_RESUME_SCHEDULE = PAUSE_RESUME_SCHEDULE | OWNER;

            public static readonly int OWNER_SECURELY_MODIFY_RIGHTS = SECURELY_MODIFY_RIGHTS | OWNER;

            public static readonly int OWNER_RESCHEDULE = RESCHEDULE | OWNER;

            #endregion Rights with Owner Right

            #region Special Rights

            public static readonly int READ_MESSAGE = 80;

            public static readonly int EDIT_PASSWORD = 39;

            /// <summary>
            /// OWNER_SCHEDULE_FOR, OWNER_SCHEDULE, OWNER_COPY and OWNER_SET_DESTINATION use bases
            /// from Default Rights, which come earlier. EDIT_PASSWORD, MODIFY_INHERITANCE and
            /// ASSIGN_ROLE are each declared just above their owner form, which keeps the
            /// initialization order correct.
            /// </summary>
            public static readonly int OWNER_EDIT_PASSWORD = EDIT_PASSWORD | OWNER;

            public static readonly int OWNER_SCHEDULE_FOR = SCHEDULE_FOR | OWNER;

            public static readonly int OWNER_SCHEDULE = SCHEDULE | OWNER;

            public static readonly int OWNER_COPY = COPY | OWNER;

            public static readonly int OWNER_SET_DESTINATION = SET_DESTINATION | OWNER;

            public static readonly int MODIFY_INHERITANCE = 82;

            public static readonly int OWNER_MODIFY_INHERITANCE = MODIFY_INHERITANCE | OWNER;

            public static readonly int ASSIGN_ROLE = 83;

            public static readonly int OWNER_ASSIGN_ROLE = ASSIGN_ROLE | OWNER;

            #endregion Special Rights

            #region Server/Cluster Specific Rights

            /// <summary>
            /// The server and cluster rights fill 45 to 57 consecutively, and none of them has an
            /// owner variant.
            /// </summary>
            public static readonly int CHANGE_APS_FILE_SETTING = 45;

            public static readonly int CHANGE_SCHEDULING_SETTING = 46;

            public static readonly int CHANGE_SECURITY_SETTING = 47;

            public static readonly int VIEW_USER_SETTING = 48;

            public static readonly int VIEW_APS_FILE_SETTING = 49;

            public static readonly int VIEW_SCHEDULING_SETTING = 50;

            public static readonly int VIEW_SECURITY_SETTING = 51;

            public static readonly int VIEW_APS_CONNECTION_INFO = 52;

            public static readonly int VIEW_APS_INFO = 53;

            public static readonly int VIEW_APS_JOB_INFO = 54;

            public static readonly int CHANGE_INFO_SERVER_SETTING = 55;

            public static readonly int VIEW_INFO_SERVER_SETTING = 56;

            public static readonly int CHANGE_APS_INFO = 57;

            #endregion Server/Cluster Specific Rights

            #region Rights on Servergroup/Cluster

            public static readonly int NO_INHERIT_GROUPS = 63;

            public static readonly int NO_INHERIT_FOLDERS = 64;

            #endregion Rights on Servergroup/Cluster

            #region Semantic Layer Rights

            /// <summary>
            /// All base numbers in Right are distinct, which also keeps their owner forms distinct.
            /// A new right needs an unused number below 2^29 so that its owner form stays OWNER
            /// plus that number.
            /// </summary>
            public static readonly int META_DATA_USE_RIGHT = 70;

            #endregion
        }
    }
}
