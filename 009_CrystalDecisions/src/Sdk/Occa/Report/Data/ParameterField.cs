namespace CrystalDecisions.Sdk.Occa.Report.Data
{
    using CrystalDecisions.FenraBex.Clients.Lov;
    using CrystalDecisions.ReportAppServer.DataDefModel;

    /// <summary>A report parameter with its values and its list of values.</summary>
    public class ParameterField : IParameterField
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string ReportName { get; set; }
        public CrFieldValueTypeEnum Type { get; set; }
        public Values CurrentValues { get; set; }
        public Values DefaultValues { get; set; }
        public bool AllowMultiValue { get; set; }
        public bool IsOptionalPrompt { get; set; }
        public CrParameterDefaultValueDisplayTypeEnum DefaultValueDisplayType { get; set; }
        public ILOVInfo LOVInfo { get; set; }

        public void CopyTo(object destObject, bool deepCopy)
        {
            ISCRParameterField dest = (ISCRParameterField)destObject;
            dest.Name = Name;
            dest.Description = Description;
            dest.ReportName = ReportName;
            dest.Type = Type;
            dest.CurrentValues = CurrentValues;
            dest.DefaultValues = DefaultValues;
            dest.AllowMultiValue = AllowMultiValue;
            dest.IsOptionalPrompt = IsOptionalPrompt;
            dest.DefaultValueDisplayType = DefaultValueDisplayType;
            IParameterField withLov = dest as IParameterField;
            if (withLov != null)
                withLov.LOVInfo = LOVInfo;
        }
    }
}
