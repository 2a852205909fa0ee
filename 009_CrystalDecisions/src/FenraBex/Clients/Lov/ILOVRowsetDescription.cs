/*
 * Names the rows to fetch for one prompt's list of values. It adds the prompt UUID, fetch options,
 * prerequisite prompt values and a path value list to IRowsetDescription's rowset type and report
 * name.
 */
namespace CrystalDecisions.FenraBex.Clients.Lov
{
    using CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common;
    using CrystalDecisions.XML.Serialization;
    using System;

    public interface ILOVRowsetDescription : IRowsetDescription, IXMLSerializable
    {
        Guid PromptUUID
        {
            get;
        }

        ILOVDataFetchOptions LOVDataFetchOptions
        {
            get;
        }

        IPromptValue_Constants.IPromptUUIDToValuesMap PrerequisitePromptValues
        {
            get;
        }

        IPromptValue_Constants.IPromptValueList Path
        {
            get;
        }
    }
}
