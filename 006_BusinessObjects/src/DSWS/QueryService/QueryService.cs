/*
 * Exposes the remote query service as a Consumer subclass: each public method checks the
 * connection state, passes its arguments plus the current SessionID to a SOAP stub, and returns
 * the stub's result. CreateStub builds the stub from URLString, and SaveStub keeps it in a private
 * field that every service method reads, so those methods need SaveStub to have run first. Each
 * call writes Enter and Leave trace lines tagged with the session ID when the shared trace switch
 * allows info output. Any exception thrown inside a call is replaced by the one
 * PropagateAsDSWSException returns. Array results pass through a Consumer helper before they are
 * returned.
 */
namespace BusinessObjects.DSWS.QueryService
{
    using System;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.SerializableAttribute()]
    public class QueryService : Consumer {
        /// <summary>
        /// Set only by SaveStub. If a service method runs while this is still null, the call on it
        /// throws NullReferenceException, and the method's catch handles that like any other
        /// failure.
        /// </summary>
        private ConsumerQueryService m_objConsumerQueryService;
        /// <summary>
        /// Gives the base class a name built from the same service namespace prefix the methods
        /// below use, ending in constructor.
        /// </summary>
        public QueryService(Connection connection, ConnectionState connectionState) : 
                base(connection, connectionState, "http://queryservice.dsws.businessobjects.com/2005/" + "constructor") 
        {
        }
        
        /// <summary>
        /// Uses the standard deserialization constructor signature for this Serializable class; it
        /// leaves all restoring to the base constructor and sets nothing itself.
        /// </summary>
        public QueryService(SerializationInfo info, StreamingContext context) : 
                base(info, context) 
        {
        }
        
        protected override SoapHttpClientProtocol CreateStub() 
        {
            // The stub gets the value URLString has at the moment CreateStub runs, so a later
            // change to URLString does not reach a stub that already exists.
            return new ConsumerQueryService(this.URLString);
        }

        protected override void SaveStub(SoapHttpClientProtocol objSoap) 
        {
            // The cast throws InvalidCastException if objSoap is neither ConsumerQueryService nor
            // a subclass of it; a null objSoap is stored as null.
            this.m_objConsumerQueryService = ((ConsumerQueryService)(objSoap));
        }
        
        public static QueryService GetInstance(Consumer consumer, string queryServiceURL) 
        {
			// A null consumer returns null instead of throwing, so callers must check the result.
			if (consumer == null)
				return null;
            // The lookup is handed to consumer.GetConsumer with a method key, the service name and
            // the URL. A null result casts to null, while a result of any type other than
            // QueryService throws InvalidCastException, which is not wrapped here.
            return ((QueryService)(consumer.GetConsumer("http://queryservice.dsws.businessobjects.com/2005/GetInstance", "QueryService", queryServiceURL)));
        }
        
        /// <remarks/>
        public DataSource[] GetDataSourceList() 
        {
            // The full name serves both as the trace text and as context when the catch block
            // wraps an exception.
            string methodFullName = "http://queryservice.dsws.businessobjects.com/2005/GetDataSourceList";
            try 
            {
                // The third argument is the trace category, so each line is tagged with the
                // session ID; nothing is written unless the switch's level includes Info.
                Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, ("Enter " + methodFullName), this.SessionID);
                // Runs before the remote call; anything it throws is wrapped by the catch below,
                // just like a failure of the call itself.
                this.CheckConnectionState();
                DataSource[] retValue = m_objConsumerQueryService.getDataSourceList(this.SessionID);
                Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, ("Leave " + methodFullName), this.SessionID);
                // The Leave line is written before this helper runs, so a trace can show Leave for
                // a call that then fails here. The helper's object result is cast back to
                // DataSource[].
                retValue = ((DataSource[])(Consumer.FixAxisNullTableBug(retValue)));
                return retValue;
            }
            catch (Exception e)
            {
                // Every exception type is caught, including ones from tracing or the helper. The
                // exception returned by PropagateAsDSWSException, built with the locale, method
                // name and session ID, is thrown in its place.
                throw Consumer.PropagateAsDSWSException(e, this.Locale, methodFullName, this.SessionID);
            }
        }
        
        /// <remarks/>
        public BusinessObjects.DataSource.DataSourceSpecification GetDataSource(string dataSourceUID) 
        {
            string methodFullName = "http://queryservice.dsws.businessobjects.com/2005/GetDataSource";
            try 
            {
                Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, ("Enter " + methodFullName), this.SessionID);
                this.CheckConnectionState();
                // Single-object results skip the helper used for array results and are returned
                // exactly as the stub gave them.
                BusinessObjects.DataSource.DataSourceSpecification retValue = m_objConsumerQueryService.getDataSource(this.SessionID, dataSourceUID);
                Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, ("Leave " + methodFullName), this.SessionID);
                return retValue;
            }
            catch (Exception e)
            {
                throw Consumer.PropagateAsDSWSException(e, this.Locale, methodFullName, this.SessionID);
            }
        }
        
        /// <remarks/>
        public DataProviderInformation[] GetDataProviderList(string documentReference, bool includeQuerySpecification) 
        {
            string methodFullName = "http://queryservice.dsws.businessobjects.com/2005/GetDataProviderList";
            try 
            {
                Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, ("Enter " + methodFullName), this.SessionID);
                this.CheckConnectionState();
                DataProviderInformation[] retValue = m_objConsumerQueryService.getDataProviderList(this.SessionID, documentReference, includeQuerySpecification);
                Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, ("Leave " + methodFullName), this.SessionID);
                // Gets the same post-processing as GetDataSourceList, applied to the provider
                // array; the cast back fails if the helper returns another array type.
                retValue = ((DataProviderInformation[])(Consumer.FixAxisNullTableBug(retValue)));
                return retValue;
            }
            catch (Exception e)
            {
                throw Consumer.PropagateAsDSWSException(e, this.Locale, methodFullName, this.SessionID);
            }
        }
        
        /// <remarks/>
        public DataProviderInformation GetDataProviderInformation(string documentReference, string dataProviderUID, bool includeQuerySpecification) 
        {
            string methodFullName = "http://queryservice.dsws.businessobjects.com/2005/GetDataProviderInformation";
            try 
            {
                Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, ("Enter " + methodFullName), this.SessionID);
                this.CheckConnectionState();
                DataProviderInformation retValue = m_objConsumerQueryService.getDataProviderInformation(this.SessionID, documentReference, dataProviderUID, includeQuerySpecification);
                Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, ("Leave " + methodFullName), this.SessionID);
                return retValue;
            }
            catch (Exception e)
            {
                throw Consumer.PropagateAsDSWSException(e, this.Locale, methodFullName, this.SessionID);
            }
        }
        
        /// <remarks/>
        public DataProviderInformation CreateDataProvider(
                string dataSourceUID, 
                BusinessObjects.Query.QuerySpecification querySpecification, 
                BusinessObjects.Query.ReturnProperties returnProperties) 
        {
            // Passes null for inputProperties, so the stub call receives null for that argument.
            return this.CreateDataProvider(dataSourceUID, querySpecification, returnProperties, null);
        }
        
        /// <remarks/>
        public DataProviderInformation CreateDataProvider(
                string dataSourceUID, 
                BusinessObjects.Query.QuerySpecification querySpecification, 
                BusinessObjects.Query.ReturnProperties returnProperties, 
                BusinessObjects.Query.InputProperties inputProperties) 
        {
            string methodFullName = "http://queryservice.dsws.businessobjects.com/2005/CreateDataProvider";
            try 
            {
                Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, ("Enter " + methodFullName), this.SessionID);
                this.CheckConnectionState();
                DataProviderInformation retValue = null;
                retValue = m_objConsumerQueryService.createDataProvider(this.SessionID, dataSourceUID, querySpecification, returnProperties, inputProperties);
                Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, ("Leave " + methodFullName), this.SessionID);
                return retValue;
            }
            catch (Exception e)
            {
                throw Consumer.PropagateAsDSWSException(e, this.Locale, methodFullName, this.SessionID);
            }
        }
        
        /// <remarks/>
        public DataProviderInformation ModifyDataProvider(
                string documentReference, 
                string dataProviderUID, 
                string dataSourceUID, 
                BusinessObjects.Query.QuerySpecification querySpecification, 
                BusinessObjects.Query.ReturnProperties returnProperties) 
        {
            // Like the short form of CreateDataProvider, this overload only forwards its
            // arguments, with inputProperties as null.
            return this.ModifyDataProvider(
                    documentReference, 
                    dataProviderUID, 
                    dataSourceUID, 
                    querySpecification, 
                    returnProperties, 
                    null);
        }
        
        /// <remarks/>
        public DataProviderInformation ModifyDataProvider(
                string documentReference, 
                string dataProviderUID, 
                string dataSourceUID, 
                BusinessObjects.Query.QuerySpecification querySpecification, 
                BusinessObjects.Query.ReturnProperties returnProperties, 
                BusinessObjects.Query.InputProperties inputProperties) 
        {
            string methodFullName = "http://queryservice.dsws.businessobjects.com/2005/ModifyDataProvider";
            try 
            {
                Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, ("Enter " + methodFullName), this.SessionID);
                this.CheckConnectionState();
                // Arguments go to the stub in the same order as this method's parameters, with
                // SessionID first.
                DataProviderInformation retValue = m_objConsumerQueryService.modifyDataProvider(
                        this.SessionID, 
                        documentReference, 
                        dataProviderUID, 
                        dataSourceUID, 
                        querySpecification, 
                        returnProperties, 
                        inputProperties);
                Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, ("Leave " + methodFullName), this.SessionID);
                return retValue;
            }
            catch (Exception e)
            {
                throw Consumer.PropagateAsDSWSException(e, this.Locale, methodFullName, this.SessionID);
            }
        }
        
        /// <remarks/>
        public string DeleteDataProvider(string documentReference, string dataProviderUID) 
        {
            string methodFullName = "http://queryservice.dsws.businessobjects.com/2005/DeleteDataProvider";
            try 
            {
                Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, ("Enter " + methodFullName), this.SessionID);
                this.CheckConnectionState();
                // The string result is returned unchanged, with no post-processing.
                string retValue = m_objConsumerQueryService.deleteDataProvider(this.SessionID, documentReference, dataProviderUID);
                Trace.WriteLineIf(Consumer.s_objTraceSwitch.TraceInfo, ("Leave " + methodFullName), this.SessionID);
                return retValue;
            }
            catch (Exception e)
            {
                throw Consumer.PropagateAsDSWSException(e, this.Locale, methodFullName, this.SessionID);
            }
        }
    }
}
