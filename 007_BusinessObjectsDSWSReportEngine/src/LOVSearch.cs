/*
 * Search over a list of values: a pattern attribute and a case-sensitivity flag that is always
 * written.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class LOVSearch
    {
        [XmlAttribute]
        public string Pattern;
        [XmlAttribute]
        public bool CaseSensitive;
    }
}
