using CrystalDecisions.FenraBex.Clients.Lov;
using CrystalDecisions.XML.Serialization;
using CrystalDecisions.Sdk.Occa.Report.Lib;

namespace CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common
{
	public class IPrompt_Constants
	{
		/// <summary>
		/// Sort settings of a prompt's list of values.
		/// </summary>
		public interface ISort : IXMLSerializable, IClone, IXMLClonable
		{
			/// <summary>
			/// Index used for sorting the list of values.
			/// </summary>
			int SortIndex { get; }

			/// <summary>
			/// Ascending or descending direction of the sort.
			/// </summary>
			SortOrder SortOrder { get; }
		}
	}
}
