/*
 * Sort request for a list of values. The sort type and column index are both always written as
 * attributes.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class LOVSort
    {
        [XmlAttribute]
        public SortType SortType;
        [XmlAttribute]
        public int SortedColumnIndex;
    }
}
