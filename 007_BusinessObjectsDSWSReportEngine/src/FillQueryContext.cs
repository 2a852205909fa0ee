/*
 * Picks values for one query context by ID, sending them as repeated Values elements.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class FillQueryContext
    {
        [XmlAttribute]
        public string ID;
        [XmlElement("Values", IsNullable=true)]
        public string[] Values;
    }
}
