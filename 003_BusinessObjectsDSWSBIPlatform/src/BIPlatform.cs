/*
 * Wraps the SOAP stub for the BI platform web service so that each instance method reaching the
 * service follows the same sequence. It writes an entry trace line when the base trace switch
 * allows Info, calls CheckConnectionState, and forwards the arguments to the stub with SessionID
 * placed first. It then writes an exit trace line and returns what the stub produced. Any
 * exception raised anywhere in that sequence is passed with Locale, the operation name and
 * SessionID to PropagateAsDSWSException, and its result is thrown. Each method that returns an
 * array also runs it through the base helper FixAxisNullTableBug. Two static helpers read and
 * write locale text on a LocalizedProperties object, first through a public field named after the
 * locale and then through its CustomLocale array.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using BusinessObjects.DSWS;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.IO;

namespace BusinessObjects.DSWS.BIPlatform
{
    /// <summary>
	///WebService BIP client API
	/// </summary>
	[Serializable]
	public class BIPlatform : Consumer, IBIPlatform
    {
        #region private member variables
        
        /// <summary>
        /// The stub that every instance method forwards to. It is assigned only in SaveStub, so it
        /// stays null until that override runs. A forwarding call made earlier fails with a
        /// NullReferenceException inside the try, and the catch converts it exactly like a service
        /// error. The class holds no other per-call state, so upload and download IDs must be
        /// carried by the caller.
        /// </summary>
        private ConsumerBIPlatform m_objConsumerBIPlatform;
        
        #endregion

        #region public methods

        /// <summary>
        /// Factory over an existing consumer. It keeps no instance of its own and does not build
        /// the service object itself; the lookup by key and URL is done entirely by the given
        /// consumer's GetConsumer.
        /// </summary>
        public static BIPlatform GetInstance(Consumer consumer, string bipwsURL)
        {
            // A null consumer gives back null instead of an exception, so callers must check the
            // result rather than rely on a catch.
            if (consumer == null)
                return null;
            // The explicit cast throws InvalidCastException if GetConsumer returns an object of
            // another type. A null result passes through the cast as null.
            return (BusinessObjects.DSWS.BIPlatform.BIPlatform)consumer.GetConsumer("BIPlatform", bipwsURL);
        }

        /// <summary>GenerateNewCUIDs</summary>
        /// <param name="numCuids"></param>
        /// <returns>CUIDs</returns>
        public string[] GenerateCuids(int numCuids)
        {
            // The namespace-qualified operation name is only a label. It goes into the Enter and
            // Leave trace lines and into PropagateAsDSWSException, so changing it alters
            // diagnostics, not which stub method is called.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/GenerateCuids";
			// The try covers everything from the entry trace to the return. A failure in
			// CheckConnectionState or in a trace call is therefore converted the same way as a
			// failure from the service.
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                // This check runs before the remote call in every forwarding method; if it throws,
                // the stub is never contacted.
                CheckConnectionState();

                // numCuids is forwarded without range checks, so zero or negative counts are left
                // to the service.
                string[] CUIDs = m_objConsumerBIPlatform.GenerateCuids (SessionID, numCuids);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);
                
                // The array goes through FixAxisNullTableBug and is cast back to string[]. If the
                // helper returns an object of another type, the cast throws InvalidCastException,
                // which the catch then wraps. This step runs after the Leave trace, so the log can
                // show the call as left even when this step fails.
                CUIDs = (string[])FixAxisNullTableBug(CUIDs);

				return CUIDs;
			}
			catch(Exception ex)
			{
        		// The value of PropagateAsDSWSException is thrown, so that helper must return an
        		// Exception. The original exception object is not rethrown directly; whatever
        		// callers learn about it comes through the returned object.
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>Get</summary>
        /// <param name="pathURI"></param>
        /// <param name="options"></param>
        /// <returns>ResponseHolder</returns>
        public ResponseHolder Get(string pathURI, GetOptions options)
        {
            // Same forwarding sequence as GenerateCuids; only the label and the stub call differ.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/Get";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // pathURI and options go to the service unchanged. The ResponseHolder is returned
                // as the stub built it, with no FixAxisNullTableBug step because it is not an
                // array.
                ResponseHolder response = m_objConsumerBIPlatform.Get (SessionID, pathURI, options);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

				return response;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>UpdateInfoObject</summary>
        /// <param name="infoObjects"></param>
        public void Update(Desktop.InfoObjects infoObjects)
        {
            // The label is used only for the trace lines and the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/Update";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // A void call: success shows only as the absence of an exception, and any change
                // to the passed InfoObjects depends on the stub, not on this code.
                m_objConsumerBIPlatform.Update (SessionID, infoObjects);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>
        /// Sends InfoObjects with CreateOptions and returns nothing, so callers learn of failure
        /// only through the converted exception. No result of the creation is exposed here.
        /// </summary>
        public void Create(Desktop.InfoObjects infoObjects, CreateOptions options)
        {
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/Create";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // options is forwarded as given, including null.
                m_objConsumerBIPlatform.Create (SessionID, infoObjects, options);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>DeleteInfoObject</summary>
        /// <param name="infoObjects"></param>
        /// <returns>PersistenceStatus</returns>
        public int Delete(Desktop.InfoObjects infoObjects)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/Delete";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // The int from the stub is returned unchanged; its meaning is set by the service,
                // not computed here.
                int percentDone = m_objConsumerBIPlatform.Delete (SessionID, infoObjects);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

				return percentDone;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>
        /// Returns the InfoObjects value that the stub returns, not the argument. Callers that need
        /// the scheduled state should use the return value.
        /// </summary>
        public Desktop.InfoObjects Schedule(Desktop.InfoObjects infoObjects)
        {
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/Schedule";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // The result is passed back without the array step, since InfoObjects is not an
                // array type.
                Desktop.InfoObjects returnInfoObjects = m_objConsumerBIPlatform.Schedule (SessionID, infoObjects);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

				return returnInfoObjects;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>DestinationUpdate</summary>
        /// <param name="infoObjects"></param>
        /// <returns>InfoObjects</returns>
        public Desktop.InfoObjects SendTo(Desktop.InfoObjects infoObjects)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/SendTo";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // As with Schedule, the return value is the stub's result, not the argument passed
                // in.
                Desktop.InfoObjects returnInfoObjects = m_objConsumerBIPlatform.SendTo (SessionID, infoObjects);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

				return returnInfoObjects;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>DownloadSingle</summary>
        /// <param name="cuid"></param>
        /// <param name="fileIndex"></param>
        /// <returns>string</returns>
        public string StartSingleDownload(string cuid, int fileIndex)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/StartSingleDownload";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // The returned string is passed back unchanged. This object keeps no record of it,
                // so the caller must hold it for any later download call that takes a download ID.
                string response = m_objConsumerBIPlatform.StartSingleDownload (SessionID, cuid, fileIndex);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

				return response;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>StartExport</summary>
        /// <param name="path"></param>
        /// <param name="options"></param>
        /// <returns>string</returns>
        public string StartExport(string path, ExportOptions options)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/StartExport";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // Returns the stub's string without changes. Like StartSingleDownload, no ID is
                // stored on this instance.
                string response = m_objConsumerBIPlatform.StartExport (SessionID, path, options);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

				return response;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>DownloadLimitedChunk</summary>
        /// <param name="downloadID"></param>
        /// <param name="referencePosition"></param>
        /// <returns>DownloadStatus</returns>
        public DownloadStatus DownloadFile(string downloadID, long referencePosition)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/DownloadFile";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // referencePosition is a long, so values above int.MaxValue can be sent. It is
                // forwarded without bounds checks, and each call is a separate round trip with no
                // position tracked here.
                DownloadStatus response = m_objConsumerBIPlatform.DownloadFile (SessionID, downloadID, referencePosition);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

				return response;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>EndDownload</summary>
        /// <param name="downloadID"></param>
        public void FinishDownload(string downloadID)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/FinishDownload";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // void call: success is only the absence of an exception. Nothing local is
                // released, because this class keeps no download state.
                m_objConsumerBIPlatform.FinishDownload (SessionID, downloadID);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>StartUpload</summary>
        /// <returns>string</returns>
        public string StartUpload()
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/StartUpload";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // The returned string is passed back unchanged. It is not stored, so the caller
                // must keep it and pass it as uploadID to UploadFile and to one of the Finish
                // upload methods.
                string response = m_objConsumerBIPlatform.StartUpload (SessionID);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

				return response;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>Upload</summary>
        /// <param name="uploadID"></param>
        /// <param name="checkSum"></param>
        /// <param name="data"></param>
        /// <returns>UploadStatus</returns>
        public UploadStatus UploadFile(string uploadID, CheckSumInfo checkSum, byte[] data)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/UploadFile";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // data and checkSum are both supplied by the caller and forwarded as they are. No
                // checksum is computed, no size is limited and no chunking happens here; splitting
                // a large file into several calls is up to the caller.
                UploadStatus response = m_objConsumerBIPlatform.UploadFile (SessionID, uploadID, checkSum, data);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

				return response;
			}
			catch(Exception ex)
			{
                throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>CloseUpload</summary>
        /// <param name="uploadID"></param>
        /// <param name="fileName"></param>
        /// <param name="cuid"></param>
        /// <param name="fileIndex"></param>
        /// <returns>UploadStatus</returns>
        public UploadStatus FinishSingleUpload(string uploadID, string fileName, string cuid, int fileIndex)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/FinishSingleUpload";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // All four identifying arguments are forwarded unchecked, including null or empty
                // strings and any fileIndex value.
                UploadStatus response = m_objConsumerBIPlatform.FinishSingleUpload (SessionID, uploadID, fileName, cuid, fileIndex);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

				return response;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>CloseUploadAndCreateObject</summary>
        /// <param name="uploadID"></param>
        /// <param name="fileName"></param>
        /// <param name="objects"></param>
        /// <param name="options"></param>
        /// <returns>UploadStatus</returns>
        public UploadStatus FinishUploadWithObject(
                                                      string uploadID
                                                    , string fileName
                                                    , Desktop.InfoObjects objects
                                                    , CreateOptions options)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/FinishUploadWithObject";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // Combines closing an upload with creating InfoObjects in a single stub call. If
                // it fails, the catch below converts the error, and nothing is undone locally.
                UploadStatus response = m_objConsumerBIPlatform.FinishUploadWithObject(
                                                                SessionID
                                                                , uploadID
                                                                , fileName
                                                                , objects
                                                                , options);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

				return response;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>
        /// Same forwarding sequence. It ends an upload by importing into the folder named by
        /// importFolderCUID, and returns the UploadStatus as received.
        /// </summary>
        public UploadStatus FinishImportUpload(string uploadID, string importFolderCUID, ImportOptions options)
        {
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/FinishImportUpload";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // importFolderCUID and options are not validated here.
                UploadStatus response = m_objConsumerBIPlatform.FinishImportUpload(SessionID, uploadID, importFolderCUID, options);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

				return response;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }
 
        /// <summary>GetTopFolders</summary>
        /// <returns>ResponseHolder</returns>
        public ResponseHolder GetTopFolders(GetOptions options)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/GetTopFolders";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // A ResponseHolder is returned without the array step.
                ResponseHolder responseHolder = m_objConsumerBIPlatform.GetTopFolders (SessionID, options);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

				return responseHolder;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>GetTopCategories</summary>
        /// <returns>ResponseHolder</returns>
        public ResponseHolder GetTopCategories(GetOptions options)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/GetTopCategories";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // Same shape as GetTopFolders, but forwarded to the stub's GetTopCategories.
                ResponseHolder responseHolder = m_objConsumerBIPlatform.GetTopCategories (SessionID, options);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

				return responseHolder;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }
        
        /// <summary>GetFolders</summary>
        /// <param name="sp"></param>
        /// <returns>ResponseHolder</returns>
        public ResponseHolder GetFolders(SearchPattern sp, GetOptions options)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/GetFolders";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // The SearchPattern and GetOptions are forwarded as given. Any filtering is done
                // by the service, not by this code.
                ResponseHolder responseHolder = m_objConsumerBIPlatform.GetFolders (SessionID, sp, options);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

				return responseHolder;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>GetCategories</summary>
        /// <param name="sp"></param>
        /// <returns>ResponseHolder</returns>
        public ResponseHolder GetCategories(SearchPattern sp, GetOptions options)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/GetCategories";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // Mirrors GetFolders for categories, with the same unchanged forwarding of sp and
                // options.
                ResponseHolder responseHolder = m_objConsumerBIPlatform.GetCategories (SessionID, sp, options);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

				return responseHolder;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>
        /// Takes no path or ID beyond the session. Which folder comes back is decided by the
        /// service from SessionID, and the InfoObjects are returned as received.
        /// </summary>
        public Desktop.InfoObjects GetMyFavoritesFolder(GetOptions options)
        {
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/GetMyFavoritesFolder";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                Desktop.InfoObjects infoObjects = m_objConsumerBIPlatform.GetMyFavoritesFolder (SessionID, options);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

				return infoObjects;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>
        /// Same pattern as GetMyFavoritesFolder. The result depends only on SessionID and options.
        /// </summary>
        public Desktop.InfoObjects GetMyPersonalCategory(GetOptions options)
        {
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/GetMyPersonalCategory";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                Desktop.InfoObjects infoObjects = m_objConsumerBIPlatform.GetMyPersonalCategory (SessionID, options);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

				return infoObjects;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>
        /// Same pattern as GetMyFavoritesFolder. The InfoObjects returned are not post-processed.
        /// </summary>
        public Desktop.InfoObjects GetMyInbox(GetOptions options)
        {
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/GetMyInbox";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                Desktop.InfoObjects infoObjects = m_objConsumerBIPlatform.GetMyInbox (SessionID, options);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

				return infoObjects;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>SubscribePublication</summary>
        /// <param name="publicationID"></param>
        /// <param name="userID"></param>
        public void SubscribePub(string publicationID, string userID)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/SubscribePub";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // void call: a subscription failure reaches the caller only as the converted
                // exception.
                m_objConsumerBIPlatform.SubscribePub (SessionID, publicationID, userID);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>UnSubscribePublication</summary>
        /// <param name="publicationID"></param>
        /// <param name="userID"></param>
        public void UnSubscribePub(string publicationID, string userID)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/UnSubscribePub";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // The counterpart of SubscribePub, with identical arguments and no local check of
                // the current subscription state.
                m_objConsumerBIPlatform.UnSubscribePub (SessionID, publicationID, userID);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>IsSubscribed</summary>
        /// <param name="publicationID"></param>
        /// <param name="userID"></param>
        /// <returns>bool</returns>
        public bool IsSubscribed(string publicationID, string userID)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/IsSubscribed";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // The bool comes straight from the stub. A service error throws rather than
                // returning false.
                bool b = m_objConsumerBIPlatform.IsSubscribed (SessionID, publicationID, userID);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

				return b;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>GetServerMetrics</summary>
        /// <param name="serverPath"></param>
        /// <returns>ServerMetrics</returns>
        public ServerMetrics GetServerMetrics(string serverPath)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/GetServerMetrics";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // serverPath is forwarded unchecked, and the ServerMetrics object is returned as
                // received.
                ServerMetrics serverMetrics = m_objConsumerBIPlatform.GetServerMetrics (SessionID, serverPath);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

				return serverMetrics;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>ManageServer</summary>
        /// <param name="serverCUID"></param>
        /// <param name="operation"></param>
        /// <param name="timeout"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns>bool</returns>
        public bool ManageServer( 
                                   string serverCUID
                                 , ServerCommand operation
                                 , int timeout
                                 , string username
                                 , string password)
        {
            // The trace lines record only this label and SessionID. The username and password
            // arguments are therefore not written to the trace output.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/ManageServer";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // timeout is forwarded as a plain int with no unit conversion or range check here.
                // The bool result comes from the service.
                bool b = m_objConsumerBIPlatform.ManageServer (SessionID, serverCUID, operation, timeout, username, password);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

				return b;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>ChangeUserPassword</summary>
        /// <param name="userID"></param>
        /// <param name="oldPassword"></param>
        /// <param name="newPassword"></param>
        /// <returns>bool</returns>
        public bool ChangeUserPassword(
                                   string userID
                                 , string oldPassword
                                 , string newPassword)
        {
            // As in ManageServer, the trace lines record only this label and SessionID, so neither
            // password is written to the trace output.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/ChangeUserPassword";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // Both passwords are passed to the stub as they are. A false result and a thrown
                // exception are distinct outcomes and reach the caller separately.
                bool b = m_objConsumerBIPlatform.ChangeUserPassword (SessionID, userID, oldPassword, newPassword);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

				return b;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>GetNoProfileUsers</summary>
        /// <param name="publicationID"></param>
        /// <returns>string[]</returns>
        public string[] GetNoProfileUsers(string publicationID)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/GetNoProfileUsers";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                string[] response = m_objConsumerBIPlatform.GetNoProfileUsers (SessionID, publicationID);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

                // Runs the array step after the Leave trace and casts back to string[]. A cast
                // failure is wrapped by the catch.
                response = (string[])FixAxisNullTableBug(response);

				return response;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>CheckRights</summary>
        /// <param name="objectCuid"></param>
        /// <param name="principalID"></param>
        /// <param name="rights"></param>
        /// <returns>Right[]</returns>
        public Desktop.Right[] CheckRights(
                                               string objectCuid
                                             , string principalID
                                             , Desktop.Right[] rights)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/CheckRights";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // The requested rights array is forwarded unchanged, and the result is a separate
                // array from the stub.
                Desktop.Right[] resultRightIDs = m_objConsumerBIPlatform.CheckRights (SessionID, objectCuid, principalID, rights);
                
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

                // The cast back to Desktop.Right[] throws InvalidCastException if
                // FixAxisNullTableBug returns another type.
                resultRightIDs = (Desktop.Right[])FixAxisNullTableBug(resultRightIDs);

                return resultRightIDs;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>CheckRightsBetweenMultipleObjectsAndPrincipal</summary>
        /// <param name="rightsRequests"></param>
        /// <returns>BatchRightsResponse</returns>
        public BatchRightsResponse[] BatchCheckRights(BatchRightsRequest[] rightsRequests)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/BatchCheckRights";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // Sends all requests in one stub call, so one failing request surfaces as a single
                // converted exception for the whole batch.
                BatchRightsResponse[] responses = m_objConsumerBIPlatform.BatchCheckRights(
                                                    SessionID, rightsRequests);
                
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

                // The responses array gets the same FixAxisNullTableBug step and cast as the other
                // array results.
                responses = (BatchRightsResponse[])FixAxisNullTableBug(responses);

				return responses;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>SetRight</summary>
        /// <param name="objectCuid"></param>
        /// <param name="principalID"></param>
        /// <param name="rightIDs"></param>
        /// <param name="rightValues"></param>
        public void SetRights(
                                 string objectCuid
                               , string principalID
                               , Desktop.Right[] rightIDs
                               , RightValue[] rightValues)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/SetRights";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // rightIDs and rightValues are sent as two separate arrays. No check here that
                // their lengths match or that either is non-null.
                m_objConsumerBIPlatform.SetRights (SessionID, objectCuid, principalID, rightIDs, rightValues);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>CheckAccessLevel</summary>
        /// <param name="objectCuid"></param>
        /// <param name="principalID"></param>
        /// <param name="limits"></param>
        /// <returns>Limit[]</returns>
        public Desktop.Limit[] CheckLimits(
                                               string objectCuid
                                             , string principalID
                                             , Desktop.Limit[] limits)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/CheckLimits";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // The limits argument is forwarded unchanged, and the returned array is what goes
                // on to the array step.
                Desktop.Limit[] responseLimits = m_objConsumerBIPlatform.CheckLimits (SessionID, objectCuid, principalID, limits);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

                // The result is cast back to Desktop.Limit[] after the helper; a cast failure is
                // converted by the catch.
                responseLimits = (Desktop.Limit[])FixAxisNullTableBug(responseLimits);

				return responseLimits;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>setAccessLevel</summary>
        /// <param name="objectCuid"></param>
        /// <param name="principalID"></param>
        /// <param name="limits"></param>
        public void SetLimits(
                                 string objectCuid
                               , string principalID
                               , Desktop.Limit[] limits)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/SetLimits";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // void call that forwards the limits array as given; success is the absence of an
                // exception.
                m_objConsumerBIPlatform.SetLimits (SessionID, objectCuid, principalID, limits);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }
        
        /// <summary>GetAvailableRights</summary>
        /// <param name="objectCUID"></param>
        /// <returns></returns>
        public RightInfo[] GetKnownRights(string objectCUID)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/GetKnownRights";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // Takes only the object CUID; the service decides which rights apply.
                RightInfo[] availableRights = m_objConsumerBIPlatform.GetKnownRights (SessionID, objectCUID);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

                // The same array step and cast as CheckRights, here into RightInfo[].
                availableRights = (RightInfo[])FixAxisNullTableBug(availableRights);

				return availableRights;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>CopyInfoObject</summary>
        /// <param name="sourcePath"></param>
        /// <param name="destinationFolderPath"></param>
        public void Copy(
                                 string sourcePath
                               , string destinationFolderPath)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/Copy";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // Both paths are forwarded unchecked, and no result is returned.
                m_objConsumerBIPlatform.Copy (SessionID, sourcePath, destinationFolderPath);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>MoveObject</summary>
        /// <param name="sourcePath"></param>
        /// <param name="destinationFolderPath"></param>
        public void Move(
                                 string sourcePath
                               , string destinationFolderPath)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/Move";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // Same argument shape as Copy; the difference lies only in the stub operation
                // called.
                m_objConsumerBIPlatform.Move (SessionID, sourcePath, destinationFolderPath);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>CleanObjects</summary>
        /// <param name="sourceObjectPath"></param>
        public int CleanInstances(string sourceObjectPath, DeletionCriteria criteria)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/CleanInstances";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // The count returned is the stub's int, passed back as is; criteria may be null
                // when forwarded.
                int deletedObjects = m_objConsumerBIPlatform.CleanInstances (SessionID, sourceObjectPath, criteria);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

				return deletedObjects;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>TriggerEvent</summary>
        /// <param name="eventID"></param>
        /// <returns>bool</returns>
        public bool TriggerEvent(string eventID)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/TriggerEvent";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // The bool comes straight from the service; errors throw instead of giving false.
                bool b = m_objConsumerBIPlatform.TriggerEvent (SessionID, eventID);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

				return b;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>GetResourceBundleString</summary>
        /// <param name="resourceID"></param>
        /// <returns>string</returns>
        public string GetResourceBundleString(string resourceID)
        {
            // The label is used for tracing and for the converted exception.
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/GetResourceBundleString";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                // Nothing is cached, so every lookup, even of the same resourceID, is a separate
                // service call.
                string stringValue = m_objConsumerBIPlatform.GetResourceBundleString (SessionID, resourceID);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

				return stringValue;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>
        /// Takes no argument besides the session and returns the service's system property array
        /// after the array step.
        /// </summary>
        public SystemProperty[] GetSystemInfoProperties()
        {
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/GetSystemInfoProperties";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                SystemProperty[] infoProperties = m_objConsumerBIPlatform.GetSystemInfoProperties(SessionID);
                // Unlike most array-returning methods here, the array step runs before the Leave
                // trace. A failure in it is therefore wrapped without an exit line being logged.
                infoProperties = (SystemProperty[])FixAxisNullTableBug(infoProperties);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

				return infoProperties;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }

        /// <summary>
        /// ObjectKind and Options are forwarded unchanged. Their capitalized parameter names are as
        /// declared, and callers using named arguments must match them.
        /// </summary>
        public Desktop.PluginInfo[] GetPluginInfo(string[] ObjectKind, GetPluginInfoOptions Options)
        {
            string methodName = "http://biplatform.dsws.businessobjects.com/2007/06/01/GetPluginInfo";
			try
			{
                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + methodName, SessionID);
                CheckConnectionState();

                Desktop.PluginInfo[] infoProperties = m_objConsumerBIPlatform.GetPluginInfo(SessionID, ObjectKind, Options);
                // As in GetSystemInfoProperties, the array step and cast happen before the Leave
                // trace.
                infoProperties = (Desktop.PluginInfo[])FixAxisNullTableBug(infoProperties);

                Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + methodName, SessionID);

				return infoProperties;
			}
			catch(Exception ex)
			{
        		throw PropagateAsDSWSException(ex, Locale, methodName, SessionID);
			}
        }
        
        /// <summary>
        /// Return the custom locale text value of an InfoObject attribute given the locale.
        /// </summary>
        /// <param name="property"></param>
        /// <param name="locale"></param>
        /// <returns></returns>
        public static string GetLocalizedValue(Desktop.LocalizedProperties property, string locale)
        {
            // Type.GetField with a single string matches a public instance or static field whose
            // name equals locale exactly, case-sensitively, on the runtime type of property. A
            // null property throws NullReferenceException, and a null locale makes GetField throw
            // ArgumentNullException. Neither is wrapped, because these static helpers have no
            // catch.
            System.Reflection.FieldInfo fieldInfo = property.GetType().GetField(locale);
            // Any public field with that name matches, whatever it holds, and the CustomLocale
            // search is then skipped.
            if (fieldInfo != null)
            {
                // The cast throws InvalidCastException if the matched field is not a string. A
                // field that holds null returns null, which callers cannot tell apart from "not
                // found".
                string stringValue = (string)fieldInfo.GetValue(property);
                return stringValue;
            }
            else
            {
                // Without a CustomLocale array, a locale that names no field yields null.
                if (property.CustomLocale != null)
                {
                    // Linear scan in array order, so when two entries share a nameID only the
                    // first is ever returned.
                    for (int i = 0; i < property.CustomLocale.Length; i++)
                    {
                        // Null entries are skipped. The comparison is an exact, case-sensitive
                        // string Equals against nameID.
                        if (property.CustomLocale[i] != null &&
                            property.CustomLocale[i].nameID.Equals(locale))
                        {
                            return property.CustomLocale[i].Value;
                        }
                    }
                }
                // Reached when neither a field nor a CustomLocale entry matches locale.
                return null;
            }
        }

        /// <summary>
        /// Adding or Setting the custom locale text value
        /// using Reflection
        /// </summary>
        /// <param name="property"></param>
        /// <param name="locale"></param>
        /// <param name="stringValue"></param>
        public static void SetLocalizedValue(Desktop.LocalizedProperties property, string locale, string stringValue)
        {
            // Same lookup rule as GetLocalizedValue. Set and get therefore agree on whether a
            // locale is a field or a CustomLocale entry.
            System.Reflection.FieldInfo fieldInfo = property.GetType().GetField(locale);
            if (fieldInfo != null)
            {
                // Writes through reflection; a field whose type cannot take a string makes
                // SetValue throw. A null stringValue clears the field.
                fieldInfo.SetValue(property, stringValue);
            }
            else
            {
                // First tries to overwrite an existing CustomLocale entry in place, before
                // anything is appended.
                if (property.CustomLocale != null)
                {
                    for (int i = 0; i < property.CustomLocale.Length; i++)
                    {
                        // Same match rule as the getter: null entries are skipped and the first
                        // equal nameID wins.
                        if (property.CustomLocale[i] != null &&
                            property.CustomLocale[i].nameID.Equals(locale))
                        {
                            property.CustomLocale[i].Value = stringValue;
                            // Returning here keeps the array length unchanged. Repeated sets of
                            // the same locale therefore update one entry and never add duplicates.
                            return;
                        }
                    }
                }
                // No entry matched, so a new array one element longer replaces the old one. For
                // example, with two existing entries the new array has three slots: indices 0 and
                // 1 are copied and the new entry goes to index 2.
                Desktop.LocalizedPropertiesCustomLocale[] newCustomLocale = null;
                if (property.CustomLocale != null)
                {
                    newCustomLocale 
                        = new Desktop.LocalizedPropertiesCustomLocale[property.CustomLocale.Length + 1];
                    
                    // Copies every existing slot, including null ones, so slot positions are kept
                    // and the new entry always lands after them.
                    property.CustomLocale.CopyTo(newCustomLocale, 0);
                }
                else
                    newCustomLocale = new Desktop.LocalizedPropertiesCustomLocale[1];

                Desktop.LocalizedPropertiesCustomLocale customLocale 
                    = new Desktop.LocalizedPropertiesCustomLocale();
                
                customLocale.nameID = locale;
                customLocale.Value = stringValue;
                // The last slot is the only one not filled by the copy: it is 0 when CustomLocale
                // was null and a one-slot array was made.
                newCustomLocale[newCustomLocale.Length - 1] = customLocale ;
                // The new array replaces the old reference on the property. Any other code still
                // holding the old array does not see the added entry.
                property.CustomLocale = newCustomLocale;
            }
        }

        #endregion 

        #region private methods

        /// <summary>
        /// Suitable for calling shortly after base c'tor
        /// </summary>
        protected override SoapHttpClientProtocol CreateStub()
        {
            // Builds the stub for the URL held in the base class's URLString. The object returned
            // here must be a ConsumerBIPlatform for SaveStub's cast to succeed.
            return new ConsumerBIPlatform(URLString);
        }

        /// <summary>
        /// Save in our stub object it's own type
        /// </summary>
        /// <param name="objSoap"></param>
        protected override void SaveStub(SoapHttpClientProtocol objSoap)
        {
            // The cast throws InvalidCastException for any other stub type. This is the only place
            // the forwarding field is assigned.
            m_objConsumerBIPlatform = (ConsumerBIPlatform)objSoap;
        }

        #endregion

        #region constructors
        /// <summary>
        /// Builds object instance for the DSWS bipws web service
        /// on the given connection.
        /// </summary>
        public BIPlatform(
                  Connection connection
                , ConnectionState connectionState
            )
            : base ( connection
                     , connectionState
                     , "http://biplatform.dsws.businessobjects.com/2007/06/01/constructor"
                    )
        {
        }
        #endregion

        #region Serialization constructors
        /// <summary>
        /// Only the base constructor runs; it sets m_objConsumerBIPlatform through SaveStub.
        /// </summary>
        public BIPlatform(SerializationInfo info, StreamingContext context)
			: base (info, context)
		{
        }
        #endregion
    }
}
