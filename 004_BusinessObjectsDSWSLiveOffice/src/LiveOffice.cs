/*
 * Client-side wrapper that exposes each Live Office web-service operation as a method on a
 * Consumer subclass. The base class gets a SOAP stub from CreateStub, and the stub handed to
 * SaveStub is kept in a private field that every public wrapper calls through. Each wrapper first
 * runs CheckConnectionState, then forwards its arguments with the session's SessionID put first
 * (getSupportedPVL excepted). SOAP faults, and in all but getAuthenticRightID also DSWS errors,
 * are rethrown as the exception built by PropagateAsDSWSException, tagged with the operation's
 * action URI. retrieveLiveOfficeViewData also loops over chunked replies, gunzipping Base64
 * payloads in place and appending later chunks onto the first reply's array.
 */
using System;
using System.Xml;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using ICSharpCode.SharpZipLib.GZip;
using System.Text;
using System.Diagnostics;


namespace BusinessObjects.DSWS.LiveOffice
{
    /// <summary>
    /// Instances hold no state of their own beyond the stub reference. The connection, session ID,
    /// locale and endpoint URL come from the Consumer base, and the serialization constructor below
    /// passes everything straight to it.
    /// </summary>
    [Serializable]
    public class LiveOffice:Consumer
    {
        // Used to convert Consumer to ConsumerLiveOffice
        private ConsumerLiveOffice m_objConsumerLiveOffice;
        /// <summary>
        /// Hands the connection, its state and this constructor's action URI to Consumer and does
        /// nothing else, so m_objConsumerLiveOffice stays null until SaveStub stores a stub.
        /// </summary>
        public LiveOffice(Connection connection, ConnectionState connectionState): base(connection, connectionState, "http://liveoffice.dsws.businessobjects.com/2007/06/01/constructor")
        {
        }

        /// <summary>
        /// Constructor required by ISerializable
        /// </summary>
        public LiveOffice(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
        {
        }
        
        // CreateStub
        protected override System.Web.Services.Protocols.SoapHttpClientProtocol CreateStub()
        {
            // Creates a stub aimed at the base's URLString. It is returned as the general
            // SoapHttpClientProtocol type and SaveStub casts it back, so both overrides must agree
            // on the concrete type.
            return new ConsumerLiveOffice(URLString);
        }

        // SaveStub
        protected override void SaveStub(System.Web.Services.Protocols.SoapHttpClientProtocol objSoap)
        {
            // This is the only assignment of the field that every public wrapper calls through. A
            // stub of any type other than ConsumerLiveOffice makes this cast throw
            // InvalidCastException.
            m_objConsumerLiveOffice = (ConsumerLiveOffice)objSoap;
        }
        // end CreateStub and SaveStub

        // Static method
        public static LiveOffice GetInstance(Consumer consumer, string liveOfficeURL)
        {
            // A null consumer gives back null instead of throwing, so callers must test the result
            // before using it.
            if (consumer == null) {
                return null;
            }
            // Creation is handed to the existing consumer with the service name LiveOffice and the
            // given endpoint. The cast throws InvalidCastException if GetConsumer returns another
            // Consumer type, while a null result stays null.
            return (LiveOffice)consumer.GetConsumer("http://liveoffice.dsws.businessobjects.com/2007/06/01/GetInstance", "LiveOffice", liveOfficeURL);
        }
        // end GetInstance

        public int getAuthenticRightID(int rightID, string kind)
        {
            // The action URI serves only to label errors from this call. The traced wrappers
            // further down also print it on entry and exit.
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/getAuthenticRightID";
            try
            {
                // Only SoapException is caught in this wrapper. Anything else thrown by
                // CheckConnectionState or the stub, a DSWSException included, reaches the caller
                // unwrapped, unlike in the wrappers below.
                CheckConnectionState();
                // The right ID and kind follow the session ID unchanged, and the service's integer
                // is returned as it arrives.
                return m_objConsumerLiveOffice.getAuthenticRightID(SessionID, rightID, kind);
            }
            catch (System.Web.Services.Protocols.SoapException soapExp){
                // PropagateAsDSWSException builds and returns the exception rather than raising
                // it, which is why it sits behind throw. The locale, action and session ID travel
                // with it.
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            // Wrapper Method
        }
        
        public string getPage(string CacheDocRef, string pageRequestContextXML)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/getPage";
            try
            {
                CheckConnectionState();
                // SessionID is always inserted as the first argument, so callers supply only the
                // cache document reference and the page request XML. The page string comes back
                // untouched.
                return m_objConsumerLiveOffice.getPage(SessionID, CacheDocRef, pageRequestContextXML);
            }
            catch (System.Web.Services.Protocols.SoapException soapExp){
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp){
                // A DSWSException raised inside the try block also goes through
                // PropagateAsDSWSException. Callers therefore see the same exception form whether
                // the failure came from SOAP or from other code in the block.
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
            // Wrapper Method
        }

        /// <summary>
        /// Search for topics.
        /// </summary>
        /// <param name="query">query str. query supports:
        /// 1. single query. e.g.: "*".
        /// 2. and. e.g.: hp and printer.
        /// 3. or. e.g.: hp or printer.
        /// 4. grouping and nesting. e.g.: (hp or printer) and (2004 or 2005)
        /// 5. Lucene match syntax. There are three types of match: prefix match, e.g.: "tz*"; wildcard match, e.g.: "t?ing"; fuzz match, e.g. "roam~0.7".
        /// </param>
        /// <param name="getCuids">boolean. Whether to return cuids for each topic that returned. If returns cuids, the cached topic can be fetched by cuid, therefore view cache doc ref doesn't need to be refreshed for fetching topics.</param>
        /// <param name="pageIndex">The index of the page to fetch. (starting from 0)</param>
        /// <param name="pageSize">The page size</param>
        /// <param name="topics">The query is defined on which topic(s).</param>
        /// <returns>Search result.</returns>
        public SearchResult Search(string query, bool getCuids, int pageIndex, int pageSize, string[] topics)
        {
            // As in the other wrappers, this string names the operation in any error. The stub
            // operation it reaches is the lower-case search.
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/search";
            try
            {
                CheckConnectionState();
                // Paging and topic arguments are not checked here. A negative pageIndex, a zero
                // pageSize or a null topics array is sent to the service unchanged, and its
                // SearchResult is passed straight back.
                return m_objConsumerLiveOffice.search(SessionID, query, getCuids, pageIndex, pageSize, topics);
            }
            catch (System.Web.Services.Protocols.SoapException soapExp)
            {
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp)
            {
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
            // Wrapper Method
        }

        public string browseFieldValues(string CacheDocRef, string fieldContextXML, int cLimit)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/browseFieldValues";
            try
            {
                CheckConnectionState();
                // cLimit is forwarded without a range check, so any cap on how many field values
                // come back is applied outside this class.
                return m_objConsumerLiveOffice.browseFieldValues(SessionID, CacheDocRef, fieldContextXML, cLimit);
            }
            catch (System.Web.Services.Protocols.SoapException soapExp){
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp){
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
            // Wrapper Method
        }

        public string getPromptDatabaseLogOnInfos(string CRDocRef, string promptingRequestInfoXML)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/getPromptDatabaseLogOnInfos";
            try
            {
                CheckConnectionState();
                // Takes a CR document reference rather than a cache document reference. The XML
                // argument is an opaque string here and is neither parsed nor validated.
                return m_objConsumerLiveOffice.getPromptDatabaseLogOnInfos(SessionID, CRDocRef, promptingRequestInfoXML);
            }
            catch (System.Web.Services.Protocols.SoapException soapExp){
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp){
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
            // Wrapper Method
        }

        public string getPromptParameterFields(string CRDocRef, string promptingRequestInfoXML)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/getPromptParameterFields";
            try
            {
                CheckConnectionState();
                // Has the same calling shape as getPromptDatabaseLogOnInfos and
                // getParamPromptingInfo: session ID, CR document reference and prompting request
                // XML, with the service's XML string returned.
                return m_objConsumerLiveOffice.getPromptParameterFields(SessionID, CRDocRef, promptingRequestInfoXML);
            }
            catch (System.Web.Services.Protocols.SoapException soapExp){
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp){
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
            // Wrapper Method
        }

        public string getParamPromptingInfo(string CRDocRef, string promptingRequestInfoXML)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/getParamPromptingInfo";
            try
            {
                CheckConnectionState();
                // Differs from getParamPromptingInfo2 only in taking a single prompting request
                // XML instead of report state, fields and options.
                return m_objConsumerLiveOffice.getParamPromptingInfo(SessionID, CRDocRef, promptingRequestInfoXML);
            }
            catch (System.Web.Services.Protocols.SoapException soapExp){
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp){
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
            // Wrapper Method
        }
        public string getParamPromptingInfo2(string CRDocRef, string reportStateInfoXML, string fieldsXML, string optionsXML)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/getParamPromptingInfo2";
            try
            {
                CheckConnectionState();
                // The three XML fragments go in the order report state, fields, options, matching
                // the stub's parameters. Because all are strings, swapped arguments would not be
                // caught here.
                return m_objConsumerLiveOffice.getParamPromptingInfo2(SessionID, CRDocRef, reportStateInfoXML, fieldsXML, optionsXML);
            }
            catch (System.Web.Services.Protocols.SoapException soapExp)
            {
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp)
            {
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
            // Wrapper Method
        }

        public void setParameterFieldCurrentValues(string CRDocRef, string fieldsXML)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/setParameterFieldCurrentValues";
            try
            {
                CheckConnectionState();
                // Returns nothing, so success is signalled only by the absence of an exception.
                m_objConsumerLiveOffice.setParameterFieldCurrentValues(SessionID, CRDocRef, fieldsXML);
            }
            catch (System.Web.Services.Protocols.SoapException soapExp){
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp){
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
            // Wrapper Method
        }

        public string resolveParamPromptingResult(string CRDocRef, string promptingRequestInfo, string resolveUnits)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/resolveParamPromptingResult";
            try
            {
                CheckConnectionState();
                // promptingRequestInfo and resolveUnits are opaque strings forwarded in that order
                // after the CR document reference.
                return m_objConsumerLiveOffice.resolveParamPromptingResult(SessionID, CRDocRef, promptingRequestInfo, resolveUnits);
            }
            catch (System.Web.Services.Protocols.SoapException soapExp){
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp){
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
            // Wrapper Method
        }

        public string processPrompting(string CRDocRef, string IPromptingFeedbackXML)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/processPrompting";
            try
            {
                CheckConnectionState();
                // The feedback XML is forwarded unmodified, and the service's reply string is
                // returned to the caller as it is.
                return m_objConsumerLiveOffice.processPrompting(SessionID, CRDocRef, IPromptingFeedbackXML);
            }
            catch (System.Web.Services.Protocols.SoapException soapExp){
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp){
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
            // Wrapper Method
        }

        public string startPrompting(string CRDocRef, string IPromptingUnitsXML, string IPromptingInfoProviderXML, string IPromptingOptionXML)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/startPrompting";
            try
            {
                CheckConnectionState();
                // Passes the units, info provider and option XML in that order. As in the other
                // wrappers, a SOAP fault is wrapped with this operation's action.
                return m_objConsumerLiveOffice.startPrompting(SessionID, CRDocRef, IPromptingUnitsXML, IPromptingInfoProviderXML, IPromptingOptionXML);
            }
            catch (System.Web.Services.Protocols.SoapException soapExp){
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp){
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
            // Wrapper Method
        }

        public int getLastPageNumber(string CacheDocRef, string requestContextXML)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/getLastPageNumber";
            try
            {
                CheckConnectionState();
                // The page number is the service's integer, returned without adjustment.
                return m_objConsumerLiveOffice.getLastPageNumber(SessionID, CacheDocRef, requestContextXML);
            }
            catch (System.Web.Services.Protocols.SoapException soapExp){
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp){
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
            // Wrapper Method
        }

        public string getTotaller(string CacheDocRef, string totallerRequestContextXML)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/getTotaller";
            try
            {
                CheckConnectionState();
                // Returns the service's totaller string for the cached document untouched.
                return m_objConsumerLiveOffice.getTotaller(SessionID, CacheDocRef, totallerRequestContextXML);
            }
            catch (System.Web.Services.Protocols.SoapException soapExp){
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp){
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
            // Wrapper Method
        }

        public int findGroup(string CacheDocRef, string findGroupRequestContextXML)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/findGroup";
            try
            {
                CheckConnectionState();
                // The integer result is the service's reply, passed back without interpretation.
                return m_objConsumerLiveOffice.findGroup(SessionID, CacheDocRef, findGroupRequestContextXML);
            }
            catch (System.Web.Services.Protocols.SoapException soapExp){
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp){
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
            // Wrapper Method
        }

        public int findText(string CacheDocRef, string findTextRequestContextXML)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/findText";
            try
            {
                CheckConnectionState();
                // Shares findGroup's shape: a cached document reference plus request XML in, an
                // integer reply out.
                return m_objConsumerLiveOffice.findText(SessionID, CacheDocRef, findTextRequestContextXML);
            }
            catch (System.Web.Services.Protocols.SoapException soapExp){
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp){
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
            // Wrapper Method
        }

        public void refresh(string CacheDocRef)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/refresh";
            try
            {
                CheckConnectionState();
                // There is no return value; the refresh counts as done when the stub call returns
                // without a fault.
                m_objConsumerLiveOffice.refresh(SessionID, CacheDocRef);
            }
            catch (System.Web.Services.Protocols.SoapException soapExp){
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp){
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
            // Wrapper Method
        }

        public bool hasSavedData(string CacheDocRef)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/hasSavedData";
            try
            {
                CheckConnectionState();
                // The boolean comes straight from the service with no local caching, so each call
                // makes a round trip.
                return m_objConsumerLiveOffice.hasSavedData(SessionID, CacheDocRef);
            }
            catch (System.Web.Services.Protocols.SoapException soapExp){
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp){
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
            // Wrapper Method
        }

        public void logonDatabases(string CacheDocRef, string connectionInfosXML)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/logonDatabases";
            try
            {
                CheckConnectionState();
                // Database logon details travel as a single XML string, and nothing here inspects
                // or stores them.
                m_objConsumerLiveOffice.logonDatabases(SessionID, CacheDocRef, connectionInfosXML);
            }
            catch (System.Web.Services.Protocols.SoapException soapExp){
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp){
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
            // Wrapper Method
        }

        public string drillGraph(string CacheDocRef, string drillDownRequestContextXML)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/drillGraph";
            try
            {
                CheckConnectionState();
                // The drill-down request XML is forwarded, and the service's reply string is
                // returned as it is.
                return m_objConsumerLiveOffice.drillGraph(SessionID, CacheDocRef, drillDownRequestContextXML);
            }
            catch (System.Web.Services.Protocols.SoapException soapExp){
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp){
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
            // Wrapper Method
        }

        public string getReportInfo(string CacheDocRef, string requestContextXML)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/getReportInfo";
            try
            {
                CheckConnectionState();
                // Returns the report information string from the service untouched.
                return m_objConsumerLiveOffice.getReportInfo(SessionID, CacheDocRef, requestContextXML);
            }
            catch (System.Web.Services.Protocols.SoapException soapExp){
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp){
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
            // Wrapper Method
        }

        /// <summary>
        /// Closes a LiveOffice document.
        /// </summary>
        /// <param name="documentReference">Destination document reference.</param>
        public void closeDocument(string documentReference)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/closeDocument";
            try
            {
                // Entry and exit lines are written only when the shared trace switch allows Info
                // level. The message string is still built on every call, before WriteLineIf
                // checks that flag.
                System.Diagnostics.Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, "Enter " + action, "LiveOffice");

                CheckConnectionState();

                // Only the session ID and the document reference are sent.
                m_objConsumerLiveOffice.closeDocument(SessionID, documentReference);

                // The Leave line follows the remote call, so a failing call leaves an Enter entry
                // with no matching Leave in the trace.
                System.Diagnostics.Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, "Leave " + action, "LiveOffice");
            }
            catch (System.Web.Services.Protocols.SoapException soapExp)
            {
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp)
            {
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
        }

        /// <summary>
        /// Refresh a LiveOffice document
        /// </summary>
        /// <param name="documentReference">Destination document reference.</param>
        /// /// <param name="addinID">The report add-in ID (LiveExcelPage or LiveExcelQuery).</param>
        /// <param name="connectionID">The id of the connection which user defined in report add-in (LiveExcelPage or LiveExcelQuery).</param>
        /// <param name="viewID">The id of the view of current connection which user define in report add-in (LiveExcelPage or LiveExcelQuery). For Excel, this parameter is Excel sheet name.</param>
        /// <param name="parameterRangeValues">The view data specified in the excel spreadsheet.</param>
        /// <returns>Refresh Result</returns>
        public string refreshViewData(string documentReference, string addinID, int connectionID, int viewID, [System.Xml.Serialization.XmlElementAttribute("parameterRangeValues", IsNullable=true)] BusinessObjects.DSWS.LiveOffice.ParameterRangeValues[] parameterRangeValues)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/refreshViewData";
            try
            {
                System.Diagnostics.Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, "Enter " + action, "LiveOffice");

                CheckConnectionState();

                // The parameterRangeValues array, null or not, goes to the stub unchanged along
                // with the add-in, connection and view IDs. The result is held in a local so the
                // Leave line can be traced before it is returned.
                string result = m_objConsumerLiveOffice.refreshViewData(SessionID, documentReference, addinID,
                    connectionID, viewID, parameterRangeValues);

                System.Diagnostics.Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, "Leave " + action, "LiveOffice");
                return result;
            }
            catch (System.Web.Services.Protocols.SoapException soapExp)
            {
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp)
            {
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
        }

        /// <summary>
        /// Get information for constructing a LiveOffice document which was closed before (so that its related CCIS cached doc doesn't exist).
        /// </summary>
        /// <param name="documentReference">Destination document reference.</param>
        /// <param name="viewDocXML">The viewing XML.</param>
        /// <returns>Document missing info for recreation. {liveObjectsDocRef and liveObjectCacheKey}</returns>
        public string getDocumentMissingInfo(string documentReference, string viewDocXML)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/getDocumentMissingInfo";
            try
            {
                System.Diagnostics.Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, "Enter " + action, "LiveOffice");

                CheckConnectionState();

                // The reply is held until the Leave line is traced, then returned unaltered.
                string result = m_objConsumerLiveOffice.getDocumentMissingInfo(SessionID, documentReference, viewDocXML);

                System.Diagnostics.Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, "Leave " + action, "LiveOffice");
                return result;
            }
            catch (System.Web.Services.Protocols.SoapException soapExp)
            {
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp)
            {
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
        }

        /// <summary>
        /// Lookup LiveOffice specfied report document in cache by using the provided view state information.
        /// </summary>
        /// <param name="documentReference">Destination document reference.</param>
        /// <param name="liveObjectDocInfo">Live document information.</param>
        /// <param name="kind">Object kind document or report.</param>
        /// <param name="viewDocXML">The viewing XML.</param>
        /// <param name="options">LiveOffice connection options.</param>
        /// <returns>The webi document request, and the properties of the document.</returns>
        public ResultInfo lookupCacheWithViewState(string documentReference, string liveObjectDocInfo, string kind, string viewDocXML, string options)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/lookupFromCacheWithViewState";
            try
            {
                System.Diagnostics.Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, "Enter " + action, "LiveOffice");

                CheckConnectionState();

                // The five strings are forwarded in the stub's order. The returned ResultInfo is
                // neither inspected nor decompressed here, unlike the results of
                // retrieveLiveOfficeViewData.
                ResultInfo result = m_objConsumerLiveOffice.lookupCacheWithViewState(SessionID, documentReference, liveObjectDocInfo, kind, viewDocXML, options);

                System.Diagnostics.Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, "Leave " + action, "LiveOffice");
                return result;
            }
            catch (System.Web.Services.Protocols.SoapException soapExp)
            {
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp)
            {
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
        }

        /// <summary>
        /// Clears the connections network within a session.
        /// </summary>
        public void clearConnections()
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/clearConnections";
            try
            {
                System.Diagnostics.Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, "Enter " + action, "LiveOffice");

                CheckConnectionState();

                // No document reference is sent; the session ID is the only argument.
                m_objConsumerLiveOffice.clearConnections(SessionID);

                System.Diagnostics.Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, "Leave " + action, "LiveOffice");
            }
            catch (System.Web.Services.Protocols.SoapException soapExp)
            {
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp)
            {
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
        }

        /// <summary>
        /// Lookup LiveOffice specfied object document in cache. If not found, create a new document.
        /// </summary>
        /// <param name="documentReference">Destination document reference.</param>
        /// <param name="liveObjectCacheKey">Live object cache key.</param>
        /// <param name="liveobjectDocRef">Live Document Reference.</param>
        /// <param name="viewDocXML">The viewing XML.</param>
        /// <returns>The webi document request, and the properties of the document.</returns>
        public ResultInfo returnToCacheWithViewState(string documentReference, string liveObjectCacheKey, string liveobjectDocRef, string viewDocXML)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/returnToCacheWithViewState";
            try
            {
                System.Diagnostics.Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, "Enter " + action, "LiveOffice");

                CheckConnectionState();

                // The cache key and the live document reference go as separate strings, after the
                // destination reference and before the view XML.
                ResultInfo result = m_objConsumerLiveOffice.returnToCacheWithViewState(SessionID, documentReference, liveObjectCacheKey, liveobjectDocRef, viewDocXML);

                System.Diagnostics.Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, "Leave " + action, "LiveOffice");
                return result;
            }
            catch (System.Web.Services.Protocols.SoapException soapExp)
            {
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp)
            {
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
        }

        /// <summary>
        /// Get drill down group path.
        /// </summary>
        /// <param name="documentReference">Destination document reference.</param>
        /// <param name="rowIndex">First data Summary row index starting from 0.</param>
        /// <param name="viewDocXML">The viewing XML.</param>
        /// <returns>The descending order of the data summary drill down group path.</returns>
        public ResultInfo getDrillDownGroupPath(string documentReference, int rowIndex, string viewDocXML)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/getDrillDownGroupPath";
            try
            {
                System.Diagnostics.Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, "Enter " + action, "LiveOffice");

                CheckConnectionState();

                // rowIndex is forwarded without a bounds check, so any check on it happens outside
                // this method.
                ResultInfo result = m_objConsumerLiveOffice.getDrillDownGroupPath(SessionID, documentReference, rowIndex, viewDocXML);

                System.Diagnostics.Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, "Leave " + action, "LiveOffice");
                return result;
            }
            catch (System.Web.Services.Protocols.SoapException soapExp)
            {
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp)
            {
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }

        }

        /// <summary>
        /// Retrieve Live Office View Data
        /// </summary>
        /// <param name="documentReference">Destination document reference.</param>
        /// <param name="viewDocXML">The viewing XML.</param>
        /// <param name="optionXML">Option.</param>
        /// <returns>The information of the data summary returned.</returns>
        public ResultInfo[] retrieveLiveOfficeViewData(string documentReference, string[] viewDocXML, string optionXML)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/retrieveLiveOfficeViewData";
            try
            {
                System.Diagnostics.Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, "Enter " + action, "LiveOffice");

                CheckConnectionState();

                // The first request carries the view XML array and the options. Decompress gunzips
                // its reply in place before anything else reads it.
                ResultInfo[] returnResult = m_objConsumerLiveOffice.retrieveLiveOfficeViewData(SessionID, documentReference, viewDocXML, optionXML);
                Decompress(returnResult);

                // finalResult refers to the same array as the first reply, not a copy. Later
                // chunks are therefore appended into the objects from the first call, and that
                // array is what the caller receives.
                ResultInfo[] finalResult = returnResult;

                //current design is do not support multi thread.
                while (returnResult != null && returnResult[returnResult.Length - 1].MoreDataToFetch)
                {
                    // Follow-up requests send null view XML and options, so only SessionID and
                    // documentReference identify the continuation. The loop keeps fetching while
                    // the last element of the newest reply has MoreDataToFetch set, and stops when
                    // that flag is false or the reply is null.
                    returnResult = m_objConsumerLiveOffice.retrieveLiveOfficeViewData(SessionID, documentReference, null, null);
                    // Each chunk is decompressed before merging so that copyFetchedValue joins
                    // plain text. Decompress is never run on finalResult itself.
                    Decompress(returnResult);
                    //copy
                    copyFetchedValue(returnResult, finalResult);
                }

                System.Diagnostics.Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, "Leave " + action, "LiveOffice");
                // Worked case: the first reply is [A, B] with B.MoreDataToFetch true. The next
                // reply is [B'] with CurrentResultIndex 1 and MoreDataToFetch false, so
                // finalResult[1].Result becomes B's text followed by B''s and the loop ends. The
                // flags in finalResult stay as the first reply set them.
                return finalResult;
            }
            catch (System.Web.Services.Protocols.SoapException soapExp)
            {
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp)
            {
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
        }

        /// <summary>
        /// Get unique URefs of tempURefs.
        /// </summary>
        /// <param name="documentReference">documentReference.</param>
        /// <param name="webiTempPartURefs">WebI Temp Part URefs.</param>
        /// <returns>non-temp part URef.</returns>
        public string[] getWebiUniqueRefsFromTempURefs(string documentReference, string[] webiTempPartURefs)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/getWebiUniqueRefsFromTempURefs";
            try
            {
                System.Diagnostics.Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, "Enter " + action, "LiveOffice");

                CheckConnectionState();

                // The temp part references go as an array, and the service's array of references
                // is returned without any length or order check.
                string[] result = m_objConsumerLiveOffice.getWebiUniqueRefsFromTempURefs(SessionID, documentReference, webiTempPartURefs);

                System.Diagnostics.Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, "Leave " + action, "LiveOffice");
                return result;
            }
            catch (System.Web.Services.Protocols.SoapException soapExp)
            {
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp)
            {
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
        }

        /// <summary>
        /// Walks the server chunk in order and appends each non-null element's Result to the
        /// finalReslut element at its CurrentResultIndex. It stops right after the first element
        /// still flagged MoreDataToFetch, so elements after that one in the same chunk are not
        /// merged.
        /// </summary>
        private void copyFetchedValue(ResultInfo[] resultFromServer, ResultInfo[] finalReslut)
        {
            int count = resultFromServer.Length;
            for (int i = 0; i < count; i++)
            {
                ResultInfo objResult = resultFromServer[i];
                if (objResult != null)
                {
                    // CurrentResultIndex is a long, which C# accepts as an array index. An index
                    // outside finalReslut throws IndexOutOfRangeException, which the catches in
                    // retrieveLiveOfficeViewData do not convert.
                    long prevResultIndex = resultFromServer[i].CurrentResultIndex;
                    // String concatenation treats a null on either side as empty. A first-reply
                    // element with a null Result therefore simply takes the new text, and "ab"
                    // plus "cd" gives "abcd".
                    finalReslut[prevResultIndex].Result += resultFromServer[i].Result;

                    // Returning here makes the incomplete element the last one merged from this
                    // chunk; the caller's loop then asks for the rest.
                    if (objResult.MoreDataToFetch)
                        return;
                }
            }
        }

        /// <summary>
        /// Get CR Definition.
        /// </summary>
        /// <param name="CRDocRef">CR doc reference.</param>
        /// <param name="crDefinitionOption">crDefinitionOption. Generate one zip file containing multi webi reports, or crystal report</param>
        /// <returns>CR definition.</returns>
        public string getCRDefinition(string CRDocRef, CRDefinitionEnum crDefinitionOption)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/getCRDefinition";
            try
            {
                System.Diagnostics.Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, "Enter " + action, "LiveOffice");

                CheckConnectionState();

                // The enum value is handed to the stub for serialization, and the definition
                // string comes back as it is.
                string CRDefinitionStr = m_objConsumerLiveOffice.getCRDefinition(SessionID, CRDocRef, crDefinitionOption);

                System.Diagnostics.Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, "Leave " + action, "LiveOffice");
                return CRDefinitionStr;
            }
            catch (System.Web.Services.Protocols.SoapException soapExp)
            {
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp)
            {
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
        }

        /// <summary>
        /// For each element flagged ResultGZiped that has a non-null Result, replaces that Result
        /// in place with text: the string is Base64-decoded, read through SharpZipLib's
        /// GZipInputStream into a ByteArrayEx, and decoded as UTF-8. A null array is ignored, and
        /// unflagged elements are left as they are. The flag is not cleared, so each array must
        /// pass through here only once, or plain text would be fed to the Base64 decoder.
        /// </summary>
        private void Decompress(ResultInfo[] objResults)
        {
            if (objResults != null)
            {
                int resultCount = objResults.Length;
                for (int i = 0; i < resultCount; i++)
                {
                    string result = objResults[i].Result;
                    // The flag, not the content, decides whether an element is decoded; text that
                    // is not flagged is never touched.
                    bool resultIsGZiped = objResults[i].ResultGZiped;

                    if (resultIsGZiped == true && result != null)
                    {
                        // Convert.FromBase64String throws FormatException on malformed input. That
                        // exception is neither a SoapException nor a DSWSException, so it leaves
                        // retrieveLiveOfficeViewData unwrapped.
                        byte[] compressedData = Convert.FromBase64String(result);

                        MemoryStream memIn = new MemoryStream(compressedData);
                        GZipInputStream objGZIS = new GZipInputStream(memIn);

                        // Each read takes at most 4096 bytes, but the total decompressed size is
                        // not limited, because reads continue until the stream ends.
                        int buf_CHUNK = 4096; //4KB
                        // count starts at 1 only so the loop body runs at least once. A Read that
                        // returns 0 marks the end of the gzip data and ends the loop.
                        int count = 1;

                        ByteArrayEx decompressedData = new ByteArrayEx();

                        while (count > 0)
                        {
                            byte[] buf = new byte[buf_CHUNK];

                            count = objGZIS.Read(buf, 0, buf_CHUNK);

                            if (count > 0)
                            {
                                // Only the first count bytes of the buffer are appended, so a
                                // short final read of, say, 1000 of 4096 bytes adds exactly 1000
                                // bytes.
                                decompressedData.Append(buf, count);
                            }
                        }
                        // The decompression stream is closed once the whole payload has been read.
                        objGZIS.Close();

                        byte[] decodedData = decompressedData.toByteArray();
                        // If ByteArrayEx yields null, Result keeps its Base64 text; otherwise the
                        // UTF-8 string replaces it.
                        if (decodedData != null)
                            objResults[i].Result = System.Text.Encoding.UTF8.GetString(decodedData);
                    }
                }
            }
        }
        /// <summary>
        /// Get Preferred View Locale.
        /// </summary>
        /// <returns>Preferred view Locale ID for current session.</returns>
        public int getPreferredViewingLocale(){
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/getPreferredViewingLocale";
            try
            {
                System.Diagnostics.Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, "Enter " + action, "LiveOffice");

                CheckConnectionState();
                // The locale ID is returned exactly as the service sent it.
                int preferredViewLocal = m_objConsumerLiveOffice.getPreferredViewingLocale(SessionID);

                System.Diagnostics.Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, "Leave " + action, "LiveOffice");
                return preferredViewLocal;
            }
            catch (System.Web.Services.Protocols.SoapException soapExp)
            {
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp)
            {
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
        }

        /// <summary>
        /// Set Preferred View Locale.
        /// </summary>
        /// <param name="newLocaleID">New prefered locale ID</param>
        public void setPreferredViewingLocale(int newLocaleID)
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/setPreferredViewingLocale";
            try
            {
                System.Diagnostics.Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, "Enter " + action, "LiveOffice");

                CheckConnectionState();

                // newLocaleID is not checked against getSupportedPVL before it is sent.
                m_objConsumerLiveOffice.setPreferredViewingLocale(SessionID, newLocaleID);

                System.Diagnostics.Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, "Leave " + action, "LiveOffice");
            }
            catch (System.Web.Services.Protocols.SoapException soapExp)
            {
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp)
            {
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
        }

        /// <summary>
        /// Get Support Preferred View Locale list.
        /// </summary>
        /// <returns>Supported view Locale ID for current session.</returns>
        public int[] getSupportedPVL()
        {
            String action = "http://liveoffice.dsws.businessobjects.com/2007/06/01/getSupportedPVL";
            try
            {
                System.Diagnostics.Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, "Enter " + action, "LiveOffice");

                CheckConnectionState();
                // Unlike every other wrapper, this stub call takes no session ID. The connection
                // check still runs first, and any fault is still tagged with SessionID.
                int[] supportedLocalItemIDArray = m_objConsumerLiveOffice.getSupportedPVL();

                System.Diagnostics.Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, "Leave " + action, "LiveOffice");
                return supportedLocalItemIDArray;
            }
            catch (System.Web.Services.Protocols.SoapException soapExp)
            {
                throw PropagateAsDSWSException(soapExp, Locale, action, SessionID);
            }
            catch (DSWSException dswsExp)
            {
                throw PropagateAsDSWSException(dswsExp, Locale, action, SessionID);
            }
        }
    }
}
