/*
 * A named drill hierarchy whose dimensions are written as repeated DrillDimensions elements with
 * no wrapper; a nil item becomes a null entry in the array.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class DrillHierarchy
    {
        [XmlAttribute]
        public string Name;
        [XmlAttribute]
        public string ID;
        [XmlElement("DrillDimensions", IsNullable=true)]
        public DrillDimension[] DrillDimensions;
    }
}
