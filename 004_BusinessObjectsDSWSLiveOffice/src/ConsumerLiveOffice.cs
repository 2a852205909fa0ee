/*
 * Wraps SoapHttpClientProtocol to call a document-literal, wrapped SOAP service at the URL given
 * to the constructor. Each method passes its own C# name and its arguments, if any, in signature
 * order to Invoke. Invoke builds a request element named after the operation, with one child
 * element per parameter named exactly as the parameter, posts it with the SOAPAction from the
 * method's attribute, and returns the deserialized response parts. Element 0 of those parts is
 * cast to the declared return type. Many arguments and answers are XML text carried as plain
 * strings, so their content is not checked here.
 */
namespace BusinessObjects.DSWS.LiveOffice {
    /// <summary>
    /// SOAP proxy of the office-document service: one method per operation LiveOffice.cs calls, each
    /// sending the session ID first and then the wrapper's own arguments.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LiveOfficeSoap", Namespace="http://liveoffice.dsws.businessobjects.com/2007/06/01")]
    public class ConsumerLiveOffice : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Only the endpoint is set. Timeout, credentials and proxy keep the SoapHttpClientProtocol
        /// defaults unless a caller sets them on the instance.
        /// </summary>
        public ConsumerLiveOffice(string URL) {
            this.Url = URL;
        }

        /// <summary>
        /// The SOAPAction header is the service namespace followed by /getAuthenticRightID. rightID
        /// goes out as an xsd:int element and kind as a string element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/getAuthenticRightID", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getAuthenticRightID(string sessionID, int rightID, string kind) {
            // The array order must match the parameter list, because Invoke pairs values with the
            // method's parameters by position, not by name.
            object[] results = this.Invoke("getAuthenticRightID", new object[] {
                        sessionID,
                        rightID,
                        kind});
            // The method declares int, so the serializer reads the answer as an int, and this cast
            // only unboxes it.
            return ((int)(results[0]));
        }

        /// <summary>
        /// CacheDocRef is sent as an element named CacheDocRef, capitals included.
        /// pageRequestContextXML is XML text placed inside a string element, so it is escaped (&lt;
        /// becomes &amp;lt;) rather than nested as markup.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/getPage", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getPage(string sessionID, string CacheDocRef, string pageRequestContextXML) {
            object[] results = this.Invoke("getPage", new object[] {
                        sessionID,
                        CacheDocRef,
                        pageRequestContextXML});
            return ((string)(results[0]));
        }

        /// <summary>
        /// getCuids, pageIndex and pageSize go out as xsd:boolean and xsd:int. topics has no
        /// XmlElement attribute, so it is written as a topics wrapper holding one string element
        /// per entry.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/search", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchResult search(string sessionID, string query, bool getCuids, int pageIndex, int pageSize, string[] topics) {
            object[] results = this.Invoke("search", new object[] {
                        sessionID,
                        query,
                        getCuids,
                        pageIndex,
                        pageSize,
                        topics});
            // The serializer builds a SearchResult from the response because that is the declared
            // return type, so this cast only narrows the object reference.
            return ((SearchResult)(results[0]));
        }

        /// <summary>
        /// cLimit is sent as an int element named cLimit after the escaped fieldContextXML string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/browseFieldValues", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string browseFieldValues(string sessionID, string CacheDocRef, string fieldContextXML, int cLimit) {
            object[] results = this.Invoke("browseFieldValues", new object[] {
                        sessionID,
                        CacheDocRef,
                        fieldContextXML,
                        cLimit});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Unlike the page methods, the document argument here is named CRDocRef, and that name
        /// becomes its element, so the same value arrives under a different tag than CacheDocRef.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/getPromptDatabaseLogOnInfos", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getPromptDatabaseLogOnInfos(string sessionID, string CRDocRef, string promptingRequestInfoXML) {
            object[] results = this.Invoke("getPromptDatabaseLogOnInfos", new object[] {
                        sessionID,
                        CRDocRef,
                        promptingRequestInfoXML});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Takes the same three arguments as getPromptDatabaseLogOnInfos and getParamPromptingInfo.
        /// Only the operation element and the SOAPAction differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/getPromptParameterFields", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getPromptParameterFields(string sessionID, string CRDocRef, string promptingRequestInfoXML) {
            object[] results = this.Invoke("getPromptParameterFields", new object[] {
                        sessionID,
                        CRDocRef,
                        promptingRequestInfoXML});
            return ((string)(results[0]));
        }

        /// <summary>
        /// The reply is the raw string from the response, returned without parsing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/getParamPromptingInfo", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getParamPromptingInfo(string sessionID, string CRDocRef, string promptingRequestInfoXML) {
            object[] results = this.Invoke("getParamPromptingInfo", new object[] {
                        sessionID,
                        CRDocRef,
                        promptingRequestInfoXML});
            return ((string)(results[0]));
        }

        /// <summary>
        /// A separate operation, not an overload: its element is getParamPromptingInfo2, and
        /// reportStateInfoXML, fieldsXML and optionsXML follow CRDocRef as three more escaped
        /// strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/getParamPromptingInfo2", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getParamPromptingInfo2(string sessionID, string CRDocRef, string reportStateInfoXML, string fieldsXML, string optionsXML) {
            object[] results = this.Invoke("getParamPromptingInfo2", new object[] {
                        sessionID,
                        CRDocRef,
                        reportStateInfoXML,
                        fieldsXML,
                        optionsXML});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Returns void, so Invoke's result array is ignored. Success shows only as the absence of
        /// an exception, since a SOAP fault from the server is thrown as a SoapException.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/setParameterFieldCurrentValues", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setParameterFieldCurrentValues(string sessionID, string CRDocRef, string fieldsXML) {
            this.Invoke("setParameterFieldCurrentValues", new object[] {
                        sessionID,
                        CRDocRef,
                        fieldsXML});
        }

        /// <summary>
        /// promptingRequestInfo and resolveUnits have no XML suffix in their names, but like the
        /// other string arguments they are sent as escaped text under those exact element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/resolveParamPromptingResult", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string resolveParamPromptingResult(string sessionID, string CRDocRef, string promptingRequestInfo, string resolveUnits) {
            object[] results = this.Invoke("resolveParamPromptingResult", new object[] {
                        sessionID,
                        CRDocRef,
                        promptingRequestInfo,
                        resolveUnits});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/processPrompting", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string processPrompting(string sessionID, string CRDocRef, string IPromptingFeedbackXML) {
            object[] results = this.Invoke("processPrompting", new object[] {
                        sessionID,
                        CRDocRef,
                        IPromptingFeedbackXML});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Takes five arguments in this fixed order. The three IPrompting strings are sent as
        /// separate child elements after CRDocRef.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/startPrompting", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string startPrompting(string sessionID, string CRDocRef, string IPromptingUnitsXML, string IPromptingInfoProviderXML, string IPromptingOptionXML) {
            object[] results = this.Invoke("startPrompting", new object[] {
                        sessionID,
                        CRDocRef,
                        IPromptingUnitsXML,
                        IPromptingInfoProviderXML,
                        IPromptingOptionXML});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Uses the parameter name requestContextXML, as getReportInfo does, so both send a
        /// requestContextXML element. The answer is an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/getLastPageNumber", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getLastPageNumber(string sessionID, string CacheDocRef, string requestContextXML) {
            object[] results = this.Invoke("getLastPageNumber", new object[] {
                        sessionID,
                        CacheDocRef,
                        requestContextXML});
            return ((int)(results[0]));
        }

        /// <summary>
        /// totallerRequestContextXML is sent as escaped text, and the returned string is handed
        /// back without parsing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/getTotaller", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getTotaller(string sessionID, string CacheDocRef, string totallerRequestContextXML) {
            object[] results = this.Invoke("getTotaller", new object[] {
                        sessionID,
                        CacheDocRef,
                        totallerRequestContextXML});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Returns an int. It differs from findText only in the operation name and the name of the
        /// third element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/findGroup", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int findGroup(string sessionID, string CacheDocRef, string findGroupRequestContextXML) {
            object[] results = this.Invoke("findGroup", new object[] {
                        sessionID,
                        CacheDocRef,
                        findGroupRequestContextXML});
            return ((int)(results[0]));
        }

        /// <summary>
        /// The third element is named findTextRequestContextXML, and the int answer is unboxed from
        /// results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/findText", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int findText(string sessionID, string CacheDocRef, string findTextRequestContextXML) {
            object[] results = this.Invoke("findText", new object[] {
                        sessionID,
                        CacheDocRef,
                        findTextRequestContextXML});
            return ((int)(results[0]));
        }

        /// <summary>
        /// Sends only the sessionID and CacheDocRef elements and reads no answer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/refresh", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void refresh(string sessionID, string CacheDocRef) {
            this.Invoke("refresh", new object[] {
                        sessionID,
                        CacheDocRef});
        }

        /// <summary>
        /// The answer is read as xsd:boolean and unboxed at results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/hasSavedData", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool hasSavedData(string sessionID, string CacheDocRef) {
            object[] results = this.Invoke("hasSavedData", new object[] {
                        sessionID,
                        CacheDocRef});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// connectionInfosXML travels as escaped string content, and nothing is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/logonDatabases", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void logonDatabases(string sessionID, string CacheDocRef, string connectionInfosXML) {
            this.Invoke("logonDatabases", new object[] {
                        sessionID,
                        CacheDocRef,
                        connectionInfosXML});
        }

        /// <summary>
        /// drillDownRequestContextXML is sent as escaped text, and the returned string is passed
        /// back as is.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/drillGraph", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string drillGraph(string sessionID, string CacheDocRef, string drillDownRequestContextXML) {
            object[] results = this.Invoke("drillGraph", new object[] {
                        sessionID,
                        CacheDocRef,
                        drillDownRequestContextXML});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Same argument shape as getLastPageNumber, but the answer is a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/getReportInfo", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getReportInfo(string sessionID, string CacheDocRef, string requestContextXML) {
            object[] results = this.Invoke("getReportInfo", new object[] {
                        sessionID,
                        CacheDocRef,
                        requestContextXML});
            return ((string)(results[0]));
        }

        /// <summary>
        /// The second element is named documentReference, the name the methods below use, not
        /// CacheDocRef or CRDocRef.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/closeDocument", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void closeDocument(string sessionID, string documentReference) {
            this.Invoke("closeDocument", new object[] {
                        sessionID,
                        documentReference});
        }

        /// <summary>
        /// parameterRangeValues is flattened: each array item is written as its own
        /// parameterRangeValues element after viewID, with no wrapper. IsNullable=true writes a
        /// null item with xsi:nil="true" instead of skipping it, so an array of three with a null
        /// middle entry still sends three elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/refreshViewData", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string refreshViewData(string sessionID, string documentReference, string addinID, int connectionID, int viewID, [System.Xml.Serialization.XmlElementAttribute("parameterRangeValues", IsNullable=true)] BusinessObjects.DSWS.LiveOffice.ParameterRangeValues[] parameterRangeValues) {
            object[] results = this.Invoke("refreshViewData", new object[] {
                        sessionID,
                        documentReference,
                        addinID,
                        connectionID,
                        viewID,
                        parameterRangeValues});
            return ((string)(results[0]));
        }

        /// <summary>
        /// viewDocXML is a single escaped string here, and the reply is returned as the raw string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/getDocumentMissingInfo", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getDocumentMissingInfo(string sessionID, string documentReference, string viewDocXML) {
            object[] results = this.Invoke("getDocumentMissingInfo", new object[] {
                        sessionID,
                        documentReference,
                        viewDocXML});
            return ((string)(results[0]));
        }

        /// <summary>
        /// The C# name and the wire name differ. RequestElementName and ResponseElementName make
        /// the request element lookupFromCacheWithViewState and the expected reply element
        /// lookupFromCacheWithViewStateResponse, matching the SOAPAction. Invoke still takes the C#
        /// name, because it finds the method's metadata by that name, not by the wire name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/lookupFromCacheWithViewState", RequestElementName="lookupFromCacheWithViewState", ResponseElementName="lookupFromCacheWithViewStateResponse", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo lookupCacheWithViewState(string sessionID, string documentReference, string liveObjectDocInfo, string kind, string viewDocXML, string options) {
            object[] results = this.Invoke("lookupCacheWithViewState", new object[] {
                        sessionID,
                        documentReference,
                        liveObjectDocInfo,
                        kind,
                        viewDocXML,
                        options});
            // The serializer builds a ResultInfo from the response element named in
            // ResponseElementName.
            return ((ResultInfo)(results[0]));
        }

        /// <summary>
        /// Sends only the sessionID element and reads no answer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/clearConnections", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void clearConnections(string sessionID) {
            this.Invoke("clearConnections", new object[] {
                        sessionID});
        }

        /// <summary>
        /// liveobjectDocRef has a lower-case o, unlike liveObjectCacheKey, and each element name
        /// follows its parameter's spelling exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/returnToCacheWithViewState", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo returnToCacheWithViewState(string sessionID, string documentReference, string liveObjectCacheKey, string liveobjectDocRef, string viewDocXML) {
            object[] results = this.Invoke("returnToCacheWithViewState", new object[] {
                        sessionID,
                        documentReference,
                        liveObjectCacheKey,
                        liveobjectDocRef,
                        viewDocXML});
            return ((ResultInfo)(results[0]));
        }

        /// <summary>
        /// rowIndex goes out as an int element between documentReference and viewDocXML.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/getDrillDownGroupPath", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo getDrillDownGroupPath(string sessionID, string documentReference, int rowIndex, string viewDocXML) {
            object[] results = this.Invoke("getDrillDownGroupPath", new object[] {
                        sessionID,
                        documentReference,
                        rowIndex,
                        viewDocXML});
            return ((ResultInfo)(results[0]));
        }

        /// <summary>
        /// viewDocXML is a string array here, so it is written as a viewDocXML wrapper with one
        /// string child per entry, unlike the single string of the same name elsewhere. The answer
        /// is read as a ResultInfo array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/retrieveLiveOfficeViewData", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo[] retrieveLiveOfficeViewData(string sessionID, string documentReference, string[] viewDocXML, string optionXML) {
            object[] results = this.Invoke("retrieveLiveOfficeViewData", new object[] {
                        sessionID,
                        documentReference,
                        viewDocXML,
                        optionXML});
            return ((ResultInfo[])(results[0]));
        }

        /// <summary>
        /// webiTempPartURefs is wrapped in the same way as viewDocXML above, and the reply is read
        /// back as a string array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/getWebiUniqueRefsFromTempURefs", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] getWebiUniqueRefsFromTempURefs(string sessionID, string documentReference, string[] webiTempPartURefs) {
            object[] results = this.Invoke("getWebiUniqueRefsFromTempURefs", new object[] {
                        sessionID,
                        documentReference,
                        webiTempPartURefs});
            return ((string[])(results[0]));
        }

        /// <summary>
        /// crDefinitionOption is sent as the enum member's name, not its number.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/getCRDefinition", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getCRDefinition(string sessionID, string CRDocRef, CRDefinitionEnum crDefinitionOption) {
            object[] results = this.Invoke("getCRDefinition", new object[] {
                        sessionID,
                        CRDocRef,
                        crDefinitionOption});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Sends only sessionID and returns the int carried in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/getPreferredViewingLocale", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getPreferredViewingLocale(string sessionID) {
            object[] results = this.Invoke("getPreferredViewingLocale", new object[] {
                        sessionID});
            return ((int)(results[0]));
        }

        /// <summary>
        /// newLocaleID is sent as an int element, and nothing is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/setPreferredViewingLocale", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setPreferredViewingLocale(string sessionID, int newLocaleID) {
            this.Invoke("setPreferredViewingLocale", new object[] {
                        sessionID,
                        newLocaleID});
        }

        /// <summary>
        /// Takes no arguments, so no sessionID is sent and the request element is empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://liveoffice.dsws.businessobjects.com/2007/06/01/getSupportedPVL", RequestNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://liveoffice.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] getSupportedPVL() {
            // new object[0] matches the method's zero parameters. The answer is read as an int
            // array.
            object[] results = this.Invoke("getSupportedPVL", new object[0]);
            return ((int[])(results[0]));
        }
    }
}
