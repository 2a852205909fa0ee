/*
 * A View whose content is plain text in an element rather than base64 bytes, with its MIME type as
 * an attribute.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class CharacterView : View
    {
        public string Content;
        [XmlAttribute]
        public string MimeType;
    }
}
