/*
 * Empty base for prompt values. XmlInclude lets the serializer read and write RangePromptValue and
 * DiscretePromptValue in its place.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlInclude(typeof(RangePromptValue)), XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005"), XmlInclude(typeof(DiscretePromptValue))]
    public class PromptValue
    {
    }
}
