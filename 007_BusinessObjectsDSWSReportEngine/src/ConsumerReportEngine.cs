/*
 * SOAP client proxy over SoapHttpClientProtocol for three report-engine operations:
 * getDataSourceObjectLOV, getDocumentInformation and getImage. Each synchronous method packs its
 * arguments into an object array in declared order, calls Invoke, and casts element 0 of the
 * reply. The matching Begin/End pairs do the same through BeginInvoke and EndInvoke.
 * getDocumentInformation and getImage first build a fresh ReportEngineHeaders and store it in the
 * shared reportEngineSoapHeaders field, which the framework reads when it writes the request. The
 * Begin methods do not touch that field.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services.Description;
    using System.ComponentModel;
    using System.Web.Services;

    [WebServiceBinding(Name="ReportEngineSoap", Namespace="http://reportengine.dsws.businessobjects.com/2005"), DesignerCategory("code"), DebuggerStepThrough]
    internal class ConsumerReportEngine : SoapHttpClientProtocol
    {
        /// <summary>
        /// Header slot named by the SoapHeader attributes below. Its contents go out with the
        /// request, and because the direction includes Out, the framework may overwrite it with
        /// headers from the response.
        /// </summary>
        public SoapHeader[] reportEngineSoapHeaders;
        /// <summary>
        /// Holds the same value as the ConsumerVersion literal the synchronous calls send; changing
        /// one does not change the other.
        /// </summary>
        public const string XIR3 = "2";

        /// <summary>
        /// Sets the endpoint that every Invoke and BeginInvoke on this instance posts to.
        /// </summary>
        public ConsumerReportEngine(string URL)
        {
            base.Url = URL;
        }

        /// <summary>
        /// The parameter array must follow the parameter order of getDataSourceObjectLOV, since the
        /// framework maps the values to it by position.
        /// </summary>
        public IAsyncResult BegingetDataSourceObjectLOV(string session, string dataSourceUID, string dataSourceObjectKey, RetrieveMustFillInfo retrieveMustFillInfo, AsyncCallback callback, object asyncState)
        {
            object[] parameters = new object[] { session, dataSourceUID, dataSourceObjectKey, retrieveMustFillInfo };
            return base.BeginInvoke("getDataSourceObjectLOV", parameters, callback, asyncState);
        }

        public IAsyncResult BegingetDocumentInformation(string sessionID, string documentReference, RetrieveMustFillInfo retrieveMustFillInfo, Action[] actions, Navigate navigate, RetrieveData retrieveData, AsyncCallback callback, object asyncState)
        {
            object[] parameters = new object[] { sessionID, documentReference, retrieveMustFillInfo, actions, navigate, retrieveData };
            return base.BeginInvoke("getDocumentInformation", parameters, callback, asyncState);
        }

        public IAsyncResult BegingetImage(string sessionID, string documentReference, string ImageName, AsyncCallback callback, object asyncState)
        {
            object[] parameters = new object[] { sessionID, documentReference, ImageName };
            return base.BeginInvoke("getImage", parameters, callback, asyncState);
        }

        /// <summary>
        /// Returns element 0 of the reply. A null value passes through, and any other
        /// non-DocumentInformation value makes the cast throw InvalidCastException.
        /// </summary>
        public DocumentInformation EndgetDataSourceObjectLOV(IAsyncResult asyncResult)
        {
            return (DocumentInformation) base.EndInvoke(asyncResult)[0];
        }

        public DocumentInformation EndgetDocumentInformation(IAsyncResult asyncResult)
        {
            return (DocumentInformation) base.EndInvoke(asyncResult)[0];
        }

        public Image EndgetImage(IAsyncResult asyncResult)
        {
            return (Image) base.EndInvoke(asyncResult)[0];
        }

        /// <summary>
        /// This operation has no SoapHeader attribute, so no ReportEngineHeaders are sent.
        /// IsNullable lets a nil response element map to null.
        /// </summary>
        [return: XmlElement("DocumentInformation", IsNullable=true)] [SoapDocumentMethod("http://reportengine.dsws.businessobjects.com/2005/getDataSourceObjectLOV", RequestNamespace="http://reportengine.dsws.businessobjects.com/2005", ResponseNamespace="http://reportengine.dsws.businessobjects.com/2005", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DocumentInformation getDataSourceObjectLOV(string session, string dataSourceUID, string dataSourceObjectKey, RetrieveMustFillInfo retrieveMustFillInfo)
        {
            return (DocumentInformation) base.Invoke("getDataSourceObjectLOV", new object[] { session, dataSourceUID, dataSourceObjectKey, retrieveMustFillInfo })[0];
        }

        [return: XmlElement("DocumentInformation", IsNullable=true)] [SoapDocumentMethod("http://reportengine.dsws.businessobjects.com/2005/getDocumentInformation", RequestNamespace="http://reportengine.dsws.businessobjects.com/2005", ResponseNamespace="http://reportengine.dsws.businessobjects.com/2005", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped), SoapHeader("reportEngineSoapHeaders", Direction=SoapHeaderDirection.In|SoapHeaderDirection.Out)]
        public DocumentInformation getDocumentInformation(string sessionID, string documentReference, RetrieveMustFillInfo retrieveMustFillInfo, [XmlElement("actions", IsNullable=true)] Action[] actions, Navigate navigate, RetrieveData retrieveData)
        {
            // A new header object is built on every call, so headers returned by an earlier
            // response are not sent back.
            ReportEngineHeaders headers = new ReportEngineHeaders();
            // The field is assigned before the properties are set. Because it holds a reference to
            // this same object, the assignments that follow still reach the outgoing header.
            this.reportEngineSoapHeaders = new SoapHeader[] { headers };
            // UseMTOM and ConsumerVersion are the only header values set, and both are passed as
            // strings.
            headers.UseMTOM = "false";
            headers.ConsumerVersion = "2";
            // The actions array is written as repeated "actions" elements with no wrapper, and a
            // null entry is written as a nil element.
            return (DocumentInformation) base.Invoke("getDocumentInformation", new object[] { sessionID, documentReference, retrieveMustFillInfo, actions, navigate, retrieveData })[0];
        }

        [return: XmlElement("Image", IsNullable=true)] [SoapDocumentMethod("http://reportengine.dsws.businessobjects.com/2005/getImage", RequestNamespace="http://reportengine.dsws.businessobjects.com/2005", ResponseNamespace="http://reportengine.dsws.businessobjects.com/2005", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped), SoapHeader("reportEngineSoapHeaders", Direction=SoapHeaderDirection.In|SoapHeaderDirection.Out)]
        public Image getImage(string sessionID, string documentReference, string ImageName)
        {
            // Repeats the header setup because each synchronous call replaces the shared header
            // slot with its own object.
            ReportEngineHeaders headers = new ReportEngineHeaders();
            this.reportEngineSoapHeaders = new SoapHeader[] { headers };
            headers.UseMTOM = "false";
            headers.ConsumerVersion = "2";
            return (Image) base.Invoke("getImage", new object[] { sessionID, documentReference, ImageName })[0];
        }
    }
}
