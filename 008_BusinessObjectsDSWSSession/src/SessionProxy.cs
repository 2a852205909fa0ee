/*
 * Provides client-side SOAP access to a session web service: ConsumerSession turns each operation
 * into a SOAP document request through its SoapHttpClientProtocol base, and the serializable
 * classes below it shape the request and response bodies. Each operation is exposed three ways: a
 * blocking method that calls Invoke and casts the first result, and a Begin/End pair that starts
 * the same request and later collects its outcome. The login operations return a SessionInfo, and
 * most of the remaining operations take a session string. ExtendedConsumerSession reuses all of
 * this and only adds one HTTP header to the requests it sends when its flag is set.
 */
namespace BusinessObjects.DSWS.Session {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    /// <summary>
    /// The proxy class for the SessionSoap binding. XmlInclude of Entry[] registers that array type
    /// with the serializer built for this class, so an Entry array can be written where the
    /// declared type is object, such as Entry.Value. DebuggerStepThrough makes the debugger step
    /// over these members, and the designer category keeps the class opening as code rather than in
    /// a designer.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Entry[]))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SessionSoap", Namespace="http://session.dsws.businessobjects.com/2007/06/01")]
    internal  class ConsumerSession : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The URL is the only setup; every Invoke and BeginInvoke below posts to whatever Url
        /// holds at call time, so changing Url later redirects subsequent calls.
        /// </summary>
        public ConsumerSession(string URL) {
            this.Url = URL;
        }

        /// <summary>
        /// The attribute supplies the SOAPAction, the request and response namespaces, literal
        /// encoding and the Wrapped style, meaning the call's parameters become child elements of
        /// an element named after the operation. The return value is read from a ServerInfo
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://session.dsws.businessobjects.com/2007/06/01/getServerInfo", RequestNamespace="http://session.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://session.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ServerInfo")]
        public ServerInfo getServerInfo() {
            // Invoke looks up this method's serialization metadata by the name string, so the
            // string must match the C# method name. The empty array means the request wrapper has
            // no children. A SOAP fault from the server surfaces here as a SoapException.
            object[] results = this.Invoke("getServerInfo", new object[0]);
            // For a Wrapped response the return value is the first element of the results array;
            // the cast assumes the serializer produced a ServerInfo.
            return ((ServerInfo)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking; callback runs when it completes and asyncState
        /// is handed back through the IAsyncResult. The result must be collected with
        /// EndgetServerInfo.
        /// </summary>
        public System.IAsyncResult BegingetServerInfo(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getServerInfo", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits for the request if it is still running and rethrows any failure from it,
        /// so errors of an asynchronous call appear here rather than in the Begin method.
        /// </summary>
        public ServerInfo EndgetServerInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServerInfo)(results[0]));
        }

        /// <summary>
        /// Same pattern as getServerInfo, but the reply element is ServerInfoDetails, which keeps
        /// unrecognised XML content as well as the ServerInfo fields.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://session.dsws.businessobjects.com/2007/06/01/getServerInfoDetails", RequestNamespace="http://session.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://session.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ServerInfoDetails")]
        public ServerInfoDetails getServerInfoDetails() {
            object[] results = this.Invoke("getServerInfoDetails", new object[0]);
            return ((ServerInfoDetails)(results[0]));
        }
        
        public System.IAsyncResult BegingetServerInfoDetails(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getServerInfoDetails", new object[0], callback, asyncState);
        }
        
        public ServerInfoDetails EndgetServerInfoDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServerInfoDetails)(results[0]));
        }
        
        /// <summary>
        /// Returns the text of the Version element of the response; no parsing or comparison is
        /// done on it here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://session.dsws.businessobjects.com/2007/06/01/getVersion", RequestNamespace="http://session.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://session.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Version")]
        public string getVersion() {
            object[] results = this.Invoke("getVersion", new object[0]);
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetVersion(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getVersion", new object[0], callback, asyncState);
        }
        
        public string EndgetVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The declared parameter type is the empty Credential base, so callers pass a subclass
        /// such as EnterpriseCredential; the serializer then writes the derived type with an
        /// xsi:type marker, which only works because Credential lists it in XmlInclude.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://session.dsws.businessobjects.com/2007/06/01/login", RequestNamespace="http://session.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://session.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SessionInfo")]
        public SessionInfo login(Credential credential) {
            // The single-element array matches the single parameter, so the credential becomes the
            // only child of the login wrapper.
            object[] results = this.Invoke("login", new object[] {
                        credential});
            return ((SessionInfo)(results[0]));
        }
        
        public System.IAsyncResult Beginlogin(Credential credential, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("login", new object[] {
                        credential}, callback, asyncState);
        }
        
        public SessionInfo Endlogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SessionInfo)(results[0]));
        }
        
        /// <summary>
        /// The five strings are written in this order as child elements of the loginWithToken
        /// wrapper; the array order in Invoke must follow the parameter order of the signature or
        /// the values would be written under the wrong element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://session.dsws.businessobjects.com/2007/06/01/loginWithToken", RequestNamespace="http://session.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://session.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SessionInfo")]
        public SessionInfo loginWithToken(string loginToken, string locale, string timeZone, string ReportedIPAddress, string ReportedHostName) {
            object[] results = this.Invoke("loginWithToken", new object[] {
                        loginToken,
                        locale,
                        timeZone,
                        ReportedIPAddress,
                        ReportedHostName});
            return ((SessionInfo)(results[0]));
        }
        
        /// <summary>
        /// Takes the same five strings plus the usual callback and state; the Begin and End methods
        /// share one operation name, so all three forms produce identical requests.
        /// </summary>
        public System.IAsyncResult BeginloginWithToken(string loginToken, string locale, string timeZone, string ReportedIPAddress, string ReportedHostName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("loginWithToken", new object[] {
                        loginToken,
                        locale,
                        timeZone,
                        ReportedIPAddress,
                        ReportedHostName}, callback, asyncState);
        }
        
        public SessionInfo EndloginWithToken(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SessionInfo)(results[0]));
        }
        
        /// <summary>
        /// Mirrors loginWithToken with a serialized session string in place of the token; the other
        /// four parameters are sent the same way.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://session.dsws.businessobjects.com/2007/06/01/loginWithSerializedSession", RequestNamespace="http://session.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://session.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SessionInfo")]
        public SessionInfo loginWithSerializedSession(string loginSerializedSession, string locale, string timeZone, string ReportedIPAddress, string ReportedHostName) {
            object[] results = this.Invoke("loginWithSerializedSession", new object[] {
                        loginSerializedSession,
                        locale,
                        timeZone,
                        ReportedIPAddress,
                        ReportedHostName});
            return ((SessionInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginloginWithSerializedSession(string loginSerializedSession, string locale, string timeZone, string ReportedIPAddress, string ReportedHostName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("loginWithSerializedSession", new object[] {
                        loginSerializedSession,
                        locale,
                        timeZone,
                        ReportedIPAddress,
                        ReportedHostName}, callback, asyncState);
        }
        
        public SessionInfo EndloginWithSerializedSession(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SessionInfo)(results[0]));
        }
        
        /// <summary>
        /// No return attribute and a void signature: the response carries no value that is used, so
        /// the results of Invoke are discarded. A fault still throws.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://session.dsws.businessobjects.com/2007/06/01/logout", RequestNamespace="http://session.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://session.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void logout(string session) {
            object[] results = this.Invoke("logout", new object[] {
                        session});
        }
        
        public System.IAsyncResult Beginlogout(string session, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("logout", new object[] {
                        session}, callback, asyncState);
        }
        
        /// <summary>
        /// Called only to complete the request and surface any exception; there is no value to
        /// return.
        /// </summary>
        public void Endlogout(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Sends the session string and both passwords as plain child elements of the request body;
        /// this proxy applies no transformation to them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://session.dsws.businessobjects.com/2007/06/01/changePassword", RequestNamespace="http://session.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://session.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void changePassword(string session, string oldPassword, string newPassword) {
            object[] results = this.Invoke("changePassword", new object[] {
                        session,
                        oldPassword,
                        newPassword});
        }
        
        public System.IAsyncResult BeginchangePassword(string session, string oldPassword, string newPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("changePassword", new object[] {
                        session,
                        oldPassword,
                        newPassword}, callback, asyncState);
        }
        
        public void EndchangePassword(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Two-string call with no result; the values go out as sessionID and PVLocale elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://session.dsws.businessobjects.com/2007/06/01/setPVLocale", RequestNamespace="http://session.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://session.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setPVLocale(string sessionID, string PVLocale) {
            object[] results = this.Invoke("setPVLocale", new object[] {
                        sessionID,
                        PVLocale});
        }
        
        public System.IAsyncResult BeginsetPVLocale(string sessionID, string PVLocale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setPVLocale", new object[] {
                        sessionID,
                        PVLocale}, callback, asyncState);
        }
        
        public void EndsetPVLocale(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Unlike the other operations this one uses the Bare style: the single parameter object is
        /// itself the body element, named getSupportedPVLs in the service namespace, and the reply
        /// is read from a getSupportedPVLsResponse element, which may be nil and then yields null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://session.dsws.businessobjects.com/2007/06/01/getSupportedPVLs", RequestNamespace="http://session.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://session.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getSupportedPVLsResponse", IsNullable=true)]
        public getSupportedPVLsResponse getSupportedPVLs([System.Xml.Serialization.XmlElementAttribute("getSupportedPVLs", Namespace="http://session.dsws.businessobjects.com/2007/06/01")] getSupportedPVLs getSupportedPVLs1) {
            // The whole request is whatever getSupportedPVLs1 holds; no wrapper element is added
            // around it.
            object[] results = this.Invoke("getSupportedPVLs", new object[] {
                        getSupportedPVLs1});
            return ((getSupportedPVLsResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetSupportedPVLs(getSupportedPVLs getSupportedPVLs1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSupportedPVLs", new object[] {
                        getSupportedPVLs1}, callback, asyncState);
        }
        
        public getSupportedPVLsResponse EndgetSupportedPVLs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((getSupportedPVLsResponse)(results[0]));
        }
        
        /// <summary>
        /// Each returned Entry arrives as a repeated Dictionary element, and the serializer gathers
        /// them into the array; IsNullable lets individual items be nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://session.dsws.businessobjects.com/2007/06/01/getDictionary", RequestNamespace="http://session.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://session.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Dictionary", IsNullable=true)]
        public Entry[] getDictionary(string session, DictionaryType dictionary) {
            // The dictionary argument is a DictionaryType value written as its own element after
            // the session string.
            object[] results = this.Invoke("getDictionary", new object[] {
                        session,
                        dictionary});
            return ((Entry[])(results[0]));
        }
        
        public System.IAsyncResult BegingetDictionary(string session, DictionaryType dictionary, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDictionary", new object[] {
                        session,
                        dictionary}, callback, asyncState);
        }
        
        public Entry[] EndgetDictionary(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Entry[])(results[0]));
        }
        
        /// <summary>
        /// entries is written as repeated entries elements directly inside the setDictionary
        /// wrapper, with no enclosing array element; IsNullable lets a null item be sent as a nil
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://session.dsws.businessobjects.com/2007/06/01/setDictionary", RequestNamespace="http://session.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://session.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setDictionary(string session, DictionaryType dictionary, [System.Xml.Serialization.XmlElementAttribute("entries", IsNullable=true)] Entry[] entries) {
            object[] results = this.Invoke("setDictionary", new object[] {
                        session,
                        dictionary,
                        entries});
        }
        
        public System.IAsyncResult BeginsetDictionary(string session, DictionaryType dictionary, Entry[] entries, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setDictionary", new object[] {
                        session,
                        dictionary,
                        entries}, callback, asyncState);
        }
        
        public void EndsetDictionary(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Looks up a session by its identifier and returns the same SessionInfo type that the
        /// login operations produce.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://session.dsws.businessobjects.com/2007/06/01/getSessionInfo", RequestNamespace="http://session.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://session.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SessionInfo")]
        public SessionInfo getSessionInfo(string sessionID) {
            object[] results = this.Invoke("getSessionInfo", new object[] {
                        sessionID});
            return ((SessionInfo)(results[0]));
        }
        
        public System.IAsyncResult BegingetSessionInfo(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSessionInfo", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public SessionInfo EndgetSessionInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SessionInfo)(results[0]));
        }
        
        /// <summary>
        /// Fire-and-check call: nothing is returned, but a failure on the server still raises an
        /// exception from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://session.dsws.businessobjects.com/2007/06/01/resetSessionTimeOut", RequestNamespace="http://session.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://session.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void resetSessionTimeOut(string session) {
            object[] results = this.Invoke("resetSessionTimeOut", new object[] {
                        session});
        }
        
        public System.IAsyncResult BeginresetSessionTimeOut(string session, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("resetSessionTimeOut", new object[] {
                        session}, callback, asyncState);
        }
        
        public void EndresetSessionTimeOut(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    /// <summary>
    /// Empty base for login credentials. XmlInclude of EnterpriseCredential is what lets the
    /// serializer accept that subclass where Credential is declared; a subclass not listed here
    /// would make serialization fail.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://session.dsws.businessobjects.com/2007/06/01")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnterpriseCredential))]
    [System.SerializableAttribute()]
    public class Credential {
    }
    
    /// <summary>
    /// All fields are XML attributes on the credential element; a field left null is simply omitted
    /// from the request.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://session.dsws.businessobjects.com/2007/06/01")]
    [System.SerializableAttribute()]
    public class EnterpriseCredential : Credential {
        
        /// <summary>
        /// Login and Password are sent as attribute text of the credential element, with no
        /// encoding applied here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Login;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Password;
        
        /// <summary>
        /// Locale and UILocale are separate attributes, so both are sent only if both are set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Locale;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UILocale;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeZone;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Domain;
        
        /// <summary>
        /// AuthType is a free-form string here; this class does not check it against the values a
        /// server reports in ServerInfo.AvailableAuthentications.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AuthType;
        
        /// <summary>
        /// The reported address and host name are taken as given from the caller; nothing here
        /// fills them in.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReportedIPAddress;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReportedHostName;
    }
    
    /// <summary>
    /// A name/value pair used by getDictionary and setDictionary. Name is an attribute, while Value
    /// is an element because it can hold any serializable type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://session.dsws.businessobjects.com/2007/06/01")]
    [System.SerializableAttribute()]
    public class Entry {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;

        /// <summary>
        /// Declared as object, so the serializer writes an xsi:type naming the runtime type and
        /// reads it back into that type; a null Value is written as an explicit nil element rather
        /// than omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public object Value;
    }

    /// <summary>
    /// Subclass of the proxy that changes only how each HTTP request is built; every operation,
    /// synchronous or asynchronous, goes through the overridden GetWebRequest.
    /// </summary>
    internal class ExtendedConsumerSession : BusinessObjects.DSWS.Session.ConsumerSession
    {
        /// <summary>
        /// Header name and value added to each request when the flag is on.
        /// </summary>
        private const string c_strKerberosEnabledHeader = "BO-PerformKerberosAuth";
        private const string c_strKerberosEnabledValue = "true";
        /// <summary>
        /// Set once in the constructor; it is read for every request, so all calls on one instance
        /// either carry the header or not.
        /// </summary>
        private bool m_isKerberosEnabled = false;
        
        public ExtendedConsumerSession(string url, bool isKerberosEnabled)
            : base(url)
        {
            m_isKerberosEnabled = isKerberosEnabled;
        }

        /// <summary>
        /// The protocol base calls this for every request it sends, so adding the header here
        /// covers all operations without touching them individually.
        /// </summary>
        protected override System.Net.WebRequest GetWebRequest(System.Uri uri)
        {
            // The base creates and configures the request first; the header is added on top of its
            // settings rather than replacing them.
            System.Net.WebRequest webRequest = base.GetWebRequest(uri);

            // When the flag is false the request is returned unchanged, so the class then behaves
            // exactly like ConsumerSession. The indexer sets the header, overwriting any existing
            // value of that name.
            if (m_isKerberosEnabled == true)
                webRequest.Headers[c_strKerberosEnabledHeader] = c_strKerberosEnabledValue;

            return webRequest;
        }
    }
    
    /// <summary>
    /// Reply type of getServerInfo and base of ServerInfoDetails.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://session.dsws.businessobjects.com/2007/06/01")]
    [System.SerializableAttribute()]
    public class ServerInfo {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;

        /// <summary>
        /// An absent Clustered attribute leaves the bool at its default of false.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Clustered;

        /// <summary>
        /// Each name arrives as its own AvailableAuthentications element with no wrapper; if none
        /// arrive the field stays null rather than becoming an empty array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AvailableAuthentications", IsNullable=true)]
        public string[] AvailableAuthentications;
    }
    
    /// <summary>
    /// Extends ServerInfo so a details reply carries the same attributes and elements plus
    /// descriptions and anything unrecognised.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://session.dsws.businessobjects.com/2007/06/01")]
    [System.SerializableAttribute()]
    public class ServerInfoDetails : ServerInfo {
        
        /// <summary>
        /// Repeated elements like AvailableAuthentications; nothing in this class ties the two
        /// arrays together by position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AuthenticationsDescription", IsNullable=true)]
        public string[] AuthenticationsDescription;
        
        /// <summary>
        /// Collects any child elements that match no declared field, so extra content in the
        /// response is kept instead of dropped.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Collects any attributes that match no declared field, the attribute counterpart of Any.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }
}
