using CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common;

namespace CrystalDecisions.FenraBex.Clients.CRPrompting
{
    public abstract partial class PromptingUtils
    {
        /// <summary>
        /// Writes each parameter prompt's current values into the parameter field of the same
        /// report and name; prompts that name no parameter, or a parameter that is not in the
        /// list, are passed over.
        /// </summary>
        public static void UpdateParameterFieldValuesFromPrompts(CrystalDecisions.Shared.ParameterFields parameters, System.Collections.Generic.IList<IPromptInfo> prompts)
        {
            foreach (IPromptInfo prompt in prompts)
            {
                string parameterName = GetParameterName(prompt);
                if (parameterName == null)
                    continue;
                foreach (CrystalDecisions.Shared.IParameterField parameterField in parameters)
                {
                    if (parameterField.Name == parameterName && (prompt.ReportName == null || prompt.ReportName == (parameterField.ReportName ?? "")))
                        parameterField.CurrentValues = ValueConverter.GetParameterValuesFromPromptValueList(prompt.CurrentValues, prompt.AllowNoValues);
                }
            }
        }
    }
}
