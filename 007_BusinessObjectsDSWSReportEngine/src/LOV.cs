/*
 * List of values with a header row, its values, sort state, search flag and batch information.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class LOV
    {
        [XmlElement("Header", IsNullable=true)]
        public string[] Header;
        [XmlElement("Values", IsNullable=true)]
        public Value[] Values;
        [XmlAttribute]
        public bool RowIndexed;
        /// <summary>
        /// SortType, SortedColumnIndex and the bool flags have no Specified partner, so they are
        /// always written and take default values when absent.
        /// </summary>
        [XmlAttribute]
        public SortType SortType;
        [XmlAttribute]
        public int SortedColumnIndex;
        [XmlAttribute]
        public bool Sorted;
        [XmlAttribute]
        public bool SearchActivated;
        /// <summary>
        /// BatchName is written as repeated elements, and CurrentBatchIndex is a plain int
        /// attribute.
        /// </summary>
        [XmlElement("BatchName", IsNullable=true)]
        public string[] BatchName;
        [XmlAttribute]
        public int CurrentBatchIndex;
        /// <summary>
        /// PartialResult is a qualified attribute in a second namespace.
        /// </summary>
        [XmlAttribute(Form=XmlSchemaForm.Qualified, Namespace="http://reportengine.dsws.businessobjects.com/2007/06/01")]
        public bool PartialResult;
    }
}
