/*
 * Adds a list-of-values object to a report parameter and carries it into the destination of
 * CopyTo.
 */
namespace CrystalDecisions.Sdk.Occa.Report.Data
{
    using CrystalDecisions.FenraBex.Clients.Lov;
    using CrystalDecisions.ReportAppServer.DataDefModel;

    /// <summary>A report parameter with its values and its list of values.</summary>
    public class ParameterField : ParameterFieldClass, IParameterField
    {
        public ILOVInfo LOVInfo { get; set; }

        public override void CopyTo(object destObject, bool deepCopy)
        {
            base.CopyTo(destObject, deepCopy);
            // The destination is given this same LOVInfo object, whatever deepCopy is. A
            // destination without LOVInfo gets only the base copy.
            IParameterField withLov = destObject as IParameterField;
            if (withLov != null)
                withLov.LOVInfo = LOVInfo;
        }
    }
}
