/*
 * Describes a list of values: its UUID and type, its columns, the index of the value column,
 * sorts, a filter formula and hierarchy settings. SortOrder fixes explicit stored numbers for its
 * three members.
 */
namespace CrystalDecisions.FenraBex.Clients.Lov
{
    using System.Collections.Generic;
    using CrystalDecisions.XML.Serialization;
    using CrystalDecisions.Sdk.Occa.Report.Lib;
    using System;

    public enum SortOrder
    {
        NoSort = 0,
        Ascending = 1,
        Descending = 2
    }


    public interface ILOVInfo : IXMLSerializable, IClone, IXMLClonable
    {
        Guid UUID
        {
            get;
        }

        ILOVInfo_Constants.Type LOVType
        {
            get;
        }

        IList<ILOVInfo_Constants.IColumn> GetColumns();

        /// <summary>
        /// The type parameter lets a list of a concrete column type be passed as it is, because
        /// IList&lt;T&gt; is not covariant and could not otherwise convert to IList&lt;IColumn&gt;.
        /// </summary>
        void SetColumns<T>(IList<T> columns)
            where T : ILOVInfo_Constants.IColumn;

        int ValueIndex
        {
            get;
            set;
        }

        IList<ILOVInfo_Constants.ISort> Sorts
        {
            get;
            set;
        }

        string FilterFormulaText
        {
            get;
            set;
        }

        bool Hierarchical
        {
            get;
        }

        int HierarchyPathIndex
        {
            get;
        }
    }
}
