/*
 * Groups the shared types that describe a list of values. These are column descriptions, database
 * field columns, LOV metadata, rows, sort settings, the LOV source kinds and index markers. Most
 * of the interfaces also extend the XML serialization and clone interfaces.
 */
using CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common;
using CrystalDecisions.Sdk.Occa.Report.Lib;
using CrystalDecisions.XML.Serialization;
using System;
using System.Collections.Generic;

namespace CrystalDecisions.FenraBex.Clients.Lov
{
	public class ILOVInfo_Constants
	{
		/// <summary>
		/// Both markers are -1, so a check against -1 cannot tell not-hierarchical from
		/// uninitialized.
		/// </summary>
		public const int NotHierarchicalIndex = -1;
		public const int UninitializedIndex = -1;
		public enum Type
		{
			CRStatic,
			CRDynamic,
			DSL,
			NULL
		}
		/// <summary>
		/// LOVCursor uses Title as the rowset field description and ValueType to convert each
		/// string field into a typed value.
		/// </summary>
		public interface IColumn : IXMLSerializable, IClone, IXMLClonable
		{
			Guid UUID
			{
				get;
			}
			string Title
			{
				get;
				set;
			}
			PromptValueType ValueType
			{
				get;
				set;
			}
			bool InitiallyVisible
			{
				get;
				set;
			}
			bool UserAllowedToChangeVisibility
			{
				get;
				set;
			}
		}
		public interface IDBFieldColumn : ILOVInfo_Constants.IColumn, IXMLSerializable, IClone, IXMLClonable
		{
			string TableAlias
			{
				get;
				set;
			}
			string FieldName
			{
				get;
				set;
			}
			int Length
			{
				get;
				set;
			}
			int Attributes
			{
				get;
				set;
			}
		}
		public interface ILOVMetadata : ILOVInfo, IXMLSerializable, IClone, IXMLClonable
		{
			int MaxRowCount
			{
				get;
			}
			bool CanUseSavedData();
			bool NeedsLogon();
		}
		/// <summary>
		/// LOVCursor.CurrentRow returns this shape, and a hierarchical cursor appends
		/// ValueFromValueColumn to the path of a child cursor.
		/// </summary>
		public interface IRow : IXMLSerializable, IClone, IXMLClonable
		{
			IPromptValue_Constants.IDiscrete ValueFromValueColumn
			{
				get;
			}
			IList<IPromptValue_Constants.IDiscrete> ValuesFromDescriptionColumns
			{
				get;
			}
		}
		/// <summary>
		/// SortIndex is an int index, presumably into the LOV's columns.
		/// </summary>
		public interface ISort : IXMLSerializable, IClone, IXMLClonable
		{
			int SortIndex
			{
				get;
			}
			SortOrder SortOrder
			{
				get;
			}
		}
	}
}
