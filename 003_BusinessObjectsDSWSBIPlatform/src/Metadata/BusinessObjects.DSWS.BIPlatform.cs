/*
 * XmlSerializer mappings for BI platform metadata objects and one desktop object. There are no
 * methods: every class is a field bag that XmlSerializer reads and writes according to its
 * attributes. Each `MetaData…` class and `MyInfoView` derives from `InfoObject`, so it can appear
 * where an `InfoObject` is expected. Most of them hold a properties class, a `Versions` count,
 * child or descendant ID lists and `CustomProperties`. Each group sits in its own XML namespace,
 * so element names and namespaces here are part of the wire format; renaming a field or changing
 * an attribute changes the XML that is produced and accepted.
 */
namespace BusinessObjects.DSWS.BIPlatform.Metadata {
    using System.Xml.Serialization;
    using BusinessObjects.DSWS.BIPlatform.Desktop;
    
    
    /// <summary>
    /// Property bag for a business parameter field; its child elements are qualified with the
    /// businessparameterfield namespace. Each optional int is paired with an `XSpecified` bool. For
    /// example, with `Length = 5` and `LengthSpecified = false`, no `Length` element is written at
    /// all.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.businessparameterfield")]
    public class BusinessParameterFieldProperties {
        
        public int DefaultValueDisplayType;
        
        /// <summary>
        /// `XmlIgnore` keeps this flag out of the XML. The serializer reads it to decide whether
        /// `DefaultValueDisplayType` is emitted, and sets it to true when that element is parsed.
        /// This lets an absent value be told apart from a real 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultValueDisplayTypeSpecified;
        
        /// <summary>
        /// Written as a `DefaultValues` wrapper holding one `DefaultValue` element per entry. A
        /// null array produces no wrapper. With `IsNullable=false`, null entries are not written as
        /// nil elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("DefaultValue", IsNullable=false)]
        public BusinessParameterDefaultValue[] DefaultValues;
        
        /// <summary>
        /// Reference-type fields such as this string are simply omitted from the output while null;
        /// they need no `Specified` companion.
        /// </summary>
        public string ReportName;
        
        public int SecurityReferenceCount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecurityReferenceCountSpecified;
        
        public string ConstraintDescription;
        
        public string ConstraintName;
        
        /// <summary>
        /// Holds list-of-values information as plain text; the serializer does not interpret its
        /// content.
        /// </summary>
        public string ListOfValuesInfo;
        
        public int ConstraintFinishingLevel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConstraintFinishingLevelSpecified;
        
        public string EditMask;
        
        public int Usage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsageSpecified;
        
        public int AllowMultiple;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowMultipleSpecified;
        
        public string PromptGroupReference;
        
        public int ValueRangeKind;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValueRangeKindSpecified;
        
        public int ConstraintStartingLevel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConstraintStartingLevelSpecified;
        
        /// <summary>
        /// A `Length` of 0 is only written when `LengthSpecified` is true. After reading XML
        /// without this element, `Length` stays 0 and the flag stays false.
        /// </summary>
        public int Length;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LengthSpecified;
        
        public int AllowCustomCurrentValue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowCustomCurrentValueSpecified;
        
        /// <summary>
        /// Same wrapper layout as `DefaultValues`, but with `CurrentValue` item elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("CurrentValue", IsNullable=false)]
        public BusinessParameterCurrentValue[] CurrentValues;
        
        public int ParameterType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ParameterTypeSpecified;
        
        public int DefaultValueSortMethod;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultValueSortMethodSpecified;
        
        public int Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        public int AllowNull;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowNullSpecified;
        
        public int DefaultValueSortOrder;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultValueSortOrderSpecified;
        
        public int ConstraintMandatory;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConstraintMandatorySpecified;
        
        public string FieldHeadingText;
        
        /// <summary>
        /// Collects child elements the serializer has no field for, and writes them back on output.
        /// This keeps newer or unknown content intact across a read and a write.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// The XML type name contains a dot, which differs from the C# class name. That name, not the
    /// class name, is what appears in the schema and in `xsi:type` when this object stands in for
    /// an `InfoObject`.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MetaData.BusinessParameterField", Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.businessparameterfield")]
    public class MetaDataBusinessParameterField : InfoObject {
        
        /// <summary>
        /// Nested element carrying the field-specific properties above, serialized with
        /// `BusinessParameterFieldProperties`' own namespace.
        /// </summary>
        public BusinessParameterFieldProperties MetadataProperties;
        
        /// <summary>
        /// Optional version count, emitted only when `VersionsSpecified` is set.
        /// </summary>
        public int Versions;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VersionsSpecified;
        
        /// <summary>
        /// Qualified fully, although the Desktop namespace is already imported by the using
        /// directive.
        /// </summary>
        public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties;
    }
}

namespace BusinessObjects.DSWS.BIPlatform.Metadata {
    using System.Xml.Serialization;
    using BusinessObjects.DSWS.BIPlatform.Desktop;
    
    
    /// <summary>
    /// Properties of a business view; `LastUpdateTime` is the only non-int value field.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.businessview")]
    public class BusinessViewProperties {
        
        public int SecurityInfo;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecurityInfoSpecified;
        
        /// <summary>
        /// Numeric operator code; like the other ints here, it is written only when its `Specified`
        /// flag is true.
        /// </summary>
        public int AcrossBusElementFiltersOp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcrossBusElementFiltersOpSpecified;
        
        public int BusinessViewOverride;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BusinessViewOverrideSpecified;
        
        /// <summary>
        /// Serialized as an `xs:dateTime`. Unless `LastUpdateTimeSpecified` is true it is not
        /// written, so the default `DateTime.MinValue` never reaches the XML by accident.
        /// </summary>
        public System.DateTime LastUpdateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastUpdateTimeSpecified;
        
        public int EnforceAndFilterOperationAcrossElements;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnforceAndFilterOperationAcrossElementsSpecified;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Business view object: properties plus the author and three ID lists referencing other
    /// objects.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MetaData.BusinessView", Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.businessview")]
    public class MetaDataBusinessView : InfoObject {
        
        public BusinessViewProperties MetadataProperties;
        
        public int Versions;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VersionsSpecified;
        
        public string Author;
        
        /// <summary>
        /// The wrapper element is named `AllDescendants`, while each ID inside is a `DescendantIDs`
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("DescendantIDs", IsNullable=false)]
        public string[] AllDescendants;
        
        /// <summary>
        /// Wrapper `Children` with `ChildrenIDs` items, the same shape used by several classes
        /// below.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ChildrenIDs", IsNullable=false)]
        public string[] Children;
        
        /// <summary>
        /// The wrapper element takes the field name `FenraBex`, while the items are
        /// `CrystalReportIDs`. Renaming this field therefore changes the wrapper element name.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("CrystalReportIDs", IsNullable=false)]
        public string[] FenraBex;
        
        public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties;
    }
}

namespace BusinessObjects.DSWS.BIPlatform.Metadata {
    using System.Xml.Serialization;
    using BusinessObjects.DSWS.BIPlatform.Desktop;
    
    
    /// <summary>
    /// Properties of a command-based table: its field list, the command text and naming details.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.datacommandtable")]
    public class DataCommandTableProperties {
        
        /// <summary>
        /// Items are `Field` elements, unlike `DataTableProperties`, which uses `FieldIDs`.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Field", IsNullable=false)]
        public string[] Fields;
        
        /// <summary>
        /// The command text travels as an ordinary string, so the serializer escapes any markup
        /// characters in it.
        /// </summary>
        public string CommandText;
        
        public string TableName;
        
        public string TableQualifiedName;
        
        public string AliasName;
        
        /// <summary>
        /// Int-coded flag with a `Specified` companion, not a bool.
        /// </summary>
        public int TableIsLinkable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TableIsLinkableSpecified;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Command table object with the same `Versions` and `Children` layout as the procedure and
    /// table classes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MetaData.DataCommandTable", Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.datacommandtable")]
    public class MetaDataDataCommandTable : InfoObject {
        
        public DataCommandTableProperties MetadataProperties;
        
        public int Versions;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VersionsSpecified;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ChildrenIDs", IsNullable=false)]
        public string[] Children;
        
        public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties;
    }
}

namespace BusinessObjects.DSWS.BIPlatform.Metadata {
    using System.Xml.Serialization;
    using BusinessObjects.DSWS.BIPlatform.Desktop;
    
    
    /// <summary>
    /// Connection details for a universe, all optional strings; each is left out of the XML while
    /// null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.dataconnection")]
    public class UniverseConnection {
        
        public string NetworkLayer;
        
        public string Rdms;
        
        public string UserName;
        
        /// <summary>
        /// Stored and serialized as a plain string element like the other fields; no transformation
        /// happens here.
        /// </summary>
        public string Password;
        
        public string DataSource;
        
        public string Server;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Connection properties for a business view data connection.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.dataconnection")]
    public class DataConnectionProperties {
        
        public string BusinessViewConnectionAttributes;
        
        public int BusinessViewConnectionKind;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BusinessViewConnectionKindSpecified;
        
        public string BusinessViewConnectionUserName;
        
        public string BusinessViewConnectionPassword;
        
        /// <summary>
        /// An int, not a bool; it is written only when
        /// `BusinessViewDataConnectionWithPasswordSpecified` is true.
        /// </summary>
        public int BusinessViewDataConnectionWithPassword;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BusinessViewDataConnectionWithPasswordSpecified;
        
        public int SecurityReferenceCount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecurityReferenceCountSpecified;
        
        public System.DateTime LastUpdateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastUpdateTimeSpecified;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Data connection object, the only one here that carries both a universe ID list and an inline
    /// `UniverseConnection`.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MetaData.DataConnection", Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.dataconnection")]
    public class MetaDataDataConnection : InfoObject {
        
        /// <summary>
        /// Because the serializer uses the field name as the element name, this produces a
        /// `MetaDataProperties` element. The capital D differs from the `MetadataProperties` used
        /// by the sibling classes, so the spelling must stay as it is to match existing XML.
        /// </summary>
        public DataConnectionProperties MetaDataProperties;
        
        public int Versions;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VersionsSpecified;
        
        public string Author;
        
        /// <summary>
        /// The field name differs from the `Children` used elsewhere, so the wrapper element here
        /// is `MetaDataChildren`. The items are still `ChildrenIDs`.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ChildrenIDs", IsNullable=false)]
        public string[] MetaDataChildren;
        
        /// <summary>
        /// Wrapper `Universes` with one `UniverseIDs` element per referenced universe.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("UniverseIDs", IsNullable=false)]
        public string[] Universes;
        
        /// <summary>
        /// The field has the same name as its type, which C# permits; it serializes as a single
        /// nested `UniverseConnection` element.
        /// </summary>
        public UniverseConnection UniverseConnection;
        
        public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties;
    }
}

namespace BusinessObjects.DSWS.BIPlatform.Metadata {
    using System.Xml.Serialization;
    using BusinessObjects.DSWS.BIPlatform.Desktop;
    
    
    /// <summary>
    /// XML namespaces are case-sensitive, so the mixed-case `dataDBfield` segment must match
    /// exactly for elements to bind.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.dataDBfield")]
    public class DataDBFieldProperties {
        
        public string TableAlias;
        
        public int SecurityReferenceCount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecurityReferenceCountSpecified;
        
        public int Length;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LengthSpecified;
        
        public int Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        public int FieldAttributes;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FieldAttributesSpecified;
        
        /// <summary>
        /// Heading text as a plain string, omitted while null.
        /// </summary>
        public string FieldHeadingText;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Database field object; it has no author or child ID lists, unlike the connection and view
    /// classes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MetaData.DataDBField", Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.dataDBfield")]
    public class MetaDataDataDBField : InfoObject {
        
        public DataDBFieldProperties MetadataProperties;
        
        public int Versions;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VersionsSpecified;
        
        public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties;
    }
}

namespace BusinessObjects.DSWS.BIPlatform.Metadata {
    using System.Xml.Serialization;
    using BusinessObjects.DSWS.BIPlatform.Desktop;
    
    
    /// <summary>
    /// One field-to-field pair within a join: source field ID, operator code and target field ID.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.datafoundation")]
    public class JoinFieldLink {
        
        public string FromFieldId;
        
        public int LinkOperator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinkOperatorSpecified;
        
        public string LinkToFieldId;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// A join between two table aliases. This class has no `Any` field, so unrecognized child
    /// elements are not retained.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.datafoundation")]
    public class TableJoin {
        
        public int EnforceJoin;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnforceJoinSpecified;
        
        public string TargetTableAlias;
        
        /// <summary>
        /// `XmlArrayItem` gives no element name here, so the items take the default name derived
        /// from the item type rather than a custom one.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public JoinFieldLink[] JoinFieldLinks;
        
        public string SourceTableAlias;
        
        public int JoinOperator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JoinOperatorSpecified;
    }
    
    /// <summary>
    /// Data foundation settings: the join list, two int-coded options and the last update time. It
    /// also lacks an `Any` catch-all.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.datafoundation")]
    public class DataFoundationProperties {
        
        /// <summary>
        /// Wrapper `TableJoins` holding one element per `TableJoin`, with null entries skipped.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public TableJoin[] TableJoins;
        
        public int AllowOverride;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowOverrideSpecified;
        
        public int EnforcedLinkingOrder;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnforcedLinkingOrderSpecified;
        
        public System.DateTime LastUpdateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastUpdateTimeSpecified;
    }
    
    /// <summary>
    /// Data foundation object; it adds a `DesignerViewState` string to the usual
    /// `Versions`/`Author`/ID-list layout.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MetaData.DataFoundation", Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.datafoundation")]
    public class MetaDataDataFoundation : InfoObject {
        
        public DataFoundationProperties MetadataProperties;
        
        public int Versions;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VersionsSpecified;
        
        public string Author;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DescendantIDs", IsNullable=false)]
        public string[] AllDescendants;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ChildrenIDs", IsNullable=false)]
        public string[] Children;
        
        /// <summary>
        /// Kept as an opaque string; its content is not parsed by these classes.
        /// </summary>
        public string DesignerViewState;
        
        public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties;
    }
}

namespace BusinessObjects.DSWS.BIPlatform.Metadata {
    using System.Xml.Serialization;
    using BusinessObjects.DSWS.BIPlatform.Desktop;
    
    
    /// <summary>
    /// Same shape as `DataCommandTableProperties` without `CommandText`, including the `Field` item
    /// name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.dataprocedure")]
    public class DataProcedureProperties {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Field", IsNullable=false)]
        public string[] Fields;
        
        public string TableName;
        
        public string TableQualifiedName;
        
        public string AliasName;
        
        public int TableIsLinkable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TableIsLinkableSpecified;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Procedure object, laid out like `MetaDataDataCommandTable`.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MetaData.DataProcedure", Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.dataprocedure")]
    public class MetaDataDataProcedure : InfoObject {
        
        public DataProcedureProperties MetadataProperties;
        
        public int Versions;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VersionsSpecified;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ChildrenIDs", IsNullable=false)]
        public string[] Children;
        
        public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties;
    }
}

namespace BusinessObjects.DSWS.BIPlatform.Metadata {
    using System.Xml.Serialization;
    using BusinessObjects.DSWS.BIPlatform.Desktop;
    
    
    /// <summary>
    /// The `FieldIDs` item name sets this class apart from the command and procedure variants; XML
    /// using `Field` items would not bind here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.datatable")]
    public class DataTableProperties {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FieldIDs", IsNullable=false)]
        public string[] Fields;
        
        public string TableName;
        
        public string TableQualifiedName;
        
        public string AliasName;
        
        public int TableIsLinkable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TableIsLinkableSpecified;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Table object, laid out like the command and procedure objects.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MetaData.DataTable", Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.datatable")]
    public class MetaDataDataTable : InfoObject {
        
        public DataTableProperties MetadataProperties;
        
        public int Versions;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VersionsSpecified;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ChildrenIDs", IsNullable=false)]
        public string[] Children;
        
        public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties;
    }
}

namespace BusinessObjects.DSWS.BIPlatform.Metadata {
    using System.Xml.Serialization;
    using BusinessObjects.DSWS.BIPlatform.Desktop;
    
    
    /// <summary>
    /// Only a security reference count and an update time, both optional, plus the catch-all.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.dynamicdataconnection")]
    public class DynamicDataConnectionProperties {
        
        public int SecurityReferenceCount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecurityReferenceCountSpecified;
        
        public System.DateTime LastUpdateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastUpdateTimeSpecified;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Dynamic data connection object with an author and a children list, but no universe data.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MetaData.DynamicDataConnection", Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.dynamicdataconnection")]
    public class MetaDataDynamicDataConnection : InfoObject {
        
        public DynamicDataConnectionProperties MetadataProperties;
        
        public int Versions;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VersionsSpecified;
        
        public string Author;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ChildrenIDs", IsNullable=false)]
        public string[] Children;
        
        public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties;
    }
}

namespace BusinessObjects.DSWS.BIPlatform.Metadata {
    using System.Xml.Serialization;
    using BusinessObjects.DSWS.BIPlatform.Desktop;
    
    
    /// <summary>
    /// Both members hold XML as text, so it is escaped inside the element rather than nested as
    /// markup.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.metadatacustomfunction")]
    public class MetaDataCustomFunctionProperties {
        
        public string DetailAttributeXml;
        
        public string ObjectXml;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Unlike the other objects, this one also has an object-level `AttributeXml` string next to
    /// the properties' XML strings.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MetaData.MetaDataCustomFunction", Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.metadatacustomfunction")]
    public class MetaDataMetaDataCustomFunction : InfoObject {
        
        public MetaDataCustomFunctionProperties MetadataProperties;
        
        public string AttributeXml;
        
        public int Versions;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VersionsSpecified;
        
        public string Author;
        
        public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties;
    }
}

namespace BusinessObjects.DSWS.BIPlatform.Metadata {
    using System.Xml.Serialization;
    using BusinessObjects.DSWS.BIPlatform.Desktop;
    
    
    /// <summary>
    /// The only object here without a properties class; it carries `FileProperties` from the
    /// Desktop namespace instead.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MetaData.MetaDataPictureObject", Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.metadatapictureobject")]
    public class MetaDataMetaDataPictureObject : InfoObject {
        
        public BusinessObjects.DSWS.BIPlatform.Desktop.FileProperties FileProperties;
        
        public string AttributeXml;
        
        public int Versions;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VersionsSpecified;
        
        public string Author;
        
        public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties;
    }
}

namespace BusinessObjects.DSWS.BIPlatform.Metadata {
    using System.Xml.Serialization;
    using BusinessObjects.DSWS.BIPlatform.Desktop;
    
    
    /// <summary>
    /// The XML type name is `ReportLogon` while the C# class is `ReportLogon1`. Code refers to the
    /// C# name, but the XML and schema use `ReportLogon`.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ReportLogon", Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.metadatarepositoryinfo")]
    public class ReportLogon1 {
        
        /// <summary>
        /// Unlike the int-coded flags elsewhere, this class uses real bools. A false value is
        /// written only when `PromptOnDemandViewingSpecified` is true.
        /// </summary>
        public bool PromptOnDemandViewing;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PromptOnDemandViewingSpecified;
        
        public bool UseOriginalDataSource;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseOriginalDataSourceSpecified;
        
        public bool OLAPDataSource;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OLAPDataSourceSpecified;
        
        public string SubReportName;
        
        /// <summary>
        /// The wrapper stays in the repository-info namespace, but each `TablePrefixs` item is
        /// qualified with the crystalreport namespace given here. Items in any other namespace
        /// would not bind.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("TablePrefixs", Namespace="http://enterprise.businessobjects.com/3.0/crystalreport", IsNullable=false)]
        public BusinessObjects.DSWS.BIPlatform.Desktop.ReportTablePrefix[] ReportTablePrefixes;
        
        public string DatabaseName;
        
        public string UserName;
        
        public string Password;
        
        /// <summary>
        /// A separate bool beside the `Password` string; nothing in this class keeps the two
        /// consistent.
        /// </summary>
        public bool PasswordNotEmpty;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PasswordNotEmptySpecified;
        
        public bool PasswordSet;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PasswordSetSpecified;
        
        public string ServerName;
        
        public string ServerType;
        
        /// <summary>
        /// The `Custom…` fields form a second set of connection values parallel to `DatabaseName`,
        /// `UserName`, `Password`, `ServerName` and `ServerType`.
        /// </summary>
        public string CustomDatabaseName;
        
        public string CustomUserName;
        
        public bool CustomPasswordNotEmpty;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomPasswordNotEmptySpecified;
        
        public string CustomPassword;
        
        public bool CustomPasswordSet;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomPasswordSetSpecified;
        
        public string CustomServerName;
        
        public string CustomServerType;
        
        public bool Customizable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomizableSpecified;
        
        public bool DeltaFlag;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeltaFlagSpecified;
        
        public bool SSOEnabled;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SSOEnabledSpecified;
        
        /// <summary>
        /// Optional count, emitted only when `NumLogonsSpecified` is true.
        /// </summary>
        public int NumLogons;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumLogonsSpecified;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// As with `ReportLogon1`, the suffix only exists in C#; the XML type name is
    /// `CrystalReportPrinterOptions`.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CrystalReportPrinterOptions", Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.metadatarepositoryinfo")]
    public class CrystalReportPrinterOptions1 {
        
        public bool Enabled;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnabledSpecified;
        
        /// <summary>
        /// Typed as `short`, so it serializes as `xs:short`, and values outside -32768..32767
        /// cannot be held.
        /// </summary>
        public short PageWidth;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageWidthSpecified;
        
        public int Copies;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CopiesSpecified;
        
        public int ToPage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ToPageSpecified;
        
        public string PrinterName;
        
        /// <summary>
        /// An enum from the Desktop namespace; the serializer writes its text form rather than a
        /// number, and only when `PageLayoutSpecified` is true.
        /// </summary>
        public BusinessObjects.DSWS.BIPlatform.Desktop.PageLayoutEnum PageLayout;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageLayoutSpecified;
        
        public short PageHeight;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageHeightSpecified;
        
        /// <summary>
        /// Page range bounds as optional ints; nothing here checks `FromPage` against `ToPage`.
        /// </summary>
        public int FromPage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FromPageSpecified;
        
        public BusinessObjects.DSWS.BIPlatform.Desktop.PrintCollationTypeEnum PrintCollationType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrintCollationTypeSpecified;
        
        public BusinessObjects.DSWS.BIPlatform.Desktop.PageSizeEnum PageSize;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSizeSpecified;
        
        public bool LandscapeMode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LandscapeModeSpecified;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Holds only a child ID list plus the catch-all.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.metadatarepositoryinfo")]
    public class FieldDescription {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ChildrenIDs", IsNullable=false)]
        public string[] Children;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Connection kind and attributes shared with `DataConnectionProperties`, plus a list of sort
    /// codes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.metadatarepositoryinfo")]
    public class MetaDataRepositoryInfoProperties {
        
        public string BusinessViewConnectionAttributes;
        
        /// <summary>
        /// Each int becomes its own `ListOfValuesFieldSort` element inside a
        /// `ListOfValuesFieldSorts` wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ListOfValuesFieldSort", IsNullable=false)]
        public int[] ListOfValuesFieldSorts;
        
        public int BusinessViewConnectionKind;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BusinessViewConnectionKindSpecified;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// The largest object here: it combines repository properties with scheduling, file, printer,
    /// logon, alert and report-processing data.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MetaData.MetaDataRepositoryInfo", Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.metadatarepositoryinfo")]
    public class MetaDataMetaDataRepositoryInfo : InfoObject {
        
        /// <summary>
        /// Declared as the base `InfoObject`, unlike `MyInfoView`, whose field is typed
        /// `SchedulingInfo`. A derived instance is written with an `xsi:type` naming its XML type,
        /// if the serializer knows that type.
        /// </summary>
        public InfoObject SchedulingInfo;
        
        /// <summary>
        /// Unqualified here, it resolves to the Desktop type through the using directive.
        /// </summary>
        public FileProperties FileProperties;
        
        public MetaDataRepositoryInfoProperties MetadataProperties;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BusinessViewIDs", IsNullable=false)]
        public string[] BusinessViews;
        
        /// <summary>
        /// A wrapper of `FieldDescription` items, each with its own child ID list.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public FieldDescription[] FieldDescriptions;
        
        public string ListOfValuesKey;
        
        public int Versions;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VersionsSpecified;
        
        public string Author;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DescendantIDs", IsNullable=false)]
        public string[] AllDescendants;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ChildrenIDs", IsNullable=false)]
        public string[] Children;
        
        public int ShareInterval;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShareIntervalSpecified;
        
        public bool Share;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShareSpecified;
        
        /// <summary>
        /// A single nested printer options element using the `CrystalReportPrinterOptions` XML
        /// type.
        /// </summary>
        public CrystalReportPrinterOptions1 PrinterInfo;
        
        /// <summary>
        /// A wrapper holding one logon element per entry; null entries are skipped because of
        /// `IsNullable=false`.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ReportLogon1[] LogonInfo;
        
        /// <summary>
        /// One of three optional bools here; each is written only when its `Specified` flag is set.
        /// </summary>
        public bool ShareSettings;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShareSettingsSpecified;
        
        public ReportAlerts AlertInfo;
        
        public ReportProcessingInfo ReportProcessingInfo;
        
        public CustomProperties CustomProperties;
    }
}

namespace BusinessObjects.DSWS.BIPlatform.Metadata {
    using System.Xml.Serialization;
    using BusinessObjects.DSWS.BIPlatform.Desktop;
    
    
    /// <summary>
    /// Holds the text object's content as an XML string.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.metadatatextobject")]
    public class MetaDataTextObjectProperties {
        
        public string ObjectXml;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Text object, laid out like the custom function object except for the properties type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MetaData.MetaDataTextObject", Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.metadatatextobject")]
    public class MetaDataMetaDataTextObject : InfoObject {
        
        public MetaDataTextObjectProperties MetadataProperties;
        
        public string AttributeXml;
        
        public int Versions;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VersionsSpecified;
        
        public string Author;
        
        public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties;
    }
}

namespace BusinessObjects.DSWS.BIPlatform.Metadata {
    using System.Xml.Serialization;
    using BusinessObjects.DSWS.BIPlatform.Desktop;
    
    
    /// <summary>
    /// Like the text object properties, it holds only an XML string and the catch-all.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.reportcommand")]
    public class ReportCommandProperties {
        
        public string ObjectXml;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Report command object with properties, versions, author and custom properties.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MetaData.ReportCommand", Namespace=@"http://enterprise.businessobjects.com/3.0/metadata.reportcommand")]
    public class MetaDataReportCommand : InfoObject {
        
        public ReportCommandProperties MetadataProperties;
        
        public int Versions;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VersionsSpecified;
        
        public string Author;
        
        public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties;
    }
}

namespace BusinessObjects.DSWS.BIPlatform.Desktop {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No `TypeName` is given, so the XML type name matches the class name `MyInfoView`; its child
    /// elements use the myinfoview namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://enterprise.businessobjects.com/3.0/myinfoview")]
    public class MyInfoView : InfoObject {
        
        public SchedulingInfo SchedulingInfo;
        
        /// <summary>
        /// The wrapper is in the myinfoview namespace, while each `CorporateCategory` item is in
        /// the infoobject namespace. The other three lists follow the same split.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("CorporateCategory", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
        public string[] CorporateCategories;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PersonalCategory", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
        public string[] PersonalCategories;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EncyclopediaTopic", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
        public string[] EncyclopediaTopics;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AnalyticActivity", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
        public string[] AnalyticActivities;
        
        /// <summary>
        /// URL kept as a plain string; it is not validated or parsed here.
        /// </summary>
        public string ViewerURL;
        
        /// <summary>
        /// Layout held as XML text, escaped inside a single element.
        /// </summary>
        public string LayoutXml;
        
        public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties;
    }
}
