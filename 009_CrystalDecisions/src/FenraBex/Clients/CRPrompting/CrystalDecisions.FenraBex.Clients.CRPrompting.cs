/*
 * Declares the internal side of the prompting model. ICursorLOV pairs list-of-values metadata with
 * GetCursor, which takes an ILOVRowsetDescription and returns an ILOVCursor for walking rows.
 * IPromptFetchFilter is a set of exclusion flags. IPromptInternal extends the read-only
 * IPromptInfo with setters for many of its values. It also adds stored initial-value lists, a set
 * of prerequisite prompt UUIDs and the ICursorLOV behind the prompt's list of values.
 */
namespace CrystalDecisions.FenraBex.Clients.CRPrompting
{
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using CrystalDecisions.FenraBex.Common.Value;
    using CrystalDecisions.FenraBex.Common;
    using CrystalDecisions.Sdk.Occa.Report.Lib;
    using CrystalDecisions.FenraBex.Clients.Lov;
    using CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common;
    using CrystalDecisions.XML.Serialization;

    /// <summary>
    /// Callers read LOVMetadata to learn the list's shape, then call GetCursor with a description
    /// that carries the prompt UUID, fetch options, prerequisite values and a path, as declared by
    /// ILOVRowsetDescription.
    /// </summary>
    public interface ICursorLOV : CRPromptFactory.RSInfoForLOV.IContainer, CrystalDecisions.XML.Serialization.IXMLSerializable, CrystalDecisions.Sdk.Occa.Report.Lib.IClone, CrystalDecisions.XML.Serialization.IXMLClonable
    {
        CrystalDecisions.FenraBex.Clients.Lov.ILOVInfo_Constants.ILOVMetadata LOVMetadata
        {
            get;
        }
        CrystalDecisions.FenraBex.Clients.Lov.ILOVCursor GetCursor(CrystalDecisions.FenraBex.Clients.Lov.ILOVRowsetDescription lovRowsetDescription);
    }

    /// <summary>
    /// Each flag is a separate read-write boolean, and the interface ties none of them together.
    /// Opposite pairs such as ExcludeParametersWithValues and ExcludeParametersWithOutValues can
    /// both be set, so the code reading the filter has to handle that combination.
    /// </summary>
    public interface IPromptFetchFilter
    {
        bool ExcludeAllSubreports
        {
            get;
            set;
        }
        bool ExcludeOnDemandSubreports
        {
            get;
            set;
        }
        bool ExcludeEditableParameters
        {
            get;
            set;
        }
        bool ExcludeDoNotShowParameters
        {
            get;
            set;
        }
        bool ExcludeReadOnlyParameters
        {
            get;
            set;
        }
        bool ExcludeParametersWithValues
        {
            get;
            set;
        }
        bool ExcludeParametersWithOutValues
        {
            get;
            set;
        }
        bool ExcludeDBConnectionInfo
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Most properties here declare only a setter and hide the same-named getter inherited from
    /// IPromptInfo. Reading ReportName, for example, through an IPromptInternal reference does not
    /// compile; cast to IPromptInfo to read it. UUID, KeepLastValueSelected and the remaining
    /// get/set properties read directly.
    /// </summary>
    public interface IPromptInternal : CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptInfo_Constants.IParameterPromptInfo, CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptInfo, CrystalDecisions.XML.Serialization.IXMLSerializable, CrystalDecisions.Sdk.Occa.Report.Lib.IClone, CrystalDecisions.XML.Serialization.IXMLClonable
    {
        Guid UUID
        {
            get;
            set;
        }

        string ReportName
        {
            set;
        }

        string ParameterName
        {
            set;
        }

        string PromptText
        {
            set;
        }

        CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.PromptValueType ValueType
        {
            set;
        }

        bool AllowNoValues
        {
            set;
        }

        bool AllowNullValues
        {
            set;
        }

        bool AllowMultipleValues
        {
            set;
        }

        bool AllowDiscreteValues
        {
            set;
        }

        bool AllowRangeValues
        {
            set;
        }

        bool AllowCustomValues
        {
            set;
        }

        bool AllowHierarchyValues
        {
            set;
        }

        CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IDiscrete Min
        {
            set;
        }

        CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IDiscrete Max
        {
            set;
        }

        string EditMask
        {
            set;
        }

        /// <summary>
        /// The read side declared in IPromptInfo is named Password, not IsPassword.
        /// </summary>
        bool IsPassword
        {
            set;
        }

        bool ReadOnly
        {
            set;
        }

        bool IsMember
        {
            set;
        }

        CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptInfo_Constants.PersonalizationStatus PersonalizationStatus
        {
            set;
        }

        CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IPromptValueList ChooseInitialValues();
        CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IPromptValueList ConstantInitialValues
        {
            get;
            set;
        }

        CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IPromptValueList FunctionInitialValues
        {
            get;
            set;
        }

        bool KeepLastValueSelected
        {
            get;
            set;
        }

        /// <summary>
        /// Prerequisites are held here as Guid values, whereas IPromptInfo exposes
        /// DirectPrerequisitePrompts as IPromptInfo objects.
        /// </summary>
        System.Collections.Generic.ICollection<System.Guid> DirectPrerequisitePromptUUIDs
        {
            get;
            set;
        }


        CrystalDecisions.FenraBex.Clients.CRPrompting.ICursorLOV LOV
        {

            get;

            set;
        }

        CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptInfo_Constants.IPromptUnit PromptUnit
        {
            set;
        }

        bool IsPrerequisiteInfoAvailable
        {
            set;
        }
    }
}
