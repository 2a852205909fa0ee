/*
 * Exposes the publish service's five SOAP operations (add, delete, copy, move, update) as client
 * methods on top of SoapHttpClientProtocol. Each operation comes as a blocking call and as a
 * Begin/End asynchronous pair. Every form packs its arguments, in parameter order, into an object
 * array and hands it with the operation name to the base class, which builds the document/literal
 * message from the attributed method and sends it to Url. ResourceInfo is the metadata record that
 * update serializes into its request.
 */
namespace BusinessObjects.DSWS.Publish {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System;
    using System.ComponentModel;
    
    
    /// <summary>
    /// The binding name and namespace must match the service description. Url, set by either
    /// constructor, decides where every request goes and can still be changed afterwards through
    /// the base property.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PublishSoap", Namespace="http://publish.dsws.businessobjects.com/2007/06/01")]
    public class ConsumerPublish : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Publish.CreateStub uses this constructor, passing the consumer's URLString.
        /// </summary>
        public ConsumerPublish(string URL) {
            this.Url = URL;
        }

        /// <summary>
        /// Falls back to a fixed local endpoint when no address is given.
        /// </summary>
        public ConsumerPublish() {
            this.Url = "http://localhost:8080/dsws/services/publish";
        }

        /// <summary>
        /// Literal use with Bare style writes each parameter as its own element directly in the
        /// SOAP body, and the first string is the SOAPAction value sent with the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://publish.dsws.businessobjects.com/2007/06/01/add", RequestNamespace="http://publish.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://publish.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string add(string sessionID, string folderUID, string name, string type, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] content) {
            // Invoke maps array entries onto parameters by position, so this order must match the
            // signature. The content bytes travel as base64 text because of the base64Binary data
            // type on that parameter.
            object[] results = this.Invoke("add", new object[] {
                        sessionID,
                        folderUID,
                        name,
                        type,
                        content});
            // The first entry of results holds the value deserialized from the response's "result"
            // element.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Starts the same add request without blocking. The callback runs on completion, and
        /// asyncState comes back through the IAsyncResult. BeginInvoke finds the attributed add
        /// method by this name, so the message layout matches the blocking call.
        /// </summary>
        public System.IAsyncResult Beginadd(string sessionID, string folderUID, string name, string type, byte[] content, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("add", new object[] {
                        sessionID,
                        folderUID,
                        name,
                        type,
                        content}, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the request tied to asyncResult finishes, then returns its result or
        /// rethrows the error it raised.
        /// </summary>
        public string Endadd(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://publish.dsws.businessobjects.com/2007/06/01/delete", RequestNamespace="http://publish.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://publish.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public void delete(string sessionID, string objectUID) {
            // delete has no return value, so the response array is dropped, but a SOAP fault still
            // surfaces as an exception from Invoke.
            this.Invoke("delete", new object[] {
                        sessionID,
                        objectUID});
        }

        /// <summary>
        /// The returned handle must go to Enddelete to finish the call and observe any fault.
        /// </summary>
        public System.IAsyncResult Begindelete(string sessionID, string objectUID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("delete", new object[] {
                        sessionID,
                        objectUID}, callback, asyncState);
        }

        /// <summary>
        /// The only purpose is to wait for completion and surface errors.
        /// </summary>
        public void Enddelete(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://publish.dsws.businessobjects.com/2007/06/01/copy", RequestNamespace="http://publish.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://publish.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string copy(string sessionID, string objectID, string destinationUID) {
            // copy hands back a string from the "result" element, while move takes the same three
            // arguments and returns nothing.
            object[] results = this.Invoke("copy", new object[] {
                        sessionID,
                        objectID,
                        destinationUID});
            return ((string)(results[0]));
        }

        public System.IAsyncResult Begincopy(string sessionID, string objectID, string destinationUID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("copy", new object[] {
                        sessionID,
                        objectID,
                        destinationUID}, callback, asyncState);
        }

        /// <summary>
        /// Reads the string result of a copy started by Begincopy.
        /// </summary>
        public string Endcopy(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://publish.dsws.businessobjects.com/2007/06/01/move", RequestNamespace="http://publish.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://publish.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public void move(string sessionID, string objectID, string destinationUID) {
            // Argument order here must stay sessionID, objectID, destinationUID to match the
            // parameter list.
            this.Invoke("move", new object[] {
                        sessionID,
                        objectID,
                        destinationUID});
        }

        public System.IAsyncResult Beginmove(string sessionID, string objectID, string destinationUID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("move", new object[] {
                        sessionID,
                        objectID,
                        destinationUID}, callback, asyncState);
        }

        /// <summary>
        /// Waits for the move started by Beginmove and rethrows its failure, if any.
        /// </summary>
        public void Endmove(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://publish.dsws.businessobjects.com/2007/06/01/update", RequestNamespace="http://publish.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://publish.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public void update(string sessionID, string objectID, ResourceInfo ResourceInfo) {
            // The ResourceInfo object is serialized as one element using the namespace declared on
            // that class.
            this.Invoke("update", new object[] {
                        sessionID,
                        objectID,
                        ResourceInfo});
        }

        public System.IAsyncResult Beginupdate(string sessionID, string objectID, ResourceInfo ResourceInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update", new object[] {
                        sessionID,
                        objectID,
                        ResourceInfo}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the handle returned by Beginupdate.
        /// </summary>
        public void Endupdate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }

    /// <summary>
    /// XmlSerializer writes each public field as an element of the same name, and null strings are
    /// left out of the message.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://publish.dsws.businessobjects.com/2007/06/01")]
    public class ResourceInfo {
        
        public string Title;

        public string Description;

        /// <summary>
        /// An array with XmlElement is written as repeated Keywords elements with no wrapping
        /// element. The two category arrays below follow the same rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Keywords", IsNullable=true)]
        public string[] Keywords;

        [System.Xml.Serialization.XmlElementAttribute("PublicCategories", IsNullable=true)]
        public string[] PublicCategories;

        [System.Xml.Serialization.XmlElementAttribute("PersonalCategories", IsNullable=true)]
        public string[] PersonalCategories;
    }
}
