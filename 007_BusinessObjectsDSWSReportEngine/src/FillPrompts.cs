/*
 * Action that answers prompts, one FillPromptList element per prompt; each of these may nest
 * parent prompt answers.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class FillPrompts : Action
    {
        [XmlElement("FillPromptList", IsNullable=true)]
        public FillPrompt[] FillPromptList;
    }
}
