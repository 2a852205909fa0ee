/*
 * A single prompt value: a null flag, its value type, a member flag and an optional description
 * value. The description is itself an IPromptValue, so a value and its description share one type.
 */
namespace CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common
{
    using CrystalDecisions.XML.Serialization;
    using CrystalDecisions.FenraBex.Common.Value;
    using CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common;
    using CrystalDecisions.Sdk.Occa.Report.Lib;
    using CrystalDecisions.FenraBex.Clients.Prompting;

    public interface IPromptValue : IXMLSerializable, IClone, IXMLClonable
    {
        bool Null
        {
            get;
        }

        PromptValueType PromptValueType
        {
            get;
        }

        IPromptValue DescriptionPromptValue
        {
            get;
        }

        bool IsMemberValue
        {
            get;
        }
    }
}
