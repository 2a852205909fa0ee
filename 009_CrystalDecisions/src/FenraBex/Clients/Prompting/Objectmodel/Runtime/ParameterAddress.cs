/*
 * Identifies a parameter by report name and parameter name, as a value that can serve as a
 * dictionary key.
 */
namespace CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Runtime
{
    public class ParameterAddress
    {
        private readonly string reportName;
        private readonly string paramName;


        public ParameterAddress(string reportName, string paramName)
		{
            // A null report name becomes empty, so addresses built with null and with "" are equal
            // and hash alike; the parameter name may stay null.
            this.reportName = (reportName == null) ? "" : reportName;
			this.paramName = paramName;
		}
    
        public string ParameterName 
		{
            get {
                return paramName;
            }
        }
        
        public string ReportName 
        {
            get {
                return reportName;
            }
        }
        
        /// <summary>
        /// Combines both names as 31 * (31 + paramHash) + reportHash, over the same fields that
        /// Equals compares.
        /// </summary>
        public override int GetHashCode() 
        {
            int prime = 31;
            int result = 1;
            result = prime * result + ((paramName == null) ? 0 : paramName.GetHashCode());
            result = prime * result + ((reportName == null) ? 0 : reportName.GetHashCode());
            return result;
        }
        
        public override bool Equals(object obj) 
        {
            if (this == obj)
                return true;
            
            if (obj == null)
                return false;
            
            // Types must match exactly, so an instance of a subclass never equals a
            // ParameterAddress.
            if (GetType() != obj.GetType())
                return false;
            
            ParameterAddress other = (ParameterAddress) obj;
			// Null parameter names are equal only to each other.
			if (paramName == null)
			{
				if (other.paramName != null)
					return false;
			}
			else
                if (!paramName.Equals(other.paramName))
				return false;

			if (reportName == null)
			{
				if (other.reportName != null)
					return false;
			}
			else
                if (!reportName.Equals(other.reportName))
				return false;
			
			return true;
		}
    }
}
