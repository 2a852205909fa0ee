/*
 * Read-only view of a parameter group: its type, UUID, title, prompt text, a mutual-exclusion flag
 * and the member list, whose element type T each implementation chooses.
 */
namespace CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common
{
    using System.Collections.Generic;
    using System;

    public interface IParameterGroupBase<T>
    {
        IParameterGroupBase_Constants.GroupType GroupType
        {
            get;
        }

        Guid UUID
        {
            get;
        }

        string Title
        {
            get;
        }

        string PromptText
        {
            get;
        }

        bool MutuallyExclusive
        {
            get;
        }

        IList<T> Parameters
        {
            get;
        }
    }
}
