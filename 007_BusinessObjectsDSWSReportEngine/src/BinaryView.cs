/*
 * A View whose content is sent as bytes, with its MIME type as an attribute.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class BinaryView : View
    {
        /// <summary>
        /// DataType base64Binary makes the serializer encode the byte array as base64 text inside
        /// the element.
        /// </summary>
        [XmlElement(DataType="base64Binary")]
        public byte[] Content;
        [XmlAttribute]
        public string MimeType;
    }
}
