/*
 * Declares the operation set of a BI platform web service as the IBIPlatform interface, plus the
 * XML-serialized enums its messages carry, spread over the BIPlatform, Auth and Desktop
 * namespaces. The interface holds no state. The only call order its signatures show is that
 * StartSingleDownload or StartExport hand out a string that DownloadFile and FinishDownload take,
 * and that StartUpload does the same for UploadFile and the three Finish…Upload calls. Every enum
 * carries XmlTypeAttribute, so XmlSerializer writes a member's name, or its XmlEnumAttribute text,
 * and never its number. Member names are therefore part of the wire format, while declaration
 * order only fixes the integers seen in code.
 */
namespace BusinessObjects.DSWS.BIPlatform {
    
    
    /// <summary>
    /// Each member stands for one service operation. The XmlElementAttribute marks on some
    /// parameters decide how those parameters are laid out in the XML request, so editing them
    /// changes the message shape.
    /// </summary>
    public interface IBIPlatform {
        
        /// <summary>
        /// Returns numCuids identifier strings in one call; these are the kind of value the
        /// ObjectCUID, CUID and DestinationFolderCUID parameters below take.
        /// </summary>
        string[] GenerateCuids(int numCuids);
        
        /// <summary>
        /// Addresses the object by a Path string, like Copy, Move, StartExport and CleanInstances.
        /// It returns the same ResponseHolder wrapper as GetTopFolders, GetFolders,
        /// GetTopCategories and GetCategories, whereas the GetMy… calls return InfoObjects
        /// directly.
        /// </summary>
        BusinessObjects.DSWS.BIPlatform.ResponseHolder Get(string Path, BusinessObjects.DSWS.BIPlatform.GetOptions Options);
        
        /// <summary>
        /// Create takes the same CreateOptions type as FinishUploadWithObject, so objects made from
        /// uploaded content and plain created objects share one options shape.
        /// </summary>
        void Create(BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects InfoObjects, BusinessObjects.DSWS.BIPlatform.CreateOptions Options);
        
        /// <summary>
        /// Update, like Create, returns nothing; none of the three write operations returns the
        /// objects back to the caller.
        /// </summary>
        void Update(BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects InfoObjects);
        
        /// <summary>
        /// Unlike Create and Update, Delete returns an int, as CleanInstances also does.
        /// </summary>
        int Delete(BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects InfoObjects);
        
        /// <summary>
        /// Copy and Move take the source as an object path and the destination as a folder path,
        /// not as CUIDs, and return nothing.
        /// </summary>
        void Copy(string SourceObjectPath, string DestinationFolderPath);
        
        void Move(string SourceObjectPath, string DestinationFolderPath);
        
        /// <summary>
        /// Schedule and SendTo both take an InfoObjects and return one of the same type.
        /// </summary>
        BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects Schedule(BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects InfoObjects);
        
        BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects SendTo(BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects InfoObjects);
        
        /// <summary>
        /// FileIndex selects one file of the object named by ObjectCuid. The returned string, like
        /// StartExport's, is the only way this interface produces a DownloadID.
        /// </summary>
        string StartSingleDownload(string ObjectCuid, int FileIndex);
        
        /// <summary>
        /// Starts a download of the object at Path rendered per ExportOptions; its result feeds
        /// DownloadFile and FinishDownload in the same way as StartSingleDownload's.
        /// </summary>
        string StartExport(string Path, BusinessObjects.DSWS.BIPlatform.ExportOptions Options);
        
        /// <summary>
        /// ReferencePosition is a long, so positions past int.MaxValue (2,147,483,647) can be
        /// passed, for example 3,000,000,000 for a file larger than 2 GB.
        /// </summary>
        BusinessObjects.DSWS.BIPlatform.DownloadStatus DownloadFile(string DownloadID, long ReferencePosition);
        
        /// <summary>
        /// Takes the same DownloadID as DownloadFile and returns nothing, so it is the closing step
        /// of a download started by one of the two Start calls.
        /// </summary>
        void FinishDownload(string DownloadID);
        
        /// <summary>
        /// Takes no argument. The returned string is the UploadID that UploadFile and
        /// FinishSingleUpload, FinishUploadWithObject or FinishImportUpload all take.
        /// </summary>
        string StartUpload();
        
        /// <summary>
        /// IsNullable=true makes a null CheckSumInfo go out as an element marked xsi:nil rather
        /// than being left out. DataType base64Binary writes BinaryData as base64 text, which costs
        /// four characters per three bytes, so 3,000 bytes travel as 4,000 characters.
        /// </summary>
        BusinessObjects.DSWS.BIPlatform.UploadStatus UploadFile(string UploadID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] BusinessObjects.DSWS.BIPlatform.CheckSumInfo CheckSumInfo, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] BinaryData);
        
        /// <summary>
        /// Names its target with a CUID and FileIndex, the same pair StartSingleDownload takes,
        /// plus the FileName to record.
        /// </summary>
        BusinessObjects.DSWS.BIPlatform.UploadStatus FinishSingleUpload(string UploadID, string FileName, string CUID, int FileIndex);
        
        /// <summary>
        /// Pairs an upload with an InfoObjects and CreateOptions, the same two arguments Create
        /// takes.
        /// </summary>
        BusinessObjects.DSWS.BIPlatform.UploadStatus FinishUploadWithObject(string UploadID, string FileName, BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects InfoObjects, BusinessObjects.DSWS.BIPlatform.CreateOptions Options);
        
        /// <summary>
        /// Targets a folder by CUID, not by path, and takes ImportOptions instead of CreateOptions.
        /// </summary>
        BusinessObjects.DSWS.BIPlatform.UploadStatus FinishImportUpload(string UploadID, string DestinationFolderCUID, BusinessObjects.DSWS.BIPlatform.ImportOptions Options);
        
        BusinessObjects.DSWS.BIPlatform.ResponseHolder GetTopFolders(BusinessObjects.DSWS.BIPlatform.GetOptions Options);
        
        /// <summary>
        /// GetFolders and GetCategories narrow their result with a SearchPattern, while
        /// GetTopFolders and GetTopCategories take only GetOptions.
        /// </summary>
        BusinessObjects.DSWS.BIPlatform.ResponseHolder GetFolders(BusinessObjects.DSWS.BIPlatform.SearchPattern SearchPattern, BusinessObjects.DSWS.BIPlatform.GetOptions Options);
        
        BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects GetMyFavoritesFolder(BusinessObjects.DSWS.BIPlatform.GetOptions Options);
        
        BusinessObjects.DSWS.BIPlatform.ResponseHolder GetTopCategories(BusinessObjects.DSWS.BIPlatform.GetOptions Options);
        
        BusinessObjects.DSWS.BIPlatform.ResponseHolder GetCategories(BusinessObjects.DSWS.BIPlatform.SearchPattern SearchPattern, BusinessObjects.DSWS.BIPlatform.GetOptions Options);
        
        BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects GetMyPersonalCategory(BusinessObjects.DSWS.BIPlatform.GetOptions Options);
        
        BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects GetMyInbox(BusinessObjects.DSWS.BIPlatform.GetOptions Options);
        
        /// <summary>
        /// XmlElementAttribute("ObjectKind") flattens the array into repeated ObjectKind elements
        /// with no wrapping element. An empty array and a null one therefore both put no ObjectKind
        /// element in the request.
        /// </summary>
        BusinessObjects.DSWS.BIPlatform.Desktop.PluginInfo[] GetPluginInfo([System.Xml.Serialization.XmlElementAttribute("ObjectKind")] string[] ObjectKind, BusinessObjects.DSWS.BIPlatform.GetPluginInfoOptions Options);
        
        /// <summary>
        /// Subscription calls identify both sides by plain string IDs: a publication and a
        /// principal.
        /// </summary>
        void SubscribePub(string PublicationID, string PrincipalID);
        
        void UnSubscribePub(string PublicationID, string PrincipalID);
        
        bool IsSubscribed(string PublicationID, string PrincipalID);
        
        /// <summary>
        /// Takes only the publication ID and returns user IDs as strings.
        /// </summary>
        string[] GetNoProfileUsers(string PublicationID);
        
        /// <summary>
        /// Operation is one of the five ServerCommand members and travels by name, for example
        /// "RESTART". Timeout is an int and the result is a bool.
        /// </summary>
        bool ManageServer(string ServerCUID, BusinessObjects.DSWS.BIPlatform.ServerCommand Operation, int Timeout, string Username, string Password);
        
        BusinessObjects.DSWS.BIPlatform.ServerMetrics GetServerMetrics(string ServerPath);
        
        bool ChangeUserPassword(string UserID, string OldPassword, string NewPassword);
        
        /// <summary>
        /// Takes a Right array and returns a Right array, each flattened into repeated Rights
        /// elements by XmlElementAttribute.
        /// </summary>
        BusinessObjects.DSWS.BIPlatform.Desktop.Right[] CheckRights(string ObjectCUID, string PrincipalID, [System.Xml.Serialization.XmlElementAttribute("Rights")] BusinessObjects.DSWS.BIPlatform.Desktop.Right[] Rights);
        
        /// <summary>
        /// The batch form maps an array of BatchRightsRequest to an array of BatchRightsResponse
        /// instead of taking one object and principal.
        /// </summary>
        BusinessObjects.DSWS.BIPlatform.BatchRightsResponse[] BatchCheckRights([System.Xml.Serialization.XmlElementAttribute("RightsRequests")] BusinessObjects.DSWS.BIPlatform.BatchRightsRequest[] RightsRequests);
        
        /// <summary>
        /// RightIDs and RightValues are written as two separate runs of repeated elements, all
        /// RightIDs first, then all RightValues. Only position links the n-th entry of one to the
        /// n-th of the other, so the caller keeps the two arrays aligned.
        /// </summary>
        void SetRights(string ObjectCUID, string principalID, [System.Xml.Serialization.XmlElementAttribute("RightIDs")] BusinessObjects.DSWS.BIPlatform.Desktop.Right[] RightIDs, [System.Xml.Serialization.XmlElementAttribute("RightValues")] BusinessObjects.DSWS.BIPlatform.RightValue[] RightValues);
        
        /// <summary>
        /// CheckLimits and SetLimits mirror CheckRights and SetRights with Limit arrays, but
        /// SetLimits passes one array rather than an ID and value pair.
        /// </summary>
        BusinessObjects.DSWS.BIPlatform.Desktop.Limit[] CheckLimits(string ObjectCUID, string PrincipalID, [System.Xml.Serialization.XmlElementAttribute("Limits")] BusinessObjects.DSWS.BIPlatform.Desktop.Limit[] Limits);
        
        void SetLimits(string ObjectCUID, string PrincipalID, [System.Xml.Serialization.XmlElementAttribute("Limits")] BusinessObjects.DSWS.BIPlatform.Desktop.Limit[] Limits);
        
        BusinessObjects.DSWS.BIPlatform.RightInfo[] GetKnownRights(string ObjectCUID);
        
        /// <summary>
        /// Selects instances under SourceObjectPath by DeletionCriteria and returns an int, like
        /// Delete.
        /// </summary>
        int CleanInstances(string SourceObjectPath, BusinessObjects.DSWS.BIPlatform.DeletionCriteria Criteria);
        
        BusinessObjects.DSWS.BIPlatform.SystemProperty[] GetSystemInfoProperties();
        
        /// <summary>
        /// Fires an event by ID and returns a bool.
        /// </summary>
        bool TriggerEvent(string EventID);
        
        string GetResourceBundleString(string ResourceID);
    }

    /// <summary>
    /// GRANTED is the first member and so the default value. A freshly allocated RightValue array
    /// for SetRights is all GRANTED until entries are set, and UNSPECIFIED has to be assigned
    /// explicitly.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://biplatform.dsws.businessobjects.com/2007/06/01")]
    public enum RightValue {
        
        GRANTED,
        
        DENIED,
        
        UNSPECIFIED,
    }

    /// <summary>
    /// Integers run START=0 to DISABLE=4 by order and matter only in code; the XML carries the
    /// names.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://biplatform.dsws.businessobjects.com/2007/06/01")]
    public enum ServerCommand {
        
        START,
        
        STOP,
        
        RESTART,
        
        ENABLE,
        
        DISABLE,
    }
}

namespace BusinessObjects.DSWS.BIPlatform.Auth {
    /// <summary>
    /// These Auth enums live in other XML namespaces than the BIPlatform ones, so a type here is a
    /// separate XML type even where member names repeat.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/secldap")]
    public enum AuthTypeEnum {
        BASIC,
        SSL,
        CCA_SSL,
    }

    /// <summary>
    /// Same three names as WinAD_SSOAccessModeEnum in another order: FAILOVER is 0 here but 2
    /// there. Converting between the two has to go by name, since casting the integer swaps
    /// meanings.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/secldap")]
    public enum LDAP_SSOAccessModeEnum {
        FAILOVER,
        NO_SSO,
        ROUND_ROBIN,
    }

    /// <summary>
    /// SITE_MINDER is 0 here but 1 in WinAD_SSOVendorEnum, the same ordering trap as the access
    /// mode pair.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/secldap")]
    public enum LDAP_SSOVendorEnum {
        SITE_MINDER,
        NO_SSO,
    }

    /// <summary>
    /// NONE is last (3), so the default value of this enum is WEAK, not NONE.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/secldap")]
    public enum ServerSSLStrengthEnum {
        WEAK,
        CERT,
        CNCHECK,
        NONE,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/secwinad")]
    public enum WinAD_SSOAccessModeEnum {
        NO_SSO,
        ROUND_ROBIN,
        FAILOVER,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/secwinad")]
    public enum WinAD_SSOVendorEnum {
        NO_SSO,
        SITE_MINDER,
    }
}

namespace BusinessObjects.DSWS.BIPlatform.Desktop {
    /// <summary>
    /// NOTSPECIFIED is first and so the default.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoview")]
    public enum ActionEnum {
        NOTSPECIFIED,
        VIEW,
        VIEWLATESTINSTANCE,
    }

    /// <summary>
    /// Like ConflictResolutionModeEnum, OFF comes first, so an unset field reads as OFF.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/replication")]
    public enum ApplicationRefreshModeEnum {
        OFF,
        REFRESH_FROM_MASTER,
        REFRESH_TO_MASTER,
    }

    /// <summary>
    /// There is no FlagsAttribute, so each value is one XML name. BOTH is its own member (3), even
    /// though numerically it equals SUCCESS | FAILURE (1 | 2).
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public enum AuditOnResultEnum {
        NONE,
        SUCCESS,
        FAILURE,
        BOTH,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/publication")]
    public enum BurstingModeEnum {
        SINGLE_PASS,
        MULTI_PASS,
        PER_RECIPIENT,
    }

    /// <summary>
    /// XmlRootAttribute also lets a lone value be serialized as a root element. Member names are
    /// the XML text, including their exact casing such as secWinAD or DiskUnmanaged, so none can be
    /// renamed without changing the wire format.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
    public enum CeKindEnum {
        Connection,
        Event,
        Excel,
        FavoritesFolder,
        Folder,
        LicenseKey,
        Pdf,
        CrystalReport,
        Rtf,
        Server,
        ServerGroup,
        Shortcut,
        Txt,
        User,
        UserGroup,
        Word,
        ObjectPackage,
        Calendar,
        Powerpoint,
        Hyperlink,
        Program,
        InfoView,
        AppFoundation,
        Designer,
        WebIntelligence,
        Category,
        PersonalCategory,
        Overload,
        Webi,
        ReportConvTool,
        Flash,
        FullClient,
        FullClientAddin,
        FullClientTemplate,
        Universe,
        StrategyBuilder,
        Inbox,
        Analytic,
        Analysis,
        MyInfoView,
        Destination,
        AFDashboardPage,
        CMC,
        Discussions,
        secEnterprise,
        secLDAP,
        secWindowsNT,
        secWinAD,
        DiskUnmanaged,
        Ftp,
        Smtp,
        Managed,
        Publication,
        Profile,
        Encyclopedia,
        Xcelsius,
    }

    /// <summary>
    /// The type name is used as it stands; only the members DEFAULT and SSL appear in XML.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/server")]
    public enum CommunicationProtocalEnum {
        DEFAULT,
        SSL,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/replication")]
    public enum ConflictResolutionModeEnum {
        OFF,
        MASTER_WINS,
        SLAVE_WINS,
    }

    /// <summary>
    /// Unlike AuditOnResultEnum, FAILURE is 0 and BOTH is 2 here, so the two enums cannot be
    /// converted by number.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/event")]
    public enum DependencyTypeEnum {
        FAILURE,
        SUCCESS,
        BOTH,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public enum DistributionModeEnum {
        FILTER_NONE,
        FILTER_EXCLUDE_SOURCE_DOCUMENTS,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/event")]
    public enum EventTypeEnum {
        USER,
        FILE,
        SCHEDULE,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
    public enum ExportModeEnum {
        LEGACY_MODE,
        STANDARD_MODE,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/publication")]
    public enum FormatTypeEnum {
        FULLCLIENT,
        PDF,
        HTML,
        EXCEL,
    }

    /// <summary>
    /// UNKNOWN_DOCTYPE is first and so the default; ALL_DOCTYPE, last at 12, is a member like any
    /// other with no special numeric meaning.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/fullclient")]
    public enum FullClientDocTypeEnum {
        UNKNOWN_DOCTYPE,
        FC_DOCTYPE,
        WI_DOCTYPE,
        FCADDIN_DOCTYPE,
        FCTEMPLATE_DOCTYPE,
        XLS_DOCTYPE,
        PDF_DOCTYPE,
        FOLDER_TYPE,
        CATEGORY_TYPE,
        UNIVERSE_TYPE,
        OVERLOADS_TYPE,
        DATACONNECTION_TYPE,
        ALL_DOCTYPE,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/fullclient")]
    public enum FullClientFormatEnum {
        FULL_CLIENT,
        EXCEL,
        PDF,
    }

    /// <summary>
    /// Same three members as ReportSectionsOptionEnum, but a distinct type, so values are not
    /// assignable between them without a conversion.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
    public enum GroupSectionsOptionEnum {
        SECTIONS_EXPORT,
        SECTIONS_EXPORT_ISOLATED,
        SECTIONS_NO_EXPORT,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
    public enum HeaderFooterOptionEnum {
        NONE,
        ONCE,
        EACH_PAGE,
    }

    /// <summary>
    /// UNDEFINED sits in the middle at 6, so it is not the default; WEBSITE (0) is.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
    public enum HyperLinkTypeEnum {
        WEBSITE,
        EMAIL,
        HTML,
        CRYSTAL_REPORT,
        WEBSITE_FIELD_VALUE,
        EMAIL_FIELD_VALUE,
        UNDEFINED,
        DRILLDOWN,
        REPORT_OBJECT,
        RESERVED,
        DISABLED,
        REPORT_OBJECT_ABSOLUTE,
        REPORT_OBJECT_RELATIVE,
    }

    /// <summary>
    /// UNDEFINED sits at 10 between KO and DA, so DA is 11 and NL is 12. Any stored integer depends
    /// on that position, while XML uses the names.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/licensekey")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://enterprise.businessobjects.com/3.0/licensekey", IsNullable=false)]
    public enum LanguageEnum {
        EN,
        FR,
        DE,
        ES,
        IT,
        JA,
        PT,
        ZH_CN,
        ZH_TW,
        KO,
        UNDEFINED,
        DA,
        NL,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoview")]
    public enum LogonModeEnum {
        NONE,
        DEFAULT,
        CUSTOM,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoview")]
    public enum NavigationViewEnum {
        FOLDER,
        CATEGORY,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
    public enum PageLayoutEnum {
        REPORT_FILE_SETTING,
        DEFAULT_PRINTER_SETTING,
        NO_PRINTER_SETTING,
        USE_SPECIFIED_PRINTER_SETTING,
        CUSTOM_SETTING,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
    public enum PageSizeEnum {
        CUSTOM,
        LETTER,
        LEGAL,
        A4,
        A5,
        B5,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
    public enum PrintCollationTypeEnum {
        UNCOLLATED,
        COLLATED,
        DEFAULT,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/licensekey")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://enterprise.businessobjects.com/3.0/licensekey", IsNullable=false)]
    public enum ProductLevelEnum {
        FULL,
        FULL_PLUS_SUBSCRIPTION,
        UPGRADE,
        UPGRADE_PLUS_SUBSCRIPTION,
        EVALUATION,
        STAND_ALONE_SUBSCRIPTION,
        NOT_FOR_RESALE,
        U_BATCH_KEYCODE,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/licensekey")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://enterprise.businessobjects.com/3.0/licensekey", IsNullable=false)]
    public enum ProductNameEnum {
        CR_STANDARD,
        CE_PROFESSIONAL,
        CA_STANDARD,
        CE_STANDARD,
        RCAPI,
        CR_PROFESSIONAL,
        CR_DEVELOPER,
        CA_PROFESSIONAL,
        CA_DEVELOPER,
        E_DESIGNER,
        CR_FOR_THE_NET_PLATFORM,
        CE_ADVANCED,
        HOLOS_ANALYTIC_SERVER,
        HOLOS_ANALYTIC_CLIENT,
        SIEBEL_KIT,
        SAP_PACK,
        BAAN_PACK,
        E_TELECOM,
        BALANCE_SCORECARD,
        CUSTOMER_PROFILING,
        BUDGETING_FORECASTING,
        E_SERVER_SOFTWARE,
        ENTERPRISE_BROADCAST_LICENSE,
        UNIX_INFO_SERVER,
        REPORT_APPLICATION_SERVER,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/program")]
    public enum ProgramTypeEnum {
        UNDEFINED,
        BINARY,
        JAVA,
        SCRIPT,
    }

    /// <summary>
    /// Maps each member to explicit XML text through XmlEnumAttribute instead of its C# name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/program")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://enterprise.businessobjects.com/3.0/program", IsNullable=false)]
    public enum ProgramTypeSubstitutionEnum {
        
        /// <summary>
        /// Item is written as an empty string, so an element or attribute of this type can carry no
        /// text at all.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
        
        /// <summary>
        /// The text is emitted literally, prefix included, as "prg:BinaryProgram".
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("prg:BinaryProgram")]
        prgBinaryProgram,
        
        [System.Xml.Serialization.XmlEnumAttribute("prg:JavaProgram")]
        prgJavaProgram,
        
        [System.Xml.Serialization.XmlEnumAttribute("prg:ScriptProgram")]
        prgScriptProgram,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
    public enum RefreshOptionsEnum {
        ALL,
        TITLE,
        DESCRIPTION,
        PROMPT_VALUES,
        RECORD_SELECTION_FORMULA,
        GROUP_SELECTION_FORMULA,
        DEFAULT_LOGON_INFO_VALUES,
        PRINTER_OPTIONS,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/manifest")]
    public enum RelationshipDirectionEnum {
        INVALID,
        PARENT_CHILDREN,
        CHILD_PARENTS,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
    public enum ReportFormatEnum {
        CRYSTAL_REPORT,
        EXCEL,
        WORD,
        PDF,
        RTF,
        TEXT_PLAIN,
        TEXT_PAGINATED,
        TEXT_TAB_SEPARATED,
        TEXT_CHARACTER_SEPARATED,
        EXCEL_DATA_ONLY,
        TEXT_TAB_SEPARATED_TEXT,
        RTF_EDITABLE,
        MHTML,
        USER_DEFINED,
    }

    /// <summary>
    /// Two pairs of members share their XML text: crPageFormat and crPageFormat1 both write
    /// "cr:PageFormat", and Item and Item1 both write an empty string.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport", IsNullable=false)]
    public enum ReportFormatTypeSubstitutionEnum {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
        
        [System.Xml.Serialization.XmlEnumAttribute("cr:ExcelFormat")]
        crExcelFormat,
        
        [System.Xml.Serialization.XmlEnumAttribute("cr:PageFormat")]
        crPageFormat,
        
        [System.Xml.Serialization.XmlEnumAttribute("cr:PDFFormat")]
        crPDFFormat,
        
        /// <summary>
        /// Writes exactly the same text as crPageFormat, so the two cannot be told apart in
        /// serialized output.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("cr:PageFormat")]
        crPageFormat1,
        
        [System.Xml.Serialization.XmlEnumAttribute("cr:TextFormatPlain")]
        crTextFormatPlain,
        
        [System.Xml.Serialization.XmlEnumAttribute("cr:TextFormatPaginated")]
        crTextFormatPaginated,
        
        [System.Xml.Serialization.XmlEnumAttribute("cr:TextFormatTabSeparated")]
        crTextFormatTabSeparated,
        
        [System.Xml.Serialization.XmlEnumAttribute("cr:TextFormatCharacterSeparated")]
        crTextFormatCharacterSeparated,
        
        [System.Xml.Serialization.XmlEnumAttribute("cr:ExcelDataOnlyFormat")]
        crExcelDataOnlyFormat,
        
        [System.Xml.Serialization.XmlEnumAttribute("cr:TextFormatSeparated")]
        crTextFormatSeparated,
        
        [System.Xml.Serialization.XmlEnumAttribute("cr:RichTextFormatEditable")]
        crRichTextFormatEditable,
        
        /// <summary>
        /// Writes an empty string, the same as Item.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item1,
    }

    /// <summary>
    /// There is no FlagsAttribute, so one value names a single option; a set of options would be a
    /// collection of these values.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
    public enum ReportParameterOptionEnum {
        IS_NULLABLE,
        DISALLOW_EDITING,
        ALLOW_MULTIPLE_VALUE,
        HAS_DISCRETE_VALUES,
        IS_PART_OF_GROUP,
        IS_MUTUALLY_EXCLUSIVE,
        MUST_PROMPT,
        HAS_RANGE_VALUES,
        SHOW_DESC_ONLY,
        SORT_BASED_ON_DESC,
        IS_NOT_USED,
        IS_OPTIONAL,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
    public enum ReportParameterValueOptionEnum {
        VALUE_IS_NULL,
        VALUE_EXCLUDES_UPPER_BOUND,
        VALUE_EXCLUDES_LOWER_BOUND,
        VALUE_HAS_NO_UPPER_BOUND,
        VALUE_HAS_NO_LOWER_BOUND,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
    public enum ReportPromptTypeEnum {
        NUMBER,
        CURRENCY,
        BOOLEAN,
        DATE,
        STRING,
        NATIVE_STRING,
        TIME,
        DATE_TIME,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
    public enum ReportSectionsOptionEnum {
        SECTIONS_EXPORT,
        SECTIONS_EXPORT_ISOLATED,
        SECTIONS_NO_EXPORT,
    }

    /// <summary>
    /// Member names are lower-case with underscores and are written verbatim as the XML text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport", IsNullable=false)]
    public enum ReportServerTypeEnum {
        
        crdb_odbc,
        
        crdb_oracle,
        
        crdb_p2sdb2,
        
        crdb_p2ssyb10,
        
        crdb_p2sifmx,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/publication")]
    public enum ResolutionTypeEnum {
        TREE_WALK,
        WALK_MERGE,
    }

    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public enum RightScopeEnum {
        
        /// <summary>
        /// The @ makes the keyword usable as an identifier; the member's name, and so its XML text,
        /// is "this".
        /// </summary>
        @this,
        
        descendants,
        
        both,
    }

    /// <summary>
    /// ADVANCED is first and thus the default, not NO_ACCESS.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public enum RoleEnum {
        ADVANCED,
        NO_ACCESS,
        VIEW,
        SCHEDULE,
        VIEW_ON_DEMAND,
        FULL_CONTROL,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public enum ScheduleFlagsEnum {
        RESUME,
        PAUSE,
        RETRIED,
    }

    /// <summary>
    /// Values are explicit, so reordering lines leaves the integers unchanged. Every member from 2
    /// to 9 begins with FAIL_, and (ScheduleOutcomeEnum)4, for example, is FAIL_SECURITY.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public enum ScheduleOutcomeEnum {
        PENDING = 0,
        SUCCESS = 1,
        FAIL_JOBSERVER_PLUGIN = 2,
        FAIL_JOBSERVER = 3,
        FAIL_SECURITY = 4,
        FAIL_ENDTIME = 5,
        FAIL_SCHEDULE = 6,
        FAIL_JOBSERVER_CHILD = 7,
        FAIL_COMPONENT_FAILED = 8,
        FAIL_OBJECT_PACKAGE_FAILED = 9,
    }

    /// <summary>
    /// Implicit numbering puts PENDING at 4 here, whereas it is 0 in ScheduleOutcomeEnum.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public enum ScheduleStatusEnum {
        RUNNING,
        COMPLETE,
        FAILURE,
        PAUSED,
        PENDING,
    }

    /// <summary>
    /// Values are explicit: (ScheduleTypeEnum)3 is WEEKLY and goes into XML as "WEEKLY". ONCE, at
    /// 0, is the default.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public enum ScheduleTypeEnum {
        ONCE = 0,
        HOURLY = 1,
        DAILY = 2,
        WEEKLY = 3,
        MONTHLY = 4,
        NTH_DAY = 5,
        FIRST_MONDAY = 6,
        LAST_DAY = 7,
        CALENDAR = 8,
        CALENDAR_TEMPLATE = 9,
    }

    /// <summary>
    /// WHOLE_REPORT is the last value (7), after the seven section kinds in layout order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
    public enum SectionTypeEnum {
        REPORT_HEADER,
        PAGE_HEADER,
        GROUP_HEADER,
        DETAIL,
        GROUP_FOOTER,
        PAGE_FOOTER,
        REPORT_FOOTER,
        WHOLE_REPORT,
    }

    /// <summary>
    /// FIRST_AVAILABLE is first and so the default for an unset choice.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public enum ServerGroupChoiceEnum {
        
        FIRST_AVAILABLE,
        
        PREFERRED,
        
        SPECIFIED,
    }
}
