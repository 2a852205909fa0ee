/*
 * Filter expressions that narrow a list-of-values fetch form a tree. Compound nodes join child
 * expressions with AND, OR or NOT. Leaf nodes compare one column against a list of prompt values
 * using one comparison kind. Both node kinds can be written to and read from XML.
 */
namespace CrystalDecisions.FenraBex.Clients.Lov {
	using System.Collections.Generic;

	using CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common;
	using CrystalDecisions.XML.Serialization;

	public partial class ILOVDataFetchOptions_Constants {

		public ILOVDataFetchOptions_Constants() {
		}

		/// <summary>
		/// The numeric values are fixed explicitly, so code that stores or compares these as
		/// integers keeps working if members are reordered.
		/// </summary>
		public enum CompoundFilterType
		{
			AND = 0,
			OR = 1,
			NOT = 2
		};

		public enum FilterType
		{
			EQUAL_TO = 0,
			NOT_EQUAL_TO = 1,
			BIGGER_THAN = 2,
			LESS_THAN = 3,
			BIGGER_AND_EQUAL_TO = 4,
			LESS_AND_EQUAL_TO = 5,
			STARTSWITH = 6,
			LIKE = 7
		};

		public interface ILOVCompoundFilter : ILOVFilterExpression, IXMLSerializable {
			CompoundFilterType CompoundFilterType { get; }
			IList<ILOVFilterExpression> FilterExpressions { get; }
		}

		public interface ILOVFilter : ILOVFilterExpression, IXMLSerializable {
			FilterType FilterType { get; }
			ILOVInfo_Constants.IColumn FilterColumn { get; }
			IPromptValue_Constants.IPromptValueList FilterValues { get; }
		}

	}

}
