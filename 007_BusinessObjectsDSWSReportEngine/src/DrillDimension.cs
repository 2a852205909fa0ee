/*
 * A dimension that can be drilled on, appearing in a hierarchy or in a free drill list.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class DrillDimension
    {
        [XmlAttribute]
        public string Name;
        [XmlAttribute]
        public string ID;
        [XmlAttribute]
        public string Filter;
        /// <summary>
        /// InScope and Ambiguous have no Specified partner, so a response without them reads as
        /// false.
        /// </summary>
        [XmlAttribute]
        public bool InScope;
        [XmlAttribute]
        public bool Ambiguous;
        [XmlElement(IsNullable=true)]
        public LOV LOV;
        [XmlElement(IsNullable=true)]
        public string Description;
    }
}
