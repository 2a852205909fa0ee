namespace CrystalDecisions.FenraBex.Clients.Lov {
	using CrystalDecisions.XML.Serialization;

	public partial class ILOVDataFetchOptions_Constants {

		/// <summary>
		/// A node of a list-of-values filter tree: a single filter or a compound of filters.
		/// </summary>
		public interface ILOVFilterExpression : IXMLSerializable {
		}

	}

}
