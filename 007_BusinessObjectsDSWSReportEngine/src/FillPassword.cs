/*
 * Action that supplies a document password, sent as an XML attribute of the request.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class FillPassword : Action
    {
        [XmlAttribute]
        public string Password;
    }
}
