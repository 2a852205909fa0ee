/*
 * Read-only description of one prompt for display: identity and report name, value type, which
 * kinds of values are allowed, limits and edit mask, display flags, prerequisite prompts, and its
 * list of values. Rows come out as a flat cursor from GetLOVCursor, or as a hierarchical cursor
 * positioned by a path from GetHierarchicalLOVCursor. CurrentValues is the only property that can
 * also be written.
 */
namespace CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common
{
    using CrystalDecisions.Sdk.Occa.Report.Lib;
    using CrystalDecisions.XML.Serialization;
    using CrystalDecisions.FenraBex.Common.Value;
    using CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common;
    using System;
    using System.Collections.Generic;
    using CrystalDecisions.FenraBex.Common;
    using CrystalDecisions.FenraBex.Clients.Lov;

   

    public interface IPromptInfo : IXMLSerializable, IClone, IXMLClonable
    {
        Guid UUID
        {
            get;
        }

        string ReportName
        {
            get;
        }

        string PromptText
        {
            get;
        }

        PromptValueType ValueType
        {
            get;
        }

        bool AllowNoValues
        {
            get;
        }

        bool AllowNullValues
        {
            get;
        }

        bool AllowMultipleValues
        {
            get;
        }

        bool AllowDiscreteValues
        {
            get;
        }

        bool AllowRangeValues
        {
            get;
        }

        bool AllowCustomValues
        {
            get;
        }

        bool AllowHierarchyValues
        {
            get;
        }

        IPromptValue_Constants.IDiscrete Min
        {
            get;
        }

        IPromptValue_Constants.IDiscrete Max
        {
            get;
        }

        string EditMask
        {
            get;
        }

        bool Password
        {
            get;
        }

        bool ReadOnly
        {
            get;
        }

        bool IsMember
        {
            get;
        }

        IPromptInfo_Constants.PersonalizationStatus PersonalizationStatus
        {
            get;
        }

        /// <summary>
        /// Prerequisites as prompt objects; IsPrerequisiteInfoAvailable is a separate flag, so a
        /// maintainer should read it before relying on this collection.
        /// </summary>
        ICollection<IPromptInfo> DirectPrerequisitePrompts
        {
            get;
        }

        bool IsPrerequisiteInfoAvailable
        {
            get;
        }

        ILOVInfo_Constants.ILOVMetadata LOVMetadata
        {
            get;

        }

        ILOVCursor GetLOVCursor(ILOVDataFetchOptions options);

        /// <summary>
        /// path has the same IPromptValueList type as ILOVRowsetDescription.Path, and options has
        /// the same type as the flat GetLOVCursor call above.
        /// </summary>
        ILOVCursor_Constants.IHierarchical GetHierarchicalLOVCursor(
                    IPromptValue_Constants.IPromptValueList path,
                    ILOVDataFetchOptions options);


        IPromptInfo_Constants.IPromptUnit PromptUnit
        {
            get;
        }

        IPromptValue_Constants.IPromptValueList CurrentValues
        {
            get; set;
        }

        bool KeepLastValueSelected
        {
            get;
        }

    }
}
