/*
 * Plain data classes that XmlSerializer maps to and from web-service XML, each type tied to its
 * schema namespace by XmlType. There are no methods; all behaviour comes from serializer
 * attributes: paired "Specified" flags decide whether value-type fields are written, array
 * attributes name wrapper and item elements, and XmlAnyElement catches elements no field maps. The
 * object classes derive from InfoObject, and the Auth block refers to the Desktop types by full
 * name. The server-configuration classes nest into a tree: ConfiguredService and
 * ConfiguredContainer hold an Exec with NameValuePair entries, plus ConfigProp lists whose values,
 * ranges and errors are VoidProperty-based.
 */
namespace BusinessObjects.DSWS.BIPlatform.Desktop {
    
    
    /// <summary>
    /// Replication object: each public field becomes a child element in the replication namespace,
    /// alongside whatever InfoObject contributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.platform.example/3.0/replication")]
    public class Replication : InfoObject {
        
        /// <summary>
        /// String fields have no Specified flag. A null string is left out of the output, while an
        /// empty string is written as an empty element, so null and "" serialize differently.
        /// </summary>
        public string RemoteManifest;
        
        public bool CleanupEnabled;
        
        /// <summary>
        /// XmlSerializer pairs a bool named after a value-type field plus "Specified" with that
        /// field. On write, CleanupEnabled is emitted only when this flag is true; on read, the
        /// flag is set true when the element is present. XmlIgnore keeps the flag out of the XML.
        /// So CleanupEnabled=false with the flag false writes nothing, while with the flag true it
        /// writes an element whose value is false. Forgetting to set the flag after assigning the
        /// field silently drops the value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CleanupEnabledSpecified;
        
        /// <summary>
        /// Reference-typed member, so it needs no Specified flag: a null reference is simply
        /// omitted.
        /// </summary>
        public ReplicationCleanupOptions CleanupOptions;
        
        public ConflictResolutionModeEnum ConflictResolutionMode;
        
        /// <summary>
        /// The enum defaults to its zero value, so this flag is the only way to tell "not sent"
        /// from "sent as the first enum value".
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConflictResolutionModeSpecified;
        
        public bool PushEnabled;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PushEnabledSpecified;
        
        public ApplicationRefreshModeEnum ApplicationRefreshMode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplicationRefreshModeSpecified;
        
        public bool ReplicateRemoteSchedules;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReplicateRemoteSchedulesSpecified;
        
        public bool ReplicateDocumentTemplates;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReplicateDocumentTemplatesSpecified;
        
        public bool ReplicateLocalInstances;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReplicateLocalInstancesSpecified;
        
        /// <summary>
        /// Serialized as a RefreshApplicationObjects wrapper holding one RefreshApplicationCUID
        /// element per string, e.g. {"a","b"} gives two RefreshApplicationCUID children. A null
        /// array omits the wrapper; with IsNullable=false, null entries are not written as nil
        /// elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("RefreshApplicationCUID", IsNullable=false)]
        public string[] RefreshApplicationObjects;
        
        /// <summary>
        /// SchedulingInfo and FileProperties are shared types also used by Rtf, so a change to
        /// either affects both object kinds.
        /// </summary>
        public SchedulingInfo SchedulingInfo;
        
        public FileProperties FileProperties;
        
        /// <summary>
        /// Nearly every InfoObject subclass here carries its own CustomProperties field; it is
        /// declared per class, not inherited.
        /// </summary>
        public CustomProperties CustomProperties;
    }
    
    /// <summary>
    /// Report conversion tool object in its own namespace; only its bool and int fields carry
    /// Specified flags.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.platform.example/3.0/reportconvtool")]
    public class ReportConvTool : InfoObject {
        
        public string DotnetWcaContextPath;
        
        public bool CustomUi;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomUiSpecified;
        
        /// <summary>
        /// Int with a Specified flag: Connection=0 is written only when ConnectionSpecified is
        /// true, so a zero value and an absent element stay distinguishable.
        /// </summary>
        public int Connection;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectionSpecified;
        
        public string Path;
        
        public string JavaWcaContextPath;
        
        public bool ShowPwrByLogo;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowPwrByLogoSpecified;
        
        public CustomProperties CustomProperties;
    }
    
    /// <summary>
    /// Not an InfoObject; it appears only nested as RepositoryPromptGroup.MetadataProperties, in
    /// the same namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.platform.example/3.0/repositorypromptgroup")]
    public class RepositoryPromptGroupProperties {
        
        /// <summary>
        /// Held as a string, so any XML text placed here is escaped on write rather than embedded
        /// as child elements.
        /// </summary>
        public string ObjectXml;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ParameterPrompt", IsNullable=false)]
        public string[] ParameterPrompts;
        
        /// <summary>
        /// Receives every child element on read that no other field maps and writes them back on
        /// serialization, so unmapped content survives a read-modify-write cycle through this
        /// class.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.platform.example/3.0/repositorypromptgroup")]
    public class RepositoryPromptGroup : InfoObject {
        
        /// <summary>
        /// Element name comes from the field name MetadataProperties, not from the type name.
        /// </summary>
        public RepositoryPromptGroupProperties MetadataProperties;
        
        public string ListOfValuesDataSource;
        
        public string Author;
        
        public string ListOfValuesKey;
        
        /// <summary>
        /// Each child ID string is written as its own ChildIDs element inside a Children wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ChildIDs", IsNullable=false)]
        public string[] Children;
        
        public CustomProperties CustomProperties;
    }

    /// <summary>
    /// Rtf object: document-style type combining scheduling, file data, category lists and
    /// processing settings.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.platform.example/3.0/rtf")]
    public class Rtf : InfoObject {
        
        public string MimeType;
        
        public SchedulingInfo SchedulingInfo;
        
        public FileProperties FileProperties;
        
        /// <summary>
        /// Item namespace overrides the type's: the CorporateCategories wrapper stays in the rtf
        /// namespace, but each CorporateCategory item is written in the infoobject namespace. A
        /// reader expecting items in the rtf namespace would not match them. The three lists that
        /// follow use the same split.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("CorporateCategory", Namespace="http://schemas.platform.example/3.0/infoobject", IsNullable=false)]
        public string[] CorporateCategories;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PersonalCategory", Namespace="http://schemas.platform.example/3.0/infoobject", IsNullable=false)]
        public string[] PersonalCategories;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EncyclopediaTopic", Namespace="http://schemas.platform.example/3.0/infoobject", IsNullable=false)]
        public string[] EncyclopediaTopics;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AnalyticActivity", Namespace="http://schemas.platform.example/3.0/infoobject", IsNullable=false)]
        public string[] AnalyticActivities;
        
        public string ViewerURL;
        
        public string E65Cuid;
        
        public string UpdateObject;
        
        public string E65Id;

        /// <summary>
        /// Items are named EpmDocumentIDs even though each holds one string.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("EpmDocumentIDs", IsNullable=false)]
        public string[] EpmDocuments;
        
        /// <summary>
        /// Element is named PluginProcessingInterface after the field, though its content is a
        /// ReportProcessingInfo.
        /// </summary>
        public ReportProcessingInfo PluginProcessingInterface;
        
        /// <summary>
        /// Plain string; no lookup or validation of the value happens here.
        /// </summary>
        public string ProcessingProgID;
        
        public CustomProperties CustomProperties;
    }
    

    /// <summary>
    /// One scope entry of a ScopeBatch; it is not an InfoObject and exists only inside
    /// ScopeBatch.ScopeBatchScopes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.platform.example/3.0/scopebatch")]
    public class ScopeBatchScope {
        
        /// <summary>
        /// Principal strings, each written as a ScopeBatchScopePrincipal element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ScopeBatchScopePrincipal", IsNullable=false)]
        public string[] ScopeBatchScopePrincipals;
        
        public CustomProperties CustomProperties;
    }
    
    /// <summary>
    /// Scope batch object: the same four category lists as Rtf, with items placed in the infoobject
    /// namespace, plus scheduling, artifacts and scopes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.platform.example/3.0/scopebatch")]
    public class ScopeBatch : InfoObject {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CorporateCategory", Namespace="http://schemas.platform.example/3.0/infoobject", IsNullable=false)]
        public string[] CorporateCategories;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PersonalCategory", Namespace="http://schemas.platform.example/3.0/infoobject", IsNullable=false)]
        public string[] PersonalCategories;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EncyclopediaTopic", Namespace="http://schemas.platform.example/3.0/infoobject", IsNullable=false)]
        public string[] EncyclopediaTopics;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AnalyticActivity", Namespace="http://schemas.platform.example/3.0/infoobject", IsNullable=false)]
        public string[] AnalyticActivities;
        
        public SchedulingInfo SchedulingInfo;
        
        /// <summary>
        /// Unlike most bools in this file it has no Specified flag, so it is always written, false
        /// included.
        /// </summary>
        public bool IsDynamicRecipientsScopeBatch;
        
        /// <summary>
        /// Artifact strings, each written as an ArtifactCUIDs element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ArtifactCUIDs", IsNullable=false)]
        public string[] ScopeBatchArtifacts;
        
        /// <summary>
        /// No item name is given, so each entry's element name defaults to its type name,
        /// ScopeBatchScope.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ScopeBatchScope[] ScopeBatchScopes;
        
        public CustomProperties CustomProperties;
    }
}

namespace BusinessObjects.DSWS.BIPlatform.Auth {
    /// <summary>
    /// Full type names are used because InfoObject and CustomProperties live in the Desktop
    /// namespace, which this Auth block does not import. Every value-type field here has a
    /// Specified flag, so a partial settings object can be sent with only the flagged fields
    /// present.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.platform.example/3.0/secenterprise")]
    public class secEnterprise : BusinessObjects.DSWS.BIPlatform.Desktop.InfoObject {
        
        public bool PasswordAgeEnforced;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PasswordAgeEnforcedSpecified;
        
        /// <summary>
        /// The unit of this count is not defined here; only the Specified flag controls whether it
        /// is sent.
        /// </summary>
        public int ResetLogonAttemptCount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResetLogonAttemptCountSpecified;
        
        public bool ReenableAccountTimeEnforced;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReenableAccountTimeEnforcedSpecified;
        
        public int ReenableAccountTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReenableAccountTimeSpecified;
        
        public int MinPasswordLength;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinPasswordLengthSpecified;
        
        public bool UnableToRepeatLastNPasswordsEnforced;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnableToRepeatLastNPasswordsEnforcedSpecified;
        
        public bool MinPasswordLengthEnforced;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinPasswordLengthEnforcedSpecified;
        
        /// <summary>
        /// An int, while UnableToRepeatLastNPasswordsEnforced is a bool; each is a separate element
        /// with its own Specified flag.
        /// </summary>
        public int UnableToRepeatNPasswordsEnforced;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnableToRepeatNPasswordsEnforcedSpecified;
        
        /// <summary>
        /// Written only when ProductVersionSpecified is true, like every int field in this class.
        /// </summary>
        public int ProductVersion;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProductVersionSpecified;
        
        public bool AccountDisabledAfterNFailedLogins;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccountDisabledAfterNFailedLoginsSpecified;
        
        public int MinTimeBetweenPasswordChanges;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinTimeBetweenPasswordChangesSpecified;
        
        public int MaxPasswordAge;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxPasswordAgeSpecified;
        
        public bool MixedCaseEnforced;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MixedCaseEnforcedSpecified;
        
        public int MaxNumberOfAttempts;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxNumberOfAttemptsSpecified;
        
        public bool PluginAuditModifications;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PluginAuditModificationsSpecified;
        
        public int TrustedPrincipalValidTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TrustedPrincipalValidTimeSpecified;
        
        public int MaxSharedSecretAge;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxSharedSecretAgeSpecified;
        
        /// <summary>
        /// DateTime defaults to DateTime.MinValue, so without LastSharedSecretChangeTimeSpecified
        /// set true that placeholder is never sent.
        /// </summary>
        public System.DateTime LastSharedSecretChangeTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastSharedSecretChangeTimeSpecified;
        
        public bool TrustedAuthenticationEnabled;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TrustedAuthenticationEnabledSpecified;
        
        /// <summary>
        /// Same CustomProperties type as the Desktop classes, referenced by full name.
        /// </summary>
        public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties;
    }
    
    /// <summary>
    /// Directory-service plugin settings: mostly attribute and class names as strings, plus flagged
    /// bools, ints and enums.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.platform.example/3.0/secldap")]
    public class secLDAP : BusinessObjects.DSWS.BIPlatform.Desktop.InfoObject {
        
        /// <summary>
        /// Host and port share one string; nothing in this class splits or checks it.
        /// </summary>
        public string HostAndPort;
        
        public string UserObjectClass;
        
        public string MappedGroups;
        
        public bool CreateNamedUsers;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateNamedUsersSpecified;
        
        public bool SSOEnabled;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SSOEnabledSpecified;
        
        public bool AliasAutoCreate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AliasAutoCreateSpecified;
        
        public int Version;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VersionSpecified;
        
        public int Availability;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AvailabilitySpecified;
        
        public string StaticGroupObjectClass;
        
        public string GroupMemberUrlAttribute;
        
        public string KeyDBPath;
        
        /// <summary>
        /// LDAP_SSOVendorEnum is a different type from WinAD_SSOVendorEnum in secWinAD, so values
        /// are not interchangeable between the two classes.
        /// </summary>
        public LDAP_SSOVendorEnum SSOVendor;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SSOVendorSpecified;
        
        public bool AliasAutoAdd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AliasAutoAddSpecified;
        
        /// <summary>
        /// Int with Specified flag; zero is sent only when the flag is set.
        /// </summary>
        public int MaxEntriesPerOrQuery;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxEntriesPerOrQuerySpecified;
        
        public bool ImportUsers;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImportUsersSpecified;
        
        public string DefaultGroupSearchAttribute;
        
        public string BaseDN;
        
        public string DefaultUserSearchAttribute;
        
        public string UserDescriptionAttribute;
        
        public string CertificateDBPath;
        
        public string SSOAgent;
        
        public string GroupDescriptionAttribute;
        
        /// <summary>
        /// Enum field paired with AuthTypeSpecified; unset, the element is omitted rather than sent
        /// as the enum's zero value.
        /// </summary>
        public AuthTypeEnum AuthType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthTypeSpecified;
        
        public string SecurityModuleDatabasePath;
        
        public string GroupMemberAttribute;
        
        public string ReferralDN;
        
        public string ObjectClassAttribute;
        
        /// <summary>
        /// Uses LDAP_SSOAccessModeEnum, distinct from the WinAD access-mode enum.
        /// </summary>
        public LDAP_SSOAccessModeEnum SSOAccessMode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SSOAccessModeSpecified;
        
        public string SSOServersAndPorts;
        
        public string DynamicGroupObjectClass;
        
        public string ServerAdminDN;
        
        public string UserNameAttribute;
        
        public string UserFullNameAttribute;
        
        public string UserEmailAttribute;
        
        public bool AttributeImportingEnabled;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AttributeImportingEnabledSpecified;
        
        public int AttributeImportingPriority;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AttributeImportingPrioritySpecified;
        
        public int MaxReferralHops;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxReferralHopsSpecified;
        
        public string ClientCertificateNickName;
        
        /// <summary>
        /// ServerSSLStrengthEnum value, again sent only when ServerAuthStrengthSpecified is true.
        /// </summary>
        public ServerSSLStrengthEnum ServerAuthStrength;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServerAuthStrengthSpecified;
        
        public bool PluginAuditModifications;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PluginAuditModificationsSpecified;
        
        public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties;
    }
    
    /// <summary>
    /// Shares many field names with secLDAP and secWindowsNT, but the classes have no common base
    /// beyond InfoObject, so a setting common to all three must be added to each.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.platform.example/3.0/secwinad")]
    public class secWinAD : BusinessObjects.DSWS.BIPlatform.Desktop.InfoObject {
        
        public string SSOProviderType;
        
        public string MappingGroups;
        
        public bool CreateNamedUsers;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateNamedUsersSpecified;
        
        public bool SSOEnabled;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SSOEnabledSpecified;
        
        public bool AliasAutoCreate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AliasAutoCreateSpecified;
        
        public int Version;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VersionSpecified;
        
        public bool CacheSecurityContext;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CacheSecurityContextSpecified;
        
        public int Availability;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AvailabilitySpecified;
        
        /// <summary>
        /// String with no Specified flag; null omits it.
        /// </summary>
        public string ServicePrincipalName;
        
        public bool AliasAutoAdd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AliasAutoAddSpecified;
        
        public bool ImportUsers;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImportUsersSpecified;
        
        public bool KerberosEnabled;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KerberosEnabledSpecified;
        
        public string DefaultDomain;
        
        public string AdminName;
        
        public bool PluginAuditModifications;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PluginAuditModificationsSpecified;
        
        public WinAD_SSOVendorEnum SSOVendor;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SSOVendorSpecified;
        
        public string SSOAgent;
        
        /// <summary>
        /// WinAD_SSOAccessModeEnum, separate from the LDAP one.
        /// </summary>
        public WinAD_SSOAccessModeEnum SSOAccessMode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SSOAccessModeSpecified;
        
        public string SSOServersAndPorts;
        
        public bool AttributeImportingEnabled;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AttributeImportingEnabledSpecified;
        
        public int AttributeImportingPriority;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AttributeImportingPrioritySpecified;
        
        public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties;
    }
    
    /// <summary>
    /// Smallest of the three auth-plugin classes; its bool and int fields follow the same Specified
    /// pairing.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.platform.example/3.0/secwindowsnt")]
    public class secWindowsNT : BusinessObjects.DSWS.BIPlatform.Desktop.InfoObject {
        
        public string MappingGroups;
        
        public bool CreateNamedUsers;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateNamedUsersSpecified;
        
        public bool SSOEnabled;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SSOEnabledSpecified;
        
        /// <summary>
        /// Element name follows this field's spelling exactly, AliasAutocreate; XML names are
        /// case-sensitive, so it does not match the AliasAutoCreate element used by secLDAP and
        /// secWinAD.
        /// </summary>
        public bool AliasAutocreate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AliasAutocreateSpecified;
        
        public int Availability;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AvailabilitySpecified;
        
        public bool AliasAutoAdd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AliasAutoAddSpecified;
        
        public bool ImportUsers;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImportUsersSpecified;
        
        public string DefaultDomain;
        
        public bool PluginAuditModifications;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PluginAuditModificationsSpecified;
        
        public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties;
    }
}

namespace BusinessObjects.DSWS.BIPlatform.Desktop {
    
    
    /// <summary>
    /// Capability and license flags for a server, not an InfoObject. Every field except Any is a
    /// value type with its own Specified flag, so a reader can tell an absent capability from a
    /// false one.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.platform.example/3.0/server")]
    public class SystemInfo {
        
        public bool CanUseThirdPartyAuthentication;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanUseThirdPartyAuthenticationSpecified;
        
        public bool CanSetLimits;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanSetLimitsSpecified;
        
        public bool CanUseServerGroups;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanUseServerGroupsSpecified;
        
        public bool EnableInteractiveReporting;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableInteractiveReportingSpecified;
        
        public bool EnableWebIntelligence;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableWebIntelligenceSpecified;
        
        public bool EnableDashboardManager;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableDashboardManagerSpecified;
        
        public bool CanCreateGroups;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanCreateGroupsSpecified;
        
        public bool CanUseMetadata;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanUseMetadataSpecified;
        
        public bool EnableSPC;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableSPCSpecified;
        
        public bool EnableMyInfoViewDashboard;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableMyInfoViewDashboardSpecified;
        
        /// <summary>
        /// The keycode flags are independent bools; nothing here keeps them mutually consistent.
        /// </summary>
        public bool RasKeycodePresent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RasKeycodePresentSpecified;
        
        public bool EnablePIKs;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnablePIKsSpecified;
        
        public bool CanCreateUsers;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanCreateUsersSpecified;
        
        public bool CanUseProgramObjects;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanUseProgramObjectsSpecified;
        
        public bool EnableSchedule;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableScheduleSpecified;
        
        public bool IsEvaluationProduct;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsEvaluationProductSpecified;
        
        public bool EnablePortal;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnablePortalSpecified;
        
        public bool CanUseClustering;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanUseClusteringSpecified;
        
        public bool OEMKeycodePresent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OEMKeycodePresentSpecified;
        
        public bool CanPrintReports;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanPrintReportsSpecified;
        
        public bool ProKeycodePresent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProKeycodePresentSpecified;
        
        public bool CanScheduleToDestination;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanScheduleToDestinationSpecified;
        
        /// <summary>
        /// The only int field in this class; all the others are bools.
        /// </summary>
        public int ProductDescription;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProductDescriptionSpecified;
        
        public bool EnablePerformanceManager;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnablePerformanceManagerSpecified;
        
        public bool EnableSETs;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableSETsSpecified;
        
        public bool CanUseProcessingExtensions;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanUseProcessingExtensionsSpecified;
        
        public bool EnableLiveOffice;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableLiveOfficeSpecified;
        
        public bool PremiumKeycodePresent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PremiumKeycodePresentSpecified;
        
        public bool EnableBCAP;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableBCAPSpecified;
        
        public bool CanUseFullClient;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanUseFullClientSpecified;
        
        public bool CanCreateNewUsers;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanCreateNewUsersSpecified;
        
        public bool EnablePrediction;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnablePredictionSpecified;
        
        public bool CanUseNotification;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanUseNotificationSpecified;
        
        public bool CanUseEvents;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanUseEventsSpecified;
        
        public bool StandardKeycodePresent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StandardKeycodePresentSpecified;
        
        public bool IsValidProduct;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsValidProductSpecified;
        
        public bool EnableAuditing;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableAuditingSpecified;
        
        public bool EnablePublishCrystalReport;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnablePublishFenraBexpecified;
        
        public bool EnablePublishCrystalAnalysis;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnablePublishCrystalAnalysisSpecified;
        
        /// <summary>
        /// Catches capability elements that no field maps, so they are kept on read and written
        /// back on serialization.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Configured container on a server: launch command, files, configuration properties and
    /// enabled audit events. ConfiguredService repeats these fields instead of inheriting them, so
    /// a change to one must be copied to the other.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.platform.example/3.0/server")]
    public class ConfiguredContainer {
        
        /// <summary>
        /// Reference to an Exec; null omits the element.
        /// </summary>
        public Exec Exec;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("LocalFile", IsNullable=false)]
        public string[] LocalFiles;
        
        /// <summary>
        /// No item name given, so entries are written as ConfigProp elements; ActualConfigProps
        /// holds the same type under ActualConfigProp elements, and the two lists differ only in
        /// element names.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ConfigProp[] ConfigProps;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ActualConfigProp", IsNullable=false)]
        public ConfigProp[] ActualConfigProps;
        
        /// <summary>
        /// Event IDs are ints, each written as an AuditEventID element in the EnabledAuditEvents
        /// wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("AuditEventID", IsNullable=false)]
        public int[] EnabledAuditEvents;
        
        /// <summary>
        /// UseDefaultVals is sent only when UseDefaultValsSpecified is true.
        /// </summary>
        public bool UseDefaultVals;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseDefaultValsSpecified;
    }
    
    /// <summary>
    /// Launch description shared by configured and installed containers and services.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.platform.example/3.0/server")]
    public class Exec {
        
        public string FilePath;
        
        public string WorkingDir;
        
        public string ExecFlags;
        
        public string Args;
        
        /// <summary>
        /// Each NameValuePair becomes an EnvVar element holding NVPName and NVPValue children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("EnvVar", IsNullable=false)]
        public NameValuePair[] EnvVars;
        
        /// <summary>
        /// Variable names, each written as an EnvDeleteVar element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("EnvDeleteVar", IsNullable=false)]
        public string[] EnvDeleteVars;
    }
    
    /// <summary>
    /// Name/value entry used for environment variables; both strings are omitted when null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.platform.example/3.0/server")]
    public class NameValuePair {
        
        public string NVPName;
        
        public string NVPValue;
    }
    
    /// <summary>
    /// One configuration property: current and default values, validation data (valid values,
    /// ranges, error), ordering and grouping ints, and localized labels. Each bool and int has a
    /// Specified flag.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.platform.example/3.0/server")]
    public class ConfigProp {
        
        /// <summary>
        /// Value and DefaultValue are typed as VoidProperty, not as the ConfigPropValue or
        /// ConfigPropDefaultValue subclasses declared further down.
        /// </summary>
        public VoidProperty Value;
        
        public VoidProperty DefaultValue;
        
        public bool Final;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FinalSpecified;
        
        public string Name;
        
        public bool Overridden;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OverriddenSpecified;
        
        public ConfigPropErrorDesc ErrorDescription;
        
        /// <summary>
        /// Allowed values, each written as a ValidVal element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ValidVal", IsNullable=false)]
        public VoidProperty[] ValidValues;
        
        /// <summary>
        /// Items default to the type name, so each range is written as a ValidRange element holding
        /// Min and Max.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ValidRange[] ValidRanges;
        
        public bool Restart;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RestartSpecified;
        
        /// <summary>
        /// Order, Group and ConstructorArgIndex are ints; with their flags false they are omitted,
        /// so 0 is sent only on purpose.
        /// </summary>
        public int Order;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderSpecified;
        
        public int Group;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GroupSpecified;
        
        public int ConstructorArgIndex;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConstructorArgIndexSpecified;
        
        public bool Persists;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PersistsSpecified;
        
        /// <summary>
        /// Typed as LocalizedProperties, the base of ConfigPropMLDisplayNames, not that subclass.
        /// </summary>
        public LocalizedProperties MLDisplayNames;
        
        public LocalizedProperties MLDescriptions;
        
        public bool Defaultable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultableSpecified;
        
        public bool AcceptValue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcceptValueSpecified;
    }

    /// <summary>
    /// Adds no members; it serializes the VoidProperty fields under its own type name in the server
    /// namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.platform.example/3.0/server")]
    public class DeploymentDescriptor : VoidProperty {
    }

    /// <summary>
    /// Empty subclass like DeploymentDescriptor, giving a default value its own schema type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.platform.example/3.0/server")]
    public class ConfigPropDefaultValue : VoidProperty {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.platform.example/3.0/server")]
    public class ConfigPropValue : VoidProperty {
    }

    /// <summary>
    /// Error details for a ConfigProp: the offending value plus an int description sent only when
    /// ErrorDescriptionSpecified is true.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.platform.example/3.0/server")]
    public class ConfigPropErrorDesc {
        
        public VoidProperty ErrorValue;
        
        public int ErrorDescription;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrorDescriptionSpecified;
    }
    
    /// <summary>
    /// Bounds as VoidProperty values; nothing here checks that Min does not exceed Max.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.platform.example/3.0/server")]
    public class ValidRange {
        
        public VoidProperty Min;
        
        public VoidProperty Max;
    }

    /// <summary>
    /// Empty LocalizedProperties subclass; ConfigProp's MLDisplayNames field uses the base type
    /// instead.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.platform.example/3.0/server")]
    public class ConfigPropMLDisplayNames : LocalizedProperties {
    }

    /// <summary>
    /// Shares its name with ConfigProp's MLDescriptions field, whose declared type is
    /// LocalizedProperties, not this class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.platform.example/3.0/server")]
    public class MLDescriptions : LocalizedProperties {
    }
    
    /// <summary>
    /// Configured service: the ConfiguredContainer fields again, plus version, type, deployment
    /// descriptor, status and configuration error.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.platform.example/3.0/server")]
    public class ConfiguredService {
        
        public Exec Exec;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("LocalFile", IsNullable=false)]
        public string[] LocalFiles;
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ConfigProp[] ConfigProps;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ActualConfigProp", IsNullable=false)]
        public ConfigProp[] ActualConfigProps;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AuditEventID", IsNullable=false)]
        public int[] EnabledAuditEvents;
        
        public int ServiceVersion;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceVersionSpecified;
        
        public string ServiceType;
        
        /// <summary>
        /// Field is named DeploymentDescriptor but typed VoidProperty, so it writes a
        /// DeploymentDescriptor element whose content is a VoidProperty.
        /// </summary>
        public VoidProperty DeploymentDescriptor;
        
        /// <summary>
        /// ServiceStatus and ConfigError are ints; their meaning is not defined here, and each is
        /// sent only when its Specified flag is true.
        /// </summary>
        public int ServiceStatus;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceStatusSpecified;
        
        public int ConfigError;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConfigErrorSpecified;
        
        public bool UseDefaultVals;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseDefaultValsSpecified;
    }
    
    /// <summary>
    /// Installed container: only the launch command and local files, without the configuration
    /// properties of ConfiguredContainer.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.platform.example/3.0/server")]
    public class InstalledContainer {
        
        public Exec Exec;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("LocalFile", IsNullable=false)]
        public string[] LocalFiles;
    }
    
    /// <summary>
    /// Same shape as InstalledContainer, declared separately, so the two can diverge.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.platform.example/3.0/server")]
    public class InstalledService {
        
        public Exec Exec;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("LocalFile", IsNullable=false)]
        public string[] LocalFiles;
    }
}
