/*
 * Defines the XML-serializable shape of a platform object, with XmlSerializer attributes deciding
 * how each field maps to XML. The XmlInclude list registers the types the serializer may meet
 * where an InfoObject is declared; it writes them with an xsi:type marker. Each value-type field
 * is paired with an ignored bool ...Specified flag. That flag controls whether the field is
 * written and records whether it was present when read. Array fields name their item elements, and
 * key becomes an attribute.
 */
using System.Xml.Serialization;

namespace BusinessObjects.DSWS.BIPlatform.Desktop
{
    // XmlSerializer resolves subtypes only through this list. Writing an instance of an unlisted
    // type where an InfoObject is expected throws InvalidOperationException, and reading an
    // xsi:type that names an unlisted type fails as well. The XmlType namespace below means
    // elements must carry that namespace to bind to these fields.
    [XmlInclude(typeof(Encyclopedia.EncyclopediaAssociationEndDefinition))]
    [XmlInclude(typeof(Txt))]
    [XmlInclude(typeof(StrategyBuilder))]
    [XmlInclude(typeof(Dest.Smtp))]
    [XmlInclude(typeof(Shortcut))]
    [XmlInclude(typeof(ServiceContainer))]
    [XmlInclude(typeof(ServiceCategory))]
    [XmlInclude(typeof(Service))]
    [XmlInclude(typeof(ServerGroup))]
    [XmlInclude(typeof(Server))]
    [XmlInclude(typeof(Auth.secWindowsNT))]
    [XmlInclude(typeof(Auth.secWinAD))]
    [XmlInclude(typeof(Auth.secLDAP))]
    [XmlInclude(typeof(Auth.secEnterprise))]
    [XmlInclude(typeof(ScopeBatch))]
    [XmlInclude(typeof(Rtf))]
    [XmlInclude(typeof(RepositoryPromptGroup))]
    [XmlInclude(typeof(ReportConvTool))]
    [XmlInclude(typeof(Replication))]
    [XmlInclude(typeof(RemoteCluster))]
    [XmlInclude(typeof(Publication))]
    [XmlInclude(typeof(Program))]
    [XmlInclude(typeof(Profile))]
    [XmlInclude(typeof(Universe))]
    [XmlInclude(typeof(PersonalCategory))]
    [XmlInclude(typeof(Pdf))]
    [XmlInclude(typeof(Overload))]
    [XmlInclude(typeof(ObjectPackage))]
    [XmlInclude(typeof(Note))]
    [XmlInclude(typeof(MyInfoView))]
    [XmlInclude(typeof(Metadata.MetaDataReportCommand))]
    [XmlInclude(typeof(Metadata.MetaDataMetaDataTextObject))]
    [XmlInclude(typeof(Metadata.MetaDataMetaDataRepositoryInfo))]
    [XmlInclude(typeof(Metadata.MetaDataMetaDataPictureObject))]
    [XmlInclude(typeof(Metadata.MetaDataMetaDataCustomFunction))]
    [XmlInclude(typeof(Metadata.MetaDataDynamicDataConnection))]
    [XmlInclude(typeof(Metadata.MetaDataDataTable))]
    [XmlInclude(typeof(Metadata.MetaDataDataProcedure))]
    [XmlInclude(typeof(Metadata.MetaDataDataFoundation))]
    [XmlInclude(typeof(Metadata.MetaDataDataDBField))]
    [XmlInclude(typeof(Metadata.MetaDataDataConnection))]
    [XmlInclude(typeof(Metadata.MetaDataDataCommandTable))]
    [XmlInclude(typeof(Metadata.MetaDataBusinessView))]
    [XmlInclude(typeof(Metadata.MetaDataBusinessParameterField))]
    [XmlInclude(typeof(Metadata.MetaDataBusinessFormulaField))]
    [XmlInclude(typeof(Metadata.MetaDataBusinessFilter))]
    [XmlInclude(typeof(Metadata.MetaDataBusinessField))]
    [XmlInclude(typeof(Metadata.MetaDataBusinessElement))]
    [XmlInclude(typeof(Metadata.MetaDataBusinessCompositeFilter))]
    [XmlInclude(typeof(MDAnalysis))]
    [XmlInclude(typeof(Manifest))]
    [XmlInclude(typeof(Dest.Managed))]
    [XmlInclude(typeof(LicenseKey))]
    [XmlInclude(typeof(Install))]
    [XmlInclude(typeof(InfoView))]
    [XmlInclude(typeof(GenericInfoObject))]
    [XmlInclude(typeof(Inbox))]
    [XmlInclude(typeof(Hyperlink))]
    [XmlInclude(typeof(FullClientTemplate))]
    [XmlInclude(typeof(FullClientAddin))]
    [XmlInclude(typeof(FullClient))]
    [XmlInclude(typeof(Dest.Ftp))]
    [XmlInclude(typeof(Flash))]
    [XmlInclude(typeof(Folder))]
    [XmlInclude(typeof(FavoritesFolder))]
    [XmlInclude(typeof(ePortfolio))]
    [XmlInclude(typeof(Excel))]
    [XmlInclude(typeof(Event))]
    [XmlInclude(typeof(EnterpriseNode))]
    [XmlInclude(typeof(Encyclopedia.EncyclopediaTopicDefinition))]
    [XmlInclude(typeof(Encyclopedia.EncyclopediaTopic))]
    [XmlInclude(typeof(Encyclopedia.EncyclopediaAttributeValue))]
    [XmlInclude(typeof(Encyclopedia.EncyclopediaAttributeDefinition))]
    [XmlInclude(typeof(Encyclopedia.EncyclopediaAssociationInstance))]
    [XmlInclude(typeof(Encyclopedia.EncyclopediaAssociationEnd))]
    [XmlInclude(typeof(Encyclopedia.EncyclopediaAssociationDefinition))]
    [XmlInclude(typeof(Encyclopedia.Encyclopedia))]
    [XmlInclude(typeof(Dest.DiskUnmanaged))]
    [XmlInclude(typeof(Discussions))]
    [XmlInclude(typeof(Designer))]
    [XmlInclude(typeof(CustomRole))]
    [XmlInclude(typeof(CrystalReport))]
    [XmlInclude(typeof(Connection))]
    [XmlInclude(typeof(CMC))]
    [XmlInclude(typeof(Category))]
    [XmlInclude(typeof(Calendar))]
    [XmlInclude(typeof(zenbenoReporter))]
    [XmlInclude(typeof(BIWidgets))]
    [XmlInclude(typeof(AppFoundation))]
    [XmlInclude(typeof(Analytic))]
    [XmlInclude(typeof(Agnostic))]
    [XmlInclude(typeof(AFDashboardPage))]
    [XmlInclude(typeof(Powerpoint))]
    [XmlInclude(typeof(XCelsiusDMTemplate))]
    [XmlInclude(typeof(Xcelsius))]
    [XmlInclude(typeof(Word))]
    [XmlInclude(typeof(WebIntelligence))]
    [XmlInclude(typeof(Webi))]
    [XmlInclude(typeof(UserGroup))]
    [XmlInclude(typeof(User))]
    [XmlTypeAttribute(Namespace = "http://enterprise.businessobjects.com/3.0/infoobject")]
    public class InfoObject
    {
        // ID is written only when IDSpecified is true, so setting ID alone sends nothing. After
        // reading, a 0 with IDSpecified false means the element was absent, not that the value was
        // zero.
        public int ID;

        // XmlIgnore keeps the flag itself out of the XML. XmlSerializer pairs the flag with ID by
        // the "Specified" suffix, so renaming either field breaks the pairing.
        [XmlIgnoreAttribute()]
        public bool IDSpecified;

        // String and object fields have no Specified partner; XmlSerializer leaves them out when
        // they are null.
        public string Name;

        public string Description;

        public string CUID;

        public string RUID;

        public string Kind;

        public string Owner;

        public string OwnerCUID;

        public string ParentCUID;

        // DateTime has no null state, so CreationTimeSpecified is the only way to tell an unset
        // time from a real one.
        public System.DateTime CreationTime;

        [XmlIgnoreAttribute()]
        public bool CreationTimeSpecified;

        public System.DateTime UpdateTime;

        [XmlIgnoreAttribute()]
        public bool UpdateTimeSpecified;

        public string Keywords;

        public long ChildrenObjects;

        [XmlIgnoreAttribute()]
        public bool ChildrenObjectsSpecified;

        // Instance and InstanceObject are separate elements with separate flags, so setting one
        // leaves the other unwritten.
        public bool Instance;

        [XmlIgnoreAttribute()]
        public bool InstanceSpecified;

        public bool ObjectIsContainer;

        [XmlIgnoreAttribute()]
        public bool ObjectIsContainerSpecified;

        public bool IsHiddenObject;

        [XmlIgnoreAttribute()]
        public bool IsHiddenObjectSpecified;

        public bool IsSystemObject;

        [XmlIgnoreAttribute()]
        public bool IsSystemObjectSpecified;

        public bool IsRunnableObject;

        [XmlIgnoreAttribute()]
        public bool IsRunnableObjectSpecified;

        public bool IsPluginObject;

        [XmlIgnoreAttribute()]
        public bool IsPluginObjectSpecified;

        public bool InstanceObject;

        [XmlIgnoreAttribute()]
        public bool InstanceObjectSpecified;

        public bool IsApplicationObject;

        [XmlIgnoreAttribute()]
        public bool IsApplicationObjectSpecified;

        public bool IsComponent;

        [XmlIgnoreAttribute()]
        public bool IsComponentSpecified;

        public bool Schedulable;

        [XmlIgnoreAttribute()]
        public bool SchedulableSpecified;

        public int UiStatus;

        [XmlIgnoreAttribute()]
        public bool UiStatusSpecified;

        public bool IsRecurring;

        [XmlIgnoreAttribute()]
        public bool IsRecurringSpecified;

        // LastSuccessfulInstanceCUID is a string, so it relies on null for omission instead of a
        // Specified flag.
        public string LastSuccessfulInstanceCUID;

        public System.DateTime LastRunTime;

        [XmlIgnoreAttribute()]
        public bool LastRunTimeSpecified;

        public bool IsSendable;

        [XmlIgnoreAttribute()]
        public bool IsSendableSpecified;

        public System.DateTime NextRunTime;

        [XmlIgnoreAttribute()]
        public bool NextRunTimeSpecified;

        public string NewJobID;

        public System.DateTime StartTime;

        [XmlIgnoreAttribute()]
        public bool StartTimeSpecified;

        public System.DateTime EndTime;

        [XmlIgnoreAttribute()]
        public bool EndTimeSpecified;

        public string ErrorMessage;

        public StatusInfo StatusInfo;

        // Alerts is written as a wrapper element holding one Alert-named element per item.
        // IsNullable = false skips null entries instead of writing nil elements, and a null array
        // drops the wrapper entirely.
        [XmlArrayItemAttribute(IsNullable = false)]
        public Alert[] Alerts;

        public PluginInfo PluginInfo;

        public SecurityInfo SecurityInfo;

        public SecurityInfo2 SecurityInfo2;

        // Each string is written as a RoleOnObject element inside a RolesOnObject wrapper.
        // Incoming XML must use that item name for the entries to bind.
        [XmlArrayItemAttribute("RoleOnObject", IsNullable = false)]
        public string[] RolesOnObject;

        // SharedDoc entries use the item element name Doc.
        [XmlArrayItemAttribute("Doc", IsNullable = false)]
        public string[] SharedDoc;

        // key is written as an XML attribute on the object's element rather than as a child
        // element, and it is omitted when null. The field name is also the attribute name, so its
        // exact lowercase spelling is what binds.
        [XmlAttributeAttribute()]
        public string key;
    }
}
