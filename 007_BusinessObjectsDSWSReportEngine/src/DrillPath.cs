/*
 * Target of a Drill action: the block ID, the operation type, and string lists of from and to
 * object IDs, hierarchy IDs and filters.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class DrillPath
    {
        [XmlAttribute]
        public string BlockID;
        /// <summary>
        /// DrillOperationType has no Specified partner, so it is always sent, with its default zero
        /// value when unset.
        /// </summary>
        [XmlAttribute]
        public DrillOperationType DrillOperationType;
        /// <summary>
        /// Each string array is written as repeated elements under its own name with no wrapper
        /// element.
        /// </summary>
        [XmlElement("FromObjectID", IsNullable=true)]
        public string[] FromObjectID;
        [XmlElement("ToObjectID", IsNullable=true)]
        public string[] ToObjectID;
        [XmlElement("HierarchyID", IsNullable=true)]
        public string[] HierarchyID;
        [XmlElement("Filter", IsNullable=true)]
        public string[] Filter;
    }
}
