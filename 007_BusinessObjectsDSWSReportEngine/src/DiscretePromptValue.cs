/*
 * A single prompt value; it is one of the PromptValue subclasses.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class DiscretePromptValue : PromptValue
    {
        [XmlElement(IsNullable=true)]
        public string Value;
        [XmlAttribute]
        public string RowIndex;
        /// <summary>
        /// NativeValue is typed object, so the serializer writes it with an xsi:type and can read
        /// back only types it knows. It is placed in a second namespace.
        /// </summary>
        [XmlElement(Namespace="http://reportengine.dsws.businessobjects.com/2007/06/01", IsNullable=true)]
        public object NativeValue;
    }
}
