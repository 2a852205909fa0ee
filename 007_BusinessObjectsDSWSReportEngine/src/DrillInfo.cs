/*
 * Drill state of a document: its hierarchies, free dimensions and details, the drill bar, the
 * active block ID, and a WillGoOutOfScope flag.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class DrillInfo
    {
        [XmlElement("DrillHierarchies", IsNullable=true)]
        public DrillHierarchy[] DrillHierarchies;
        [XmlElement("FreeDrillDimensions", IsNullable=true)]
        public DrillDimension[] FreeDrillDimensions;
        [XmlElement("FreeDrillDetails", IsNullable=true)]
        public DrillDetail[] FreeDrillDetails;
        /// <summary>
        /// DrillBar has no IsNullable setting, so a null value is left out instead of sent as nil.
        /// It is placed in a second namespace.
        /// </summary>
        [XmlElement(Namespace="http://reportengine.dsws.businessobjects.com/2007/06/01")]
        public DrillBar DrillBar;
        [XmlAttribute]
        public string ActiveBlockID;
        [XmlAttribute]
        public bool WillGoOutOfScope;
    }
}
