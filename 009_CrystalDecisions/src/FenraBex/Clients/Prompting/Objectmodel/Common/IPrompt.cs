/*
 * Declares the editable definition of a prompt: its name and UUID, value type and the kinds of
 * values it accepts, limits, edit mask, current and default values, and flags. It also carries a
 * link to a list of values by LOVObjectUUID, with hidden field indexes and sorts for that list,
 * plus prerequisite prompts by Guid. Free-form string metadata sits alongside the typed properties
 * through a get/set pair keyed by name. Unlike IPromptInfo, nearly every property is both readable
 * and writable.
 */
namespace CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common
{
    using System.Collections.Generic;
    using CrystalDecisions.XML.Serialization;
    using CrystalDecisions.FenraBex.Common.Value;
    using CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common;
    using CrystalDecisions.Sdk.Occa.Report.Lib;
    using System;
    using CrystalDecisions.FenraBex.Clients.Lov;

    public interface IPrompt : IXMLSerializable, IClone, IXMLClonable
    {
        string Name
        {
            get;
            set;
        }
        Guid UUID
        {
            get;
            set;
        }
        string DefaultPromptText
        {
            get;
            set;
        }
        PromptValueType ValueType
        {
            get;
            set;
        }
        bool Nullable
        {
            get;
            set;
        }
        bool AllowMultipleValues
        {
            get;
            set;
        }
        bool AllowDiscreteValue
        {
            get;
            set;
        }
        bool AllowRangeValue
        {
            get;
            set;
        }
        bool AllowCustomValue
        {
            get;
            set;
        }
        /// <summary>
        /// Get-only, unlike the settable Min and Max beside it.
        /// </summary>
        bool HasRangeLimit
        {
            get;
        }
        /// <summary>
        /// Min and Max are full IPromptValue objects here, whereas IPromptInfo narrows them to
        /// IDiscrete.
        /// </summary>
        IPromptValue Min
        {
            get;
            set;
        }
        IPromptValue Max
        {
            get;
            set;
        }
        string EditMask
        {
            get;
            set;
        }
        IPromptValue_Constants.IPromptValueList Values
        {
            get;
            set;
        }
        IPromptValue_Constants.IPromptValueList DefaultValues
        {
            get;
            set;
        }
        bool ValueRequired
        {
            get;
            set;
        }
        bool IsPassword
        {
            get;
            set;
        }
        Guid LOVObjectUUID
        {
            get;
            set;
        }
        bool ReadOnly
        {
            get;
            set;
        }
        IList<Guid> RequiredPromptCUIDs
        {
            get;
            set;
        }
        /// <summary>
        /// String metadata looked up by key, kept separate from the typed properties;
        /// SetMetadataProperty is its write counterpart.
        /// </summary>
        string GetMetadataProperty(string key);
        void SetMetadataProperty(string key, string value_ren);

        /// <summary>
        /// Field positions given as integers, alongside LOVSorts, which describe how the linked
        /// list of values is presented.
        /// </summary>
        IList<int> LOVHiddenFields
        {
            get;
            set;
        }
        IList<IPrompt_Constants.ISort> LOVSorts
        {
            get;
            set;
        }
    }
}
