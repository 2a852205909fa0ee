/*
 * Answer to one prompt, identified by ID. Values holds PromptValue subclasses, and
 * ParentPromptValues nests further FillPrompt entries, so the structure can recurse.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class FillPrompt
    {
        [XmlElement("Values", IsNullable=true)]
        public PromptValue[] Values;
        [XmlAttribute]
        public string ID;
        [XmlElement("ParentPromptValues", IsNullable=true)]
        public FillPrompt[] ParentPromptValues;
    }
}
