/*
 * Defines the XML-serializable SOAP contracts for a report-engine web service: a SOAP header with
 * two string settings, request objects that choose which parts of a report to fetch, result and
 * state objects, and the enums they use. RetrieveData is the top-level request and holds optional
 * sub-requests. RetrieveView is the base request type, and its XmlInclude attributes let
 * XmlSerializer write or read its three subclasses. Most types use the 2005 namespace. The
 * track-data and data-source-parameter types use the 2007/06/01 namespace, so one message can mix
 * both.
 */
namespace BusinessObjects.DSWS.ReportEngine  {
   using System;
   using System.Web.Services;
   using System.Web.Services.Protocols;
   using System.Xml.Serialization;
   using System.Xml;
   using BusinessObjects.DSWS; 	 
   
   /// <summary>
   /// The public properties hold the header values, because XmlSerializer writes only public
   /// members and skips the private backing fields. Both values are plain strings, so the caller
   /// has to format them and no value is checked here.
   /// </summary>
   public class ReportEngineHeaders : SoapHeader {
             
    
      private string useMTOM;
             
    
      private string consumerVersion;
      public string UseMTOM {
         get {
            return useMTOM;
         }
         set {
            useMTOM = value;
         }
      }
      public string ConsumerVersion {
         get {
            return consumerVersion;
         }
         set {
            consumerVersion = value;
         }
      }
   }
   
   
   /// <summary>
   /// Both references are attributes on one element; a null string is left out of the XML rather
   /// than written empty.
   /// </summary>
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public class ReportPart {
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string TemporaryReference;
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string UniqueReference;
   }
   
   /// <summary>
   /// Every member is an attribute. The int and bool members have no Specified companion, so they
   /// are always written: an unset ReportState still sends CurrentPage="0" and the three flags as
   /// false.
   /// </summary>
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public class ReportState {
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string Name;
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string ID;
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string Path;
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public int CurrentPage;
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public bool OnFirstPage;
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public bool OnLastPage;
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public bool DrillActive;
   }

   /// <summary>
   /// XmlSerializer only knows about subclasses listed in XmlInclude. The binary, character and XML
   /// views can be assigned to a RetrieveView field because of these attributes, and the serializer
   /// marks the runtime subtype with xsi:type. A new subclass needs its own XmlInclude line here.
   /// </summary>
   [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetrieveXMLView))]
   [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetrieveCharacterView))]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetrieveBinaryView))]
   public class RetrieveView {
      
      /// <summary>
      /// IsNullable=true makes a null reference serialize as an element marked xsi:nil="true"
      /// instead of being omitted.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public ViewSupport ViewSupport;
      
      /// <summary>
      /// Because XmlElement sits on an array, the items are written as repeated sibling elements
      /// with no wrapper: an array of three references becomes three ReportPartReference elements
      /// in a row.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("CallbackOption", IsNullable=true)]
      public CallbackOption[] CallbackOption;
      
      [System.Xml.Serialization.XmlElementAttribute("Media", IsNullable=true)]
      public NameValuePair[] Media;
      
      [System.Xml.Serialization.XmlElementAttribute("ReportPartReference", IsNullable=true)]
      public string[] ReportPartReference;
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string UserAgent;
      
      /// <summary>
      /// XmlSerializer writes ChunkSize only when ChunkSizeSpecified is true, and sets it to true
      /// on reading when the attribute is present. Setting ChunkSize alone therefore sends nothing.
      /// </summary>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public int ChunkSize;
      
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool ChunkSizeSpecified;
   }
   
   /// <summary>
   /// Transport has no Specified flag in this class or the character view. Since TransportType has
   /// one member, the attribute is always written as SOAPSTYLE.
   /// </summary>
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public class RetrieveBinaryView : RetrieveView {
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public TransportType Transport;
   }

   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public class RetrieveCharacterView : RetrieveView {
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public TransportType Transport;
   }

   /// <summary>
   /// This type has no members and serializes as an empty element. Only whether the containing
   /// field is set carries meaning. The same holds for the other empty Retrieve types.
   /// </summary>
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public class RetrieveCurrentReportState {}

   /// <summary>
   /// Each property is an optional sub-request in one call. Because every element is nullable, an
   /// unset member is written as an xsi:nil element, not left out. An instance with nothing set
   /// still sends all seven elements as nil.
   /// </summary>
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public class RetrieveData {
      
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public RetrieveNavigationMap RetrieveNavigationMap;
      
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public RetrieveView RetrieveView;
      
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public RetrieveDataProvidersInfo RetrieveDataProvidersInfo;
      
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public RetrieveCurrentReportState RetrieveCurrentReportState;
      
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public RetrieveReportList RetrieveReportList;
      
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public RetrieveViewSupport RetrieveViewSupport;
      
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public RetrieveDrillInfo RetrieveDrillInfo;
   }

   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public class RetrieveDataProvidersInfo {}

   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2007/06/01")]
   public class RetrieveDataSourceParameterValues {}

   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public class RetrieveDBLogonInfo {}

   /// <summary>
   /// SelectDrillLOVs is a flattened array of strings. The LOVSearch, LOVSort and LOVBatch elements
   /// hold further retrieval options.
   /// </summary>
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public class RetrieveDrillInfo {
      [System.Xml.Serialization.XmlElementAttribute("SelectDrillLOVs", IsNullable=true)]
      public string[] SelectDrillLOVs;
      
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public LOVSearch LOVSearch;
      
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public LOVSort LOVSort;
      
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public LOVBatch LOVBatch;
      
      /// <summary>
      /// An enum attribute is written by member name. If nothing is assigned, this is NONE, the
      /// first member and value 0.
      /// </summary>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public DrillLOVRetrievalMode DrillLOVRetrievalMode;
   }
   
   /// <summary>
   /// The first three elements are in the 2005 namespace of the type. The last two override the
   /// element namespace with 2007/06/01, so they must be matched under that namespace when read.
   /// </summary>
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public class RetrieveMustFillInfo {
      
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public RetrieveQueryContext RetrieveQueryContext;
      
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public RetrievePromptsInfo RetrievePromptsInfo;
      
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public RetrieveDBLogonInfo RetrieveDBLogonInfo;
      
      [System.Xml.Serialization.XmlElementAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2007/06/01", IsNullable=true)]
      public RetrieveTrackData RetrieveTrackData;
      
      [System.Xml.Serialization.XmlElementAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2007/06/01", IsNullable=true)]
      public RetrieveDataSourceParameterValues RetrieveDataSourceParameterValues;
   }

   /// <summary>
   /// Depth is an int with no Specified flag, so it is always sent and defaults to 0. Path is left
   /// out when null.
   /// </summary>
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public class RetrieveNavigationMap {
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public int Depth;
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string Path;
   }
   
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public class RetrievePromptsInfo {
      
      [System.Xml.Serialization.XmlElementAttribute("SelectPrompts", IsNullable=true)]
      public string[] SelectPrompts;
      
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public LOVSearch LOVSearch;
      
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public LOVSort LOVSort;
      
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public LOVBatch LOVBatch;
      
      /// <summary>
      /// Like the drill mode, this defaults to NONE. The two bools that follow are always sent and
      /// default to false.
      /// </summary>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public PromptLOVRetrievalMode PromptLOVRetrievalMode;
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public bool RefreshReturnedLOVs;
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public bool ReturnLOVOnMustFillPrompts;
      
      /// <summary>
      /// The array elements take the data-source-parameter namespace, not the namespace of this
      /// type, and are written flattened like the other arrays.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute("DataSourceParameterValues", IsNullable=true, Namespace="http://datasourceparameter.businessobjects.com/2007/06/01")]
      public BusinessObjects.DSWS.DataSourceParameter.DataSourceParameterValue[] DataSourceParameterValues;
   }
   
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public class RetrieveQueryContext {}

   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public class RetrieveReportList {}

   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2007/06/01")]
   public class RetrieveTrackData {
      
      /// <summary>
      /// With a Qualified form the attribute carries a namespace prefix, unlike the unqualified
      /// attributes of the 2005 types. Its value defaults to DOCUMENT.
      /// </summary>
      [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
      public TrackDataViewMode TrackDataViewMode;
   }

   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public class RetrieveViewSupport {}

   /// <summary>
   /// XPath is a nillable child element; the other members come from RetrieveView. This is the only
   /// view subclass where Transport can be left out, through TransportSpecified.
   /// </summary>
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public class RetrieveXMLView : RetrieveView {
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public string XPath;    
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public TransportType Transport;
      
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool TransportSpecified;
   }
   
   /// <summary>
   /// Every attribute is qualified and always written. ReferenceDate uses the xs:dateTime format
   /// and, if unset, sends DateTime.MinValue.
   /// </summary>
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2007/06/01")]
   public class TrackData {
      [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
      public bool Active;
      
      [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
      public bool ShowChanges;
      
      [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
      public bool CurrentAsReference;
      
      [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
      public TrackDataViewMode TrackDataViewMode;
      
      [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
      public System.DateTime ReferenceDate;
   }

   /// <summary>
   /// UpdateTrackData extends Action and carries its TrackData settings as one nillable child
   /// element.
   /// </summary>
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2007/06/01")]
   public class UpdateTrackData : Action {
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public TrackData TrackData;
   }
   /// <summary>
   /// Columns becomes repeated elements. RowIndex is a string attribute, not a number, and is sent
   /// as given. Both flags are always written.
   /// </summary>
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public class Value {
      [System.Xml.Serialization.XmlElementAttribute("Columns", IsNullable=true)]
      public string[] Columns;
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string RowIndex;
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public bool IsDefault;
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public bool WasSelected;
   }

   /// <summary>
   /// All three enum attributes are always written, so an unset instance sends DOCUMENT,
   /// BINARY_CONTENT and CHARACTER, the first member of each enum.
   /// </summary>
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public class ViewSupport {
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public ViewModeType ViewMode;
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public OutputFormatType OutputFormat;
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public ViewType ViewType;
   }

   /// <summary>
   /// MimeType is an attribute. Content has no XML attribute, so it defaults to a child element of
   /// the same name holding the text.
   /// </summary>
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public class XMLView : View {
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string MimeType;
      
      public string Content;
   }
   
   /// <summary>
   /// All enums here serialize by member name, so renaming a member changes the wire value. Adding
   /// a member before existing ones also changes the default for any field left unset.
   /// </summary>
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public enum DrillLOVRetrievalMode {
      
      NONE,
      
      ALL,
      
      SELECTED,
   }

   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public enum DrillOperationType {
      
      DOWN,
      
      UP,
      
      BY,
      
      SLICE,
   }
   
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public enum LovDisplayType {
      
      HIERARCHICAL,
      
      HIERARCHICAL_ANY_LEVEL,
      
      NESTED,
      
      STANDARD,
   }

   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2007/06/01")]
   public enum ObjectQualification {
      
      CLASS,
      
      DETAIL,
      
      DIMENSION,
      
      HIERARCHY,
      
      LINKED_DIMENSION,
      
      MEASURE,
      
      PRE_CONDITION,
   }

   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public enum OutputFormatType {
      
      BINARY_CONTENT,
      
      HTML,
      
      PDF,
      
      EXCEL,
      
      WORD,
      
      RTF,
      
      XML,
   }

   /// <summary>
   /// This adds CONSTRAINED, which DrillLOVRetrievalMode lacks. The two modes are separate types
   /// and cannot be assigned to each other without a cast.
   /// </summary>
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public enum PromptLOVRetrievalMode {
      
      NONE,
      
      ALL,
      
      SELECTED,
      
      CONSTRAINED,
   }

   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public enum PromptType {
      
      NUMERIC,
      
      TEXT,
      
      BOOLEAN,
      
      CURRENCY,
      
      DATETIME,
      
      TIME,
      
      DATE,
   }

   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public enum SortType {
      
      NONE,
      
      ASCENDING,
      
      DESCENDING,
   }

   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2007/06/01")]
   public enum TrackDataViewMode {
      
      DOCUMENT,
      
      CURRENT_REPORT,
   }

   /// <summary>
   /// SOAPSTYLE is the only member, so every Transport attribute carries this value, whether set or
   /// not.
   /// </summary>
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public enum TransportType {
      
      SOAPSTYLE,
   }
   /// <summary>
   /// DOCUMENT is the first member and so the default ViewMode when a ViewSupport is created
   /// without setting it.
   /// </summary>
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public enum ViewModeType {
      
      DOCUMENT,
      
      REPORT,
      
      REPORT_PAGE,
      
      REPORT_PART,
      
      ALL_DATA_PROVIDERS,
      
      DATA_PROVIDER,
      
      QUICK_REPORT_PAGE,
   }

   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
   public enum ViewType {
      
      CHARACTER,
      
      XML,
      
      BINARY,
   }
}
