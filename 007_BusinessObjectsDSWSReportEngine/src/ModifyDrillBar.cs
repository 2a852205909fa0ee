/*
 * Drill bar change sent inside a Drill action. The add and remove strings are qualified attributes
 * in the type's own second namespace and are omitted when null.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2007/06/01")]
    public class ModifyDrillBar
    {
        [XmlAttribute(Form=XmlSchemaForm.Qualified)]
        public string add;
        [XmlAttribute(Form=XmlSchemaForm.Qualified)]
        public string remove;
    }
}
