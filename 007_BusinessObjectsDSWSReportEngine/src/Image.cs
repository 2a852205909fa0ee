/*
 * Image returned by getImage. Its bytes are base64 element content, and its MIME type and name are
 * namespace-qualified attributes.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class Image
    {
        [XmlElement(DataType="base64Binary")]
        public byte[] Content;
        [XmlAttribute(Form=XmlSchemaForm.Qualified)]
        public string MimeType;
        [XmlAttribute(Form=XmlSchemaForm.Qualified)]
        public string Name;
    }
}
