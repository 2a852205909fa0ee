/*
 * Provides client-side SOAP access to a query web service, along with the XML-serializable types
 * that its requests and responses carry. ConsumerQueryService sends each operation as a
 * document/literal wrapped SOAP call through the framework's SoapHttpClientProtocol. The
 * XmlSerializer maps the reply elements onto the classes below: DataSource and
 * DataSourceSpecification describe sources, DataProviderInformation describes a provider, and the
 * query classes form a tree of queries, conditions and operands. Callers construct the client with
 * an endpoint and then call any operation synchronously, or as a Begin/End pair where End must
 * receive the IAsyncResult returned by the matching Begin.
 */
namespace BusinessObjects.DSWS.QueryService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    using BusinessObjects.Query;
    using BusinessObjects.DataSource;
    using BusinessObjects.DSWS.DataSourceParameter;
    using System.Xml;
    
    
    /// <summary>
    /// The debugger steps over these methods instead of into them. The binding attribute names the
    /// SOAP binding and the XML namespace that every operation's request and response wrappers use.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="QueryService", Namespace="http://queryservice.dsws.businessobjects.com/2005")]
    internal class ConsumerQueryService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Stores the endpoint on the inherited Url property and changes no other setting, so
        /// timeout, credentials and proxy keep the base-class defaults unless a caller sets them
        /// before invoking an operation.
        /// </summary>
        public ConsumerQueryService(string URL) {

            this.Url = URL;

        }
        
        /// <summary>
        /// The attribute sets the SOAPAction header and the literal wrapped style: the argument
        /// goes inside a getDataSourceList request element, and the reply wrapper is unpacked for
        /// us. Each repeated dataSource child in the reply becomes one entry of the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://queryservice.dsws.businessobjects.com/2005/getDataSourceList", RequestNamespace="http://queryservice.dsws.businessobjects.com/2005", ResponseNamespace="http://queryservice.dsws.businessobjects.com/2005", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dataSource")]
        public DataSource[] getDataSourceList(string session) {
            // Invoke finds this operation's metadata by the name string, serializes the session
            // string as the only wrapped child element, and blocks until the HTTP reply arrives. A
            // SOAP fault from the server surfaces here as a SoapException instead of a return
            // value.
            object[] results = this.Invoke("getDataSourceList", new object[] {
                        session});
            // The first slot of the result array always holds the operation's return value, and
            // any out parameters would follow it. This operation has none, so only index 0 is
            // read.
            return ((DataSource[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same call without blocking the caller. The operation name passed here must
        /// match the synchronous method's name, because that method's attribute supplies the
        /// SOAPAction and the wrapper names.
        /// </summary>
        public System.IAsyncResult BegingetDataSourceList(string session, System.AsyncCallback callback, object asyncState) {
            // The callback runs when the reply has arrived or the call has failed, and asyncState
            // comes back to it through IAsyncResult.AsyncState.
            return this.BeginInvoke("getDataSourceList", new object[] {
                        session}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult returned by BegingetDataSourceList. If the call is still
        /// running, this blocks until it finishes.
        /// </summary>
        public DataSource[] EndgetDataSourceList(System.IAsyncResult asyncResult) {
            // A fault or transport error raised during the asynchronous call is rethrown here, not
            // from the Begin method.
            object[] results = this.EndInvoke(asyncResult);
            return ((DataSource[])(results[0]));
        }
        
        /// <summary>
        /// Fetches the full specification of one source chosen by its UID. The reply element
        /// dataSourceSpecification is deserialized into DataSourceSpecification along with its
        /// class tree, hierarchies and parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://queryservice.dsws.businessobjects.com/2005/getDataSource", RequestNamespace="http://queryservice.dsws.businessobjects.com/2005", ResponseNamespace="http://queryservice.dsws.businessobjects.com/2005", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dataSourceSpecification")]
        public DataSourceSpecification getDataSource(string session, string dataSourceUID) {
            // The values are placed in the same order as the method's parameters, because Invoke
            // pairs each value with a parameter by position.
            object[] results = this.Invoke("getDataSource", new object[] {
                        session,
                        dataSourceUID});
            return ((DataSourceSpecification)(results[0]));
        }
        
        /// <summary>
        /// Runs the same request as getDataSource asynchronously. Finish it with EndgetDataSource,
        /// passing the result returned here.
        /// </summary>
        public System.IAsyncResult BegingetDataSource(string session, string dataSourceUID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDataSource", new object[] {
                        session,
                        dataSourceUID}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the first result slot exactly as the synchronous version does, so both paths hand
        /// the caller the same object shape.
        /// </summary>
        public DataSourceSpecification EndgetDataSource(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DataSourceSpecification)(results[0]));
        }
        
        /// <summary>
        /// Lists the providers for a document reference. The boolean is sent as an xsd:boolean
        /// element. If a reply entry has no query specification element, its QuerySpecification
        /// field stays null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://queryservice.dsws.businessobjects.com/2005/getDataProviderList", RequestNamespace="http://queryservice.dsws.businessobjects.com/2005", ResponseNamespace="http://queryservice.dsws.businessobjects.com/2005", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dataProviderInformation")]
        public DataProviderInformation[] getDataProviderList(string session, string documentReference, bool includeQuerySpecification) {
            // The order here is session, documentReference and then the flag, matching the
            // parameter list. Swapping the two strings would still compile but would send each
            // value under the wrong element name.
            object[] results = this.Invoke("getDataProviderList", new object[] {
                        session,
                        documentReference,
                        includeQuerySpecification});
            return ((DataProviderInformation[])(results[0]));
        }
        
        /// <summary>
        /// Runs the same request as getDataProviderList asynchronously. Finish it with
        /// EndgetDataProviderList.
        /// </summary>
        public System.IAsyncResult BegingetDataProviderList(string session, string documentReference, bool includeQuerySpecification, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDataProviderList", new object[] {
                        session,
                        documentReference,
                        includeQuerySpecification}, callback, asyncState);
        }
        
        /// <summary>
        /// Deserializes the repeated dataProviderInformation elements into an array, as the
        /// synchronous call does.
        /// </summary>
        public DataProviderInformation[] EndgetDataProviderList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DataProviderInformation[])(results[0]));
        }
        
        /// <summary>
        /// Fetches one provider, chosen by document reference and provider UID, and returns a
        /// single object instead of an array. It reads the same response element name as
        /// getDataProviderList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://queryservice.dsws.businessobjects.com/2005/getDataProviderInformation", RequestNamespace="http://queryservice.dsws.businessobjects.com/2005", ResponseNamespace="http://queryservice.dsws.businessobjects.com/2005", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dataProviderInformation")]
        public DataProviderInformation getDataProviderInformation(string session, string documentReference, string dataProviderUID, bool includeQuerySpecification) {
            // Four values in parameter order: session, document reference, provider UID, then the
            // flag.
            object[] results = this.Invoke("getDataProviderInformation", new object[] {
                        session,
                        documentReference,
                        dataProviderUID,
                        includeQuerySpecification});
            return ((DataProviderInformation)(results[0]));
        }
        
        /// <summary>
        /// Runs the same request as getDataProviderInformation asynchronously. Pair it with
        /// EndgetDataProviderInformation.
        /// </summary>
        public System.IAsyncResult BegingetDataProviderInformation(string session, string documentReference, string dataProviderUID, bool includeQuerySpecification, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDataProviderInformation", new object[] {
                        session,
                        documentReference,
                        dataProviderUID,
                        includeQuerySpecification}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the single provider description carried in the first result slot.
        /// </summary>
        public DataProviderInformation EndgetDataProviderInformation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DataProviderInformation)(results[0]));
        }
        
        /// <summary>
        /// Creates a provider from a source UID and a query specification. The inputProperties
        /// element is written in its own qualified namespace, not in the operation's namespace, as
        /// its parameter attribute requires. The other arguments use the wrapper namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://queryservice.dsws.businessobjects.com/2005/createDataProvider", RequestNamespace="http://queryservice.dsws.businessobjects.com/2005", ResponseNamespace="http://queryservice.dsws.businessobjects.com/2005", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dataProviderInformation")]
        public DataProviderInformation createDataProvider(string session, string dataSourceUID, QuerySpecification querySpecification, ReturnProperties returnProperties, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://queryservice.dsws.businessobjects.com/2007/06/01")] InputProperties inputProperties) {
            // Passing null for an object argument, such as returnProperties, is left to the
            // serializer. No check is made here.
            object[] results = this.Invoke("createDataProvider", new object[] {
                        session,
                        dataSourceUID,
                        querySpecification,
                        returnProperties,
                        inputProperties});
            return ((DataProviderInformation)(results[0]));
        }
        
        /// <summary>
        /// Runs the same request as createDataProvider asynchronously. The values must stay in the
        /// same order as in the synchronous method.
        /// </summary>
        public System.IAsyncResult BegincreateDataProvider(string session, string dataSourceUID, QuerySpecification querySpecification, ReturnProperties returnProperties, InputProperties inputProperties, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createDataProvider", new object[] {
                        session,
                        dataSourceUID,
                        querySpecification,
                        returnProperties,
                        inputProperties}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the created provider's description from the first result slot.
        /// </summary>
        public DataProviderInformation EndcreateDataProvider(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DataProviderInformation)(results[0]));
        }
        
        /// <summary>
        /// Sends both a provider UID and a source UID along with the new query and properties.
        /// inputProperties again uses its own qualified namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://queryservice.dsws.businessobjects.com/2005/modifyDataProvider", RequestNamespace="http://queryservice.dsws.businessobjects.com/2005", ResponseNamespace="http://queryservice.dsws.businessobjects.com/2005", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dataProviderInformation")]
        public DataProviderInformation modifyDataProvider(string session, string documentReference, string dataProviderUID, string dataSourceUID, QuerySpecification querySpecification, ReturnProperties returnProperties, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://queryservice.dsws.businessobjects.com/2007/06/01")] InputProperties inputProperties) {
            // Seven values in parameter order. Any reordering here would misplace values that
            // share a type, such as the four strings.
            object[] results = this.Invoke("modifyDataProvider", new object[] {
                        session,
                        documentReference,
                        dataProviderUID,
                        dataSourceUID,
                        querySpecification,
                        returnProperties,
                        inputProperties});
            return ((DataProviderInformation)(results[0]));
        }
        
        /// <summary>
        /// Runs the same request as modifyDataProvider asynchronously. Finish it with
        /// EndmodifyDataProvider.
        /// </summary>
        public System.IAsyncResult BeginmodifyDataProvider(string session, string documentReference, string dataProviderUID, string dataSourceUID, QuerySpecification querySpecification, ReturnProperties returnProperties, InputProperties inputProperties, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("modifyDataProvider", new object[] {
                        session,
                        documentReference,
                        dataProviderUID,
                        dataSourceUID,
                        querySpecification,
                        returnProperties,
                        inputProperties}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the modified provider's description from the first result slot.
        /// </summary>
        public DataProviderInformation EndmodifyDataProvider(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DataProviderInformation)(results[0]));
        }
        
        /// <summary>
        /// The reply element is named updatedDocumentReference and comes back as a plain string,
        /// not as a provider object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://queryservice.dsws.businessobjects.com/2005/deleteDataProvider", RequestNamespace="http://queryservice.dsws.businessobjects.com/2005", ResponseNamespace="http://queryservice.dsws.businessobjects.com/2005", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("updatedDocumentReference")]
        public string deleteDataProvider(string session, string documentReference, string dataProviderUID) {
            // Three strings in parameter order: session, document reference, provider UID.
            object[] results = this.Invoke("deleteDataProvider", new object[] {
                        session,
                        documentReference,
                        dataProviderUID});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Runs the same request as deleteDataProvider asynchronously. Finish it with
        /// EnddeleteDataProvider.
        /// </summary>
        public System.IAsyncResult BegindeleteDataProvider(string session, string documentReference, string dataProviderUID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteDataProvider", new object[] {
                        session,
                        documentReference,
                        dataProviderUID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string from the updatedDocumentReference element once the asynchronous call
        /// completes.
        /// </summary>
        public string EnddeleteDataProvider(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }

    /// <summary>
    /// Carries one provider's description. UID, Name and QuerySpecification travel as child
    /// elements, and the other fields travel as attributes. The int and bool attributes are always
    /// written, and they read back as 0 or false when absent, so an absent value looks the same as
    /// a real zero or false.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://queryservice.dsws.businessobjects.com/2005")]
    public class DataProviderInformation {
        
        public string UID;
        
        public string Name;
        
        public QuerySpecification QuerySpecification;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Duration;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int RowCount;
        
        /// <summary>
        /// Written and read as an xs:dateTime attribute string by the serializer.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime RefreshDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Partial;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int FlowCount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataSourceUID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentReference;
        
        /// <summary>
        /// Each value is a repeated sibling element with no wrapper, in a namespace separate from
        /// the class's own. Because IsNullable is true, a null entry is written as an element
        /// marked xsi:nil instead of being dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DataSourceParameterValues", IsNullable=true, Namespace="http://datasourceparameter.businessobjects.com/2007/06/01")]
        public DataSourceParameterValue[] DataSourceParameterValues;

        /// <summary>
        /// A namespace-qualified attribute: it carries a prefix for its own namespace, unlike the
        /// unqualified attributes above.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://queryservice.dsws.businessobjects.com/2007/06/01")]
        public bool SampledData;

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://queryservice.dsws.businessobjects.com/2007/06/01")]
        public bool Refreshable;
    }

    /// <summary>
    /// Holds one entry of getDataSourceList. UID and Editable are attributes and the rest are child
    /// elements. A missing Editable attribute reads as false.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://queryservice.dsws.businessobjects.com/2005")]
    public class DataSource {
        
        public string Name;
        
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UID;
        
        public string ParentFolderUID;
        
        public string ParentFolderName;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://queryservice.dsws.businessobjects.com/2007/06/01")]
        public bool Editable;
    }
}
namespace BusinessObjects.DataSource {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using BusinessObjects.DSWS.DataSourceParameter;
    using System.ComponentModel;
    using BusinessObjects.Query;
    
    
    /// <summary>
    /// The XmlInclude list lets the serializer write and read the four listed subclasses wherever a
    /// DataSourceObject field or array appears, tagging each with xsi:type. A new subclass that is
    /// not listed here makes serialization fail with an InvalidOperationException.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://datasource.businessobjects.com/2005")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PreConditionObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Detail))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Dimension))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Measure))]
    public class DataSourceObject {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
        
        /// <summary>
        /// These three permission flags default to false when the attribute is missing from a
        /// reply.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllowedInResult;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllowedInFilter;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllowedInSort;
    }
    
    /// <summary>
    /// A DataSourceObject subtype that adds a type attribute and a list-of-values flag.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://datasource.businessobjects.com/2005")]
    public class Detail : DataSourceObject {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ObjectType Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool HasLov;
    }

    /// <summary>
    /// Besides its own attributes, it nests its details as repeated Detail child elements, so a
    /// dimension carries its details inline.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://datasource.businessobjects.com/2005")]
    public class Dimension : DataSourceObject {
        
        [System.Xml.Serialization.XmlElementAttribute("Detail")]
        public Detail[] Detail;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ObjectType Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool HasLov;
    }

    /// <summary>
    /// Forms a recursive tree: each class can hold child classes in DataSourceClasses and objects
    /// in DataSourceObject. Both are repeated elements with no wrapper, so an empty branch reads
    /// back as a null array.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://datasource.businessobjects.com/2005")]
    public class DataSourceClass {
        
        [System.Xml.Serialization.XmlElementAttribute("DataSourceClasses")]
        public DataSourceClass[] DataSourceClasses;
        
        [System.Xml.Serialization.XmlElementAttribute("DataSourceObject")]
        public DataSourceObject[] DataSourceObject;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
    }

    /// <summary>
    /// Describes one source in full: its classes, hierarchies and parameters as elements, and its
    /// limits and capability flags as attributes. Every int and bool attribute is always
    /// serialized, so a limit the server omits reads as 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://datasource.businessobjects.com/2005")]
    public class DataSourceSpecification {
        
        [System.Xml.Serialization.XmlElementAttribute("DataSourceClass")]
        public DataSourceClass[] DataSourceClass;
        
        [System.Xml.Serialization.XmlElementAttribute("Hierarchy")]
        public Hierarchy[] Hierarchy;
        
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int MaxRowsRetrieved;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int MaxRetrievalTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int MaxInListNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RankConditionSupported;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SubQuerySupported;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CombinedQuerySupported;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BothOperatorSupported;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExceptOperatorSupported;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AdvancedConditionSupported;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConditionObjectValueSupported;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DuplicateRowSupported;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsNullOperatorSupported;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NotIsNullOperatorSupported;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ViewSQLSupported;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MissingRowSupported;
        
        /// <summary>
        /// Read from its own namespace. The field stays null if that element is absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://datasource.businessobjects.com/2007/06/01")]
        public Sampling Sampling;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EditQueryAllowed;
        
        /// <summary>
        /// IsNullable is false, so a null array is left out entirely instead of being written with
        /// xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DataSourceParameters", IsNullable=false, Namespace="http://datasourceparameter.businessobjects.com/2007/06/01")]
        public BusinessObjects.DSWS.DataSourceParameter.DataSourceParameter[] DataSourceParameters;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PercentageRankConditionSupported;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SortOnAnyObjectSupported;
    }

    /// <summary>
    /// Groups source objects under a key. Because the array's element type has XmlInclude entries,
    /// its members may be any of the DataSourceObject subtypes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://datasource.businessobjects.com/2005")]
    public class Hierarchy {
        
        [System.Xml.Serialization.XmlElementAttribute("DataSourceObject")]
        public DataSourceObject[] DataSourceObject;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
    }

    /// <summary>
    /// Has the same extra attributes as Detail, but a different xsi:type, so the serializer can
    /// tell the two apart.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://datasource.businessobjects.com/2005")]
    public class Measure : DataSourceObject {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ObjectType Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool HasLov;
    }

    /// <summary>
    /// Adds only a type attribute to the base object and carries no list-of-values flag.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://datasource.businessobjects.com/2005")]
    public class PreConditionObject : DataSourceObject {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ObjectType Type;
    }
}
namespace BusinessObjects.Query {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Xml;
    using BusinessObjects.DataSource;
    using BusinessObjects.DSWS.DataSourceParameter;
    using System.ComponentModel;
    
    
    /// <summary>
    /// An empty base whose only role is polymorphism: Filter.Operand holds any listed subtype, and
    /// the serializer picks the concrete class from the xsi:type on each element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://query.businessobjects.com/2005")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectComparison))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Prompt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Values))]
    public class Operand {
    }
        
    /// <summary>
    /// Compares the filtered value against another query object, carried as a child element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://query.businessobjects.com/2005")]
    public class ObjectComparison : Operand {
        
        public QueryObject QueryObject;
    }

    /// <summary>
    /// Its default values travel as a nested element, and its flags and Order travel as attributes.
    /// Order is always written, so it reads as 0 when the attribute is absent.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://query.businessobjects.com/2005")]
    public class Prompt : Operand {
        
        public string Question;
        
        public Values DefaultValues;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KeepLastValues;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Constrained;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool HasLov;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Order;
        
        /// <summary>
        /// Namespace-qualified, unlike the other attributes of this class, and false when absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://queryservice.dsws.businessobjects.com/2007/06/01")]
        public bool Optional;
    }

    /// <summary>
    /// A single query: result objects, scope objects and sorts as repeated elements, plus one root
    /// condition. QueryCondition stays null when no condition element is present.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://query.businessobjects.com/2005")]
    public class Query : QueryBase {
        
        [System.Xml.Serialization.XmlElementAttribute("QueryResult")]
        public QueryObject[] QueryResult;
        
        [System.Xml.Serialization.XmlElementAttribute("QueryScope")]
        public QueryObject[] QueryScope;
        
        /// <summary>
        /// Written as an element, but only when QueryScopeLevelSpecified is true. When reading, the
        /// serializer sets that flag to true if the element was present.
        /// </summary>
        public QueryScopeLevel QueryScopeLevel;
        
        /// <summary>
        /// Never serialized itself. It is the XmlSerializer's presence marker for QueryScopeLevel,
        /// and leaving it false drops the element even when a value is set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QueryScopeLevelSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("QueryObjectSort")]
        public QueryObjectSort[] QueryObjectSort;
        
        public QueryCondition QueryCondition;
    }

    /// <summary>
    /// The XmlInclude entries allow Query and CombinedQuery to appear wherever a QueryBase is
    /// expected, as in CombinedQuery.Queries.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://query.businessobjects.com/2005")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Query))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CombinedQuery))]
    public class QueryBase {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
    }

    /// <summary>
    /// Base of every condition node. The includes let QueryCondition.Item hold any listed subtype,
    /// which the serializer tells apart by xsi:type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://query.businessobjects.com/2005")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Filter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Rank))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PreCondition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryCondition))]
    public class ConditionBase {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
    }

    /// <summary>
    /// Combines child queries, each of which may itself be a CombinedQuery, so this builds a tree.
    /// A null entry in Queries is written as xsi:nil because IsNullable is true.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://query.businessobjects.com/2005")]
    public class CombinedQuery : QueryBase {
        
        [System.Xml.Serialization.XmlElementAttribute("Queries", IsNullable=true)]
        public QueryBase[] Queries;
        
        /// <summary>
        /// The operator attribute is emitted only when CombinedQueryOperatorSpecified is true.
        /// Otherwise the attribute is left out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CombinedQueryOperator CombinedQueryOperator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CombinedQueryOperatorSpecified;
    }

    /// <summary>
    /// Applies FilterOperator to FilteredObject against zero or more operands. Each operand is a
    /// repeated Operand element whose concrete class is chosen through xsi:type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://query.businessobjects.com/2005")]
    public class Filter : ConditionBase {
        
        public QueryObject FilteredObject;
        
        [System.Xml.Serialization.XmlElementAttribute("Operand")]
        public Operand[] Operand;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FilterOperator FilterOperator;
    }

    /// <summary>
    /// Extra inputs for creating or modifying a provider. Any child elements that match no field
    /// are kept in Any instead of being discarded, and they are written back unchanged when this
    /// object is serialized.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://queryservice.dsws.businessobjects.com/2007/06/01")]
    public class InputProperties {
        
        [System.Xml.Serialization.XmlElementAttribute("DataSourceParameterValues", IsNullable=true)]
        public DataSourceParameterValue[] DataSourceParameterValues;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public XmlElement[] Any;
    }

    /// <summary>
    /// Refers to a predefined condition by Key. A null Name is written as an xsi:nil element
    /// instead of being omitted.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://query.businessobjects.com/2005")]
    public class PreCondition : ConditionBase {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }

    /// <summary>
    /// A composite node whose Item array may hold further QueryConditions, so conditions nest to
    /// any depth. The operator attribute is written only when QueryConditionOperatorSpecified is
    /// true.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://query.businessobjects.com/2005")]
    public class QueryCondition : ConditionBase {
        
        [System.Xml.Serialization.XmlElementAttribute("Item")]
        public ConditionBase[] Item;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public QueryConditionOperator QueryConditionOperator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QueryConditionOperatorSpecified;
    }

    /// <summary>
    /// References a source object: Key is an attribute and Name is a child element, written as
    /// xsi:nil when null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://query.businessobjects.com/2005")]
    public class QueryObject {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }
    
    /// <summary>
    /// The same reference, with a SortType attribute added for use in Query.QueryObjectSort.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://query.businessobjects.com/2005")]
    public class QueryObjectSort : QueryObject {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SortType SortType;
    }

    /// <summary>
    /// A flat name/value pair with an activation flag, all three as attributes. Activate reads as
    /// false when absent.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://query.businessobjects.com/2005")]
    public class QueryProperty {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Activate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Value;
    }
}
