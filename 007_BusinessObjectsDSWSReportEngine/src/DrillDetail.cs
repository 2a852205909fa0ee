/*
 * A detail object available for free drilling, with its list of values and filter.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class DrillDetail
    {
        [XmlElement(IsNullable=true)]
        public LOV LOV;
        [XmlAttribute]
        public string Name;
        [XmlAttribute]
        public string ID;
        [XmlAttribute]
        public string Filter;
        /// <summary>
        /// Description is a nillable element rather than an attribute, so a null value is sent as
        /// an explicit nil.
        /// </summary>
        [XmlElement(IsNullable=true)]
        public string Description;
    }
}
