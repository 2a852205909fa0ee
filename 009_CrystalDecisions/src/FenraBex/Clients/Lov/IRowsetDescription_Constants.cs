/*
 * Tells apart the two kinds of rowset a list of values can come from. The enum carries its own XML
 * mapping name for serialization.
 */
namespace CrystalDecisions.FenraBex.Clients.Lov {
	using CrystalDecisions.XML.Serialization;

	[CrystalDecisions.XML.Serialization.XMLMappingAttribute("CrystalDecisions.FenraBex.Clients.Lov.IRowsetDescription_Constants", CrystalDecisions.XML.Serialization.XMLClassMappingTypes.XMLClassMappingType_NOTAPPLICABLE)]
	public class IRowsetDescription_Constants {
	
		public IRowsetDescription_Constants() {
		}
		
		[XMLMapping("CrystalDecisions.FenraBex.Clients.PromptingClient.CList")]
		public enum RowsetType
		{
			CRLOV = 0,
			DSLLOV = 1
        };

	}

}
