/*
 * Base type for callback options, holding three string attributes that its subclasses inherit. The
 * XmlInclude list lets the serializer handle DrillOption, ImageManagement and
 * EmbeddedCallbackOption wherever this type is declared.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlInclude(typeof(DrillOption)), XmlInclude(typeof(ImageManagement)), XmlInclude(typeof(EmbeddedCallbackOption)), XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class CallbackOption
    {
        [XmlAttribute]
        public string CallbackScript;
        [XmlAttribute]
        public string CallbackFrame;
        [XmlAttribute]
        public string DocumentReferenceHolder;
    }
}
