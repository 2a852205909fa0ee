/*
 * Names one database logon of a document. IsNullable makes a null Name appear as a nil element
 * instead of being left out.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class DBLogonInfo
    {
        [XmlElement(IsNullable=true)]
        public string Name;
    }
}
