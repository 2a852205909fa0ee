// Stand-in of the report-source host: making a report source and converting between the host's
// two parameter forms. Not the host's own code.
using CrystalDecisions.ReportAppServer.Controllers;
using CrystalDecisions.ReportAppServer.DataDefModel;
using CrystalDecisions.Shared;

namespace CrystalDecisions.ReportSource
{
    public interface IReportSourceFactory
    {
        IReportSource CreateReportSource(object source, object state, bool cache, bool share);
    }

    /// <summary>
    /// Makes the shared report source of a report-application-server report source: the
    /// stand-in's report sources are both, so the one given is handed back as a report source.
    /// </summary>
    public class ReportSourceFactory : IReportSourceFactory
    {
        public IReportSource CreateReportSource(object source, object state, bool cache, bool share)
        {
            IReportSource reportSource = source as IReportSource;
            if (reportSource == null)
                throw new System.ArgumentException("Not a report source this host can open: " + (source == null ? "null" : source.GetType().FullName));
            return reportSource;
        }
    }
}

namespace CrystalDecisions.FenraBex.Engine.Migration
{
    public static class ReportSourceConverter
    {
        /// <summary>Each shared parameter field as a data-model parameter field, field by field.</summary>
        public static ISCRFields DotNetParameterFieldsToEromParameterFields(ParameterFields parameterFields)
        {
            FieldsClass fields = new FieldsClass();
            foreach (IParameterField field in parameterFields ?? new ParameterFields())
            {
                fields.Add(new ParameterFieldClass
                {
                    Name = field.Name,
                    ReportName = field.ReportName,
                    Type = field.Type,
                    CurrentValues = ParameterConverter.DNETParameterValuesToEROMValues(field.CurrentValues),
                    DefaultValues = ParameterConverter.DNETParameterValuesToEROMValues(field.DefaultValues),
                });
            }
            return fields;
        }
    }

    public static class ParameterConverter
    {
        /// <summary>The same values in the host's shared form, one by one.</summary>
        public static ParameterValues EROMValuesToDNETParameterValues(Values values)
        {
            ParameterValues result = new ParameterValues();
            foreach (object value in values ?? new Values())
            {
                ISCRParameterFieldDiscreteValue discrete = value as ISCRParameterFieldDiscreteValue;
                ISCRParameterFieldRangeValue range = value as ISCRParameterFieldRangeValue;
                if (discrete != null)
                    result.Add(new ParameterDiscreteValue { Value = discrete.Value, Description = discrete.Description });
                else if (range != null)
                    result.Add(new ParameterRangeValue { StartValue = range.BeginValue, EndValue = range.EndValue, LowerBoundType = range.LowerBoundType, UpperBoundType = range.UpperBoundType });
            }
            return result;
        }

        public static Values DNETParameterValuesToEROMValues(ParameterValues values)
        {
            Values result = new Values();
            foreach (object value in values ?? new ParameterValues())
            {
                ParameterDiscreteValue discrete = value as ParameterDiscreteValue;
                ParameterRangeValue range = value as ParameterRangeValue;
                if (discrete != null)
                    result.Add(new ParameterFieldDiscreteValue { Value = discrete.Value, Description = discrete.Description });
                else if (range != null)
                    result.Add(new ParameterFieldRangeValue { BeginValue = range.StartValue, EndValue = range.EndValue, LowerBoundType = range.LowerBoundType, UpperBoundType = range.UpperBoundType });
            }
            return result;
        }
    }
}
