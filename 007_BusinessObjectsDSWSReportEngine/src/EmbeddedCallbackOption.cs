/*
 * Callback option that adds ActionHolder and NameHolder attributes to the three inherited from
 * CallbackOption.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class EmbeddedCallbackOption : CallbackOption
    {
        [XmlAttribute]
        public string ActionHolder;
        [XmlAttribute]
        public string NameHolder;
    }
}
