/*
 * One database logon entry sent inside FillDBLogons. Its four strings go out as attributes, and
 * any that is null is omitted.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class FillDBLogon
    {
        [XmlAttribute]
        public string Name;
        [XmlAttribute]
        public string UserName;
        [XmlAttribute]
        public string Password;
        [XmlAttribute]
        public string ConnectionString;
    }
}
