/*
 * Callback option that adds a single ImageManagementHolder attribute to the inherited callback
 * attributes.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class ImageManagement : CallbackOption
    {
        [XmlAttribute]
        public string ImageManagementHolder;
    }
}
