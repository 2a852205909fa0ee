// Stand-in of the report-source host: the shared types a report source is driven through. Not the
// host's own code.
using System.Collections;
using System.Globalization;
using CrystalDecisions.ReportAppServer.DataDefModel;

namespace CrystalDecisions.Shared
{
    public static class SharedUtils
    {
        /// <summary>The culture of the calling client: the current UI culture.</summary>
        public static CultureInfo GetClientCulture()
        {
            return CultureInfo.CurrentUICulture;
        }
    }

    /// <summary>The state of a report that a request works on.</summary>
    public class ReportStateInfo
    {
        public string ReportName { get; set; }
    }

    public class PromptingRequestInfo
    {
        public ReportStateInfo ReportStateInfo { get; set; }
    }

    public class RequestContext
    {
        public ReportStateInfo ReportState { get; set; }
        public PropertyBagClass ClientCapability { get; set; }
    }

    public class PromptingRequestContext : RequestContext
    {
        public PromptingRequestInfo PromptingRequestInfo { get; set; }
    }

    /// <summary>A parameter of a report with its values, in the host's own form.</summary>
    public interface IParameterField
    {
        string Name { get; set; }
        string ReportName { get; set; }
        CrFieldValueTypeEnum Type { get; set; }
        ParameterValues CurrentValues { get; set; }
        ParameterValues DefaultValues { get; set; }
    }

    public class ParameterField : IParameterField
    {
        public string Name { get; set; }
        public string ReportName { get; set; }
        public CrFieldValueTypeEnum Type { get; set; }
        public ParameterValues CurrentValues { get; set; }
        public ParameterValues DefaultValues { get; set; }
    }

    public class ParameterFields : ArrayList
    {
    }

    /// <summary>Parameter values in the host's own form: discrete values and ranges.</summary>
    public class ParameterValues : ArrayList
    {
    }

    public class ParameterDiscreteValue
    {
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class ParameterRangeValue
    {
        public object StartValue { get; set; }
        public object EndValue { get; set; }
        public CrRangeValueBoundTypeEnum LowerBoundType { get; set; }
        public CrRangeValueBoundTypeEnum UpperBoundType { get; set; }
    }

    public interface IReportSource
    {
        /// <summary>The prompting model ("InfoProvider") and current values ("RSParameterValues") of the report's parameters.</summary>
        Hashtable GetParamPromptingInfo(PromptingRequestContext context);

        /// <summary>Stores the answer to one parameter.</summary>
        void ResolveParamPromptingResult(PromptingRequestContext context, ISCRParameterField parameter);
    }

    public interface IReportSourceRowsetProvider
    {
        ISCRCursor CreateRowsetCursor(RequestContext context, object groupPath, RowsetMetaData metaData, int batchSize, int cacheOption);
    }
}
