/*
 * Holds eight independent exclusion flags that a caller sets to narrow what is fetched when
 * prompts are gathered, covering subreports, classes of parameters and database connection info.
 * No flag is checked against another, so any combination can be set. Every flag starts false
 * except ExcludeDBConnectionInfo, which starts true. A caller has to clear that flag explicitly to
 * receive connection info.
 */
namespace CrystalDecisions.FenraBex.Clients.CRPrompting
{
	/// <summary>
	/// Plain settable object; applying the flags is left to whatever reads the filter.
	/// </summary>
	public class PromptFetchFilter : IPromptFetchFilter
	{
		private bool excludeAllSubreports;
		private bool excludeOnDemandSubreports;
		private bool excludeEditableParameters;
		private bool excludeReadOnlyParameters;
		private bool excludeDoNotShowParameters;
		private bool excludeParametersWithValues;
		private bool excludeParametersWithOutValues;
		private bool excludeDBConnectionInfo;
		public virtual bool ExcludeAllSubreports
		{
			get
			{
				return this.excludeAllSubreports;
			}
			set
			{
				this.excludeAllSubreports = value;
			}
		}
		public virtual bool ExcludeOnDemandSubreports
		{
			get
			{
				return this.excludeOnDemandSubreports;
			}
			set
			{
				this.excludeOnDemandSubreports = value;
			}
		}
		public virtual bool ExcludeEditableParameters
		{
			get
			{
				return this.excludeEditableParameters;
			}
			set
			{
				this.excludeEditableParameters = value;
			}
		}
		public virtual bool ExcludeParametersWithValues
		{
			get
			{
				return this.excludeParametersWithValues;
			}
			set
			{
				this.excludeParametersWithValues = value;
			}
		}
		public virtual bool ExcludeReadOnlyParameters
		{
			get
			{
				return this.excludeReadOnlyParameters;
			}
			set
			{
				this.excludeReadOnlyParameters = value;
			}
		}
		public virtual bool ExcludeDoNotShowParameters
		{
			get
			{
				return this.excludeDoNotShowParameters;
			}
			set
			{
				this.excludeDoNotShowParameters = value;
			}
		}
		public virtual bool ExcludeDBConnectionInfo
		{
			get
			{
				return this.excludeDBConnectionInfo;
			}
			set
			{
				this.excludeDBConnectionInfo = value;
			}
		}
		public virtual bool ExcludeParametersWithOutValues
		{
			get
			{
				return this.excludeParametersWithOutValues;
			}
			set
			{
				this.excludeParametersWithOutValues = value;
			}
		}
		public PromptFetchFilter()
		{
			this.excludeAllSubreports = false;
			this.excludeOnDemandSubreports = false;
			this.excludeEditableParameters = false;
			this.excludeReadOnlyParameters = false;
			this.excludeDoNotShowParameters = false;
			this.excludeParametersWithValues = false;
			this.excludeParametersWithOutValues = false;
			// The only flag on by default, so a new filter leaves out database connection info
			// unless the caller turns this off.
			this.excludeDBConnectionInfo = true;
		}
	}
}
