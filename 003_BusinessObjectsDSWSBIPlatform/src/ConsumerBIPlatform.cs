/*
 * Wraps a SOAP endpoint for repository, scheduling, file transfer, rights and server
 * administration calls in one client class derived from SoapHttpClientProtocol. Each operation
 * comes in two forms. The synchronous method calls Invoke. The Begin/End pair calls BeginInvoke
 * and EndInvoke with the same operation name and the same argument order. The attributes on the
 * synchronous method decide how the request and reply are written as document/literal XML with
 * bare parameters, and the asynchronous pair reuses that metadata by name. The class keeps nothing
 * between calls except the endpoint Url set in the constructor, so the caller passes a SessionID
 * into every operation and carries the IDs returned by the Start calls into the later transfer
 * calls.
 */
namespace BusinessObjects.DSWS.BIPlatform
{
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these methods, so breakpoints belong in
    /// calling code. The two XmlInclude entries make CurrentValuesBase and PluginRight[] known to
    /// the XmlSerializer that the base class builds for this binding. Values of those types can
    /// then be written and read where the declared type does not name them directly. Every request
    /// and response element is qualified by the binding namespace given here, so it has to agree
    /// with what the service expects.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BIPlatformSoapBind", Namespace="http://biplatform.dsws.businessobjects.com/2007/06/01")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusinessObjects.DSWS.BIPlatform.Desktop.CurrentValuesBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusinessObjects.DSWS.BIPlatform.Desktop.PluginRight[]))]
    internal class ConsumerBIPlatform : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// There is no default endpoint: each instance gets its address only from this argument,
        /// which is stored in the inherited Url property. Every later Invoke and BeginInvoke call
        /// posts to that address. Setting Url again through the inherited property sends all calls
        /// made after that to the new address.
        /// </summary>
        public ConsumerBIPlatform(string URL) {
            this.Url = URL;
        }

        /// <summary>
        /// With Bare style, each parameter is written directly into the SOAP body as its own
        /// element, named after the parameter. Renaming SessionID or numCuids therefore changes the
        /// XML the server receives. The repeated "cuid" elements of the reply are read back into
        /// one string array. The name string passed to Invoke must match this method's name
        /// exactly, because the base class finds the serialization metadata by that name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/GenerateCuids", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("cuid")]
        public string[] GenerateCuids(string SessionID, int numCuids) {
            // The values are matched to the method's parameters by position, so this array must
            // list them in the same order as the signature.
            object[] results = this.Invoke("GenerateCuids", new object[] {
                        SessionID,
                        numCuids});
            // With no out or ref parameters, the array Invoke returns has a single slot, and index
            // 0 holds the deserialized return value.
            return ((string[])(results[0]));
        }

        /// <summary>
        /// Starts the same GenerateCuids exchange without blocking the caller. The callback runs
        /// when the reply or the failure arrives, and asyncState comes back on the IAsyncResult, so
        /// concurrent calls can be told apart.
        /// </summary>
        public System.IAsyncResult BeginGenerateCuids(string SessionID, int numCuids, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GenerateCuids", new object[] {
                        SessionID,
                        numCuids}, callback, asyncState);
        }

        /// <summary>
        /// Needs the IAsyncResult returned by BeginGenerateCuids. EndInvoke blocks if the exchange
        /// has not finished yet. A SOAP fault or transport error raised during the exchange is
        /// thrown here, not from the Begin call.
        /// </summary>
        public string[] EndGenerateCuids(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }

        /// <summary>
        /// Fetches by Path under the given GetOptions and returns the whole ResponseHolder, read
        /// from the lowercase "responseObjects" element. XML element names are case-sensitive, so
        /// this name cannot be merged with the capitalized "ResponseObjects" that Schedule and
        /// SendTo read. The proxy checks none of its arguments: null or empty values go to the
        /// serializer exactly as passed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/Get", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("responseObjects")]
        public ResponseHolder Get(string SessionID, string Path, GetOptions Options) {
            object[] results = this.Invoke("Get", new object[] {
                        SessionID,
                        Path,
                        Options});
            // A reference-type result needs no unboxing, so if results[0] is null this cast passes
            // null to the caller instead of throwing.
            return ((ResponseHolder)(results[0]));
        }

        /// <summary>
        /// BeginInvoke finds the serialization attributes through the name "Get", not through this
        /// method's own parameters. That is why this signature carries none of them, and attributes
        /// added here would not change the request.
        /// </summary>
        public System.IAsyncResult BeginGet(string SessionID, string Path, GetOptions Options, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Get", new object[] {
                        SessionID,
                        Path,
                        Options}, callback, asyncState);
        }

        /// <summary>
        /// Returns the same ResponseHolder that Get would. The result sits in the same slot, index
        /// 0, as in the synchronous call.
        /// </summary>
        public ResponseHolder EndGet(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseHolder)(results[0]));
        }

        /// <summary>
        /// Sends the InfoObjects to be created together with options. The XmlElement attribute on
        /// Options makes that value travel as a "CreateOptions" element instead of using the
        /// parameter name. There is no return value, so success shows only as Invoke returning
        /// without an exception. A SOAP fault from the server comes out of this call as an
        /// exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/Create", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public void Create(string SessionID, BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects InfoObjects, [System.Xml.Serialization.XmlElementAttribute("CreateOptions")] CreateOptions Options) {
            // The array Invoke returns is dropped because the response carries no value for this
            // operation.
            this.Invoke("Create", new object[] {
                        SessionID,
                        InfoObjects,
                        Options});
        }

        /// <summary>
        /// Options has no XmlElement attribute in this signature. The request is still written with
        /// a "CreateOptions" element, because the element name comes from the metadata of Create.
        /// </summary>
        public System.IAsyncResult BeginCreate(string SessionID, BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects InfoObjects, CreateOptions Options, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Create", new object[] {
                        SessionID,
                        InfoObjects,
                        Options}, callback, asyncState);
        }

        /// <summary>
        /// For an asynchronous Create, returning from this call without an exception is the only
        /// sign of success.
        /// </summary>
        public void EndCreate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Sends the InfoObjects back under the session and gets no value in reply. A rejection
        /// reaches the caller only as an exception thrown by Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/Update", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public void Update(string SessionID, BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects InfoObjects) {
            this.Invoke("Update", new object[] {
                        SessionID,
                        InfoObjects});
        }

        /// <summary>
        /// Argument order, SessionID then InfoObjects, matches Update. The request layout comes
        /// from Update's metadata through the name "Update".
        /// </summary>
        public System.IAsyncResult BeginUpdate(string SessionID, BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects InfoObjects, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Update", new object[] {
                        SessionID,
                        InfoObjects}, callback, asyncState);
        }

        /// <summary>
        /// Any fault from the update surfaces here, because this is where EndInvoke rethrows it.
        /// </summary>
        public void EndUpdate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Takes the same two arguments as Update but reads an int back from the "result" element.
        /// So Delete is the one call in the create, update and delete group that reports a number.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/Delete", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public int Delete(string SessionID, BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects InfoObjects) {
            object[] results = this.Invoke("Delete", new object[] {
                        SessionID,
                        InfoObjects});
            // This cast unboxes, so it needs a boxed int at results[0]. A null there would make
            // the cast throw instead of giving zero.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Same argument layout as Update. Only the operation name string separates the two, so a
        /// typo in that string would run the other operation's metadata.
        /// </summary>
        public System.IAsyncResult BeginDelete(string SessionID, BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects InfoObjects, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Delete", new object[] {
                        SessionID,
                        InfoObjects}, callback, asyncState);
        }

        /// <summary>
        /// The same unboxing rule as in Delete applies: the cast needs a boxed int in the first
        /// slot.
        /// </summary>
        public int EndDelete(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        /// <summary>
        /// Both paths are plain strings, each sent as its own bare element. The proxy neither
        /// parses nor checks them. Nothing is returned, so an exception is the only way a failed
        /// copy shows.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/Copy", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public void Copy(string SessionID, string SourceObjectPath, string DestinationFolderPath) {
            // Order is session, source path, destination folder path, and it must stay in that
            // order to line up with the signature.
            this.Invoke("Copy", new object[] {
                        SessionID,
                        SourceObjectPath,
                        DestinationFolderPath});
        }

        /// <summary>
        /// The callback only reports that the exchange finished; the result, or the failure, comes
        /// from EndCopy.
        /// </summary>
        public System.IAsyncResult BeginCopy(string SessionID, string SourceObjectPath, string DestinationFolderPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Copy", new object[] {
                        SessionID,
                        SourceObjectPath,
                        DestinationFolderPath}, callback, asyncState);
        }

        public void EndCopy(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Takes exactly the same three arguments in the same order as Copy and differs only in the
        /// operation name. Passing "Copy" instead of "Move" to Invoke would therefore serialize
        /// without error and run the other action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/Move", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public void Move(string SessionID, string SourceObjectPath, string DestinationFolderPath) {
            this.Invoke("Move", new object[] {
                        SessionID,
                        SourceObjectPath,
                        DestinationFolderPath});
        }

        /// <summary>
        /// Same layout as BeginCopy. The name string is the only thing that selects Move on the
        /// server.
        /// </summary>
        public System.IAsyncResult BeginMove(string SessionID, string SourceObjectPath, string DestinationFolderPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Move", new object[] {
                        SessionID,
                        SourceObjectPath,
                        DestinationFolderPath}, callback, asyncState);
        }

        public void EndMove(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Takes InfoObjects and returns InfoObjects, read from the capitalized "ResponseObjects"
        /// element, not the ResponseHolder that Get uses. The returned set is a newly deserialized
        /// object, separate from the one passed in. Whatever the server filled in can be seen only
        /// on the result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/Schedule", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ResponseObjects")]
        public BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects Schedule(string SessionID, BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects InfoObjects) {
            object[] results = this.Invoke("Schedule", new object[] {
                        SessionID,
                        InfoObjects});
            // The cast is to the same InfoObjects type that was sent, so the caller gets the same
            // shape back.
            return ((BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects)(results[0]));
        }

        /// <summary>
        /// The async form sends the same two elements as Schedule.
        /// </summary>
        public System.IAsyncResult BeginSchedule(string SessionID, BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects InfoObjects, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Schedule", new object[] {
                        SessionID,
                        InfoObjects}, callback, asyncState);
        }

        public BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects EndSchedule(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects)(results[0]));
        }

        /// <summary>
        /// Same shape as Schedule: same arguments, same return element and same return type. Only
        /// the operation name differs, so the two can share caller code that builds and reads
        /// InfoObjects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/SendTo", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ResponseObjects")]
        public BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects SendTo(string SessionID, BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects InfoObjects) {
            object[] results = this.Invoke("SendTo", new object[] {
                        SessionID,
                        InfoObjects});
            return ((BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects)(results[0]));
        }

        public System.IAsyncResult BeginSendTo(string SessionID, BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects InfoObjects, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke uses the name "SendTo" to find the metadata that writes the request and
            // reads the "ResponseObjects" reply.
            return this.BeginInvoke("SendTo", new object[] {
                        SessionID,
                        InfoObjects}, callback, asyncState);
        }

        public BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects EndSendTo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects)(results[0]));
        }

        /// <summary>
        /// Opens a download for the object given by ObjectCuid, with FileIndex picking the file,
        /// and returns a string read from the "DownloadID" element. DownloadFile and FinishDownload
        /// take that same string. The proxy does not remember it, so the caller has to keep it for
        /// the whole transfer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/StartSingleDownload", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DownloadID")]
        public string StartSingleDownload(string SessionID, string ObjectCuid, int FileIndex) {
            object[] results = this.Invoke("StartSingleDownload", new object[] {
                        SessionID,
                        ObjectCuid,
                        FileIndex});
            // Returns the ID exactly as deserialized, with no check for null or empty.
            return ((string)(results[0]));
        }

        public System.IAsyncResult BeginStartSingleDownload(string SessionID, string ObjectCuid, int FileIndex, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StartSingleDownload", new object[] {
                        SessionID,
                        ObjectCuid,
                        FileIndex}, callback, asyncState);
        }

        /// <summary>
        /// The async form of the download start. Its result feeds the same later calls as the
        /// synchronous one.
        /// </summary>
        public string EndStartSingleDownload(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Also returns a "DownloadID", so its output is fetched with the same DownloadFile and
        /// FinishDownload calls as StartSingleDownload. Here the object is chosen by Path instead
        /// of a CUID and an index, and the options element is named "ExportOptions".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/StartExport", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DownloadID")]
        public string StartExport(string SessionID, string Path, [System.Xml.Serialization.XmlElementAttribute("ExportOptions")] ExportOptions Options) {
            object[] results = this.Invoke("StartExport", new object[] {
                        SessionID,
                        Path,
                        Options});
            return ((string)(results[0]));
        }

        /// <summary>
        /// The ExportOptions element name comes from StartExport's attribute, even though this
        /// signature has none.
        /// </summary>
        public System.IAsyncResult BeginStartExport(string SessionID, string Path, ExportOptions Options, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StartExport", new object[] {
                        SessionID,
                        Path,
                        Options}, callback, asyncState);
        }

        public string EndStartExport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Sends the DownloadID together with ReferencePosition and reads the reply from the
        /// "DownloadStatus" element. ReferencePosition is a long, so a value beyond the int range,
        /// such as 3,000,000,000, can be sent without overflow.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/DownloadFile", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DownloadStatus")]
        public DownloadStatus DownloadFile(string SessionID, string DownloadID, long ReferencePosition) {
            object[] results = this.Invoke("DownloadFile", new object[] {
                        SessionID,
                        DownloadID,
                        ReferencePosition});
            return ((DownloadStatus)(results[0]));
        }

        /// <summary>
        /// Passes ReferencePosition as a long in the same third position as the synchronous call.
        /// </summary>
        public System.IAsyncResult BeginDownloadFile(string SessionID, string DownloadID, long ReferencePosition, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DownloadFile", new object[] {
                        SessionID,
                        DownloadID,
                        ReferencePosition}, callback, asyncState);
        }

        /// <summary>
        /// Returns the deserialized DownloadStatus.
        /// </summary>
        public DownloadStatus EndDownloadFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DownloadStatus)(results[0]));
        }

        /// <summary>
        /// Takes the same DownloadID that the two Start calls returned and DownloadFile used, and
        /// returns nothing. It closes the sequence of start, download and finish that these
        /// signatures form. Any failure reaches the caller only as an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/FinishDownload", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public void FinishDownload(string SessionID, string DownloadID) {
            this.Invoke("FinishDownload", new object[] {
                        SessionID,
                        DownloadID});
        }

        public System.IAsyncResult BeginFinishDownload(string SessionID, string DownloadID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FinishDownload", new object[] {
                        SessionID,
                        DownloadID}, callback, asyncState);
        }

        /// <summary>
        /// Closing a download asynchronously still needs this call, because errors are only
        /// rethrown by EndInvoke.
        /// </summary>
        public void EndFinishDownload(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Needs only SessionID and returns a string read from "UploadID". UploadFile and the three
        /// Finish upload calls all take that string. This class holds no upload state, so the
        /// caller has to keep the ID between those calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/StartUpload", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("UploadID")]
        public string StartUpload(string SessionID) {
            object[] results = this.Invoke("StartUpload", new object[] {
                        SessionID});
            return ((string)(results[0]));
        }

        public System.IAsyncResult BeginStartUpload(string SessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StartUpload", new object[] {
                        SessionID}, callback, asyncState);
        }

        public string EndStartUpload(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// CheckSumInfo is marked IsNullable, so a null value is sent as an element flagged xsi:nil
        /// instead of being left out. BinaryData is written as base64 text, which is a third larger
        /// than the bytes. A 3,000-byte array becomes 4,000 characters in the request body. The
        /// reply is read from "UploadStatus".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/UploadFile", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("UploadStatus")]
        public UploadStatus UploadFile(string SessionID, string UploadID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CheckSumInfo CheckSumInfo, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] BinaryData) {
            // Order is session, upload ID, checksum, data, and it must match the parameter
            // positions.
            object[] results = this.Invoke("UploadFile", new object[] {
                        SessionID,
                        UploadID,
                        CheckSumInfo,
                        BinaryData});
            return ((UploadStatus)(results[0]));
        }

        /// <summary>
        /// The async signature drops the IsNullable and base64Binary attributes, but they still
        /// apply, because the request is built from UploadFile's metadata.
        /// </summary>
        public System.IAsyncResult BeginUploadFile(string SessionID, string UploadID, CheckSumInfo CheckSumInfo, byte[] BinaryData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UploadFile", new object[] {
                        SessionID,
                        UploadID,
                        CheckSumInfo,
                        BinaryData}, callback, asyncState);
        }

        public UploadStatus EndUploadFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UploadStatus)(results[0]));
        }

        /// <summary>
        /// Completes the upload named by UploadID. It sends FileName, CUID and FileIndex as three
        /// separate elements, the same pairing of CUID and index that StartSingleDownload takes on
        /// the download side. The reply uses the same "UploadStatus" element as UploadFile.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/FinishSingleUpload", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("UploadStatus")]
        public UploadStatus FinishSingleUpload(string SessionID, string UploadID, string FileName, string CUID, int FileIndex) {
            // Five values in signature order. Swapping FileName and CUID would still serialize,
            // since both are strings, but the values would land in the wrong elements.
            object[] results = this.Invoke("FinishSingleUpload", new object[] {
                        SessionID,
                        UploadID,
                        FileName,
                        CUID,
                        FileIndex});
            return ((UploadStatus)(results[0]));
        }

        public System.IAsyncResult BeginFinishSingleUpload(string SessionID, string UploadID, string FileName, string CUID, int FileIndex, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FinishSingleUpload", new object[] {
                        SessionID,
                        UploadID,
                        FileName,
                        CUID,
                        FileIndex}, callback, asyncState);
        }

        /// <summary>
        /// Returns the same UploadStatus type that UploadFile and the other Finish calls use.
        /// </summary>
        public UploadStatus EndFinishSingleUpload(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UploadStatus)(results[0]));
        }

        /// <summary>
        /// Instead of a CUID, sends an InfoObjects graph along with the UploadID and FileName. The
        /// options go out as "CreateOptions", the same element name and type that Create uses.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/FinishUploadWithObject", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("UploadStatus")]
        public UploadStatus FinishUploadWithObject(string SessionID, string UploadID, string FileName, BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects InfoObjects, [System.Xml.Serialization.XmlElementAttribute("CreateOptions")] CreateOptions Options) {
            object[] results = this.Invoke("FinishUploadWithObject", new object[] {
                        SessionID,
                        UploadID,
                        FileName,
                        InfoObjects,
                        Options});
            return ((UploadStatus)(results[0]));
        }

        /// <summary>
        /// Carries five values plus callback and state. The attribute that names the options
        /// element comes from the synchronous method.
        /// </summary>
        public System.IAsyncResult BeginFinishUploadWithObject(string SessionID, string UploadID, string FileName, BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects InfoObjects, CreateOptions Options, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FinishUploadWithObject", new object[] {
                        SessionID,
                        UploadID,
                        FileName,
                        InfoObjects,
                        Options}, callback, asyncState);
        }

        public UploadStatus EndFinishUploadWithObject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UploadStatus)(results[0]));
        }

        /// <summary>
        /// Sends the UploadID with a destination folder CUID, and the options element is named
        /// "ImportOptions". Like the other Finish calls it reads its reply from "UploadStatus", so
        /// one UploadStatus type serves all three ways of finishing an upload.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/FinishImportUpload", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("UploadStatus")]
        public UploadStatus FinishImportUpload(string SessionID, string UploadID, string DestinationFolderCUID, [System.Xml.Serialization.XmlElementAttribute("ImportOptions")] ImportOptions Options) {
            object[] results = this.Invoke("FinishImportUpload", new object[] {
                        SessionID,
                        UploadID,
                        DestinationFolderCUID,
                        Options});
            return ((UploadStatus)(results[0]));
        }

        public System.IAsyncResult BeginFinishImportUpload(string SessionID, string UploadID, string DestinationFolderCUID, ImportOptions Options, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FinishImportUpload", new object[] {
                        SessionID,
                        UploadID,
                        DestinationFolderCUID,
                        Options}, callback, asyncState);
        }

        /// <summary>
        /// Unwraps the status in the same way as the other Finish calls.
        /// </summary>
        public UploadStatus EndFinishImportUpload(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UploadStatus)(results[0]));
        }

        /// <summary>
        /// Same reply element and type as Get, but there is no path or pattern argument, only
        /// SessionID and GetOptions. Code that reads a ResponseHolder from Get can read this reply
        /// unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/GetTopFolders", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("responseObjects")]
        public ResponseHolder GetTopFolders(string SessionID, GetOptions Options) {
            object[] results = this.Invoke("GetTopFolders", new object[] {
                        SessionID,
                        Options});
            return ((ResponseHolder)(results[0]));
        }

        public System.IAsyncResult BeginGetTopFolders(string SessionID, GetOptions Options, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTopFolders", new object[] {
                        SessionID,
                        Options}, callback, asyncState);
        }

        public ResponseHolder EndGetTopFolders(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseHolder)(results[0]));
        }

        /// <summary>
        /// Adds a SearchPattern element between SessionID and Options. The SearchPattern value must
        /// stay second in the argument array, because values are paired with parameters by index.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/GetFolders", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("responseObjects")]
        public ResponseHolder GetFolders(string SessionID, SearchPattern SearchPattern, GetOptions Options) {
            object[] results = this.Invoke("GetFolders", new object[] {
                        SessionID,
                        SearchPattern,
                        Options});
            return ((ResponseHolder)(results[0]));
        }

        /// <summary>
        /// Keeps the same three-value order as GetFolders.
        /// </summary>
        public System.IAsyncResult BeginGetFolders(string SessionID, SearchPattern SearchPattern, GetOptions Options, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFolders", new object[] {
                        SessionID,
                        SearchPattern,
                        Options}, callback, asyncState);
        }

        public ResponseHolder EndGetFolders(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseHolder)(results[0]));
        }

        /// <summary>
        /// Returns InfoObjects directly from an "InfoObjects" element instead of a ResponseHolder,
        /// so callers of this call and of the other GetMy calls have no holder to unwrap.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/GetMyFavoritesFolder", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("InfoObjects")]
        public BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects GetMyFavoritesFolder(string SessionID, GetOptions Options) {
            object[] results = this.Invoke("GetMyFavoritesFolder", new object[] {
                        SessionID,
                        Options});
            return ((BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects)(results[0]));
        }

        public System.IAsyncResult BeginGetMyFavoritesFolder(string SessionID, GetOptions Options, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMyFavoritesFolder", new object[] {
                        SessionID,
                        Options}, callback, asyncState);
        }

        public BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects EndGetMyFavoritesFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects)(results[0]));
        }

        /// <summary>
        /// Same signature and reply as GetTopFolders. Only the operation name differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/GetTopCategories", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("responseObjects")]
        public ResponseHolder GetTopCategories(string SessionID, GetOptions Options) {
            object[] results = this.Invoke("GetTopCategories", new object[] {
                        SessionID,
                        Options});
            return ((ResponseHolder)(results[0]));
        }

        public System.IAsyncResult BeginGetTopCategories(string SessionID, GetOptions Options, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTopCategories", new object[] {
                        SessionID,
                        Options}, callback, asyncState);
        }

        public ResponseHolder EndGetTopCategories(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseHolder)(results[0]));
        }

        /// <summary>
        /// The category counterpart of GetFolders, with the same SearchPattern and options layout.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/GetCategories", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("responseObjects")]
        public ResponseHolder GetCategories(string SessionID, SearchPattern SearchPattern, GetOptions Options) {
            object[] results = this.Invoke("GetCategories", new object[] {
                        SessionID,
                        SearchPattern,
                        Options});
            return ((ResponseHolder)(results[0]));
        }

        public System.IAsyncResult BeginGetCategories(string SessionID, SearchPattern SearchPattern, GetOptions Options, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCategories", new object[] {
                        SessionID,
                        SearchPattern,
                        Options}, callback, asyncState);
        }

        public ResponseHolder EndGetCategories(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseHolder)(results[0]));
        }

        /// <summary>
        /// Like GetMyFavoritesFolder, this returns InfoObjects read from an "InfoObjects" element
        /// rather than a ResponseHolder.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/GetMyPersonalCategory", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("InfoObjects")]
        public BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects GetMyPersonalCategory(string SessionID, GetOptions Options) {
            object[] results = this.Invoke("GetMyPersonalCategory", new object[] {
                        SessionID,
                        Options});
            return ((BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects)(results[0]));
        }

        public System.IAsyncResult BeginGetMyPersonalCategory(string SessionID, GetOptions Options, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMyPersonalCategory", new object[] {
                        SessionID,
                        Options}, callback, asyncState);
        }

        public BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects EndGetMyPersonalCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects)(results[0]));
        }

        /// <summary>
        /// Same shape as the other GetMy calls: session and options in, InfoObjects out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/GetMyInbox", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("InfoObjects")]
        public BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects GetMyInbox(string SessionID, GetOptions Options) {
            object[] results = this.Invoke("GetMyInbox", new object[] {
                        SessionID,
                        Options});
            return ((BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects)(results[0]));
        }

        public System.IAsyncResult BeginGetMyInbox(string SessionID, GetOptions Options, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMyInbox", new object[] {
                        SessionID,
                        Options}, callback, asyncState);
        }

        public BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects EndGetMyInbox(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects)(results[0]));
        }

        /// <summary>
        /// The reply is shaped differently from the other array results. XmlArray wraps all items
        /// in a single "PluginInfos" element, and IsNullable=false on the items means nil entries
        /// are not expected inside it. On the request side, the XmlElement attribute on ObjectKind
        /// sends an array of two kinds as two sibling "ObjectKind" elements with no wrapper. The
        /// options element is named "GetPluginInfoOptions".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/GetPluginInfo", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("PluginInfos")]
        public BusinessObjects.DSWS.BIPlatform.Desktop.PluginInfo[] GetPluginInfo(string SessionID, [System.Xml.Serialization.XmlElementAttribute("ObjectKind")] string[] ObjectKind, [System.Xml.Serialization.XmlElementAttribute("GetPluginInfoOptions")] GetPluginInfoOptions Options) {
            object[] results = this.Invoke("GetPluginInfo", new object[] {
                        SessionID,
                        ObjectKind,
                        Options});
            return ((BusinessObjects.DSWS.BIPlatform.Desktop.PluginInfo[])(results[0]));
        }

        /// <summary>
        /// Takes the ObjectKind array unchanged. The repeated-element layout comes from
        /// GetPluginInfo's attributes.
        /// </summary>
        public System.IAsyncResult BeginGetPluginInfo(string SessionID, string[] ObjectKind, GetPluginInfoOptions Options, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPluginInfo", new object[] {
                        SessionID,
                        ObjectKind,
                        Options}, callback, asyncState);
        }

        public BusinessObjects.DSWS.BIPlatform.Desktop.PluginInfo[] EndGetPluginInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BusinessObjects.DSWS.BIPlatform.Desktop.PluginInfo[])(results[0]));
        }

        /// <summary>
        /// Session, publication and principal IDs are sent as three string elements. UnSubscribePub
        /// and IsSubscribed take the same three values in the same order, so they can be reused
        /// across all three calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/SubscribePub", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public void SubscribePub(string SessionID, string PublicationID, string PrincipalID) {
            this.Invoke("SubscribePub", new object[] {
                        SessionID,
                        PublicationID,
                        PrincipalID});
        }

        public System.IAsyncResult BeginSubscribePub(string SessionID, string PublicationID, string PrincipalID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubscribePub", new object[] {
                        SessionID,
                        PublicationID,
                        PrincipalID}, callback, asyncState);
        }

        public void EndSubscribePub(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Returns nothing. The caller can check the resulting state afterwards with IsSubscribed
        /// and the same three IDs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/UnSubscribePub", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public void UnSubscribePub(string SessionID, string PublicationID, string PrincipalID) {
            this.Invoke("UnSubscribePub", new object[] {
                        SessionID,
                        PublicationID,
                        PrincipalID});
        }

        public System.IAsyncResult BeginUnSubscribePub(string SessionID, string PublicationID, string PrincipalID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UnSubscribePub", new object[] {
                        SessionID,
                        PublicationID,
                        PrincipalID}, callback, asyncState);
        }

        public void EndUnSubscribePub(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// The answer is read from "status" and unboxed to bool, which needs a boxed bool at
        /// results[0]. A null there would throw rather than read as false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/IsSubscribed", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("status")]
        public bool IsSubscribed(string SessionID, string PublicationID, string PrincipalID) {
            object[] results = this.Invoke("IsSubscribed", new object[] {
                        SessionID,
                        PublicationID,
                        PrincipalID});
            return ((bool)(results[0]));
        }

        public System.IAsyncResult BeginIsSubscribed(string SessionID, string PublicationID, string PrincipalID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsSubscribed", new object[] {
                        SessionID,
                        PublicationID,
                        PrincipalID}, callback, asyncState);
        }

        /// <summary>
        /// The same unboxing rule applies to the async result.
        /// </summary>
        public bool EndIsSubscribed(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Takes only the publication ID, with no principal, and returns the repeated "userID"
        /// elements as a string array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/GetNoProfileUsers", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("userID")]
        public string[] GetNoProfileUsers(string SessionID, string PublicationID) {
            object[] results = this.Invoke("GetNoProfileUsers", new object[] {
                        SessionID,
                        PublicationID});
            return ((string[])(results[0]));
        }

        public System.IAsyncResult BeginGetNoProfileUsers(string SessionID, string PublicationID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNoProfileUsers", new object[] {
                        SessionID,
                        PublicationID}, callback, asyncState);
        }

        public string[] EndGetNoProfileUsers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }

        /// <summary>
        /// Sends six bare elements in signature order: session, server CUID, the ServerCommand
        /// operation, an int Timeout, and a separate Username and Password. The outcome is a bool
        /// read from "success", unboxed at results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/ManageServer", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("success")]
        public bool ManageServer(string SessionID, string ServerCUID, ServerCommand Operation, int Timeout, string Username, string Password) {
            object[] results = this.Invoke("ManageServer", new object[] {
                        SessionID,
                        ServerCUID,
                        Operation,
                        Timeout,
                        Username,
                        Password});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Six values plus callback and state. Keeping the order identical to ManageServer matters,
        /// because Username and Password are both strings and a swap would still serialize.
        /// </summary>
        public System.IAsyncResult BeginManageServer(string SessionID, string ServerCUID, ServerCommand Operation, int Timeout, string Username, string Password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ManageServer", new object[] {
                        SessionID,
                        ServerCUID,
                        Operation,
                        Timeout,
                        Username,
                        Password}, callback, asyncState);
        }

        public bool EndManageServer(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Names the server by ServerPath, whereas ManageServer takes a ServerCUID. The two calls
        /// do not share one form of identifier. The reply is read from "ServerMetrics".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/GetServerMetrics", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ServerMetrics")]
        public ServerMetrics GetServerMetrics(string SessionID, string ServerPath) {
            object[] results = this.Invoke("GetServerMetrics", new object[] {
                        SessionID,
                        ServerPath});
            return ((ServerMetrics)(results[0]));
        }

        public System.IAsyncResult BeginGetServerMetrics(string SessionID, string ServerPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetServerMetrics", new object[] {
                        SessionID,
                        ServerPath}, callback, asyncState);
        }

        public ServerMetrics EndGetServerMetrics(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServerMetrics)(results[0]));
        }

        /// <summary>
        /// Sends the user ID and the old and new password as three separate string elements and
        /// reads a bool from "success". There are two distinct ways to fail: the server can return
        /// false, or the call can throw a fault. The caller has to handle both.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/ChangeUserPassword", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("success")]
        public bool ChangeUserPassword(string SessionID, string UserID, string OldPassword, string NewPassword) {
            object[] results = this.Invoke("ChangeUserPassword", new object[] {
                        SessionID,
                        UserID,
                        OldPassword,
                        NewPassword});
            return ((bool)(results[0]));
        }

        public System.IAsyncResult BeginChangeUserPassword(string SessionID, string UserID, string OldPassword, string NewPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ChangeUserPassword", new object[] {
                        SessionID,
                        UserID,
                        OldPassword,
                        NewPassword}, callback, asyncState);
        }

        /// <summary>
        /// A false result from EndInvoke is a completed call, not an exception, so it needs its own
        /// check.
        /// </summary>
        public bool EndChangeUserPassword(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <summary>
        /// The requested rights go out as repeated "Rights" elements and come back as repeated
        /// "values" elements, both typed Right[]. The proxy does not match entries between the two
        /// arrays, so any link between input order and output order depends on the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/CheckRights", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("values")]
        public BusinessObjects.DSWS.BIPlatform.Desktop.Right[] CheckRights(string SessionID, string ObjectCUID, string PrincipalID, [System.Xml.Serialization.XmlElementAttribute("Rights")] BusinessObjects.DSWS.BIPlatform.Desktop.Right[] Rights) {
            object[] results = this.Invoke("CheckRights", new object[] {
                        SessionID,
                        ObjectCUID,
                        PrincipalID,
                        Rights});
            return ((BusinessObjects.DSWS.BIPlatform.Desktop.Right[])(results[0]));
        }

        public System.IAsyncResult BeginCheckRights(string SessionID, string ObjectCUID, string PrincipalID, BusinessObjects.DSWS.BIPlatform.Desktop.Right[] Rights, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckRights", new object[] {
                        SessionID,
                        ObjectCUID,
                        PrincipalID,
                        Rights}, callback, asyncState);
        }

        public BusinessObjects.DSWS.BIPlatform.Desktop.Right[] EndCheckRights(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BusinessObjects.DSWS.BIPlatform.Desktop.Right[])(results[0]));
        }

        /// <summary>
        /// Bundles several checks into one round trip. Each BatchRightsRequest becomes one
        /// "RightsRequests" element, and the reply's "RightsResponses" elements fill the returned
        /// array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/BatchCheckRights", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("RightsResponses")]
        public BatchRightsResponse[] BatchCheckRights(string SessionID, [System.Xml.Serialization.XmlElementAttribute("RightsRequests")] BatchRightsRequest[] RightsRequests) {
            object[] results = this.Invoke("BatchCheckRights", new object[] {
                        SessionID,
                        RightsRequests});
            return ((BatchRightsResponse[])(results[0]));
        }

        public System.IAsyncResult BeginBatchCheckRights(string SessionID, BatchRightsRequest[] RightsRequests, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BatchCheckRights", new object[] {
                        SessionID,
                        RightsRequests}, callback, asyncState);
        }

        public BatchRightsResponse[] EndBatchCheckRights(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BatchRightsResponse[])(results[0]));
        }

        /// <summary>
        /// RightIDs and RightValues go out as two separate runs of repeated elements, one after the
        /// other, not as pairs. The proxy checks neither their lengths nor their order, so the
        /// caller has to keep entry i of each array in step. The parameter spelled principalID has
        /// a lowercase first letter, and with Bare style that spelling is the element name sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/SetRights", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public void SetRights(string SessionID, string ObjectCUID, string principalID, [System.Xml.Serialization.XmlElementAttribute("RightIDs")] BusinessObjects.DSWS.BIPlatform.Desktop.Right[] RightIDs, [System.Xml.Serialization.XmlElementAttribute("RightValues")] RightValue[] RightValues) {
            this.Invoke("SetRights", new object[] {
                        SessionID,
                        ObjectCUID,
                        principalID,
                        RightIDs,
                        RightValues});
        }

        /// <summary>
        /// The lowercase principalID element name comes from SetRights's parameter, not from this
        /// one.
        /// </summary>
        public System.IAsyncResult BeginSetRights(string SessionID, string ObjectCUID, string principalID, BusinessObjects.DSWS.BIPlatform.Desktop.Right[] RightIDs, RightValue[] RightValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetRights", new object[] {
                        SessionID,
                        ObjectCUID,
                        principalID,
                        RightIDs,
                        RightValues}, callback, asyncState);
        }

        public void EndSetRights(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Same layout as CheckRights, but with a Limit[] sent as "Limits" and received as
        /// "results".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/CheckLimits", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("results")]
        public BusinessObjects.DSWS.BIPlatform.Desktop.Limit[] CheckLimits(string SessionID, string ObjectCUID, string PrincipalID, [System.Xml.Serialization.XmlElementAttribute("Limits")] BusinessObjects.DSWS.BIPlatform.Desktop.Limit[] Limits) {
            object[] results = this.Invoke("CheckLimits", new object[] {
                        SessionID,
                        ObjectCUID,
                        PrincipalID,
                        Limits});
            return ((BusinessObjects.DSWS.BIPlatform.Desktop.Limit[])(results[0]));
        }

        public System.IAsyncResult BeginCheckLimits(string SessionID, string ObjectCUID, string PrincipalID, BusinessObjects.DSWS.BIPlatform.Desktop.Limit[] Limits, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckLimits", new object[] {
                        SessionID,
                        ObjectCUID,
                        PrincipalID,
                        Limits}, callback, asyncState);
        }

        public BusinessObjects.DSWS.BIPlatform.Desktop.Limit[] EndCheckLimits(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BusinessObjects.DSWS.BIPlatform.Desktop.Limit[])(results[0]));
        }

        /// <summary>
        /// Unlike SetRights, a single Limit[] carries the limits, with no separate array of values.
        /// Nothing comes back, so only an exception signals failure.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/SetLimits", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public void SetLimits(string SessionID, string ObjectCUID, string PrincipalID, [System.Xml.Serialization.XmlElementAttribute("Limits")] BusinessObjects.DSWS.BIPlatform.Desktop.Limit[] Limits) {
            this.Invoke("SetLimits", new object[] {
                        SessionID,
                        ObjectCUID,
                        PrincipalID,
                        Limits});
        }

        public System.IAsyncResult BeginSetLimits(string SessionID, string ObjectCUID, string PrincipalID, BusinessObjects.DSWS.BIPlatform.Desktop.Limit[] Limits, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetLimits", new object[] {
                        SessionID,
                        ObjectCUID,
                        PrincipalID,
                        Limits}, callback, asyncState);
        }

        /// <summary>
        /// Errors from setting limits asynchronously appear only here.
        /// </summary>
        public void EndSetLimits(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// GetKnownRights takes only the object CUID, not a principal. Each entry is read from a
        /// repeated "RightInfo" element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/GetKnownRights", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("RightInfo")]
        public RightInfo[] GetKnownRights(string SessionID, string ObjectCUID) {
            object[] results = this.Invoke("GetKnownRights", new object[] {
                        SessionID,
                        ObjectCUID});
            // A missing reply leaves null in results[0], and this reference cast passes it through
            // unchanged.
            return ((RightInfo[])(results[0]));
        }

        public System.IAsyncResult BeginGetKnownRights(string SessionID, string ObjectCUID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetKnownRights", new object[] {
                        SessionID,
                        ObjectCUID}, callback, asyncState);
        }

        public RightInfo[] EndGetKnownRights(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RightInfo[])(results[0]));
        }

        /// <summary>
        /// Sends SourceObjectPath with a DeletionCriteria element and reads an int from "result",
        /// the same element name and type that Delete uses.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/CleanInstances", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public int CleanInstances(string SessionID, string SourceObjectPath, DeletionCriteria Criteria) {
            object[] results = this.Invoke("CleanInstances", new object[] {
                        SessionID,
                        SourceObjectPath,
                        Criteria});
            // Unboxing cast: it needs a boxed int, as in Delete.
            return ((int)(results[0]));
        }

        public System.IAsyncResult BeginCleanInstances(string SessionID, string SourceObjectPath, DeletionCriteria Criteria, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CleanInstances", new object[] {
                        SessionID,
                        SourceObjectPath,
                        Criteria}, callback, asyncState);
        }

        /// <summary>
        /// The async result follows the same unboxing rule.
        /// </summary>
        public int EndCleanInstances(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        /// <summary>
        /// SessionID is the only element sent. Properties come back as repeated "SystemProperty" elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/GetSystemInfoProperties", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SystemProperty")]
        public SystemProperty[] GetSystemInfoProperties(string SessionID) {
            object[] results = this.Invoke("GetSystemInfoProperties", new object[] {
                        SessionID});
            // Each "SystemProperty" element becomes one entry of the array. The cast does not copy
            // the entries.
            return ((SystemProperty[])(results[0]));
        }

        public System.IAsyncResult BeginGetSystemInfoProperties(string SessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSystemInfoProperties", new object[] {
                        SessionID}, callback, asyncState);
        }

        public SystemProperty[] EndGetSystemInfoProperties(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SystemProperty[])(results[0]));
        }

        /// <summary>
        /// The bool is read from "success".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/TriggerEvent", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("success")]
        public bool TriggerEvent(string SessionID, string EventID) {
            object[] results = this.Invoke("TriggerEvent", new object[] {
                        SessionID,
                        EventID});
            // Unboxes the "success" value, so results[0] must hold a boxed bool.
            return ((bool)(results[0]));
        }

        public System.IAsyncResult BeginTriggerEvent(string SessionID, string EventID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TriggerEvent", new object[] {
                        SessionID,
                        EventID}, callback, asyncState);
        }

        public bool EndTriggerEvent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Looks up one string by ResourceID and returns it from the "Resource" element. Nothing is
        /// put in place of a missing value, so whatever the reply holds, including null, reaches
        /// the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://biplatform.dsws.businessobjects.com/2007/06/01/GetResourceBundleString", RequestNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", ResponseNamespace="http://biplatform.dsws.businessobjects.com/2007/06/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("Resource")]
        public string GetResourceBundleString(string SessionID, string ResourceID) {
            object[] results = this.Invoke("GetResourceBundleString", new object[] {
                        SessionID,
                        ResourceID});
            return ((string)(results[0]));
        }

        public System.IAsyncResult BeginGetResourceBundleString(string SessionID, string ResourceID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetResourceBundleString", new object[] {
                        SessionID,
                        ResourceID}, callback, asyncState);
        }

        /// <summary>
        /// The last pair in the class. Like all the others, it expects the IAsyncResult from its
        /// own Begin call.
        /// </summary>
        public string EndGetResourceBundleString(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
}
