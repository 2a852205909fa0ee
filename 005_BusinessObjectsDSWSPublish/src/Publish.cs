/*
 * Puts the publish service behind the shared Consumer base, so callers pass only folder and object
 * IDs. The session ID, connection check, tracing and error conversion are supplied for them. Each
 * operation follows one path: trace an Enter line, call CheckConnectionState, forward to the
 * ConsumerPublish stub in m_objConsumerPublish with this.SessionID first, trace a Leave line, and
 * on any exception throw what PropagateAsDSWSException returns. CreateStub builds the stub and
 * SaveStub stores it. GetInstance obtains an instance from an existing consumer.
 */
namespace BusinessObjects.DSWS.Publish {
    using BusinessObjects.DSWS;
    using System.Runtime.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    [System.Serializable()]
    public class Publish : BusinessObjects.DSWS.Consumer {
        /// <summary>
        /// This field is assigned only in SaveStub, yet every operation dereferences it. Calling
        /// one before it is set ends in a NullReferenceException, which the catch converts like any
        /// other failure.
        /// </summary>
        private BusinessObjects.DSWS.Publish.ConsumerPublish m_objConsumerPublish;
        
        /// <summary>
        /// The action string identifies this constructor to the base.
        /// </summary>
        public Publish(Connection connection, ConnectionState connectionState) 
            : base(connection, connectionState, "http://publish.dsws.businessobjects.com/2007/06/01/constructor") {
        }
        
        /// <summary>
        /// Builds the stub against this consumer's URLString, not the default endpoint.
        /// </summary>
        protected override SoapHttpClientProtocol CreateStub() {
            return new BusinessObjects.DSWS.Publish.ConsumerPublish(this.URLString);
        }
        
        /// <summary>
        /// The cast throws InvalidCastException for any other SoapHttpClientProtocol type, so only
        /// a ConsumerPublish can be stored here.
        /// </summary>
        protected override void SaveStub(SoapHttpClientProtocol objSoap) {
            this.m_objConsumerPublish = ((BusinessObjects.DSWS.Publish.ConsumerPublish)(objSoap));
        }
        
        /// <summary>
        /// Deserialization constructor, which passes the stored state to the base unchanged.
        /// </summary>
        public Publish(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
            : base(info, context) {
        }
        
        /// <summary>
        /// A null consumer yields null instead of an exception.
        /// </summary>
        public static BusinessObjects.DSWS.Publish.Publish GetInstance(BusinessObjects.DSWS.Consumer consumer, string publishURL) {
            if ((consumer == null)) {
                return null;
            }
            // The cast throws if GetConsumer returns some other Consumer type, while a null result
            // passes through as null.
            return ((BusinessObjects.DSWS.Publish.Publish)(consumer.GetConsumer("http://publish.dsws.businessobjects.com/2007/06/01/GetInstance", "Publish", publishURL)));
        }
        
        public string Add(string folderUID, string name, string type, byte[] content) {
            // strAction only labels trace lines and converted errors; it is not sent to the
            // service.
            string strAction = "http://publish.dsws.businessobjects.com/2007/06/01/Add";
            try {
                // The session ID is used as the trace category, and the line is written only when
                // the switch level includes Info.
                System.Diagnostics.Trace.WriteLineIf(BusinessObjects.DSWS.Consumer.s_objTraceSwitch.TraceInfo, ("Enter " + strAction), this.SessionID);
                // This runs before any remote call, and anything it throws is converted by the
                // catch below as well.
                this.CheckConnectionState();
                // The session ID comes from the base, so callers never pass it.
                string stringResult = this.m_objConsumerPublish.add(this.SessionID, folderUID, name, type, content);
                // The Leave line is reached only on success, so an Enter without a matching Leave
                // marks a failed call.
                System.Diagnostics.Trace.WriteLineIf(BusinessObjects.DSWS.Consumer.s_objTraceSwitch.TraceInfo, ("Leave " + strAction), this.SessionID);
                return stringResult;
            }
            catch (System.Exception exception) {
                // Every exception type, including ones from tracing or the connection check, is
                // replaced by what PropagateAsDSWSException builds from the locale, action and
                // session.
                throw BusinessObjects.DSWS.Consumer.PropagateAsDSWSException(exception, this.Locale, strAction, this.SessionID);
            }
        }
        
        public void Update(string objectID, BusinessObjects.DSWS.Publish.ResourceInfo resourceInfo) {
            string strAction = "http://publish.dsws.businessobjects.com/2007/06/01/Update";
            try {
                System.Diagnostics.Trace.WriteLineIf(BusinessObjects.DSWS.Consumer.s_objTraceSwitch.TraceInfo, ("Enter " + strAction), this.SessionID);
                this.CheckConnectionState();
                // A null resourceInfo is passed on to the stub unchanged.
                this.m_objConsumerPublish.update(this.SessionID, objectID, resourceInfo);
                System.Diagnostics.Trace.WriteLineIf(BusinessObjects.DSWS.Consumer.s_objTraceSwitch.TraceInfo, ("Leave " + strAction), this.SessionID);
            }
            catch (System.Exception exception) {
                throw BusinessObjects.DSWS.Consumer.PropagateAsDSWSException(exception, this.Locale, strAction, this.SessionID);
            }
        }
        
        public void Delete(string objectID) {
            string strAction = "http://publish.dsws.businessobjects.com/2007/06/01/Delete";
            try {
                System.Diagnostics.Trace.WriteLineIf(BusinessObjects.DSWS.Consumer.s_objTraceSwitch.TraceInfo, ("Enter " + strAction), this.SessionID);
                this.CheckConnectionState();
                // No result comes back, so success is known only by the absence of an exception.
                this.m_objConsumerPublish.delete(this.SessionID, objectID);
                System.Diagnostics.Trace.WriteLineIf(BusinessObjects.DSWS.Consumer.s_objTraceSwitch.TraceInfo, ("Leave " + strAction), this.SessionID);
            }
            catch (System.Exception exception) {
                throw BusinessObjects.DSWS.Consumer.PropagateAsDSWSException(exception, this.Locale, strAction, this.SessionID);
            }
        }
        
        public string Copy(string objectID, string destinationUID) {
            string strAction = "http://publish.dsws.businessobjects.com/2007/06/01/Copy";
            try {
                System.Diagnostics.Trace.WriteLineIf(BusinessObjects.DSWS.Consumer.s_objTraceSwitch.TraceInfo, ("Enter " + strAction), this.SessionID);
                this.CheckConnectionState();
                // Returns the string the service sends back for the copy.
                string stringResult = this.m_objConsumerPublish.copy(this.SessionID, objectID, destinationUID);
                System.Diagnostics.Trace.WriteLineIf(BusinessObjects.DSWS.Consumer.s_objTraceSwitch.TraceInfo, ("Leave " + strAction), this.SessionID);
                return stringResult;
            }
            catch (System.Exception exception) {
                throw BusinessObjects.DSWS.Consumer.PropagateAsDSWSException(exception, this.Locale, strAction, this.SessionID);
            }
        }
        
        public void Move(string objectID, string destinationUID) {
            string strAction = "http://publish.dsws.businessobjects.com/2007/06/01/Move";
            try {
                System.Diagnostics.Trace.WriteLineIf(BusinessObjects.DSWS.Consumer.s_objTraceSwitch.TraceInfo, ("Enter " + strAction), this.SessionID);
                this.CheckConnectionState();
                // Same arguments as Copy, but nothing is returned.
                this.m_objConsumerPublish.move(this.SessionID, objectID, destinationUID);
                System.Diagnostics.Trace.WriteLineIf(BusinessObjects.DSWS.Consumer.s_objTraceSwitch.TraceInfo, ("Leave " + strAction), this.SessionID);
            }
            catch (System.Exception exception) {
                throw BusinessObjects.DSWS.Consumer.PropagateAsDSWSException(exception, this.Locale, strAction, this.SessionID);
            }
        }
    }
}
