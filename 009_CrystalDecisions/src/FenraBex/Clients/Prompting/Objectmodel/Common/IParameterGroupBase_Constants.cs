/*
 * Lists parameter group kinds with fixed values: default, cascading, boolean.
 */
namespace CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common
{
	public class IParameterGroupBase_Constants {
		public enum GroupType
		{
			Default = 0, Cascading = 1, Boolean = 2
		};
	}
}
