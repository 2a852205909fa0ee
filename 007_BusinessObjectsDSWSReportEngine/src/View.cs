/*
 * Base for document views. Through XmlInclude it is read and written as the binary, XML or
 * character subclass.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlInclude(typeof(BinaryView)), XmlInclude(typeof(XMLView)), XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005"), XmlInclude(typeof(CharacterView))]
    public class View
    {
        [XmlElement(IsNullable=true)]
        public ViewSupport ViewSupport;
        [XmlElement("ReportPart", IsNullable=true)]
        public ReportPart[] ReportPart;
        /// <summary>
        /// ChunkSize, LastChunk and ContentLength each pair with a Specified flag. Set the flag
        /// true to send the value; after reading, the flag shows whether the attribute was present.
        /// </summary>
        [XmlAttribute]
        public int ChunkSize;
        [XmlIgnore]
        public bool ChunkSizeSpecified;
        [XmlAttribute]
        public bool LastChunk;
        [XmlIgnore]
        public bool LastChunkSpecified;
        [XmlAttribute]
        public int ContentLength;
        [XmlIgnore]
        public bool ContentLengthSpecified;
    }
}
