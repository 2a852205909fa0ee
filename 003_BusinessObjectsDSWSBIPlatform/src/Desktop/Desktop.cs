/*
 * Plain field-only classes that XmlSerializer maps to and from XML: document, addin, template,
 * hyperlink and inbox objects, and the property, path, notification, destination and calendar
 * structures they hold. None of the classes has methods, so all behaviour comes from the
 * serialization attributes. Each class fixes its XML namespace with XmlType, and arrays get a
 * wrapper element with named items through XmlArrayItem. Object-typed fields carry several
 * XmlElement attributes, so the element name picks the runtime type when reading and the runtime
 * type picks the name when writing. A value-type field paired with an XmlIgnore'd ...Specified
 * flag is written only when that flag is true, and reading sets the flag when the element was
 * present. XmlAnyElement arrays keep unrecognised child elements so they survive a read-then-write
 * round trip.
 */
namespace BusinessObjects.DSWS.BIPlatform.Desktop
{
    using System.Xml.Serialization;


    #region Full Client types

    /// <summary>
    /// Prompt entry with its name, chosen values and data providers;
    /// FullClientProcessingInfo.Prompts holds these and writes each one as a Prompt element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://enterprise.businessobjects.com/3.0/fullclient")]
    public class FullClientPrompt : object
    {
        
        public string Name;
        
        /// <summary>
        /// Written as a Values wrapper with one Value child per string; with IsNullable=false a
        /// null entry produces no Value element, and a null array writes no wrapper at all.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Value", IsNullable=false)]
        public string[] Values;
        
        /// <summary>
        /// Each entry becomes a DataProvider element inside a DataProviders wrapper; an empty array
        /// still writes an empty wrapper, while a null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("DataProvider", IsNullable=false)]
        public PromptDataProvider[] DataProviders;
        
        /// <summary>
        /// Collects child elements that match no field during a read and writes them back out, so
        /// unknown content is not lost when an object is read, changed and written again.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Printer settings held by FullClientProcessingInfo.FullClientPrinterOptions.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://enterprise.businessobjects.com/3.0/fullclient")]
    public class FullClientPrinterOptions : object
    {
        
        public bool Enabled;
        
        /// <summary>
        /// Set this to true whenever Enabled is assigned; left false, the Enabled element is
        /// omitted even when Enabled is true. After a read it separates a missing element from an
        /// explicit false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnabledSpecified;
        
        public string PrinterName;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Per-data-provider statistics listed in FullClientProcessingInfo.FullClientDataProviders;
    /// every int and date field here has its own Specified flag, while the string fields are
    /// omitted only when null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://enterprise.businessobjects.com/3.0/fullclient")]
    public class FullClientDataProvider : object
    {
        
        public int AttrDPLad;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AttrDPLadSpecified;
        
        public int RefreshDuration;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefreshDurationSpecified;
        
        public string SourceID;
        
        public string Name;
        
        public string Type;
        
        public int DPPartialResults;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DPPartialResultsSpecified;
        
        public int NumberOfRows;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfRowsSpecified;
        
        public string SourceName;
        
        /// <summary>
        /// Serialized in xs:dateTime form; when the element is absent on read, the field stays at
        /// DateTime.MinValue and LastRefreshDateSpecified stays false, so check the flag before
        /// using the date.
        /// </summary>
        public System.DateTime LastRefreshDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastRefreshDateSpecified;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Processing details shared by FullClient, FullClientAddin and FullClientTemplate; it extends
    /// DocumentProcessingInfo, so an instance carries that base type's serialized members as well
    /// as these.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://enterprise.businessobjects.com/3.0/fullclient")]
    public class FullClientProcessingInfo : DocumentProcessingInfo
    {
        
        /// <summary>
        /// Publications and Universes are plain string lists, written as wrapper elements holding
        /// Publication and Universe children respectively.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Publication", IsNullable=false)]
        public string[] Publications;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Universe", IsNullable=false)]
        public string[] Universes;
        
        public int NbReports;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NbReportsSpecified;
        
        public string Comments;
        
        public bool PromptOnDemandViewing;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PromptOnDemandViewingSpecified;
        
        public bool RefreshOnOpen;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefreshOnOpenSpecified;
        
        /// <summary>
        /// No item name is given, so each entry is written as an element named after its type,
        /// FullClientDataProvider.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public FullClientDataProvider[] FullClientDataProviders;
        
        public bool PreCacheXLSEnabled;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreCacheXLSEnabledSpecified;
        
        public bool PreCachePDFEnabled;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreCachePDFEnabledSpecified;
        
        public bool PreCacheHTMLEnabled;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreCacheHTMLEnabledSpecified;
        
        /// <summary>
        /// Enum values are written by their XML names; the paired CacheServerGroup is a string, so
        /// it needs no Specified flag and is simply omitted when null.
        /// </summary>
        public ServerGroupChoiceEnum CacheServerGroupChoice;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CacheServerGroupChoiceSpecified;
        
        public string CacheServerGroup;
        
        public ServerGroupChoiceEnum ProcessingServerGroupChoice;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProcessingServerGroupChoiceSpecified;
        
        public string ProcessingServerGroup;
        
        public bool HasVbaMacrosInside;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HasVbaMacrosInsideSpecified;
        
        public System.DateTime LastPrintDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastPrintDateSpecified;
        
        public System.DateTime LastActionDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastActionDateSpecified;
        
        public int Size;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SizeSpecified;
        
        public bool HasPrompts;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HasPromptsSpecified;
        
        public string Author;
        
        public int RevisionNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RevisionNumberSpecified;
        
        public FullClientDocTypeEnum DocType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DocTypeSpecified;
        
        public string Subject;
        
        /// <summary>
        /// As a reference type this nested object is omitted when null and needs no Specified flag.
        /// </summary>
        public FullClientPrinterOptions FullClientPrinterOptions;
        
        /// <summary>
        /// Each FullClientPrompt becomes a Prompt element inside a Prompts wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Prompt", IsNullable=false)]
        public FullClientPrompt[] Prompts;
        
        public FullClientFormatOptions FullClientFormatOptions;
        
        public bool ViewingUseReportSharingSettings;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ViewingUseReportSharingSettingsSpecified;
        
        public bool ViewingShareReport;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ViewingShareReportSpecified;
        
        /// <summary>
        /// Written only when ViewingShareIntervalSpecified is true; a read that finds no element
        /// leaves it at 0 with the flag false, so check the flag before treating 0 as a real
        /// interval.
        /// </summary>
        public int ViewingShareInterval;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ViewingShareIntervalSpecified;
        
        public bool ViewingShareHitDBOnRefresh;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ViewingShareHitDBOnRefreshSpecified;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Document object derived from InfoObject; it pairs scheduling and file data with four
    /// category lists, the FullClientProcessingInfo block, a ProcessingProgID string and custom
    /// properties.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://enterprise.businessobjects.com/3.0/fullclient")]
    public class FullClient : InfoObject
    {
        
        public SchedulingInfo SchedulingInfo;
        
        public FileProperties FileProperties;
        
        /// <summary>
        /// The wrapper element keeps this class's namespace while each CorporateCategory item is
        /// placed in the namespace given here, the same arrangement used by the other category
        /// lists below and in the addin, template and hyperlink classes.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("CorporateCategory", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
        public string[] CorporateCategories;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PersonalCategory", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
        public string[] PersonalCategories;

        [System.Xml.Serialization.XmlArrayItemAttribute("EncyclopediaTopic", Namespace = "http://enterprise.businessobjects.com/3.0/infoobject", IsNullable = false)]
        public string[] EncyclopediaTopics;

        [System.Xml.Serialization.XmlArrayItemAttribute("AnalyticActivity", Namespace = "http://enterprise.businessobjects.com/3.0/infoobject", IsNullable = false)]
        public string[] AnalyticActivities;
        
        public FullClientProcessingInfo FullClientProcessingInfo;
        
        public string ProcessingProgID;
        
        public CustomProperties CustomProperties;
    }

    /// <summary>
    /// Same content as FullClient without SchedulingInfo and ProcessingProgID but with Subject, in
    /// its own namespace. Subject and the category lists come before FileProperties here, and the
    /// serializer writes elements in declaration order, so reordering fields changes the XML
    /// sequence.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://enterprise.businessobjects.com/3.0/fullclientaddin")]
    public class FullClientAddin : InfoObject
    {
        
        public string Subject;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CorporateCategory", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
        public string[] CorporateCategories;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PersonalCategory", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
        public string[] PersonalCategories;

        [System.Xml.Serialization.XmlArrayItemAttribute("EncyclopediaTopic", Namespace = "http://enterprise.businessobjects.com/3.0/infoobject", IsNullable = false)]
        public string[] EncyclopediaTopics;

        [System.Xml.Serialization.XmlArrayItemAttribute("AnalyticActivity", Namespace = "http://enterprise.businessobjects.com/3.0/infoobject", IsNullable = false)]
        public string[] AnalyticActivities;

        public FileProperties FileProperties;
        
        public FullClientProcessingInfo FullClientProcessingInfo;
        
        public CustomProperties CustomProperties;
    }

    /// <summary>
    /// Declares the same fields in the same order as FullClientAddin; the namespace on XmlType is
    /// what distinguishes the two types in XML.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://enterprise.businessobjects.com/3.0/fullclienttemplate")]
    public class FullClientTemplate : InfoObject
    {
        
        public string Subject;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CorporateCategory", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
        public string[] CorporateCategories;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PersonalCategory", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
        public string[] PersonalCategories;

        [System.Xml.Serialization.XmlArrayItemAttribute("EncyclopediaTopic", Namespace = "http://enterprise.businessobjects.com/3.0/infoobject", IsNullable = false)]
        public string[] EncyclopediaTopics;

        [System.Xml.Serialization.XmlArrayItemAttribute("AnalyticActivity", Namespace = "http://enterprise.businessobjects.com/3.0/infoobject", IsNullable = false)]
        public string[] AnalyticActivities;

        public FileProperties FileProperties;
        
        public FullClientProcessingInfo FullClientProcessingInfo;
        
        public CustomProperties CustomProperties;
    }
    #endregion

    #region Hyperlink types

    /// <summary>
    /// Object derived from InfoObject holding scheduling info, the HyperlinkString and ViewerUrl
    /// strings, the four category lists and custom properties.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://enterprise.businessobjects.com/3.0/hyperlink")]
    public class Hyperlink : InfoObject
    {
        
        public SchedulingInfo SchedulingInfo;
        
        public string HyperlinkString;
        
        public string ViewerUrl;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CorporateCategory", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
        public string[] CorporateCategories;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PersonalCategory", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
        public string[] PersonalCategories;

        [System.Xml.Serialization.XmlArrayItemAttribute("EncyclopediaTopic", Namespace = "http://enterprise.businessobjects.com/3.0/infoobject", IsNullable = false)]
        public string[] EncyclopediaTopics;

        [System.Xml.Serialization.XmlArrayItemAttribute("AnalyticActivity", Namespace = "http://enterprise.businessobjects.com/3.0/infoobject", IsNullable = false)]
        public string[] AnalyticActivities;

        public CustomProperties CustomProperties;
    }
    #endregion

    #region Inbox types

    /// <summary>
    /// Derived from InfoObject and adds only a CustomProperties element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://enterprise.businessobjects.com/3.0/inbox")]
    public class Inbox : InfoObject
    {
        
        public CustomProperties CustomProperties;
    }
    #endregion

    #region InfoObject types

    /// <summary>
    /// Recursive property bag: Items holds typed entries and nested bags, and the bag itself is
    /// named by the nameID attribute.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public class CustomProperties : object
    {
        
        /// <summary>
        /// Items has no wrapper, so entries appear directly as children in array order. On read the
        /// element name picks the type: &lt;Integer nameID="x"&gt;5&lt;/Integer&gt; becomes a
        /// CustomPropertiesInteger with Value 5, &lt;Bag&gt; becomes another CustomProperties, and
        /// any other element is stored as an XmlElement. On write an item whose type is neither
        /// listed nor XmlElement makes serialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Bag", typeof(CustomProperties))]
        [System.Xml.Serialization.XmlElementAttribute("Bool", typeof(CustomPropertiesBool))]
        [System.Xml.Serialization.XmlElementAttribute("CustomRelation", typeof(CustomRelation))]
        [System.Xml.Serialization.XmlElementAttribute("Date", typeof(CustomPropertiesDate))]
        [System.Xml.Serialization.XmlElementAttribute("Double", typeof(CustomPropertiesDouble))]
        [System.Xml.Serialization.XmlElementAttribute("Integer", typeof(CustomPropertiesInteger))]
        [System.Xml.Serialization.XmlElementAttribute("String", typeof(CustomPropertiesString))]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public object[] Items;
        
        /// <summary>
        /// Written as an attribute on the bag's own element, not as a child.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nameID;
        
        /// <summary>
        /// Initialised to the same value as its DefaultValue, so the attribute is omitted when
        /// false and an absent attribute reads back as false; both must change together to keep
        /// that match.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool processingProp = false;
    }

    /// <summary>
    /// String entry: the nameID attribute names it and the element's text content is the value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public class CustomPropertiesString : object
    {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nameID;
        
        /// <summary>
        /// XmlText makes this the element's text; a null Value still writes the element, just with
        /// no text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool processingProp = false;
    }

    /// <summary>
    /// Date entry; unlike the string, double, integer and bool entries, its value is a child
    /// element rather than text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public class CustomPropertiesDate : object
    {
        
        /// <summary>
        /// Without XmlText the date appears as a nested Value element in xs:dateTime form, e.g.
        /// &lt;Date nameID="d"&gt;&lt;Value&gt;…&lt;/Value&gt;&lt;/Date&gt;.
        /// </summary>
        public System.DateTime Value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nameID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool processingProp = false;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public class CustomPropertiesDouble : object
    {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nameID;
        
        /// <summary>
        /// The serializer converts doubles through XmlConvert, which is culture-invariant, so 1.5
        /// is written as 1.5 whatever the current locale.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public double Value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool processingProp = false;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public class CustomPropertiesInteger : object
    {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nameID;
        
        /// <summary>
        /// Text that does not parse as an int makes deserialization throw instead of leaving 0.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool processingProp = false;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public class CustomPropertiesBool : object
    {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nameID;
        
        /// <summary>
        /// Bool text follows XML Schema rules: true, false, 1 and 0 are accepted on read, and only
        /// true or false is written.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public bool Value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool processingProp = false;
    }

    /// <summary>
    /// Relation entry inside a CustomProperties bag; Items mixes plain string ids and
    /// AttributedItem objects.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public class CustomRelation : object
    {
        
        /// <summary>
        /// Item elements become strings and AttributedItem elements become AttributedItem objects,
        /// in document order; on write a string maps back to an Item element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AttributedItem", typeof(AttributedItem))]
        [System.Xml.Serialization.XmlElementAttribute("Item", typeof(string))]
        public object[] Items;
    }

    /// <summary>
    /// Pairs an Id element with a CustomBag of attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public class AttributedItem : object
    {
        
        public string Id;
        
        public CustomBag Attributes;
    }

    /// <summary>
    /// Attribute bag; unlike CustomProperties it has no XmlAnyElement, so unknown child elements
    /// are dropped on read. XmlInclude lets the serializer handle the CustomBagBag subclass where
    /// CustomBag is declared.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomBagBag))]
    public class CustomBag : object
    {
        
        /// <summary>
        /// Bag elements map to the subclass CustomBagBag, which nests recursively; the other entry
        /// types here carry only nameID and Value, with no processingProp attribute, so they stay
        /// distinct from the CustomProperties entry types even where element names match.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Bag", typeof(CustomBagBag))]
        [System.Xml.Serialization.XmlElementAttribute("Bool", typeof(CustomBagBool))]
        [System.Xml.Serialization.XmlElementAttribute("Date", typeof(CustomBagDate))]
        [System.Xml.Serialization.XmlElementAttribute("Double", typeof(CustomBagDouble))]
        [System.Xml.Serialization.XmlElementAttribute("Integer", typeof(CustomBagInteger))]
        [System.Xml.Serialization.XmlElementAttribute("String", typeof(CustomBagString))]
        public object[] Items;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nameID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool processingProp = false;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public class CustomBagInteger : object
    {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nameID;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public class CustomBagDouble : object
    {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nameID;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public double Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public class CustomBagDate : object
    {
        
        /// <summary>
        /// As with CustomPropertiesDate, the date is a child Value element rather than text.
        /// </summary>
        public System.DateTime Value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nameID;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public class CustomBagBool : object
    {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nameID;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public bool Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public class CustomBagString : object
    {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nameID;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <summary>
    /// Nested bag: it inherits Items, nameID and processingProp from CustomBag and adds its own
    /// attribute, so a nested bag can carry both nameID and nameID1.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public class CustomBagBag : CustomBag
    {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nameID1;
    }

    /// <summary>
    /// Base for configuration property entries; XmlInclude registers ConfigPropDefaultValue,
    /// ConfigPropValue and DeploymentDescriptor so the serializer can read and write them where
    /// VoidProperty is declared, marking them with xsi:type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfigPropDefaultValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfigPropValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeploymentDescriptor))]
    public class VoidProperty : object
    {
        
        /// <summary>
        /// Holds at most one value, and the element name decides its CLR type:
        /// &lt;Integer&gt;3&lt;/Integer&gt; yields a boxed int 3, and &lt;Bag&gt; yields a
        /// CustomBag. Writing an object of a type not listed here fails.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Bag", typeof(CustomBag))]
        [System.Xml.Serialization.XmlElementAttribute("Bool", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("Date", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlElementAttribute("Double", typeof(double))]
        [System.Xml.Serialization.XmlElementAttribute("Integer", typeof(int))]
        [System.Xml.Serialization.XmlElementAttribute("String", typeof(string))]
        public object Item;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nameID;
        
        /// <summary>
        /// flags, import, export, exportToWS, suppressIfReadOnly, setMethodJNthParameter,
        /// requiredDependency, processingProp, base64encoded and ignorePropertyNotFound each pair
        /// an initializer with a matching DefaultValue, so each attribute is written only when it
        /// differs from that value and reads back as that value when absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int flags = 0;
        
        /// <summary>
        /// import, export and exportToWS start as true, so only a false value appears in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool import = true;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool export = true;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool exportToWS = true;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool suppressIfReadOnly = false;
        
        /// <summary>
        /// String attributes like this one carry no DefaultValue and are omitted only when null; an
        /// empty string is still written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string substTypeEnum;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string useBaseTypeFrom;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string substTypeGetMethod;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string getMethodJ;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string getMethodJParameterProp;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string getMethodJSessionParam;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string setMethodJ;
        
        /// <summary>
        /// Defaults to -1, so any other value, including 0, is written as an attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(-1)]
        public int setMethodJNthParameter = -1;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string useParameter;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool requiredDependency = false;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string defaultValue;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool processingProp = false;
        
        /// <summary>
        /// allowZeroCuid and useExpansion are strings, so no boolean parsing is applied to their
        /// text.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string allowZeroCuid;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string useExpansion;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool base64encoded = false;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ignorePropertyNotFound = false;
    }

    /// <summary>
    /// Eleven string fields, each written as a child element of the same name and omitted when
    /// null, followed by repeated CustomLocale entries. XmlInclude registers
    /// ConfigPropMLDisplayNames, MLDescriptions1 and MLDescriptions so they can appear where
    /// LocalizedProperties is declared.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfigPropMLDisplayNames))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MLDescriptions1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MLDescriptions))]
    public class LocalizedProperties : object
    {
        
        public string DE;
        
        public string EN;
        
        public string ES;
        
        public string FR;
        
        public string IT;
        
        public string JA;
        
        public string KO;
        
        public string NL;
        
        public string PT;
        
        public string SV;
        
        public string ZH;
        
        /// <summary>
        /// XmlElement on an array means no wrapper: each entry is a CustomLocale element directly
        /// under the parent, after the fixed fields, carrying a nameID attribute and a text value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CustomLocale")]
        public LocalizedPropertiesCustomLocale[] CustomLocale;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public class LocalizedPropertiesCustomLocale : object
    {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nameID;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <summary>
    /// Format entry listed in DestinationFormat.FormatInfos; Bag repeats directly as
    /// CustomProperties elements named Bag, with no wrapper.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public class FormatInfo : object
    {
        
        public string Format;

        public string DocumentKind;
        
        [System.Xml.Serialization.XmlElementAttribute("Bag")]
        public CustomProperties[] Bag;
    }

    /// <summary>
    /// One folder in a Path; ObjectType and Id are written only when their Specified flags are
    /// true, and Name only when non-null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public class PathFolder : object
    {
        
        public int ObjectType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObjectTypeSpecified;
        
        public string Name;
        
        public int Id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdSpecified;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Sequence of PathFolder elements written in array order with no wrapper, plus unknown-element
    /// capture and an import attribute.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public class Path : object
    {
        
        [System.Xml.Serialization.XmlElementAttribute("PathFolder")]
        public PathFolder[] PathFolder;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool import = false;
        
        /// <summary>
        /// Decides whether the import attribute is written at all, on top of the DefaultValue rule;
        /// after a read it is true only if the attribute was present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool importSpecified;
    }

    /// <summary>
    /// Notification settings: an audit option plus two destination lists, one used on failure and
    /// one on success, each in its own wrapper.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public class Notifications : object
    {
        
        public AuditOnResultEnum AuditOptions;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuditOptionsSpecified;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DestinationOnFailure", IsNullable=false)]
        public BusinessObjects.DSWS.BIPlatform.Desktop.Destination[] DestinationsOnFailure;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DestinationOnSuccess", IsNullable=false)]
        public BusinessObjects.DSWS.BIPlatform.Desktop.Destination[] DestinationsOnSuccess;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Delivery target with output formats, plugin formats, static documents, schedule options and
    /// a name; DeliverPerUser is written only when DeliverPerUserSpecified is true.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public class Destination : object
    {
        
        /// <summary>
        /// Without an item name, entries are named after their types: DestinationFormat,
        /// DestinationPluginFormat and DestinationStaticDocument.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BusinessObjects.DSWS.BIPlatform.Desktop.DestinationFormat[] DestinationFormats;

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public BusinessObjects.DSWS.BIPlatform.Desktop.DestinationPluginFormat[] DestinationPluginFormats;
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BusinessObjects.DSWS.BIPlatform.Desktop.DestinationStaticDocument[] DestinationStaticDocuments;
        
        public BusinessObjects.DSWS.BIPlatform.Desktop.DestinationScheduleOptions DestinationScheduleOptions;
        
        public string Name;
        
        public bool DeliverPerUser;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliverPerUserSpecified;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public class DestinationFormat : object
    {
        
        public string SourceDocumentCUID;
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BusinessObjects.DSWS.BIPlatform.Desktop.FormatInfo[] FormatInfos;
    }

    /// <summary>
    /// DistributionMode is an enum and so needs DistributionModeSpecified to be written;
    /// FormatName, a string, is written whenever it is non-null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public class DestinationPluginFormat : object
    {
        
        public string FormatName;
        
        public DistributionModeEnum DistributionMode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistributionModeSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public class DestinationStaticDocument : object
    {
        
        public string CUID;
    }
    
    /// <summary>
    /// Reduced destination with only schedule options and a name, plus XmlAnyElement for anything
    /// else.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public class AlertDestination : object
    {
        
        public DestinationScheduleOptions DestinationScheduleOptions;
        
        public string Name;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Calendar entry in which WeekNumber and each numeric part is optional through its own
    /// Specified flag, so an entry can give, for example, only StartDay and StartMonth and leave
    /// the rest out of the XML.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
    public class CalendarDay : object
    {
        
        public WeekNumberEnum WeekNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WeekNumberSpecified;
        
        /// <summary>
        /// No range is enforced here; whatever int is assigned is written as is once
        /// DayOfWeekSpecified is true.
        /// </summary>
        public int DayOfWeek;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DayOfWeekSpecified;
        
        public int EndDay;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDaySpecified;
        
        public int EndMonth;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndMonthSpecified;
        
        public int EndYear;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndYearSpecified;
        
        public int StartDay;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDaySpecified;
        
        public int StartMonth;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartMonthSpecified;
        
        public int StartYear;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartYearSpecified;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    #endregion
}
