/*
 * Base for typed web service clients. A subclass supplies a SOAP stub through CreateStub, and
 * construction configures it from a Connection and a ConnectionState before handing it back
 * through SaveStub. Failures during construction and in GetConsumer are funnelled through
 * PropagateAsDSWSException and rethrown as DSWSException. The Connection and ConnectionState
 * getters hand out copies, which GetConsumer uses to create a consumer of another service type at
 * another URL in the same session. Serialization writes both parts into one SerializationInfo, and
 * the serialization constructor rebuilds them and the stub.
 */
namespace BusinessObjects.DSWS
{
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Net;
    using System.Resources;
    using System.Runtime.Serialization;
    using System.Security.Principal;
    using System.Text;
    using System.Web.Services.Protocols;

    [Serializable]
    public abstract class Consumer : ISerializable
    {
        /// <summary>
        /// Returns a fresh Connection on each read, so a caller may change its URL without touching
        /// this consumer; credentials, proxy and certificate objects are still shared.
        /// </summary>
        public Connection Connection
        {
            get
            {
                return m_objConnection.Copy();
            }
        }

        protected void SetConnection(Connection objConnection)
        {
            m_objConnection = objConnection;
        }

        public ConnectionState ConnectionState
        {
            get
            {
                return m_objConnectionState.Copy();
            }
        }

        protected void SetConnectionState(ConnectionState objConnectionState)
        {
            m_objConnectionState = objConnectionState;
        }

        /// <summary>
        /// Throws DSWSException with id 90001, whose text is Invalid connection state., when there
        /// is no state or its session id is null or empty.
        /// </summary>
        protected void CheckConnectionState()
        {
            if (m_objConnectionState == null || m_objConnectionState.SessionID == null || m_objConnectionState.SessionID.Length == 0)
                throw (CreateDSWSException("90001", "", ""));
        }

        protected string SessionID
        {
            get
            {
                if (m_objConnectionState != null)
                    return m_objConnectionState.SessionID;
                return null;
            }
            // Without a connection state the assignment is dropped silently.
            set
            {
                if (m_objConnectionState != null)
                    m_objConnectionState.SessionID = value;
            }
        }

        protected string URLString
        {
            get
            {
                if (m_objConnection != null && m_objConnection.URL != null)
                    return m_objConnection.URL;
                return "";
            }
        }

        protected bool IsKerberosAuthenticationEnabled
        {
            get
            {
                if (m_objConnection != null)
                    return m_objConnection.IsKerberosAuthenticationEnabled;
                return false;
            }
        }

        protected string Locale
        {
            get
            {
                return "en-US";
            }
        }

        /// <summary>
        /// The null-connection check throws inside the try, so it too goes through
        /// PropagateAsDSWSException. No state is stored yet at that point, so the session id passed
        /// along is null.
        /// </summary>
        protected Consumer(Connection objConnection, ConnectionState objConnectionState, string strWebServiceMethod)
        {
            try
            {
                if (objConnection == null)
                    throw (CreateDSWSException("", "Connection parameter is null", SessionID));

                m_objConnection = objConnection;
                m_objConnectionState = objConnectionState;
                BuildStub(strWebServiceMethod);
            }
            catch (Exception e)
            {
                DSWSException dsws = PropagateAsDSWSException(e, Locale, strWebServiceMethod, SessionID);
                throw (dsws);
            }
        }

        /// <summary>
        /// Needs both connection and state set. The stub timeout is in milliseconds, so the default
        /// 60 seconds becomes 60000. The stub shares the state's cookie container rather than a
        /// copy, and credentials, proxy and certificate are applied only when present.
        /// </summary>
        private void BuildStub(string strWebServiceMethod)
        {
            var objConnection = m_objConnection;
            Trace.WriteLineIf(s_objTraceSwitch.TraceVerbose, m_objConnectionState.SessionID, strWebServiceMethod + " URL " + m_objConnection.URL);
            var objStub = CreateStub();
            objStub.Timeout = m_objConnection.TimeOut * 1000;
            Trace.WriteLineIf(s_objTraceSwitch.TraceVerbose, m_objConnectionState.SessionID, strWebServiceMethod + " TimeOut" + objStub.Timeout);
            objStub.CookieContainer = m_objConnectionState.CookieContainer;
            if (objConnection.Credentials != null)
                objStub.Credentials = objConnection.Credentials;
            if (objConnection.Proxy != null)
                objStub.Proxy = objConnection.Proxy;
            if (objConnection.X509Certificate != null)
                objStub.ClientCertificates.Add(objConnection.X509Certificate);
            SaveStub(objStub);
        }

        /// <summary>
        /// Both parts are read from the same SerializationInfo, which works because GetObjectData
        /// writes their keys side by side with no overlap. The stub is then rebuilt, since it is
        /// not written.
        /// </summary>
        protected Consumer(SerializationInfo info, StreamingContext context)
        {
            m_objConnection = new Connection(info, context);
            m_objConnectionState = new ConnectionState(info, context);
            BuildStub("consumer.dsws.businessobjects.com/constructor");
        }

        public Consumer GetConsumer(string strWSType, string strWSUrl)
        {
            return GetConsumer("consumer.dsws.businessobjects.com/GetConsumer", strWSType, strWSUrl);
        }

        /// <summary>
        /// Returns null rather than throwing when the type name, the URL or this consumer's session
        /// id is empty. For strWSType Foo it loads the assembly named after this namespace with
        /// .Foo appended, at the fixed version and key, and takes type Foo.Foo under this
        /// namespace. It calls that type's constructor with a copied Connection pointing at
        /// strWSUrl and a copied ConnectionState, so the new consumer has the same session id but
        /// empty cookies. Load, lookup and cast failures are all wrapped as DSWSException.
        /// </summary>
        public Consumer GetConsumer(string strWebServiceMethod, string strWSType, string strWSUrl)
        {
            Consumer consumer = null;

            try
            {
                if (strWSType == null || strWSType.Length == 0)
                    return (null);

                if (strWSUrl == null || strWSUrl.Length == 0)
                    return (null);

                if (SessionID == null || SessionID.Length == 0)
                    return (null);

                var args = new object[2];
                var objConnection = Connection;
                objConnection.URL = strWSUrl;
                args[0] = objConnection;
                args[1] = ConnectionState;

                const string datasourceAssemblyVersion = "12.0.1100.0";
                var objAssembly = System.Reflection.Assembly.Load("BusinessObjects.DSWS." + strWSType + ", Culture=\"neutral\", PublicKeyToken=692fbea5521e1304, Version=" + datasourceAssemblyVersion);
                var type = objAssembly.GetType("BusinessObjects.DSWS." + strWSType + "." + strWSType);
                consumer = (Consumer)Activator.CreateInstance(type, args);
            }
            catch (Exception e)
            {
                DSWSException dsws = PropagateAsDSWSException(e, Locale, strWebServiceMethod, SessionID);
                throw (dsws);
            }

            return consumer;
        }

        /// <summary>
        /// Writes connection keys and then state keys into the same info; the serialization
        /// constructor relies on that shared layout.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            m_objConnection.GetObjectData(info, context);
            m_objConnectionState.GetObjectData(info, context);
        }

        /// <summary>
        /// Turns a one-element array whose only element is null into null, so { null } and null
        /// mean the same. Any other array, including an empty one, is returned unchanged.
        /// </summary>
        protected static object[] FixAxisNullTableBug(object[] aobj)
        {
            if (aobj != null && aobj.Length == 1 && aobj[0] == null)
                return null;
            return aobj;
        }

        /// <summary>
        /// Builds an exception with no inner cause, tied to the shared trace switch.
        /// </summary>
        internal static DSWSException CreateDSWSException(string strId, string strMessage, string strSessionId)
        {
            return new DSWSException(strId, strMessage, null, strSessionId, s_objTraceSwitch);
        }

        // This function should be used whenever an exception is caught 
        protected static DSWSException PropagateAsDSWSException(Exception objException, string strLocale, string strWebServiceMethod, string strSessionID)
        {
            // An existing DSWSException is completed in place, so its id and message survive. Any
            // other exception becomes the cause of a new one with no id or message. Either way,
            // CompleteException then receives locale, method name and session id.
            DSWSException objDSWSException = null;
            // complete the exception
            if (objException is DSWSException)
                objDSWSException = (DSWSException)objException;
            else
                objDSWSException = new DSWSException(null, null, objException, strSessionID, s_objTraceSwitch);

            objDSWSException.CompleteException(strLocale, strWebServiceMethod, strSessionID, s_objTraceSwitch);
            return objDSWSException;
        }

        /// <summary>
        /// Constructs the CultureInfo first, so an unknown locale name throws here before any
        /// lookup.
        /// </summary>
        public static string GetLocalizedMessage(string strLocale, string strMessageId)
        {
            var objCultureInfo = new CultureInfo(strLocale);
            return GetLocalizedMessage(objCultureInfo, strMessageId);
        }

        /// <summary>
        /// The text depends on the message id alone. Unknown ids are returned as they are, so a
        /// non-null id always yields a non-null string.
        /// </summary>
        public static string GetLocalizedMessage(CultureInfo objCultureInfo, string strMessageId)
        {
            try
            {
                switch (strMessageId)
                {
                    case "90000":
                        return "Cannot initialize the consumer logger.";

                    case "90001":
                        return "Invalid connection state.";

                    case "90999":
                        return "Internal error";

                    case "KnownOrigin":
                        return "exception";

                    case "UnknownOrigin":
                        return "Unknown origin of the exception";

                    default:
                        return strMessageId;
                }
            }
            catch (Exception)
            {
                return strMessageId;
            }
        }


        public static string GetLocalizedMessage(string strLocale, string strMessageId, string strExtraMessage)
        {
            string strMessage = GetLocalizedMessage(strLocale, strMessageId);
            return Strings.Complete(strMessage, strExtraMessage);
        }


        /// <summary>
        /// Writes one labelled line per field, in a fixed order, ending each with the platform
        /// newline.
        /// </summary>
        public static string DisplayException(DSWSException objDSWSException)
        {
            string strEOL = Environment.NewLine;
            var objBuffer = new StringBuilder();

            Strings.addToBuffer(objBuffer, "operation = ", objDSWSException.Operation, strEOL);
            Strings.addToBuffer(objBuffer, "ID = ", objDSWSException.ID, strEOL);
            Strings.addToBuffer(objBuffer, "message = ", objDSWSException.Message, strEOL);
            Strings.addToBuffer(objBuffer, "cause exception = ", objDSWSException.CauseException, strEOL);
            Strings.addToBuffer(objBuffer, "cause ID = ", objDSWSException.CauseID, strEOL);
            Strings.addToBuffer(objBuffer, "cause message = ", objDSWSException.CauseMessage, strEOL);
            Strings.addToBuffer(objBuffer, "cause detail = ", objDSWSException.CauseDetail, strEOL);
            Strings.addToBuffer(objBuffer, "call stack trace = ", objDSWSException.CallStackTrace, strEOL);

            return (objBuffer.ToString());
        }

        private static ResourceManager s_objResourceManager = new ResourceManager("localizedDsws", System.Reflection.Assembly.GetExecutingAssembly());

        #region members

        private Connection m_objConnection;
        private ConnectionState m_objConnectionState;
        private const string c_strResourceBundlePrefix = "localizedDsws";
        /// <summary>
        /// Decides whether the verbose traces in BuildStub are written, and is passed to every
        /// DSWSException built here.
        /// </summary>
        protected static TraceSwitch s_objTraceSwitch = new TraceSwitch("DSWSSwitch", "DSWSSwitch");

        #endregion


        #region template methods

        /// <summary>
        /// Called once per construction, before SaveStub; BuildStub configures the returned stub
        /// and then hands it back through SaveStub.
        /// </summary>
        protected abstract System.Web.Services.Protocols.SoapHttpClientProtocol CreateStub();
        protected abstract void SaveStub(System.Web.Services.Protocols.SoapHttpClientProtocol objStub);

        #endregion
    }
}
