/*
 * Defines the XML data types exchanged with a report-engine SOAP service, and a client class that
 * calls three of its operations. The Navigate subclasses describe where to move within a document,
 * and NavigationNode, PromptInfo, QueryContext, RangePromptValue and Report describe what the
 * service returns. ReportEngine extends Consumer and overrides its stub hooks: CreateStub builds a
 * proxy from URLString, and SaveStub stores it in the field that each service method calls
 * through. Each service method traces entry, checks the connection state, passes SessionID and its
 * arguments to the proxy, and traces exit. Any exception is rethrown as whatever
 * PropagateAsDSWSException returns.
 */
namespace BusinessObjects.DSWS.ReportEngine {
    using BusinessObjects.DSWS;
    using System;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.Security.Cryptography.X509Certificates;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Web.Services.Discovery;
    using System.Xml;
    using System.Xml.Serialization;
    
    
#pragma warning disable 1591

    /// <summary>
    /// XmlInclude registers each derived navigation type with XmlSerializer, so a member typed
    /// Navigate can hold any of them; the serializer marks the concrete class with xsi:type.
    /// Without these, serializing a derived instance through a Navigate-typed member fails.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NavigateToReportPart))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NavigateToPage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NavigateToFirstPage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NavigateToPath))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NavigateToLastPage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NavigateToDataProvider))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class Navigate {
    }
    
    /// <summary>
    /// Carries no data, so the xsi:type written for it is the whole request; NavigateToLastPage
    /// works the same way.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class NavigateToFirstPage : Navigate {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class NavigateToPath : Navigate {
        
        /// <summary>
        /// Written as an XML attribute, and left out of the output when it is null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Path;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class NavigateToReportPart : Navigate {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReportPartReference;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class NavigateToLastPage : Navigate {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class NavigateToPage : Navigate {
        
        /// <summary>
        /// An int with no Specified companion or DefaultValue, so it is always written, even as
        /// Page="0".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Page;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class NavigateToDataProvider : Navigate {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class NavigationNode {
        
        /// <summary>
        /// The array is flattened into repeated Children elements with no wrapper, so a tree nests
        /// NavigationNode elements directly. A null array writes nothing, while a null entry is
        /// written as an element marked xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Children", IsNullable=true)]
        public NavigationNode[] Children;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Path;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ClientPath;
        
        /// <summary>
        /// Level and Leaf are value types, so both attributes are always emitted, even when they
        /// are 0 or false.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Level;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Leaf;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class PromptInfo {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Description;
        
        [System.Xml.Serialization.XmlElementAttribute("DefaultValues", IsNullable=true)]
        public PromptValue[] DefaultValues;
        
        [System.Xml.Serialization.XmlElementAttribute("PreviousValues", IsNullable=true)]
        public PromptValue[] PreviousValues;
        
        /// <summary>
        /// Flattened like the other arrays here: one PromptValueFormat element per string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PromptValueFormat", IsNullable=true)]
        public string[] PromptValueFormat;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PromptValue MinValue;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PromptValue MaxValue;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LOV LOV;

        [System.Xml.Serialization.XmlElementAttribute("DataProviderIDs", IsNullable=true)]
        public string[] DataProviderIDs;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Constrained;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RequireAnswers;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool HasLOV;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllowMultiValues;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllowDiscreteValue;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllowRangeValue;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PromptType PromptType;

        /// <summary>
        /// Recursive: a prompt can list further prompts of the same type, nested to any depth.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PromptToBeFilled", IsNullable=true)]
        public PromptInfo[] PromptToBeFilled;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllowNonLeafValues;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LovDisplayType LovDisplayType;
        
        /// <summary>
        /// Optional, LocalizedQuestion and LovDelegated are qualified attributes in the later
        /// namespace, not the 2005 namespace of the type. In the XML they therefore carry a
        /// namespace prefix.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://reportengine.dsws.businessobjects.com/2007/06/01")]
        public bool Optional;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://reportengine.dsws.businessobjects.com/2007/06/01")]
        public string LocalizedQuestion;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://reportengine.dsws.businessobjects.com/2007/06/01")]
        public bool LovDelegated;
    }
    
    /// <summary>
    /// Unlike PromptInfo, Description here is a string array, written as repeated Description
    /// elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class QueryContext {
        
        [System.Xml.Serialization.XmlElementAttribute("Values", IsNullable=true)]
        public string[] Values;
        
        [System.Xml.Serialization.XmlElementAttribute("PreviousValues", IsNullable=true)]
        public string[] PreviousValues;
        
        [System.Xml.Serialization.XmlElementAttribute("Description", IsNullable=true)]
        public string[] Description;
        
        [System.Xml.Serialization.XmlElementAttribute("DataProviderIDs", IsNullable=true)]
        public string[] DataProviderIDs;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RequireAnswers;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllowMultiValues;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class RangePromptValue : PromptValue {
        
        /// <summary>
        /// The serializer skips the attribute when the field equals the DefaultValue, and a missing
        /// attribute leaves the field at its initializer. For example, StartValueInclusive true
        /// writes nothing, while false writes StartValueInclusive="false". The initializer and
        /// DefaultValue must stay equal for a round trip to hold.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool StartValueInclusive = true;
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool StartValueUnbound = false;
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EndValueInclusive = true;
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EndValueUnbound = false;

        /// <summary>
        /// Text forms of the range bounds, beside the typed Native values below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StartValue;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string EndValue;
        
        /// <summary>
        /// Declared as object, so the serializer writes an xsi:type with the value, and the reader
        /// uses it to rebuild the typed bound.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2007/06/01", IsNullable=true)]
        public object NativeStartValue;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2007/06/01", IsNullable=true)]
        public object NativeEndValue;
    }
    
    /// <summary>
    /// Adds no members to Action; the xsi:type alone marks the action as a refresh.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class Refresh : Action {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class Report {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Path;
        
        /// <summary>
        /// Written only when DrillActiveSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DrillActive;
        
        /// <summary>
        /// Follows XmlSerializer's Specified pattern: it is not serialized itself, but gates
        /// DrillActive and is set to true on read when the attribute is present. With DrillActive
        /// true but DrillActiveSpecified false, no DrillActive attribute appears.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DrillActiveSpecified;
        
        /// <summary>
        /// A qualified attribute in the later namespace; with no Specified companion it is always
        /// written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://reportengine.dsws.businessobjects.com/2007/06/01")]
        public ViewModeType ViewMode;
    }

    /// <summary>
    /// Client for the report-engine service, built on Consumer for session, connection, tracing and
    /// error conversion.
    /// </summary>
    [System.SerializableAttribute()]
    public class ReportEngine : Consumer {
        /// <summary>
        /// The proxy passed to SaveStub; every service method below calls through it, so it must be
        /// set before they run.
        /// </summary>
        private ConsumerReportEngine m_objConsumerReportEngine;

        /// <summary>
        /// Serialization constructor; restores state only through the base class.
        /// </summary>
        public ReportEngine(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Passes the operation URI for the constructor to the base class, together with the
        /// connection and its state.
        /// </summary>
        public ReportEngine(Connection connection, ConnectionState connectionState) : 
                base(connection, connectionState, "http://reportengine.dsws.businessobjects.com/2005/constructor") {
        }
        
        /// <summary>
        /// Builds a proxy bound to the service address held in URLString.
        /// </summary>
        protected override SoapHttpClientProtocol CreateStub() {
            return new ConsumerReportEngine(URLString);
        }
        
        protected override void SaveStub(SoapHttpClientProtocol objSoap) {
            // The cast throws InvalidCastException if the base class passes any proxy other than
            // ConsumerReportEngine.
            m_objConsumerReportEngine = ((ConsumerReportEngine)(objSoap));
        }

        public static ReportEngine GetInstance(Consumer consumer, string reportEngineURL)
        {
            // A null consumer gives null rather than an exception, so callers must check the
            // result.
            if (consumer == null)
                return null;

            // Asks the existing consumer for a "ReportEngine" consumer at the given URL, then
            // casts the result; the cast throws if another type comes back.
            return (ReportEngine)consumer.GetConsumer("http://reportengine.dsws.businessobjects.com/2005/GetInstance", "ReportEngine", reportEngineURL);
        }

        public DocumentInformation GetDocumentInformation(string documentReference, RetrieveMustFillInfo retrieveMustFillInfo, Action[] actions, Navigate navigate, RetrieveData retrieveData) {
            // Used both as the trace label and as context for any converted exception.
            string strAction = "http://reportengine.dsws.businessobjects.com/2005/GetDocumentInformation";
            try {
                // Writes only when the trace switch is at Info level or above; SessionID is the
                // trace category.
                System.Diagnostics.Trace.WriteLineIf (s_objTraceSwitch.TraceInfo, "Enter " + strAction, SessionID);
                // Inside the try, so a failure here is converted by the same catch as a failed
                // remote call.
                CheckConnectionState();
                // The session ID goes first, ahead of the caller's arguments, which are passed
                // unchanged, null included.
                DocumentInformation dsiRet = this.m_objConsumerReportEngine.getDocumentInformation(SessionID, documentReference, retrieveMustFillInfo, actions, navigate, retrieveData);
                System.Diagnostics.Trace.WriteLineIf (s_objTraceSwitch.TraceInfo, "Leave " + strAction, SessionID);
                return dsiRet;
            }
            catch (System.Exception Ex) {
                // Catches every exception and throws the one PropagateAsDSWSException returns, so
                // callers see a single converted type.
                throw PropagateAsDSWSException(Ex, Locale, strAction, SessionID);
            }
        }

        /// <summary>
        /// Follows the same trace, check, call and convert sequence as GetDocumentInformation,
        /// fetching a named image from a document.
        /// </summary>
        public Image GetImage(string documentReference, string ImageName) {
            string strAction = "http://reportengine.dsws.businessobjects.com/2005/GetImage";
            try {
                System.Diagnostics.Trace.WriteLineIf (s_objTraceSwitch.TraceInfo, "Enter " + strAction, SessionID);
                CheckConnectionState();
                Image imagRet = this.m_objConsumerReportEngine.getImage(SessionID, documentReference, ImageName);
                System.Diagnostics.Trace.WriteLineIf (s_objTraceSwitch.TraceInfo, "Leave " + strAction, SessionID);
                return imagRet;
            }
            catch (System.Exception Ex) {
                throw PropagateAsDSWSException(Ex, Locale, strAction, SessionID);
            }
        }

        /// <summary>
        /// Returns a DocumentInformation for a data source object's list of values, identified by
        /// the data source UID and object key.
        /// </summary>
        public DocumentInformation GetDataSourceObjectLOV(string dataSourceUID, string dataSourceObjectKey, RetrieveMustFillInfo retrieveMustFillInfo) {
            string strAction = "http://reportengine.dsws.businessobjects.com/2005/GetDataSourceObjectLOV";
            try {
                System.Diagnostics.Trace.WriteLineIf (s_objTraceSwitch.TraceInfo, "Enter " + strAction, SessionID);
                CheckConnectionState();
                DocumentInformation dsiRet = this.m_objConsumerReportEngine.getDataSourceObjectLOV(SessionID, dataSourceUID, dataSourceObjectKey, retrieveMustFillInfo);
                System.Diagnostics.Trace.WriteLineIf (s_objTraceSwitch.TraceInfo, "Leave " + strAction, SessionID);
                return dsiRet;
            }
            catch (System.Exception Ex) {
                // Conversion matches the other methods, with this operation's URI as context.
                throw PropagateAsDSWSException(Ex, Locale, strAction, SessionID);
            }
        }
    }
#pragma warning restore 1591
}
