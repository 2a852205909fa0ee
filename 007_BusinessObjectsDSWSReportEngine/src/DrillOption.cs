/*
 * Callback option for drilling. It adds holder names for the from and to objects, the drill
 * action, filter, block and hierarchy to the inherited attributes, plus a separate
 * AmbiguousDrillCallbackScript.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class DrillOption : CallbackOption
    {
        [XmlAttribute]
        public string FromHolder;
        [XmlAttribute]
        public string ToHolder;
        [XmlAttribute]
        public string DrillActionHolder;
        [XmlAttribute]
        public string FilterHolder;
        [XmlAttribute]
        public string BlockHolder;
        [XmlAttribute]
        public string HierarchyHolder;
        [XmlAttribute]
        public string AmbiguousDrillCallbackScript;
    }
}
