/*
 * Declares the typed forms a prompt value can take: discrete values of each data type, ranges,
 * lists and a map from prompt UUID to its values. Each typed discrete interface extends IDiscrete,
 * which also extends ILOVInfo_Constants.IRow, so a single discrete value can stand as a
 * list-of-values row. LOVCursor relies on IBoolean to read the has-children flag and on
 * IPromptValueList.Copy to build a child cursor's path.
 */
using CrystalDecisions.FenraBex.Clients.Lov;
using CrystalDecisions.Sdk.Occa.Report.Lib;
using CrystalDecisions.XML.Serialization;
using System;
using System.Collections;
using System.Collections.Generic;

namespace CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common
{
	public class IPromptValue_Constants
	{
		/// <summary>
		/// LOVCursor.Hierarchical tests for this type after converting the HasChildren string, and
		/// treats any other result as false.
		/// </summary>
		public interface IBoolean : IPromptValue_Constants.IDiscrete, IPromptValue, IComparable<IPromptValue_Constants.IDiscrete>, ILOVInfo_Constants.IRow, IXMLSerializable, IClone, IXMLClonable
		{
			bool BooleanValue
			{
				get;
			}
		}
		public interface ICurrency : IPromptValue_Constants.IDiscrete, IPromptValue, IComparable<IPromptValue_Constants.IDiscrete>, ILOVInfo_Constants.IRow, IXMLSerializable, IClone, IXMLClonable
		{
			double CurrencyValue
			{
				get;
			}
		}
		/// <summary>
		/// IDate, IDateTime and ITime all expose a DateTime, so the interface type rather than the
		/// CLR type tells which parts of the value count.
		/// </summary>
		public interface IDate : IPromptValue_Constants.IDiscrete, IPromptValue, IComparable<IPromptValue_Constants.IDiscrete>, ILOVInfo_Constants.IRow, IXMLSerializable, IClone, IXMLClonable
		{
			DateTime DateValue
			{
				get;
			}
		}
		public interface IDateTime : IPromptValue_Constants.IDiscrete, IPromptValue, IComparable<IPromptValue_Constants.IDiscrete>, ILOVInfo_Constants.IRow, IXMLSerializable, IClone, IXMLClonable
		{
			DateTime DateTimeValue
			{
				get;
			}
		}
		/// <summary>
		/// Extends IRow, so any discrete value can be returned wherever an LOV row is expected;
		/// Ancestors carries the path of values above it in a hierarchy.
		/// </summary>
		public interface IDiscrete : IPromptValue, IComparable<IPromptValue_Constants.IDiscrete>, ILOVInfo_Constants.IRow, IXMLSerializable, IClone, IXMLClonable
		{
			IList<IPromptValue_Constants.IDiscrete> Ancestors
			{
				get;
			}
			/// <summary>
			/// Write-only, so callers can set this but the interface gives no way to read it back.
			/// </summary>
			bool IsRowSerializable
			{
				set;
			}
		}
		public interface INumber : IPromptValue_Constants.IDiscrete, IPromptValue, IComparable<IPromptValue_Constants.IDiscrete>, ILOVInfo_Constants.IRow, IXMLSerializable, IClone, IXMLClonable
		{
			double NumberValue
			{
				get;
			}
		}
		/// <summary>
		/// The values answered for each prompt, keyed by the prompt's UUID.
		/// </summary>
		public interface IPromptUUIDToValuesMap : IDictionary<Guid, IPromptValue_Constants.IPromptValueList>, IXMLSerializable
		{
		}
		/// <summary>
		/// Used as the path of a hierarchical LOV rowset, where each level adds one value.
		/// </summary>
		public interface IPromptValueList : IList<IPromptValue>, ICollection<IPromptValue>, IEnumerable<IPromptValue>, IEnumerable, IClone, IXMLClonable, IXMLSerializable
		{
			void Set(IList<IPromptValue> promptValueList);
			/// <summary>
			/// LOVCursor.Hierarchical calls this before adding a value, so the child path is built
			/// on the returned list and not on the parent description's Path.
			/// </summary>
			IPromptValue_Constants.IPromptValueList Copy();
		}
		/// <summary>
		/// Bounds are discrete values, and IncludeStart and IncludeEnd report separately whether
		/// each end is inclusive.
		/// </summary>
		public interface IRange : IPromptValue, IXMLSerializable, IClone, IXMLClonable
		{
			IPromptValue_Constants.IDiscrete StartValue
			{
				get;
			}
			IPromptValue_Constants.IDiscrete EndValue
			{
				get;
			}
			bool IncludeStart();
			bool IncludeEnd();
		}
		public interface IString : IPromptValue_Constants.IDiscrete, IPromptValue, IComparable<IPromptValue_Constants.IDiscrete>, ILOVInfo_Constants.IRow, IXMLSerializable, IClone, IXMLClonable
		{
			string StringValue
			{
				get;
			}
		}
		public interface ITime : IPromptValue_Constants.IDiscrete, IPromptValue, IComparable<IPromptValue_Constants.IDiscrete>, ILOVInfo_Constants.IRow, IXMLSerializable, IClone, IXMLClonable
		{
			DateTime TimeValue
			{
				get;
			}
		}
	}
}
