namespace BusinessObjects.DSWS.BICatalog
{
    #region API

    /// <summary>
    /// The class is marked serializable and has the deserialization constructor below. The stub
    /// field is filled only through SaveStub, which the base constructors call.
    /// </summary>
    [System.Serializable]
    public class BICatalog : BusinessObjects.DSWS.Consumer
    {
        // Object that actually communicates with the server
        private BusinessObjects.DSWS.BICatalog.ConsumerBICatalog m_objConsumerBICatalog;

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="connection"> Connection informations. </param>
        /// <param name="connectionState"> Connection state informations. </param>
        public BICatalog(Connection connection, ConnectionState connectionState)
            : base(connection, connectionState, "http://bicatalog.dsws.businessobjects.com/2007/06/01/constructor")
        {
            // NOP
        }

        /// <summary>
        /// Creates a stub to communicate with the server.
        /// </summary>
        /// <returns> The stub. </returns>
        protected override System.Web.Services.Protocols.SoapHttpClientProtocol CreateStub()
        {
            return new ConsumerBICatalog(URLString);
        }

        /// <summary>
        /// Saves a stub communicating with the server.
        /// </summary>
        /// <param name="objSoap"> The stub. </param>
        protected override void SaveStub(System.Web.Services.Protocols.SoapHttpClientProtocol objSoap)
        {
            // This cast must match the type built in CreateStub. Changing one without the other
            // makes this throw InvalidCastException.
            m_objConsumerBICatalog = (ConsumerBICatalog)objSoap;
        }

        #endregion

        #region Serializable

        /// <summary>
        /// Deserialization constructor.
        /// </summary>
        /// <param name="info">The streamed informations</param>
        /// <param name="context">Streaming context</param>
        public BICatalog(System.Runtime.Serialization.SerializationInfo info,
                                 System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Static methods

        /// <summary>
        /// Create an instance of the component.
        /// </summary>
        /// <param name="consumer">A consumer object</param>
        /// <param name="bicatalogURL">The component URL on the server</param>
        /// <returns>An instance of the component</returns>
        public static BICatalog GetInstance(BusinessObjects.DSWS.Consumer consumer, string bicatalogURL)
        {
            // A null consumer yields null rather than an exception, so callers must check the
            // result.
            if (consumer == null) return(null);
            // The cast assumes GetConsumer returns a BICatalog for the "BICatalog" name. Anything
            // else throws InvalidCastException here, outside the DSWS exception wrapping the other
            // methods use.
            return (BICatalog)(consumer.GetConsumer("http://bicatalog.dsws.businessobjects.com/2007/06/01/GetInstance", "BICatalog", bicatalogURL));
        }

        #endregion

        #region Methods

        /// <summary>
        /// Receives the business object catalog.
        /// </summary>
        /// <param name="objectUID"> Object wich will be used as root of the returned Catalog. Object identifier has to be Folder or Category. null to get the root folder  </param>
        /// <param name="depth"> Depth of the wanted catalog </param>
        /// <param name="sort"> Sorting order (see SortType) </param>
        /// <param name="bicatalogObjectType"> Type of the objects we should get from the catalog. Array containing SI_KIND fields. Restricting the type of objects retrieved will increase performance. </param>
        /// <param name="resourceRightNames"> Optional - Parameter to use for verifying specific rights on the returned objects. Array containing the names of the rights to be checked. For example, 'LOV Value', 'Refresh on Open', 'Report Part', 'Import', 'Explore', 'Show Infoview', etc... </param>
        /// <param name="objectPropertyNames"> Optional - Parameter to use to retrieve specific properties. Based on the Object Properties UNV file. Array containing the name of the properties to be retrieved: 'LANGUAGE//RSVP',... </param>
        /// <param name="instanceRetrievalType"> Type of instance to retrieve </param>
        /// <returns> BICatalog object indicating the requested information </returns>
        /// <exception cref="DSWSException">All exceptions generated are wrapped into this instead</exception>
        public BICatalogObject[] GetCatalog(string objectUID, int depth, SortType[] sort, string[] bicatalogObjectType, string[] resourceRightNames, string[] objectPropertyNames, BusinessObjects.DSWS.BICatalog.InstanceRetrievalType instanceRetrievalType)
        {
            // This operation URI is used only for tracing and error wrapping and is never sent.
            // The SOAP action on the wire comes from the attribute on the matching
            // ConsumerBICatalog method, whose name starts in lower case.
            string sOperation = "http://bicatalog.dsws.businessobjects.com/2007/06/01/GetCatalog";

            try
            {
                // SessionID is passed as the trace category, so it is written with every Enter and
                // Leave line.
                System.Diagnostics.Trace.WriteLineIf(BusinessObjects.DSWS.Consumer.s_objTraceSwitch.TraceInfo, "Enter " + sOperation, SessionID);

                // Precondition checks
                CheckConnectionState();

                // The soap request
                BICatalogObject[] _ret;
                // m_objConsumerBICatalog is assigned only in SaveStub, and neither constructor
                // here sets it. This call therefore relies on the base class having created and
                // saved the stub first. A null stub surfaces as a NullReferenceException, which is
                // wrapped below.
                _ret = m_objConsumerBICatalog.getCatalog(SessionID, objectUID, depth, sort, bicatalogObjectType, resourceRightNames, objectPropertyNames, instanceRetrievalType);

                // This line is reached only on success. A failed call traces Enter with no
                // matching Leave, which is how failures show in the trace log.
                System.Diagnostics.Trace.WriteLineIf(BusinessObjects.DSWS.Consumer.s_objTraceSwitch.TraceInfo, "Leave " + sOperation, SessionID);

                // Patch Axis null table bug
                _ret = (BICatalogObject[])BusinessObjects.DSWS.Consumer.FixAxisNullTableBug(_ret);

                // The array has gone through FixAxisNullTableBug, and the cast back assumes the
                // helper returns the same array type it was given. An InvalidCastException there
                // lands in the catch below and is wrapped like a server error.
                return _ret;
            }
            catch (System.Exception e)
            {
                // PropagateAsDSWSException returns the exception rather than throwing it, and this
                // throw is what ends the method. So every exception from the try block leaves as
                // the wrapped type, including one from CheckConnectionState or from the result
                // cast.
                throw PropagateAsDSWSException(e, Locale, sOperation, SessionID);
            }
        }

        /// <summary>
        /// Receives the document list.
        /// </summary>
        /// <param name="objectUID"> Object wich will be used as root of the returned document list. Object identifier has to be Folder or Category. null to get the root folder </param>
        /// <param name="depth"> Depth of the wanted document. FULL depth is not implemented in this version </param>
        /// <param name="sort"> Sorting order (see SortType) </param>
        /// <param name="resourceRightNames"> Optional - Parameter to use for verifying specific rights on the returned objects. Array containing the names of the rights to be checked. For example, 'LOV Value', 'Refresh on Open', 'Report Part', 'Import', 'Explore', 'Show Infoview', etc... </param>
        /// <param name="objectPropertyNames"> Optional - Parameter to use to retrieve specific properties. Based on the Object Properties UNV file. Array containing the name of the properties to be retrieved: 'LANGUAGE//RSVP',... </param>
        /// <param name="instanceRetrievalType"> Type of instance to retrieve </param>
        /// <returns> BICatalog object indicating the requested information </returns>
        /// <exception cref="DSWSException">All exceptions generated are wrapped into this instead</exception>
        public BusinessObjects.DSWS.BICatalog.Document[] GetDocumentList(string objectUID, int depth, SortType[] sort, string[] resourceRightNames, string[] objectPropertyNames, BusinessObjects.DSWS.BICatalog.InstanceRetrievalType instanceRetrievalType)
        {
            string sOperation = "http://bicatalog.dsws.businessobjects.com/2007/06/01/GetDocumentList";

            try
            {
                System.Diagnostics.Trace.WriteLineIf(BusinessObjects.DSWS.Consumer.s_objTraceSwitch.TraceInfo, "Enter " + sOperation, SessionID);

                // Precondition checks
                CheckConnectionState();

                // The soap request
                BusinessObjects.DSWS.BICatalog.Document[] _ret;
                _ret = m_objConsumerBICatalog.getDocumentList(SessionID, objectUID, depth, sort, resourceRightNames, objectPropertyNames, instanceRetrievalType);

                System.Diagnostics.Trace.WriteLineIf(BusinessObjects.DSWS.Consumer.s_objTraceSwitch.TraceInfo, "Leave " + sOperation, SessionID);

                // Patch Axis null table bug
                _ret = (BusinessObjects.DSWS.BICatalog.Document[])BusinessObjects.DSWS.Consumer.FixAxisNullTableBug(_ret);

                return _ret;
            }
            catch (System.Exception e)
            {
                throw PropagateAsDSWSException(e, Locale, sOperation, SessionID);
            }
        }

        /// <summary>
        /// Receives the category list.
        /// </summary>
        /// <param name="objectUID"> Object wich will be used as root of the returned category list. Object identifier has to be Folder or Category. null to get the root folder </param>
        /// <param name="depth"> Depth of the wanted category. FULL depth is not implemented in this version </param>
        /// <param name="sort"> Sorting order (see SortType) </param>
        /// <param name="resourceRightNames"> Optional - Parameter to use for verifying specific rights on the returned objects. Array containing the names of the rights to be checked. For example, 'LOV Value', 'Refresh on Open', 'Report Part', 'Import', 'Explore', 'Show Infoview', etc... </param>
        /// <param name="objectPropertyNames"> Optional - Parameter to use to retrieve specific properties. Based on the Object Properties UNV file. Array containing the name of the properties to be retrieved: 'LANGUAGE//RSVP',... </param>
        /// <returns> BICatalog object indicating the requested information </returns>
        /// <exception cref="DSWSException">All exceptions generated are wrapped into this instead</exception>
        public BusinessObjects.DSWS.BICatalog.Category[] GetCategoryList(string objectUID, int depth, SortType[] sort, string[] resourceRightNames, string[] objectPropertyNames)
        {
            string sOperation = "http://bicatalog.dsws.businessobjects.com/2007/06/01/GetCategoryList";

            try
            {
                System.Diagnostics.Trace.WriteLineIf(BusinessObjects.DSWS.Consumer.s_objTraceSwitch.TraceInfo, "Enter " + sOperation, SessionID);

                // Precondition checks
                CheckConnectionState();

                // The soap request
                BusinessObjects.DSWS.BICatalog.Category[] _ret;
                _ret = m_objConsumerBICatalog.getCategoryList(SessionID, objectUID, depth, sort, resourceRightNames, objectPropertyNames);

                System.Diagnostics.Trace.WriteLineIf(BusinessObjects.DSWS.Consumer.s_objTraceSwitch.TraceInfo, "Leave " + sOperation, SessionID);

                // Patch Axis null table bug
                _ret = (BusinessObjects.DSWS.BICatalog.Category[])BusinessObjects.DSWS.Consumer.FixAxisNullTableBug(_ret);

                return _ret;
            }
            catch (System.Exception e)
            {
                throw PropagateAsDSWSException(e, Locale, sOperation, SessionID);
            }
        }

        /// <summary>
        /// Receives the folder list.
        /// </summary>
        /// <param name="objectUID"> Object wich will be used as root of the returned folder list. Object identifier has to be Folder or Category. null to get the root folder </param>
        /// <param name="depth"> Depth of the wanted folder. FULL depth is not implemented in this version </param>
        /// <param name="sort"> Sorting order (see SortType) </param>
        /// <param name="resourceRightNames"> Optional - Parameter to use for verifying specific rights on the returned objects. Array containing the names of the rights to be checked. For example, 'LOV Value', 'Refresh on Open', 'Report Part', 'Import', 'Explore', 'Show Infoview', etc... </param>
        /// <param name="objectPropertyNames"> Optional - Parameter to use to retrieve specific properties. Based on the Object Properties UNV file. Array containing the name of the properties to be retrieved: 'LANGUAGE//RSVP',... </param>
        /// <returns> BICatalog object indicating the requested information </returns>
        /// <exception cref="DSWSException">All exceptions generated are wrapped into this instead</exception>
        public BusinessObjects.DSWS.BICatalog.Folder[] GetFolderList(string objectUID, int depth, SortType[] sort, string[] resourceRightNames, string[] objectPropertyNames)
        {
            string sOperation = "http://bicatalog.dsws.businessobjects.com/2007/06/01/GetFolderList";

            try
            {
                System.Diagnostics.Trace.WriteLineIf(BusinessObjects.DSWS.Consumer.s_objTraceSwitch.TraceInfo, "Enter " + sOperation, SessionID);

                // Precondition checks
                CheckConnectionState();

                // The soap request
                BusinessObjects.DSWS.BICatalog.Folder[] _ret;
                _ret = m_objConsumerBICatalog.getFolderList(SessionID, objectUID, depth, sort, resourceRightNames, objectPropertyNames);

                System.Diagnostics.Trace.WriteLineIf(BusinessObjects.DSWS.Consumer.s_objTraceSwitch.TraceInfo, "Leave " + sOperation, SessionID);

                // Patch Axis null table bug
                _ret = (BusinessObjects.DSWS.BICatalog.Folder[])BusinessObjects.DSWS.Consumer.FixAxisNullTableBug(_ret);

                return _ret;
            }
            catch (System.Exception e)
            {
                throw PropagateAsDSWSException(e, Locale, sOperation, SessionID);
            }
        }

        /// <summary>
        /// Searches for business objects.
        /// </summary>
        /// <param name="searchPattern"> If null, returns the root folder. Search pattern parameters </param>
        /// <param name="sort"> Sorting order (see SortType) </param>
        /// <param name="resourceRightNames"> Optional - Parameter to use for verifying specific rights on the returned objects. Array containing the names of the rights to be checked. For example, 'LOV Value', 'Refresh on Open', 'Report Part', 'Import', 'Explore', 'Show Infoview', etc... </param>
        /// <param name="objectPropertyNames"> Optional - Parameter to use to retrieve specific properties. Based on the Object Properties UNV file. Array containing the name of the properties to be retrieved: 'LANGUAGE//RSVP',... </param>
        /// <param name="instanceRetrievalType"> Type of instance to retrieve </param>
        /// <returns> BICatalog object indicating the requested information </returns>
        /// <exception cref="DSWSException">All exceptions generated are wrapped into this instead</exception>
        public BusinessObjects.DSWS.BICatalog.BICatalogObject[] Search(SearchPattern searchPattern, SortType[] sort, string[] resourceRightNames, string[] objectPropertyNames, BusinessObjects.DSWS.BICatalog.InstanceRetrievalType instanceRetrievalType)
        {
            string sOperation = "http://bicatalog.dsws.businessobjects.com/2007/06/01/Search";

            try
            {
                System.Diagnostics.Trace.WriteLineIf(BusinessObjects.DSWS.Consumer.s_objTraceSwitch.TraceInfo, "Enter " + sOperation, SessionID);

                // Precondition checks
                CheckConnectionState();

                // The soap request
                BusinessObjects.DSWS.BICatalog.BICatalogObject[] _ret;
                _ret = m_objConsumerBICatalog.search(SessionID, searchPattern, sort, resourceRightNames, objectPropertyNames, instanceRetrievalType);

                System.Diagnostics.Trace.WriteLineIf(BusinessObjects.DSWS.Consumer.s_objTraceSwitch.TraceInfo, "Leave " + sOperation, SessionID);

                // Patch Axis null table bug
                _ret = (BusinessObjects.DSWS.BICatalog.BICatalogObject[])BusinessObjects.DSWS.Consumer.FixAxisNullTableBug(_ret);

                return _ret;
            }
            catch (System.Exception e)
            {
                throw PropagateAsDSWSException(e, Locale, sOperation, SessionID);
            }
        }

        /// <summary>
        /// Method that gets all ResourceRights corresponding to a BICatalogObject.
        /// </summary>
        /// <param name="objectUID"> BICatalogObject to look for </param>
        /// <returns> Array of ResourceRight corresponding to the given BICatalogObject </returns>
        /// <exception cref="DSWSException">All exceptions generated are wrapped into this instead</exception>
        public BusinessObjects.DSWS.BICatalog.ResourceRight[] GetResourceRights(string objectUID)
        {
            string sOperation = "http://bicatalog.dsws.businessobjects.com/2007/06/01/GetResourceRights";
            try
            {
                System.Diagnostics.Trace.WriteLineIf(BusinessObjects.DSWS.Consumer.s_objTraceSwitch.TraceInfo, "Enter " + sOperation, SessionID);

                // Precondition checks
                CheckConnectionState();

                // The soap request
                BusinessObjects.DSWS.BICatalog.ResourceRight[] _ret;
                _ret = m_objConsumerBICatalog.getResourceRights(SessionID, objectUID);

                System.Diagnostics.Trace.WriteLineIf(BusinessObjects.DSWS.Consumer.s_objTraceSwitch.TraceInfo, "Leave " + sOperation, SessionID);

                // Patch Axis null table bug
                _ret = (BusinessObjects.DSWS.BICatalog.ResourceRight[])BusinessObjects.DSWS.Consumer.FixAxisNullTableBug(_ret);

                return _ret;
            }
            catch (System.Exception e)
            {
                throw PropagateAsDSWSException(e, Locale, sOperation, SessionID);
            }
        }

        /// <summary>
        /// Method that gets all ObjectProperties corresponding to a BICatalogObject.
        /// </summary>
        /// <param name="objectUID"> BICatalogObject to look for </param>
        /// <returns> Array of ObjectProperty corresponding to the given BICatalogObject </returns>
        /// <exception cref="DSWSException">All exceptions generated are wrapped into this instead</exception>
        public BusinessObjects.DSWS.BICatalog.ObjectProperty[] GetObjectProperties(string objectUID)
        {
            string sOperation = "http://bicatalog.dsws.businessobjects.com/2007/06/01/GetObjectProperties";

            try
            {
                System.Diagnostics.Trace.WriteLineIf(BusinessObjects.DSWS.Consumer.s_objTraceSwitch.TraceInfo, "Enter " + sOperation, SessionID);

                // Precondition checks
                CheckConnectionState();

                // The soap request
                BusinessObjects.DSWS.BICatalog.ObjectProperty[] _ret;
                _ret = m_objConsumerBICatalog.getObjectProperties(SessionID, objectUID);

                System.Diagnostics.Trace.WriteLineIf(BusinessObjects.DSWS.Consumer.s_objTraceSwitch.TraceInfo, "Leave " + sOperation, SessionID);

                // Patch Axis null table bug
                _ret = (BusinessObjects.DSWS.BICatalog.ObjectProperty[])BusinessObjects.DSWS.Consumer.FixAxisNullTableBug(_ret);

                return _ret;
            }
            catch (System.Exception e)
            {
                throw PropagateAsDSWSException(e, Locale, sOperation, SessionID);
            }
        }

        #endregion
    }

    #endregion

    #region Generated Code

    #pragma warning disable 1591

    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these methods instead of into them.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="bicatalogSoap", Namespace="http://bicatalog.dsws.businessobjects.com/2007/06/01")]
    internal class ConsumerBICatalog : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Every Invoke and BeginInvoke on this stub posts to the URL given here.
        /// </summary>
        public ConsumerBICatalog(string URL) {
            this.Url = URL;
        }
        
        /// <summary>
        /// In literal, wrapped style the parameters travel as child elements of one getCatalog
        /// element, named after the C# parameters. Renaming a parameter therefore changes the
        /// request. Array parameters marked XmlElement are flattened into repeated sibling
        /// elements, one per item, with no container element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://bicatalog.dsws.businessobjects.com/2007/06/01/getCatalog", RequestNamespace="http://bicatalog.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://bicatalog.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("getCatalogResult", IsNullable=true)]
        public BusinessObjects.DSWS.BICatalog.BICatalogObject[] getCatalog(string session, string objectUID, int depth, [System.Xml.Serialization.XmlElementAttribute("sort")] SortType[] sort, [System.Xml.Serialization.XmlElementAttribute("bicatalogObjectType", IsNullable=true)] string[] bicatalogObjectType, [System.Xml.Serialization.XmlElementAttribute("resourceRightNames", IsNullable=true)] string[] resourceRightNames, [System.Xml.Serialization.XmlElementAttribute("objectPropertyNames", IsNullable=true)] string[] objectPropertyNames, InstanceRetrievalType instanceRetrievalType) {
            object[] results = this.Invoke("getCatalog", new object[] {
                        session,
                        objectUID,
                        depth,
                        sort,
                        bicatalogObjectType,
                        resourceRightNames,
                        objectPropertyNames,
                        instanceRetrievalType});
            // results[0] holds the deserialized getCatalogResult. With IsNullable=true on the
            // return, a nil result comes back as null, not as an empty array.
            return ((BusinessObjects.DSWS.BICatalog.BICatalogObject[])(results[0]));
        }

        /// <summary>
        /// Calling the Begin/End pairs directly skips the connection check, tracing, null-table
        /// patch and exception wrapping that the BICatalog wrappers add.
        /// </summary>
        public System.IAsyncResult BegingetCatalog(string session, string objectUID, int depth, SortType[] sort, string[] bicatalogObjectType, string[] resourceRightNames, string[] objectPropertyNames, InstanceRetrievalType instanceRetrievalType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCatalog", new object[] {
                        session,
                        objectUID,
                        depth,
                        sort,
                        bicatalogObjectType,
                        resourceRightNames,
                        objectPropertyNames,
                        instanceRetrievalType}, callback, asyncState);
        }

        /// <summary>
        /// asyncResult must be the value returned by BegingetCatalog on this same stub.
        /// </summary>
        public BusinessObjects.DSWS.BICatalog.BICatalogObject[] EndgetCatalog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BusinessObjects.DSWS.BICatalog.BICatalogObject[])(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://bicatalog.dsws.businessobjects.com/2007/06/01/getDocumentList", RequestNamespace="http://bicatalog.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://bicatalog.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("getDocumentListResult", IsNullable=true)]
        public BusinessObjects.DSWS.BICatalog.Document[] getDocumentList(string session, string objectUID, int depth, [System.Xml.Serialization.XmlElementAttribute("sort")] SortType[] sort, [System.Xml.Serialization.XmlElementAttribute("resourceRightNames", IsNullable=true)] string[] resourceRightNames, [System.Xml.Serialization.XmlElementAttribute("objectPropertyNames", IsNullable=true)] string[] objectPropertyNames, InstanceRetrievalType instanceRetrievalType) {
            object[] results = this.Invoke("getDocumentList", new object[] {
                        session,
                        objectUID,
                        depth,
                        sort,
                        resourceRightNames,
                        objectPropertyNames,
                        instanceRetrievalType});
            return ((BusinessObjects.DSWS.BICatalog.Document[])(results[0]));
        }

        public System.IAsyncResult BegingetDocumentList(string session, string objectUID, int depth, SortType[] sort, string[] resourceRightNames, string[] objectPropertyNames, InstanceRetrievalType instanceRetrievalType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDocumentList", new object[] {
                        session,
                        objectUID,
                        depth,
                        sort,
                        resourceRightNames,
                        objectPropertyNames,
                        instanceRetrievalType}, callback, asyncState);
        }

        public BusinessObjects.DSWS.BICatalog.Document[] EndgetDocumentList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BusinessObjects.DSWS.BICatalog.Document[])(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://bicatalog.dsws.businessobjects.com/2007/06/01/getCategoryList", RequestNamespace="http://bicatalog.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://bicatalog.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("getCategoryListResult", IsNullable=true)]
        public BusinessObjects.DSWS.BICatalog.Category[] getCategoryList(string session, string objectUID, int depth, [System.Xml.Serialization.XmlElementAttribute("sort")] SortType[] sort, [System.Xml.Serialization.XmlElementAttribute("resourceRightNames", IsNullable=true)] string[] resourceRightNames, [System.Xml.Serialization.XmlElementAttribute("objectPropertyNames", IsNullable=true)] string[] objectPropertyNames) {
            object[] results = this.Invoke("getCategoryList", new object[] {
                        session,
                        objectUID,
                        depth,
                        sort,
                        resourceRightNames,
                        objectPropertyNames});
            return ((BusinessObjects.DSWS.BICatalog.Category[])(results[0]));
        }

        public System.IAsyncResult BegingetCategoryList(string session, string objectUID, int depth, SortType[] sort, string[] resourceRightNames, string[] objectPropertyNames, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCategoryList", new object[] {
                        session,
                        objectUID,
                        depth,
                        sort,
                        resourceRightNames,
                        objectPropertyNames}, callback, asyncState);
        }

        public BusinessObjects.DSWS.BICatalog.Category[] EndgetCategoryList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BusinessObjects.DSWS.BICatalog.Category[])(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://bicatalog.dsws.businessobjects.com/2007/06/01/getFolderList", RequestNamespace="http://bicatalog.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://bicatalog.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("getFolderListResult", IsNullable=true)]
        public BusinessObjects.DSWS.BICatalog.Folder[] getFolderList(string session, string objectUID, int depth, [System.Xml.Serialization.XmlElementAttribute("sort")] SortType[] sort, [System.Xml.Serialization.XmlElementAttribute("resourceRightNames", IsNullable=true)] string[] resourceRightNames, [System.Xml.Serialization.XmlElementAttribute("objectPropertyNames", IsNullable=true)] string[] objectPropertyNames) {
            object[] results = this.Invoke("getFolderList", new object[] {
                        session,
                        objectUID,
                        depth,
                        sort,
                        resourceRightNames,
                        objectPropertyNames});
            return ((BusinessObjects.DSWS.BICatalog.Folder[])(results[0]));
        }

        public System.IAsyncResult BegingetFolderList(string session, string objectUID, int depth, SortType[] sort, string[] resourceRightNames, string[] objectPropertyNames, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFolderList", new object[] {
                        session,
                        objectUID,
                        depth,
                        sort,
                        resourceRightNames,
                        objectPropertyNames}, callback, asyncState);
        }

        public BusinessObjects.DSWS.BICatalog.Folder[] EndgetFolderList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BusinessObjects.DSWS.BICatalog.Folder[])(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://bicatalog.dsws.businessobjects.com/2007/06/01/searchDocument", RequestNamespace="http://bicatalog.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://bicatalog.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("searchResult", IsNullable=true)]
        public BusinessObjects.DSWS.BICatalog.BICatalogObject[] search(string session, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] SearchPattern searchPattern, [System.Xml.Serialization.XmlElementAttribute("sort")] SortType[] sort, [System.Xml.Serialization.XmlElementAttribute("resourceRightNames", IsNullable=true)] string[] resourceRightNames, [System.Xml.Serialization.XmlElementAttribute("objectPropertyNames", IsNullable=true)] string[] objectPropertyNames, InstanceRetrievalType instanceRetrievalType) {
            // Because searchPattern is marked IsNullable=true, a null pattern is still sent, as an
            // element marked xsi:nil, rather than left out.
            object[] results = this.Invoke("search", new object[] {
                        session,
                        searchPattern,
                        sort,
                        resourceRightNames,
                        objectPropertyNames,
                        instanceRetrievalType});
            return ((BusinessObjects.DSWS.BICatalog.BICatalogObject[])(results[0]));
        }

        public System.IAsyncResult Beginsearch(string session, SearchPattern searchPattern, SortType[] sort, string[] resourceRightNames, string[] objectPropertyNames, InstanceRetrievalType instanceRetrievalType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("search", new object[] {
                        session,
                        searchPattern,
                        sort,
                        resourceRightNames,
                        objectPropertyNames,
                        instanceRetrievalType}, callback, asyncState);
        }

        public BusinessObjects.DSWS.BICatalog.BICatalogObject[] Endsearch(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BusinessObjects.DSWS.BICatalog.BICatalogObject[])(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://bicatalog.dsws.businessobjects.com/2007/06/01/getResourceRights", RequestNamespace="http://bicatalog.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://bicatalog.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("getResourceRightsResult", IsNullable=true)]
        public BusinessObjects.DSWS.BICatalog.ResourceRight[] getResourceRights(string session, string objectUID) {
            object[] results = this.Invoke("getResourceRights", new object[] {
                        session,
                        objectUID});
            return ((BusinessObjects.DSWS.BICatalog.ResourceRight[])(results[0]));
        }

        public System.IAsyncResult BegingetResourceRights(string session, string objectUID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getResourceRights", new object[] {
                        session,
                        objectUID}, callback, asyncState);
        }

        public BusinessObjects.DSWS.BICatalog.ResourceRight[] EndgetResourceRights(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BusinessObjects.DSWS.BICatalog.ResourceRight[])(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://bicatalog.dsws.businessobjects.com/2007/06/01/getObjectProperties", RequestNamespace="http://bicatalog.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://bicatalog.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("getObjectPropertiesResult", IsNullable=true)]
        public BusinessObjects.DSWS.BICatalog.ObjectProperty[] getObjectProperties(string session, string objectUID) {
            object[] results = this.Invoke("getObjectProperties", new object[] {
                        session,
                        objectUID});
            return ((BusinessObjects.DSWS.BICatalog.ObjectProperty[])(results[0]));
        }

        public System.IAsyncResult BegingetObjectProperties(string session, string objectUID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getObjectProperties", new object[] {
                        session,
                        objectUID}, callback, asyncState);
        }

        public BusinessObjects.DSWS.BICatalog.ObjectProperty[] EndgetObjectProperties(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BusinessObjects.DSWS.BICatalog.ObjectProperty[])(results[0]));
        }
    }

    /// <summary>
    /// Responses typed as BICatalogObject[] can hold Folder, Document and Category instances.
    /// XmlSerializer maps xsi:type to a class only for the types listed here. Callers test the
    /// runtime type to reach the subclass fields.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Folder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Document))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Category))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bicatalog.dsws.businessobjects.com/2007/06/01")]
    public class BICatalogObject {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ObjectType;
        
        public string Description;
        
        public string Keywords;
        
        [System.Xml.Serialization.XmlElementAttribute("ResourceRights")]
        public BusinessObjects.DSWS.BICatalog.ResourceRight[] ResourceRights;
        
        [System.Xml.Serialization.XmlElementAttribute("ObjectProperties")]
        public BusinessObjects.DSWS.BICatalog.ObjectProperty[] ObjectProperties;
        
        [System.Xml.Serialization.XmlElementAttribute("WSResourceList")]
        public BusinessObjects.DSWS.BICatalog.WSResource[] WSResourceList;
        
        /// <summary>
        /// Each child arrives as a repeated Children element with no container. When the response
        /// has none, the field stays null rather than holding an empty array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Children")]
        public BusinessObjects.DSWS.BICatalog.BICatalogObject[] Children;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Author;
        
        /// <summary>
        /// This field is read from an xs:dateTime attribute. If the attribute is missing, it keeps
        /// DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime CreationDate;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bicatalog.dsws.businessobjects.com/2007/06/01")]
    public class Category : BICatalogObject {
        
        /// <summary>
        /// Alias is false when the attribute is missing.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Alias;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bicatalog.dsws.businessobjects.com/2007/06/01")]
    public class Document : BICatalogObject {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MimeType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FileType;
        
        /// <summary>
        /// Instance is false when the attribute is missing, so it cannot tell an absent flag from a
        /// false one.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Instance;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InstanceStatus;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool HasDocumentInstance;
        
        /// <summary>
        /// The field name is the wire attribute name, spelling included. If it is renamed, the
        /// server's attribute is ignored and the field stays null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastSuccessfullInstance;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bicatalog.dsws.businessobjects.com/2007/06/01")]
    public class Folder : BICatalogObject {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Alias;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bicatalog.dsws.businessobjects.com/2007/06/01")]
    public class ObjectProperty {
        
        /// <summary>
        /// The Value element is written without a namespace, unlike the rest of this type. Because
        /// it is typed as object, its runtime type depends on what the server sends, so callers
        /// must not assume a string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bicatalog.dsws.businessobjects.com/2007/06/01")]
    public class ResourceRight {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        /// <summary>
        /// Right is false both when the right is denied and when the attribute is absent, and the
        /// two cases cannot be told apart here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Right;
    }

    /// <summary>
    /// SearchPattern has no members of its own, so callers pass a SimpleSearch. This XmlInclude
    /// lets XmlSerializer write that subclass with an xsi:type naming it. A new subclass needs its
    /// own XmlInclude here, or serializing it throws InvalidOperationException.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SimpleSearch))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bicatalog.dsws.businessobjects.com/2007/06/01")]
    public class SearchPattern {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bicatalog.dsws.businessobjects.com/2007/06/01")]
    public class SimpleSearch : SearchPattern {
        
        public System.DateTime BeginDate;
        
        /// <summary>
        /// XmlSerializer writes BeginDate only when this flag is true. A DateTime cannot be null,
        /// so leaving this flag false is the only way to leave the start date out of the request.
        /// The flag itself is never sent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BeginDateSpecified;
        
        public System.DateTime EndDate;
        
        /// <summary>
        /// Same rule for EndDate: unless EndDateSpecified is true, the end date is dropped from the
        /// request whatever EndDate holds.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateSpecified;
        
        /// <summary>
        /// String attributes left null are omitted from the request entirely, so only the filters
        /// that are set reach the server.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InAuthor;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ObjectType;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bicatalog.dsws.businessobjects.com/2007/06/01")]
    public class WSResource {
        
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string URL;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WSType;
    }

    /// <summary>
    /// XmlSerializer sends member names as text, so renaming a member changes the wire value while
    /// reordering does not. Being a value type, this is always sent, and an unset field goes out as
    /// INSTANCEONLY.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bicatalog.dsws.businessobjects.com/2007/06/01")]
    public enum InstanceRetrievalType {
        
        INSTANCEONLY,
        
        WITHOUTINSTANCE,
        
        ALL,
    }

    /// <summary>
    /// The same naming rule applies as for InstanceRetrievalType. Each entry in a sort array
    /// becomes its own sort element, and an unset value is NONE.
    /// </summary>
    public enum SortType {
        
        NONE,
        
        UIDASC,
        
        NAMEASC,
        
        AUTHORASC,
        
        DATEASC,
        
        UIDDESC,
        
        NAMEDESC,
        
        AUTHORDESC,
        
        DATEDESC,
    }

    #pragma warning restore 1591

    #endregion
}
