/*
 * Turns failures from web service calls into one exception type whose fields all live in a single
 * DSWSSerialized object. The internal constructor either reads that object from the XML detail of
 * a SOAP fault or builds it locally from any other exception. CompleteException must be called
 * afterwards to fill in the operation and to build the final ID and message, using the service
 * code, operation code and localized text helpers below. The file also holds small XML data types
 * and string helpers that put messages together around a placeholder marker.
 */
using System;
using System.Xml.Serialization;

namespace BusinessObjects.DSWS
{
  /// <summary>
  /// Every public property reads the shared m_objDSWSSerialized, so its values depend on both the
  /// constructor and any later CompleteException call.
  /// </summary>
  [Serializable]
  [XmlTypeAttribute(Namespace="http://dsws.businessobjects.com/2007/06/01")]
  [XmlRootAttribute("DSWS_EXCEPTION", Namespace="http://dsws.businessobjects.com/2007/06/01", IsNullable = false)]
  public class DSWSException : System.Exception
  {
    private const string c_strUnlocalizedPropertyFileName = "dsws.properties";

    /// <summary>
    /// Keys passed to Consumer.GetLocalizedMessage when a message must be built from the operation
    /// name alone.
    /// </summary>
    internal const string c_strConsumer_OriginOfException_Unknown = "UnknownOrigin";
    internal const string c_strConsumer_OriginOfException_Known = "KnownOrigin";
    /// <summary>
    /// Five-digit consumer error IDs; CompleteException localizes an ID only when it falls in the
    /// range from c_strConsumer_MinId up to, but not including, c_strConsumer_MaxId.
    /// </summary>
    internal const string c_strConsumer_CannotInitializeLogger = "90000";
    internal const string c_strConsumer_NoConnectionState = "90001";
    internal const string c_strConsumer_InternalError = "90999";
    internal const string c_strConsumer_MinId = "90000";
    internal const string c_strConsumer_MaxId = "99990";
    /// <summary>
    /// Appended to the message when the fault carried no ID at all; it sits at or above MaxId, so
    /// it is never itself relocalized.
    /// </summary>
    internal const string c_strConsumer_PropagationError = "99999";

    /// <summary>
    /// Holds every value the properties expose; the constructor replaces it and CompleteException
    /// edits it in place.
    /// </summary>
    private DSWSSerialized m_objDSWSSerialized;

    public override string Message
    {
      get { return m_objDSWSSerialized.Message; }
    }
    
    public string ID
    {
      get { return m_objDSWSSerialized.ID; }
    }

    [Obsolete("This property is obsolete; please check the error id given at the end of the Message instead and refer to the documentation")]
    public string WebServiceID
    {
      // Always returns String.Empty whatever the fault contained.
      get { return String.Empty; }
    }

    public string Operation
    {
      get { return m_objDSWSSerialized.Operation; }
    }

    public string CallStackTrace
    {
      get { return m_objDSWSSerialized.CallStackTrace; }
    }

    public string CauseID
    {
      get { return m_objDSWSSerialized.CauseID; }
    }

    public string CauseMessage
    {
      get { return m_objDSWSSerialized.CauseMessage; }
    }

    public string CauseDetail
    {
      get { return m_objDSWSSerialized.CauseDetail; }
    }

    public string CauseException
    {
      get { return m_objDSWSSerialized.CauseException; }
    }

    /// <summary>
    /// Only a SOAP fault whose detail XML contains a "&lt;DSWSException" element keeps the server's
    /// fields. A fault without that element, a fault whose detail cannot be deserialized, and any
    /// other exception type are all traced and rebuilt from the given ID, message and cause.
    /// </summary>
    internal DSWSException(string ID, string message, System.Exception exception, 
      string sessionID, System.Diagnostics.TraceSwitch traceSwitch)
    {
      if (exception is System.Web.Services.Protocols.SoapException)
      {
        System.Web.Services.Protocols.SoapException objSoapException = (System.Web.Services.Protocols.SoapException)exception;
        // A SOAP fault that carries no detail element is treated as having empty detail, so it is
        // wrapped as a local error below.
        string strDetail = (objSoapException.Detail != null) ? objSoapException.Detail.InnerXml : String.Empty;
        // A plain text search; the deserializer below still requires the element to match the
        // DSWSSerialized root name and namespace.
        int nIndex = strDetail.IndexOf("<DSWSException");
        if (nIndex > -1)
        { //exception profile: app server error or other.
          System.IO.StringReader objReader = null;
          try
          {
            // Assigned before deserializing only so that GetType can name the target type; the
            // result then replaces it.
            m_objDSWSSerialized = new DSWSSerialized();
            System.Type objDSWSSerialisedType = m_objDSWSSerialized.GetType();
            System.Xml.Serialization.XmlSerializer objXmlSerializer = new System.Xml.Serialization.XmlSerializer(objDSWSSerialisedType);
            objReader = new System.IO.StringReader(strDetail);
            System.Xml.XmlReaderSettings objReaderSettings = new System.Xml.XmlReaderSettings();
            // DTD processing is prohibited and no resolver is set, so the detail XML cannot pull
            // in external entities or documents.
            objReaderSettings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
            objReaderSettings.XmlResolver = null;
            m_objDSWSSerialized = (DSWSSerialized)objXmlSerializer.Deserialize(System.Xml.XmlReader.Create(objReader, objReaderSettings));
          }
          catch (Exception)
          {
            System.Diagnostics.Trace.WriteLineIf(traceSwitch.TraceError, exception, sessionID);
            // The fallback overwrites any partly filled object, so a bad detail payload yields a
            // local error built from the ID and message passed in.
            NoSoapDswsException(ID, message, exception, sessionID, traceSwitch);
          }
          finally
          {
            // Closed in finally so the reader is released whether deserialization succeeded or
            // fell back.
            if (objReader != null)
              objReader.Close();
          }
        }
        else
        {
          System.Diagnostics.Trace.WriteLineIf(traceSwitch.TraceError, exception, sessionID);
          NoSoapDswsException(ID, message, exception, sessionID, traceSwitch);
        }
      }
      else
      {
        System.Diagnostics.Trace.WriteLineIf(traceSwitch.TraceError, exception, sessionID);
        NoSoapDswsException(ID, message, exception, sessionID, traceSwitch);
      }
      this.Source = "DSWS Web Service Consumer";
    }

    /// <summary>
    /// Copies the cause's type name, message, stack trace and inner exception message when a cause
    /// is given. With a null cause those fields stay null. CauseID is always null on this path. The
    /// ID and message come from the caller in every case.
    /// </summary>
    private void NoSoapDswsException(string strExceptionId, string strExtraMessage, System.Exception objException,
      string sessionID, System.Diagnostics.TraceSwitch objTraceSwitch)
    {
      m_objDSWSSerialized = new DSWSSerialized();
      if (objException != null)
      {
        m_objDSWSSerialized.CauseException = objException.GetType().Name;
        m_objDSWSSerialized.CauseMessage = objException.Message;
        m_objDSWSSerialized.CauseID = null;
        m_objDSWSSerialized.CallStackTrace = objException.StackTrace;
        if (objException.InnerException != null)
          m_objDSWSSerialized.CauseDetail = objException.InnerException.Message;
        else
          m_objDSWSSerialized.CauseDetail = null;
      }
      m_objDSWSSerialized.ID = strExceptionId;
      m_objDSWSSerialized.Message = strExtraMessage;

      System.Diagnostics.Trace.WriteLineIf(objTraceSwitch.TraceError, sessionID, Consumer.DisplayException(this));
    }

    /// <summary>
    /// Must run after construction. An empty ID gets a generated message and ID. An ID in the
    /// consumer range gets its message localized and tagged. Any other ID leaves the message as
    /// received.
    /// </summary>
    internal void CompleteException(string strLocale, string strWebServiceMethod, string sessionID, System.Diagnostics.TraceSwitch objTraceSwitch)
    {
      // The server's Operation wins; the local method name is used only when the fault gave none.
      if (m_objDSWSSerialized.Operation == null || m_objDSWSSerialized.Operation.Length == 0)
        m_objDSWSSerialized.Operation = strWebServiceMethod;

      string strExceptionId = m_objDSWSSerialized.ID;
      // Example for method ".../session.../Login" with no ID: Message becomes "Login <known-origin
      // text> (Error: WSE 99999)" and ID becomes "S2".
      if (strExceptionId == null || strExceptionId.Length == 0)
      {
        System.Text.StringBuilder objStringBuilder = new System.Text.StringBuilder();
        objStringBuilder.Append(GetExceptionMessage(strLocale, strWebServiceMethod, objTraceSwitch));
        objStringBuilder.Append(" (Error: ");
        objStringBuilder.Append(GetWebServiceId(strWebServiceMethod, objTraceSwitch));
        objStringBuilder.Append(" ");
        objStringBuilder.Append(DSWSException.c_strConsumer_PropagationError);
        objStringBuilder.Append(")");
        m_objDSWSSerialized.Message = objStringBuilder.ToString();
        m_objDSWSSerialized.ID = GetExceptionId(strWebServiceMethod, objTraceSwitch);
      }
      else if ((strExceptionId.Length == 5)
        && (strExceptionId.CompareTo(DSWSException.c_strConsumer_MinId) >= 0)
        && (strExceptionId.CompareTo(DSWSException.c_strConsumer_MaxId) < 0))
      {
        System.Text.StringBuilder objStringBuilder = new System.Text.StringBuilder();
        // The received message goes to the localizer together with the ID; the result is then
        // tagged, e.g. "<text> (Error: WSE 90001)".
        objStringBuilder.Append(BusinessObjects.DSWS.Consumer.GetLocalizedMessage(strLocale,
          strExceptionId, m_objDSWSSerialized.Message));
        objStringBuilder.Append(" (Error: ");
        objStringBuilder.Append(GetWebServiceId(strWebServiceMethod, objTraceSwitch));
        objStringBuilder.Append(" ");
        objStringBuilder.Append(strExceptionId);
        objStringBuilder.Append(")");
        m_objDSWSSerialized.Message = objStringBuilder.ToString();
      }

      System.Diagnostics.Trace.WriteLineIf(objTraceSwitch.TraceError, sessionID, Consumer.DisplayException(this));
    }

    /// <summary>
    /// Prefix tests run in order and the first match wins; the tests are case-sensitive. The
    /// prefixes without a scheme match only method strings that themselves start without one.
    /// Anything unmatched gets "N/A".
    /// </summary>
    private static string GetWebServiceId(string strWebServiceMethod, System.Diagnostics.TraceSwitch objTraceSwitch)
    {
      if (strWebServiceMethod.StartsWith("http://session.dsws.businessobjects.com/2007/06/01"))
        return "WSE"; // Web Service Session
      else if (strWebServiceMethod.StartsWith("http://bicatalog.dsws.businessobjects.com/2007/06/01"))
        return "WBC"; // Web Service BI Catalog
      else if (strWebServiceMethod.StartsWith("http://reportengine.dsws.businessobjects.com/2005"))
        return "WRE"; // Web Service Report Engine
      else if (strWebServiceMethod.StartsWith("http://queryservice.dsws.businessobjects.com/2005"))
        return "WQR"; // Web Service Query
      else if (strWebServiceMethod.StartsWith("http://publish.dsws.businessobjects.com/2007/06/01"))
        return "WPB"; // Web Service Publish
      else if (strWebServiceMethod.StartsWith("save.dsws.businessobjects.com"))
        return "WSA";
      else if (strWebServiceMethod.StartsWith("schedule.dsws.businessobjects.com"))
        return "WSC";
      else if (strWebServiceMethod.StartsWith("chartengine.dsws.businessobjects.com"))
        return "WCH";
      else if (strWebServiceMethod.StartsWith("consumer.dsws.businessobjects.com"))
        return "WC0";
      else if (strWebServiceMethod.StartsWith("http://biplatform.dsws.businessobjects.com/2007/06/01"))
        return "WBP"; // Web Service BI platform Administration
      else if (strWebServiceMethod.StartsWith("liveoffice.dsws.businessobjects.com"))
        return "WLO"; // Web Service LiveOffice
      else
        return "N/A"; // Any other web service called internally
    }

    /// <summary>
    /// Needs an exact, case-sensitive match of the full method string. The consumer connection,
    /// getInstance and constructor calls map to "N/A". Any other unknown method returns its own
    /// string, so the ID CompleteException stores is never empty.
    /// </summary>
    private static string GetExceptionId(string strWebServiceMethod, System.Diagnostics.TraceSwitch objTraceSwitch)
    {
      if (strWebServiceMethod == "http://session.dsws.businessobjects.com/2007/06/01/GetVersion")
        return "S1";
      else if (strWebServiceMethod == "http://session.dsws.businessobjects.com/2007/06/01/Login")
        return "S2";
      else if (strWebServiceMethod == "http://session.dsws.businessobjects.com/2007/06/01/Logout")
        return "S3";
      else if (strWebServiceMethod == "http://session.dsws.businessobjects.com/2007/06/01/GetUserRights")
        return "S4";
      else if (strWebServiceMethod == "http://session.dsws.businessobjects.com/2007/06/01/ChangePassword")
        return "S5";
      else if (strWebServiceMethod == "http://session.dsws.businessobjects.com/2007/06/01/GetDictionary")
        return "S6";
      else if (strWebServiceMethod == "http://session.dsws.businessobjects.com/2007/06/01/SetDictionary")
        return "S7";
      else if (strWebServiceMethod == "http://session.dsws.businessobjects.com/2007/06/01/ResetSessionTimeOut")
        return "S8";
      else if (strWebServiceMethod == "liveOffice.dsws.businessobjects.com/openDocument")
        return "L1";
      else if (strWebServiceMethod == "liveOffice.dsws.businessobjects.com/getPage")
        return "L2";
      else if (strWebServiceMethod == "liveOffice.dsws.businessobjects.com/getTotaller")
        return "L3";
      else if (strWebServiceMethod == "liveOffice.dsws.businessobjects.com/findGroup")
        return "L4";
      else if (strWebServiceMethod == "liveOffice.dsws.businessobjects.com/findText")
        return "L5";
      else if (strWebServiceMethod == "liveOffice.dsws.businessobjects.com/refresh")
        return "L6";
      else if (strWebServiceMethod == "liveOffice.dsws.businessobjects.com/drillGraph")
        return "L7";
      else if (strWebServiceMethod == "liveOffice.dsws.businessobjects.com/export")
        return "L8";
      else if (strWebServiceMethod == "liveOffice.dsws.businessobjects.com/getReportInfo")
        return "L9";
      else if (strWebServiceMethod == "liveOffice.dsws.businessobjects.com/lookupFromCache")
        return "L10";
      else if (strWebServiceMethod == "liveOffice.dsws.businessobjects.com/returnToCache")
        return "L11";
      else if (strWebServiceMethod == "http://bicatalog.dsws.businessobjects.com/2007/06/01/GetCatalog")
        return "B1";
      else if (strWebServiceMethod == "http://bicatalog.dsws.businessobjects.com/2007/06/01/GetDocumentList")
        return "B2";
      else if (strWebServiceMethod == "http://bicatalog.dsws.businessobjects.com/2007/06/01/GetCategoryList")
        return "B3";
      else if (strWebServiceMethod == "http://bicatalog.dsws.businessobjects.com/2007/06/01/GetFolderList")
        return "B4";
      else if (strWebServiceMethod == "http://bicatalog.dsws.businessobjects.com/2007/06/01/Search")
        return "B5";
      else if (strWebServiceMethod == "http://bicatalog.dsws.businessobjects.com/2007/06/01/SetDefaultProperties")
        return "B6";
      else if (strWebServiceMethod == "http://bicatalog.dsws.businessobjects.com/2007/06/01/SetDefaultResourceRights")
        return "B7";
      else if (strWebServiceMethod == "http://bicatalog.dsws.businessobjects.com/2007/06/01/GetResourceRights")
        return "B8";
      else if (strWebServiceMethod == "http://reportengine.dsws.businessobjects.com/2005/GetDocumentInformation")
        return "R1";
      else if (strWebServiceMethod == "http://reportengine.dsws.businessobjects.com/2005/GetImage")
        return "R2";
      else if (strWebServiceMethod == "http://queryservice.dsws.businessobjects.com/2005/GetDataSourceList")
        return "Q1";
      else if (strWebServiceMethod == "http://queryservice.dsws.businessobjects.com/2005/GetDataSource")
        return "Q2";
      else if (strWebServiceMethod == "http://queryservice.dsws.businessobjects.com/2005/GetDataSourceObjectLOV")
        return "Q3";
      else if (strWebServiceMethod == "http://queryservice.dsws.businessobjects.com/2005/GetDataProviderList")
        return "Q4";
      else if (strWebServiceMethod == "http://queryservice.dsws.businessobjects.com/2005/GetDataProviderInformation")
        return "Q5";
      else if (strWebServiceMethod == "http://queryservice.dsws.businessobjects.com/2005/CreateDataProvider")
        return "Q6";
      else if (strWebServiceMethod == "http://queryservice.dsws.businessobjects.com/2005/ModifyDataProvider")
        return "Q7";
      else if (strWebServiceMethod == "http://queryservice.dsws.businessobjects.com/2005/DeleteDataProvider")
        return "Q8";
      else if (strWebServiceMethod == "http://publish.dsws.businessobjects.com/2007/06/01/Add")
        return "P1";
      else if (strWebServiceMethod == "http://publish.dsws.businessobjects.com/2007/06/01/Delete")
        return "P2";
      else if (strWebServiceMethod == "http://publish.dsws.businessobjects.com/2007/06/01/Copy")
        return "P3";
      else if (strWebServiceMethod == "http://publish.dsws.businessobjects.com/2007/06/01/Move")
        return "P4";
      else if (strWebServiceMethod == "http://publish.dsws.businessobjects.com/2007/06/01/Update")
        return "P5";
      else if (strWebServiceMethod == "save.dsws.businessobjects.com/Save")
        return "A1";
      else if (strWebServiceMethod == "save.dsws.businessobjects.com/SaveAs")
        return "A2";
      else if (strWebServiceMethod == "chartengine.dsws.businessobjects.com/GetImage")
        return "C1";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/BatchCheckRights")
        return "X1";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/ChangeUserPassword")
        return "X2";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/CheckLimits")
        return "X3";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/CheckRights")
        return "X4";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/CleanInstances")
        return "X5";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/Copy")
        return "X6";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/Create")
        return "X7";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/Delete")
        return "X8";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/DownloadFile")
        return "X9";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/FinishDownload")
        return "X10";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/FinishImportUpload")
        return "X11";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/FinishSingleUpload")
        return "X12";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/FinishUploadWithObjects")
        return "X13";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/GenerateCuids")
        return "X14";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/Get")
        return "X15";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/GetCategories")
        return "X16";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/GetFolders")
        return "X17";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/GetKnownRights")
        return "X18";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/GetMyFavoritesFolder")
        return "X19";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/GetMyInbox")
        return "X20";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/GetMyPersonalCategory")
        return "X21";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/GetNoProfileUsers")
        return "X22";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/GetResourceBundleString")
        return "X23";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/GetServerMetrics")
        return "X24";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/GetSystemInfoProperties")
        return "X25";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/GetTopCategories")
        return "X26";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/GetTopFolders")
        return "X27";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/IsSubscribed")
        return "X28";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/ManageServer")
        return "X29";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/Move")
        return "X30";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/Schedule")
        return "X31";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/SendTo")
        return "X32";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/SetLimits")
        return "X33";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/SetRights")
        return "X34";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/StartExport")
        return "X35";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/StartSingleDownload")
        return "X36";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/StartUpload")
        return "X37";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/SubscribePub")
        return "X38";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/TriggerEvent")
        return "X39";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/UnSubscribePub")
        return "X40";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/Update")
        return "X41";
      else if (strWebServiceMethod == "http://biplatform.dsws.businessobjects.com/2006/03/01/UploadFile")
        return "X42";
      else if (
        (strWebServiceMethod == "consumer.dsws.businessobjects.com/GetConnection")
        || (strWebServiceMethod == "consumer.dsws.businessobjects.com/GetConsumer")
        || (strWebServiceMethod.IndexOf(".dsws.businessobjects.com/getInstance") != -1)
        || (strWebServiceMethod.IndexOf(".dsws.businessobjects.com/constructor") != -1))
        return "N/A";
      else
        return strWebServiceMethod;
    }

    /// <summary>
    /// Uses the text after the last '/' as the operation name, followed by the localized
    /// known-origin text. A string with no '/', or whose only '/' is its first character, gets the
    /// unknown-origin text alone.
    /// </summary>
    private static string GetExceptionMessage(string strLocale, string strWebServiceMethod,
      System.Diagnostics.TraceSwitch objTraceSwitch)
    {
      int nLastIndexOfUrl = strWebServiceMethod.LastIndexOf('/');
      // The test is > 0 rather than > -1, so a slash at index 0 is handled like no slash.
      if (nLastIndexOfUrl > 0)
      {
        System.Text.StringBuilder objStringBuilder =
          new System.Text.StringBuilder(strWebServiceMethod.Substring(nLastIndexOfUrl + 1));
        objStringBuilder.Append(" ");
        objStringBuilder.Append(BusinessObjects.DSWS.Consumer.GetLocalizedMessage(strLocale,
          DSWSException.c_strConsumer_OriginOfException_Known));
        return objStringBuilder.ToString();
      }
      return BusinessObjects.DSWS.Consumer.GetLocalizedMessage(strLocale,
          DSWSException.c_strConsumer_OriginOfException_Unknown);
    }
  }

  /// <summary>
  /// Its XML root name and namespace must match the element that the constructor searches for and
  /// deserializes from the SOAP fault detail.
  /// </summary>
  [XmlTypeAttribute(Namespace = "http://dsws.businessobjects.com/2007/06/01")]
  [XmlRootAttribute("DSWSException", Namespace = "http://dsws.businessobjects.com/2007/06/01", IsNullable = false)]
  public class DSWSSerialized
  {
    /// <summary>
    /// Unqualified form means the child elements are read without a namespace, even though the root
    /// element has one.
    /// </summary>
    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ID;
    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Message;
    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Operation;
    /// <summary>
    /// The Call and Cause elements may arrive marked as nil, which deserializes to null.
    /// </summary>
    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
    public string CallStackTrace;
    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
    public string CauseException;
    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
    public string CauseID;
    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
    public string CauseMessage;
    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
    public string CauseDetail;

    /// <summary>
    /// Sets every field to null, so a field missing from the XML stays null and CompleteException
    /// treats it as absent.
    /// </summary>
    public DSWSSerialized()
    {
      ID = null;
      Message = null;
      Operation = null;
      CallStackTrace = null;
      CauseException = null;
      CauseID = null;
      CauseMessage = null;
      CauseDetail = null;
    }
  }

  /// <summary>
  /// Serialized as XML attributes, e.g. &lt;x Name="a" Value="b"/&gt;, not as child elements.
  /// </summary>
  [Serializable]
  [XmlTypeAttribute(Namespace = "http://dsws.businessobjects.com/2007/06/01")]
  public class NameValuePair
  {
    [XmlAttributeAttribute()]
    public string Name;

    [XmlAttributeAttribute()]
    public string Value;
  }


  public class SessionDictionary
  {
    /// <summary>
    /// Public static fields rather than constants, so any code can reassign these keys at run time.
    /// </summary>
    public static string KeyUseLocale = "E6E78FCD-5F08-49a5-ABBF-A8AF53B148D2";
    public static string KeyLocale = "0462C074-BAB0-45a1-B568-141101522B1D";
  }


  public class Strings
  {
    /// <summary>
    /// Placeholder that completeToBuffer replaces with the extra text; only its first occurrence is
    /// replaced.
    /// </summary>
    private const string c_strParameterPattern = "@@@1@@@";

    /// <summary>
    /// Skips null or empty text, and adds the separator only between entries. With ", " as
    /// separator, "a" then "b" gives "a, b", never a leading separator.
    /// </summary>
    public static void addToBuffer(System.Text.StringBuilder objStringBuilder, string strMessage, string strSeparator)
    {
      if (strMessage != null && strMessage.Length > 0)
      {
        if (objStringBuilder.Length > 0)
          objStringBuilder.Append(strSeparator);
        objStringBuilder.Append(strMessage);
      }
    }

    /// <summary>
    /// Appends whichever string is present. When both are present, they are merged through
    /// completeToBuffer, with str1 as the template and str2 filling its placeholder.
    /// </summary>
    public static void addToBuffer(System.Text.StringBuilder objStringBuilder, string str1, string str2, string strSeparator)
    {
      bool has1 = str1 != null && str1.Length > 0;
      bool has2 = str2 != null && str2.Length > 0;
      if (has1 || has2)
      {
        if (objStringBuilder.Length > 0)
          objStringBuilder.Append(strSeparator);
        if (!has1)
          objStringBuilder.Append(str2);
        else if (!has2)
          objStringBuilder.Append(str1);
        else
          completeToBuffer(objStringBuilder, str1, str2);
      }
    }

    /// <summary>
    /// strMessage must not be null, since its IndexOf call would throw. A null or empty extra
    /// message just leaves the template as it is.
    /// </summary>
    public static string Complete(string strMessage, string strExtraMessage)
    {
      System.Text.StringBuilder objStringBuilder = new System.Text.StringBuilder();
      completeToBuffer(objStringBuilder, strMessage, strExtraMessage);
      return objStringBuilder.ToString();
    }

    private static void completeToBuffer(System.Text.StringBuilder objStringBuilder, string strMessage, string strExtraMessage)
    {
      int nParamIndex = strMessage.IndexOf(c_strParameterPattern);
      // With no placeholder, the extra text is appended after a space. Example: "Failed" with
      // "x.doc" gives "Failed x.doc".
      if (nParamIndex == -1)
      {
        objStringBuilder.Append(strMessage);
        if (strExtraMessage != null && strExtraMessage.Length > 0)
        {
          objStringBuilder.Append(" ");
          objStringBuilder.Append(strExtraMessage);
        }
      }
      else
      {
        // Example: "Cannot open @@@1@@@." with "x.doc" gives "Cannot open x.doc.". A null extra
        // message is appended as nothing.
        objStringBuilder.Append(strMessage.Substring(0, nParamIndex));
        objStringBuilder.Append(strExtraMessage);
        objStringBuilder.Append(strMessage.Substring(nParamIndex + c_strParameterPattern.Length));
      }
    }
  }
}
