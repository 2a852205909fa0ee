/*
 * Adds a settable list-of-values description, ILOVInfo, to a report parameter field.
 */
namespace CrystalDecisions.Sdk.Occa.Report.Data
{
    using CrystalDecisions.ReportAppServer.DataDefModel;
    using CrystalDecisions.XML.Serialization;
    using CrystalDecisions.FenraBex.Clients.Lov;

    public interface IParameterField : ISCRParameterField
    {
        ILOVInfo LOVInfo
        {
            get;
            set;
        }
    }
}
