/*
 * Helpers that move prompting parameters between the .NET parameter model and the Erom and Occa
 * models, build prompt units from a report source, push edited values back, and format or compare
 * prompt values. GetPromptUnits asks the report source for a hashtable, deserializes its
 * InfoProvider XML with CreateObjectFromSerializedObjectString, and attaches the current parameter
 * values and LOV context to the result. Edited values go back through the
 * UpdateReportSourceParameterValues overloads, which all end in a single-field
 * ResolveParamPromptingResult call. The description-only setting lives in two places, the LOV
 * value column's visibility and DefaultValueDisplayType; the setter writes both and the getter
 * reads the column first. The members here are static and share no fields.
 */
using CrystalDecisions.FenraBex.Clients.CRPrompting;
using CrystalDecisions.FenraBex.Clients.Lov;
using CrystalDecisions.FenraBex.Clients.Prompting.Exceptions;
using CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common;
using CrystalDecisions.FenraBex.Common.Locale;
using CrystalDecisions.FenraBex.Common.Value;
using CrystalDecisions.FenraBex.Engine.Migration;
using CrystalDecisions.Client.Helper;
using CrystalDecisions.ReportAppServer.Controllers;
using CrystalDecisions.ReportAppServer.DataDefModel;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Sdk.Occa.Report.Data;
using CrystalDecisions.Sdk.Occa.Report.Lib;
using CrystalDecisions.Shared;
using CrystalDecisions.XML.Serialization;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;


namespace CrystalDecisions.FenraBex.Clients.CRPrompting
{
    /// <summary>
    /// Helper class that offers parameter related APIs
    /// </summary>
    public abstract partial class PromptingUtils
    {

        /// <summary>
        /// Converts one .NET parameter field to an Occa ParameterField by way of the
        /// collection-based Erom converter, because that converter takes a whole ParameterFields
        /// collection rather than a single field.
        /// </summary>
        public static CrystalDecisions.Sdk.Occa.Report.Data.IParameterField DotnetParameterFieldToEromParameterField(CrystalDecisions.Shared.IParameterField parameterField)
        {
            // A throwaway collection holding only the given field, so the converter's output has
            // exactly one entry.
            CrystalDecisions.Shared.ParameterFields dotnetParameterFields = new CrystalDecisions.Shared.ParameterFields();
            ((System.Collections.ArrayList)dotnetParameterFields).Add(parameterField);
            // The converter returns Erom fields in collection order, so the single input field
            // comes back at index 0.
            CrystalDecisions.ReportAppServer.DataDefModel.ISCRFields eromParameterFields = CrystalDecisions.FenraBex.Engine.Migration.ReportSourceConverter.DotNetParameterFieldsToEromParameterFields(dotnetParameterFields);
            ISCRField eromParameterField = eromParameterFields[0];
            CrystalDecisions.Sdk.Occa.Report.Data.ParameterField releasedParameterField = new CrystalDecisions.Sdk.Occa.Report.Data.ParameterField();
            // The Erom field is copied into a new ParameterField, and the caller receives that new
            // object rather than the element of the converted collection.
            eromParameterField.CopyTo(releasedParameterField, true);
            return releasedParameterField;
        }

        /// <summary>
        /// Wraps an Erom report source in a .NET IReportSource through a fresh ReportSourceFactory;
        /// no factory is cached between calls.
        /// </summary>
        public static CrystalDecisions.Shared.IReportSource EromReportSourceToDotNetReportSource(CrystalDecisions.ReportAppServer.Controllers.ISCRReportSource EromReportSource)
        {
            CrystalDecisions.ReportSource.IReportSourceFactory reportSourceFactory = new CrystalDecisions.ReportSource.ReportSourceFactory();
            CrystalDecisions.Shared.IReportSource releasedReportSource = reportSourceFactory.CreateReportSource(EromReportSource, null, false, false);
            return releasedReportSource;
        }

        /// <summary>
        /// Builds the prompt units for a report source. The source returns a hashtable whose
        /// InfoProvider entry is serialized prompting info and whose RSParameterValues entry holds
        /// the current Erom parameter values; both are merged into the deserialized object before
        /// its units are returned.
        /// </summary>
        public static System.Collections.Generic.IList<CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptInfo_Constants.IPromptUnit> GetPromptUnits(CrystalDecisions.Shared.IReportSource reportSource, CrystalDecisions.Shared.PromptingRequestInfo promptingRequestInfo)
        {
            CrystalDecisions.Shared.PromptingRequestContext promptingRequestContext = new CrystalDecisions.Shared.PromptingRequestContext();
            promptingRequestContext.PromptingRequestInfo = promptingRequestInfo;
            // The prompting request info is passed in through a new context object built on each
            // call, so nothing from an earlier call carries over.
            System.Collections.Hashtable infoHashtable = reportSource.GetParamPromptingInfo(promptingRequestContext);
            string serializedPromptingInfo = (string)infoHashtable["InfoProvider"];
            // A missing or empty InfoProvider string cannot be deserialized, so it is reported as
            // ReportSDKException CRSDK00002467 before any parsing is tried.
            if (serializedPromptingInfo == null || serializedPromptingInfo.Length == 0)
            {
                throw new CrystalDecisions.Sdk.Occa.Report.Lib.ReportSDKException("CRSDK00002467", CrystalDecisions.Sdk.Occa.Report.Lib.ReportSDKError._internal, "Invalid Prompting InfoProvider");
            }
            // Deserialization failures surface as ReportSDKException CRSDK00002466 from
            // CreateObjectFromSerializedObjectString; the cast requires the XML to describe an
            // IPromptingInfo.
            CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptInfo_Constants.IPromptingInfo promptingInfo = (CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptInfo_Constants.IPromptingInfo)CreateObjectFromSerializedObjectString(serializedPromptingInfo);
            // When the hashtable has no RSParameterValues entry this is null, and
            // GetPromptValueMapFromParameters then yields an empty map rather than failing.
            CrystalDecisions.ReportAppServer.DataDefModel.ISCRFields eromParameters = (CrystalDecisions.ReportAppServer.DataDefModel.ISCRFields)infoHashtable["RSParameterValues"];
            // Now set the RSInfoForPrompt into the promptingInfo
            CRPromptFactory.RSInfoForPrompt.IContainer promptInfoContainer = (CRPromptFactory.RSInfoForPrompt.IContainer)promptingInfo;
            // The deserialized info must also implement RSInfoForPrompt.IContainer; the attached
            // object carries the value map keyed by parameter address plus the report source and
            // report state needed later for LOV lookups.
            promptInfoContainer.RSInfoForPrompt = new CRPromptFactory.RSInfoForPrompt(GetPromptValueMapFromParameters(eromParameters), new CRPromptFactory.RSInfoForLOV(reportSource,promptingRequestInfo.ReportStateInfo));
            // The units are read only after RSInfoForPrompt has been set, so callers see units
            // whose prompts can reach the current values.
            return promptingInfo.PromptUnits;
        }

        /// <summary>
        /// Maps each Erom parameter, keyed by its report name and parameter name, to its current
        /// values converted into prompt values.
        /// </summary>
        private static System.Collections.Generic.IDictionary<CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Runtime.ParameterAddress, CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IPromptValueList> GetPromptValueMapFromParameters(CrystalDecisions.ReportAppServer.DataDefModel.ISCRFields parameters)
        {
            System.Collections.Generic.IDictionary<CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Runtime.ParameterAddress, CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IPromptValueList> result = new System.Collections.Generic.Dictionary<CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Runtime.ParameterAddress, CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IPromptValueList>();

            // A null collection gives an empty dictionary, never null, so callers can always index
            // the result.
            if (parameters != null)
            {
                // Each element is used both as an Occa IParameterField and as an
                // ISCRParameterField, so it must implement both interfaces or the casts throw
                // InvalidCastException.
                foreach (CrystalDecisions.Sdk.Occa.Report.Data.IParameterField parameterField in parameters)
                {
                    // The key pairs the owning report name with the parameter name, so a parameter
                    // named "Region" in the main report and in a subreport gives two separate
                    // keys.
                    CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Runtime.ParameterAddress parameterAddress = new CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Runtime.ParameterAddress(((CrystalDecisions.ReportAppServer.DataDefModel.ISCRParameterField)parameterField).ReportName, ((CrystalDecisions.ReportAppServer.DataDefModel.ISCRParameterField)parameterField).Name);

                    CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IPromptValueList promptValuesList = ValueConverter.GetPromptValues(parameterField);

                    // Dictionary.Add, unlike the indexer, throws ArgumentException when a key
                    // equal to parameterAddress is already present.
                    result.Add(parameterAddress, promptValuesList);
                }
            }

            return result;
        }

        /// <summary>
        /// Copies parameter field values in response to updated prompt unit values 
        /// back to the report source object
        /// </summary>
        public static void UpdateReportSourceParameterValues(CrystalDecisions.Shared.IReportSource reportSource, System.Collections.Generic.ICollection<CrystalDecisions.Sdk.Occa.Report.Data.IParameterField> parameters)
        {
            // Fields are resolved one at a time in the collection's order; because the
            // single-field overload swallows ReportSDKException, a failure on one field does not
            // stop the rest.
            foreach (CrystalDecisions.Sdk.Occa.Report.Data.IParameterField parameterField in parameters)
            {
                UpdateReportSourceParameterValues(reportSource, parameterField);
            }
        }

        /// <summary>
        /// Pushes one parameter's values into the report source. A ReportSDKException from the
        /// source is swallowed, so the caller gets no signal that the value was rejected.
        /// </summary>
        public static void UpdateReportSourceParameterValues(CrystalDecisions.Shared.IReportSource reportSource, CrystalDecisions.Sdk.Occa.Report.Data.IParameterField parameter)
        {
            try
            {
                // The first argument is passed as null and only the parameter field carries the
                // data to resolve.
                reportSource.ResolveParamPromptingResult(null, parameter);
            }
            catch (CrystalDecisions.Sdk.Occa.Report.Lib.ReportSDKException)
            {
                // do nothing
            }
        }

        /// <summary>
        /// Builds a minimal Occa ParameterField from the given report name, parameter name, type
        /// and current values, then resolves it through the single-field overload.
        /// </summary>
        public static void UpdateReportSourceParameterValues(CrystalDecisions.Shared.IReportSource reportSource, string reportName, string parameterName, CrystalDecisions.ReportAppServer.DataDefModel.CrFieldValueTypeEnum parameterType, CrystalDecisions.ReportAppServer.DataDefModel.Values paramValues)
        {
            CrystalDecisions.Sdk.Occa.Report.Data.ParameterField parameterField = new CrystalDecisions.Sdk.Occa.Report.Data.ParameterField();
            parameterField.ReportName = reportName;
            parameterField.Name = parameterName;
            parameterField.Type = parameterType;
            parameterField.CurrentValues = paramValues;
            // under dotnet value for LOVInterface is mandatory
            ILOVInfo lovInfo = LOVInfoFactory.MakeStaticLOVInfo(Guid.NewGuid(), ValueConverter.GetPromptValueType(parameterType));
            parameterField.LOVInfo = lovInfo;
            // The cast to the interface selects the single-field overload, so this call gets its
            // ReportSDKException swallowing.
            UpdateReportSourceParameterValues(reportSource, (CrystalDecisions.Sdk.Occa.Report.Data.IParameterField)parameterField);
        }

        /// <summary>
        /// Copies parameter field values in response to updated prompt unit values 
        /// back to the parameter fields object
        /// </summary>
        public static void UpdateParameterFieldValuesFromPromptUnits(CrystalDecisions.Shared.ParameterFields parameters, System.Collections.Generic.ICollection<CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptInfo_Constants.IPromptUnit> promptUnits)
        {
            // Units are handled in the collection's order, and each unit's prompts are passed
            // together to UpdateParameterFieldValuesFromPrompts.
            foreach (CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptInfo_Constants.IPromptUnit promptUnit in promptUnits)
            {
                UpdateParameterFieldValuesFromPrompts(parameters, promptUnit.Prompts);
            }
        }

        /// <summary>
        /// Decides whether a prompt can be shown, by checking its prerequisite prompts recursively:
        /// every direct prerequisite must itself be ready and must have a value unless it allows
        /// none. The prompt's own values are not checked.
        /// </summary>
        public static bool IsPromptReady(CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptInfo prompt)
        {
            // Recursion runs before the value check, so a missing value deep in the chain makes
            // every prompt that depends on it not ready.
            foreach (CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptInfo prereq in prompt.DirectPrerequisitePrompts)
            {
                if (!IsPromptReady(prereq))
                    return false;

                CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IPromptValueList current = prereq.CurrentValues;

                // An empty or null CurrentValues list fails only when AllowNoValues is false. For
                // example, a prerequisite with no values but AllowNoValues true does not block
                // readiness.
                if ((current == null || current.Count == 0) && !prereq.AllowNoValues)
                    return false;
            }
            // A prompt with no prerequisites is always ready.
            return true;
        }

        /// <summary>
        /// Returns the parameter name only for parameter prompts; null, and any other kind of
        /// prompt, yields null because the type test fails.
        /// </summary>
        public static string GetParameterName(CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptInfo prompt)
        {
            if (!(prompt is CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptInfo_Constants.IParameterPromptInfo))
            {
                return null;
            }

            return ((CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptInfo_Constants.IParameterPromptInfo)prompt).ParameterName;
        }

        /// <summary>
        /// Returns the LOV column at ValueIndex, or null when the LOV info, its column list or that
        /// index is missing.
        /// </summary>
        public static CrystalDecisions.FenraBex.Clients.Lov.ILOVInfo_Constants.IColumn GetValueColumn(CrystalDecisions.FenraBex.Clients.Lov.ILOVInfo lovInfo)
        {
            if (lovInfo == null)
            {
                return null;
            }

            System.Collections.Generic.IList<CrystalDecisions.FenraBex.Clients.Lov.ILOVInfo_Constants.IColumn> columns = lovInfo.GetColumns();

            if (columns == null)
            {
                return null;
            }

            // Guards against an index past the end: with 2 columns, ValueIndex 2 gives 2 > 1 and
            // returns null, while ValueIndex 1 returns columns[1]. An empty list gives Count - 1 =
            // -1, so even index 0 returns null.
            if (lovInfo.ValueIndex > columns.Count - 1)
            {
                return null;
            }

            return columns[lovInfo.ValueIndex];
        }

        /// <summary>
        /// Same lookup starting from a prompt; a null prompt gives null, and a null LOVMetadata
        /// gives null through the ILOVInfo overload.
        /// </summary>
        public static CrystalDecisions.FenraBex.Clients.Lov.ILOVInfo_Constants.IColumn GetValueColumn(CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptInfo promptInfo)
        {
            if (promptInfo == null)
            {
                return null;
            }

            // The cast requires LOVMetadata to be an ILOVInfo; the explicit class name picks the
            // ILOVInfo overload instead of recursing into this one.
            return PromptingUtils.GetValueColumn((CrystalDecisions.FenraBex.Clients.Lov.ILOVInfo)promptInfo.LOVMetadata);
        }

        /// <summary>
        /// Returns the description of a discrete value as plain text, but only when its description
        /// formula value is a StringValue; descriptions of any other value type yield null.
        /// </summary>
        public static string GetDiscreteValueDescription(CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IDiscrete discreteValue)
        {
            CrystalDecisions.FenraBex.Common.Value.FormulaValue resultValue = CRPromptValue.GetDescriptionFormulaValue(discreteValue);

            if (resultValue is StringValue)
            {
                return ((CrystalDecisions.FenraBex.Common.Value.StringValue)resultValue).String;
            }

            return null;
        }

        /// <summary>
        /// Treats an LOV as static only when its type is exactly CRStatic; lovInfo must not be
        /// null.
        /// </summary>
        public static bool IsStatic(CrystalDecisions.FenraBex.Clients.Lov.ILOVInfo lovInfo)
        {
            return lovInfo.LOVType == CrystalDecisions.FenraBex.Clients.Lov.ILOVInfo_Constants.Type.CRStatic;
        }

        /// <summary>
        /// Every non-static type counts as dynamic, so any LOV type added later is also classed as
        /// dynamic here.
        /// </summary>
        public static bool IsDynamic(CrystalDecisions.FenraBex.Clients.Lov.ILOVInfo lovInfo)
        {
            return !IsStatic(lovInfo);
        }

        /// <summary>
        /// True when either bound is set to a non-null value. For example, Min absent and Max 100
        /// gives true, while both absent or both flagged Null gives false.
        /// </summary>
        public static bool HasRangeLimit(CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptInfo promptInfo)
        {
            CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue minValue = promptInfo.Min;
            CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue maxValue = promptInfo.Max;

            return ((minValue != null && !minValue.Null)) || ((maxValue != null && !maxValue.Null));
        }

        /// <summary>
        /// Formats with grouping on, so 1234567 in an English culture would come out with thousands
        /// separators.
        /// </summary>
        public static string GetFormattedPromptValue(CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IDiscrete value_ren, System.Globalization.CultureInfo locale)
        {
            return PromptingUtils.GetFormattedPromptValue(value_ren, locale, true);
        }

        /// <summary>
        /// Gets string representation of a value.  The specified locale dictates amongst other things whether or not
        /// thousands are separated by comma or dot, and whether date is displayed MM/DD/YY or DD/MM/YY and so on.
        /// </summary>
        /// <param name="value_ren">The value whose string representation is to be returned.</param>
        /// <param name="useGrouping">Specifies whether to group or not</param>
        /// <param name="locale">The locale for deciding how to format the value</param> 
        public static string GetFormattedPromptValue(CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IDiscrete value_ren, System.Globalization.CultureInfo locale, bool useGrouping)
        {
            // Null and Null-flagged values both format as an empty string, so the display never
            // shows a null marker.
            if (value_ren == null || value_ren.Null)
            {
                return "";
            }

            // Types are tested in a fixed order and the first match wins; the string branch casts
            // to the concrete CRPromptValue.Str, so an IString value must be that class.
            if (value_ren is CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IString)
            {
                // use StringValue here to avoid including the quotes surrounding the string
                return ((CrystalDecisions.FenraBex.Clients.CRPrompting.CRPromptValue.Str)value_ren).StringValue;
            }
            else
                if (value_ren is CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IBoolean)
            {
                return PromptingUtils.FormatBoolean(((CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IBoolean)value_ren).BooleanValue, locale);
            }
            else
                if (value_ren is CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IDate)
            {
                return CrystalDecisions.FenraBex.Common.Locale.LocalizedFormatter.FormatDate(((CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IDate)value_ren).DateValue, locale);
            }
            else
                if (value_ren is CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.ITime)
            {
                return CrystalDecisions.FenraBex.Common.Locale.LocalizedFormatter.FormatTime(((CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.ITime)value_ren).TimeValue, locale);
            }
            else
                if (value_ren is CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IDateTime)
            {
                return CrystalDecisions.FenraBex.Common.Locale.LocalizedFormatter.FormatDateTime(((CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IDateTime)value_ren).DateTimeValue, locale);
            }
            else
                if (value_ren is CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.INumber)
            {
                // Numbers and currencies share FormatNumber, so currency values are formatted as
                // plain numbers in the given locale without a currency symbol added here.
                return CrystalDecisions.FenraBex.Common.Locale.LocalizedFormatter.FormatNumber(((CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.INumber)value_ren).NumberValue, locale, useGrouping);
            }
            else
                if (value_ren is CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.ICurrency)
            {
                return CrystalDecisions.FenraBex.Common.Locale.LocalizedFormatter.FormatNumber(((CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.ICurrency)value_ren).CurrencyValue, locale, useGrouping);
            }

            // Any other discrete type, such as one not listed above, yields null instead of an
            // empty string.
            return null;
        }

        /// <summary>
        /// Converts a boolean value into the corresponding display
        /// verson of:  True or False.
        /// </summary>
        /// <param name="booleanValue">The boolean value to translate</param>
        /// <returns>The display verson of the boolean value</returns>
        private static string FormatBoolean(bool booleanValue, System.Globalization.CultureInfo locale)
        {
            // The labels come from the BooleanTrue and BooleanFalse resource keys looked up for
            // the given locale, so the text follows the locale rather than bool.ToString.
            return CrystalDecisions.FenraBex.Clients.Prompting.Exceptions.PromptingResources.Factory.GetLocalizedMessage(locale, booleanValue ? "BooleanTrue" : "BooleanFalse", null);
        }

        /// <summary>
        /// Serializes an XML-serializable object into a string; this is the inverse of
        /// CreateObjectFromSerializedObjectString.
        /// </summary>
        public static string GetSerializedObjectString(CrystalDecisions.XML.Serialization.IXMLSerializable serializableObject)
        {
            CrystalDecisions.XML.Serialization.XMLObjectSerializer serializer = new CrystalDecisions.XML.Serialization.XMLObjectSerializer();
            // The writer is given invariant number formatting so the produced text does not depend
            // on the current thread culture.
            System.IO.TextWriter textWriter = new System.IO.StringWriter(System.Globalization.NumberFormatInfo.InvariantInfo);
            try
            {
                serializer.Save(serializableObject, textWriter);
            }
            catch (System.IO.IOException)
            {
                // Only IOException is converted to ReportSDKException CRSDK00002465; other
                // exceptions from Save pass through unchanged.
                throw new CrystalDecisions.Sdk.Occa.Report.Lib.ReportSDKException("CRSDK00002465", CrystalDecisions.Sdk.Occa.Report.Lib.ReportSDKError._internal, "Failed To Serialize object");
            }

            // The StringWriter buffers everything in memory, so ToString returns the full XML once
            // Save has completed.
            return textWriter.ToString();
        }

        /// <summary>
        /// Rebuilds an object from XML produced by GetSerializedObjectString; any exception during
        /// loading, including malformed XML, becomes ReportSDKException CRSDK00002466, and the
        /// original exception is not kept.
        /// </summary>
        public static object CreateObjectFromSerializedObjectString(string serializedObjectString)
        {
            CrystalDecisions.XML.Serialization.XMLObjectSerializer serializer = new CrystalDecisions.XML.Serialization.XMLObjectSerializer();
            System.IO.TextReader textReader = new System.IO.StringReader(serializedObjectString);
            try
            {
                return serializer.Load(textReader);
            }
            catch (System.Exception)
            {
                throw new CrystalDecisions.Sdk.Occa.Report.Lib.ReportSDKException("CRSDK00002466", CrystalDecisions.Sdk.Occa.Report.Lib.ReportSDKError._internal, "Failed To create object from serialized object string");
            }
            finally
            {
                // The reader is closed whether loading succeeded or failed; an IOException while
                // closing is ignored so it cannot replace the result or the wrapped exception.
                try
                {
                    textReader.Close();
                }
                catch (IOException)
                {
                }
            }
        }

        /// <summary>
        /// Reports whether a parameter prompts with descriptions only. A hidden LOV value column
        /// means description-only; the DefaultValueDisplayType setting is read only when there is
        /// no LOV or no value column.
        /// </summary>
        public static bool GetPromptWithDescriptionOnlyValue(CrystalDecisions.Sdk.Occa.Report.Data.IParameterField paramField)
        {
            CrystalDecisions.FenraBex.Clients.Lov.ILOVInfo lovInfo = paramField.LOVInfo;

            if (lovInfo != null)
            {
                // Returns null when ValueIndex is out of range, which sends the check to the
                // display-type fallback.
                CrystalDecisions.FenraBex.Clients.Lov.ILOVInfo_Constants.IColumn valueColumn = PromptingUtils.GetValueColumn(lovInfo);

                if (valueColumn != null)
                {
                    return !valueColumn.InitiallyVisible;
                }
            }

            // The parameter must also implement ISCRParameterField for this fallback.
            return ((CrystalDecisions.ReportAppServer.DataDefModel.ISCRParameterField)paramField).DefaultValueDisplayType == CrParameterDefaultValueDisplayTypeEnum.crParameterDefaultValueDisplayTypeDescriptionOnly;
        }

        /// <summary>
        /// Picks the column that holds descriptions: with fewer than 2 columns there is none (-1);
        /// otherwise it is column 0 unless the values are in column 0, in which case it is column
        /// 1. For example, ValueIndex 1 gives 0.
        /// </summary>
        public static int GetDescriptionColumnIndex(CrystalDecisions.FenraBex.Clients.Lov.ILOVInfo lovInfo)
        {
            // lovInfo and its column list must not be null, since Count is read directly.
            if (lovInfo.GetColumns().Count < 2)
            {
                return -1;
            }

            return lovInfo.ValueIndex != 0 ? 0 : 1;
        }

        /// <summary>
        /// Writes the description-only choice to both the display type and the LOV value column's
        /// visibility so that GetPromptWithDescriptionOnlyValue reads the same answer from either
        /// source.
        /// </summary>
        public static void SetPromptWithDescriptionOnlyValue(CrystalDecisions.Sdk.Occa.Report.Data.IParameterField paramField, bool promptWithDescription)
        {
            if (promptWithDescription)
            {
                ((CrystalDecisions.ReportAppServer.DataDefModel.ISCRParameterField)paramField).DefaultValueDisplayType = CrParameterDefaultValueDisplayTypeEnum.crParameterDefaultValueDisplayTypeDescriptionOnly;
            }
            else
            {
                ((CrystalDecisions.ReportAppServer.DataDefModel.ISCRParameterField)paramField).DefaultValueDisplayType = CrParameterDefaultValueDisplayTypeEnum.crParameterDefaultValueDisplayTypeDescriptionAndValue;
            }

            CrystalDecisions.FenraBex.Clients.Lov.ILOVInfo lovInfo = paramField.LOVInfo;

            if (lovInfo != null)
            {
                CrystalDecisions.FenraBex.Clients.Lov.ILOVInfo_Constants.IColumn valueColumn = PromptingUtils.GetValueColumn(lovInfo);

                if (valueColumn != null)
                {
                    // The value column is hidden for description-only prompting and shown
                    // otherwise; without an LOV or a value column only the display type changes.
                    valueColumn.InitiallyVisible = !promptWithDescription;
                }
            }
        }

        /// <summary>
        /// Compares two prompt values in steps: null handling, Null flags, description formula
        /// values, the IsMemberValue flag, then the typed value; each step can return false early.
        /// </summary>
        public static bool EqualPromptValues(CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue val, object obj)
        {
            // Two null references are equal, and null never equals a non-null object.
            if (val == null)
            {
                return obj == null;
            }

            // Covers a null obj as well, since the type test on null is false.
            if (!(obj is CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue))
            {
                return false;
            }

            // Two values flagged Null are equal whatever their type, because the typed comparison
            // is never reached.
            if (val.Null)
            {
                return ((CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue)obj).Null;
            }

            // Descriptions are compared first, so two values with the same data but different
            // descriptions are unequal.
            CrystalDecisions.FenraBex.Common.Value.FormulaValue val1 = CRPromptValue.GetDescriptionFormulaValue(val);
            CrystalDecisions.FenraBex.Common.Value.FormulaValue val2 = CRPromptValue.GetDescriptionFormulaValue((CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue)obj);

            if (!CrystalDecisions.Client.Helper.CloneUtil.EqualObjects(val1, val2))
            {
                return false;
            }

            if (val.IsMemberValue != ((CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue)obj).IsMemberValue)
            {
                return false;
            }

            // Each branch also requires obj to be the same kind of value, so a number never equals
            // a currency holding the same amount.
            if (val is CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IString)
            {
                if (!(obj is CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IString))
                {
                    return false;
                }

                return CrystalDecisions.Client.Helper.CloneUtil.EqualStrings(((CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IString)val).StringValue,
                    ((CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IString)obj).StringValue);
            }

            if (val is CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.INumber)
            {
                if (!(obj is CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.INumber))
                {
                    return false;
                }

                return ((CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.INumber)val).NumberValue == ((CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.INumber)obj).NumberValue;
            }

            if (val is CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.ICurrency)
            {
                if (!(obj is CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.ICurrency))
                {
                    return false;
                }

                return ((CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.ICurrency)val).CurrencyValue == ((CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.ICurrency)obj).CurrencyValue;
            }

            if (val is CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IDate)
            {
                if (!(obj is CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IDate))
                {
                    return false;
                }

                return EqualDates((CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IDate)val, (CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IDate)obj);
            }

            if (val is CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.ITime)
            {
                if (!(obj is CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.ITime))
                {
                    return false;
                }

                return EqualTimes((CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.ITime)val, (CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.ITime)obj);
            }

            if (val is CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IDateTime)
            {
                if (!(obj is CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IDateTime))
                {
                    return false;
                }

                return EqualDateTimes((CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IDateTime)val, (CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IDateTime)obj);
            }

            if (val is CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IBoolean)
            {
                if (!(obj is CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IBoolean))
                {
                    return false;
                }

                return ((CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IBoolean)val).BooleanValue == ((CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IBoolean)obj).BooleanValue;
            }

            if (val is CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IRange)
            {
                if (!(obj is CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IRange))
                {
                    return false;
                }

                CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IRange val3 = (CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IRange)val;
                CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IRange val4 = (CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IRange)obj;
                // Ranges match when both inclusion flags and both end points match; the end points
                // are compared by recursion, so a missing start or end equals only a missing one.
                return (val3.IncludeStart() == val4.IncludeStart()) && (val3.IncludeEnd() == val4.IncludeEnd()) && EqualPromptValues(val3.StartValue, val4.StartValue)
                    && EqualPromptValues(val3.EndValue, val4.EndValue);
            }

            // A value of a kind not handled above is rejected with CRSDK00001565 instead of being
            // treated as unequal.
            throw new CrystalDecisions.Sdk.Occa.Report.Lib.ReportSDKIllegalArgumentException("CRSDK00001565", "Unexpected instance of IPromptValue!!");
    }

    /// <summary>
    /// Compares calendar dates only, ignoring the time of day; for example, two dates on the same
    /// day at 09:00 and 17:30 are equal.
    /// </summary>
    private static bool EqualDates(CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IDate d1, CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IDate d2)
    {
      if (d1 == null)
        return d2 == null;

      System.DateTime dateTimeValue1 = d1.DateValue;
      System.DateTime dateTimeValue2 = d2.DateValue;

      // The fields are compared one by one, so the DateTime Kind and any time part do not affect
      // the result.
      return ((dateTimeValue1.Year == dateTimeValue2.Year) &&
        (dateTimeValue1.Month == dateTimeValue2.Month) &&
        (dateTimeValue1.Day == dateTimeValue2.Day));
    }

    /// <summary>
    /// Compares times of day to the millisecond and ignores the date part, so 10:15:30.500 on two
    /// different days is equal.
    /// </summary>
    private static bool EqualTimes(CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.ITime t1, CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.ITime t2)
    {
      if (t1 == null)
        return t2 == null;

      System.DateTime dateTimeValue1 = t1.TimeValue;
      System.DateTime dateTimeValue2 = t2.TimeValue;

      // Ticks below a millisecond are ignored; 10:15:30.5004 and 10:15:30.5000 compare equal.
      return ((dateTimeValue1.Hour == dateTimeValue2.Hour) &&
        (dateTimeValue1.Minute == dateTimeValue2.Minute) &&
        (dateTimeValue1.Second == dateTimeValue2.Second) &&
        (dateTimeValue1.Millisecond == dateTimeValue2.Millisecond));
    }

    /// <summary>
    /// Compares date and time down to the millisecond, ignoring the DateTime Kind and finer ticks.
    /// </summary>
    private static bool EqualDateTimes(CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IDateTime dt1, CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IDateTime dt2)
    {
      if (dt1 == null)
        return dt2 == null;

      System.DateTime dateTimeValue1 = dt1.DateTimeValue;
      System.DateTime dateTimeValue2 = dt2.DateTimeValue;

      // Year through millisecond must all match; for example, the same instant one second apart on
      // the same day gives false at the Second check.
      return ((dateTimeValue1.Year == dateTimeValue2.Year) &&
        (dateTimeValue1.Month == dateTimeValue2.Month) &&
        (dateTimeValue1.Day == dateTimeValue2.Day) &&
        (dateTimeValue1.Hour == dateTimeValue2.Hour) &&
        (dateTimeValue1.Minute == dateTimeValue2.Minute) &&
        (dateTimeValue1.Second == dateTimeValue2.Second) &&
        (dateTimeValue1.Millisecond == dateTimeValue2.Millisecond));
    }
  }
}
