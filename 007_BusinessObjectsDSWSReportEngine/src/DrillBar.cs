/*
 * Drill bar contents returned in DrillInfo, listed as repeated DrillBarObject elements.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2007/06/01")]
    public class DrillBar
    {
        [XmlElement("DrillBarObject", IsNullable=true)]
        public DrillBarObject[] DrillBarObject;
        /// <summary>
        /// Any and AnyAttr collect elements and attributes that match no field, so unmapped content
        /// in a response is kept rather than dropped.
        /// </summary>
        [XmlAnyElement]
        public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute]
        public System.Xml.XmlAttribute[] AnyAttr;
    }
}
