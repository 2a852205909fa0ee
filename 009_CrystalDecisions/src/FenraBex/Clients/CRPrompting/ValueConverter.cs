/*
 * Converts parameter values between three forms: prompting object model values, engine formula
 * values, and report application server parameter field values.
 * GetParameterValuesFromPromptValueList sends a prompt value list out through
 * GetParameterFieldValues, GetParameterFieldValue and ConvertDiscretePromptValue. GetPromptValues
 * brings server values back through GetValueType, GetFormulaValue and
 * CRPromptValue.FromFormulaValue. GetIValueString turns a discrete value into text, and
 * GetDiscretePromptValue and GetNonMemberFormulaValue parse such text back through
 * FormulaValueUtil. The only shared state is a set of lazily created en-US formatters, which are
 * cloned on every access.
 */
using System;
using CrystalDecisions.FenraBex.Common.Value;
using CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common;
using CrystalDecisions.FenraBex.Engine;
using CrystalDecisions.FenraBex.Engine.Migration;

using CrystalDecisions.Java.Text;
using CrystalDecisions.Java.Util;
using CrystalDecisions.Shared;

using CrystalDecisions.Sdk.Occa.Report.Data;

using CrystalDecisions.Sdk.Occa.Report.Lib;

namespace CrystalDecisions.FenraBex.Clients.CRPrompting
{
	/// <summary>
	/// This Class implements all conversions that are needed between EROM and EJB enities
	/// and Prompting Object Model objects
	/// </summary>

	public sealed class ValueConverter
	{
		public const System.String PARAM_MULTI_SEPARATOR = "_crMULTI_";
		public const System.String PARAM_RANGE_SEPARATOR = "_crRANGE_";

		public const System.String DATE_SEPARATOR = "-";
		public const System.String TIME_SEPARATOR = ":";
		public const System.String COMMA = ",";

		//Locale and Timezone specific formatters.
		private static DateFormat shortDateFormatter;
		private static DateFormat shortDateTimeFormatter;
		private static DateFormat timeFormatter;

		private static DecimalFormat decimalFormatter;

		/// <summary>
		/// Every calendar and formatter in this class is built with this fixed culture rather than
		/// the current thread culture, so the strings it produces and reads do not change with the
		/// machine locale.
		/// </summary>
		private static System.Globalization.CultureInfo iValueStringLocale = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");

		/// <summary>
		/// The class holds only static members, so the private constructor prevents instances.
		/// </summary>
		private ValueConverter()
		{
		}

		/// <summary>
		/// Returns null for a null or Null value, then checks the concrete prompt type in a fixed
		/// order and formats it. Numbers and currencies go through the unlimited-precision decimal
		/// formatter. Dates, times and date-times are written as Date(...), Time(...) or
		/// DateTime(...) text built from two-digit fields. Booleans become lowercase text. Any
		/// other discrete kind throws.
		/// </summary>
		public static System.String GetIValueString(IPromptValue_Constants.IDiscrete value_ren)
		{
			if (value_ren == null || value_ren.Null) return null;

			//handles all std crsdk types
			if (value_ren is IPromptValue_Constants.IString)
			{
				return ((IPromptValue_Constants.IString) value_ren).StringValue;
			}
			else if (value_ren is IPromptValue_Constants.INumber)
			{
				double tmp = ((IPromptValue_Constants.INumber) value_ren).NumberValue;
				return GetIValueString(tmp);
			}
			else if (value_ren is IPromptValue_Constants.ICurrency)
			{
				double tmp = ((IPromptValue_Constants.ICurrency) value_ren).CurrencyValue;
				return GetIValueString(tmp);
			}
			else if (value_ren is IPromptValue_Constants.IDate)
			{
				IPromptValue_Constants.IDate dateValue = (IPromptValue_Constants.IDate) value_ren;
				// Clears the time-of-day fields, so the calendar holds midnight of the same day
				// before the date fields are printed.
				Calendar timeCal = Calendar.GetInstance(iValueStringLocale);
                System.DateTime msecs = dateValue.DateValue;
				timeCal.SetTime(msecs);
				timeCal.Set(Calendar.HOUR_OF_DAY, 0);
				timeCal.Set(Calendar.MINUTE, 0);
				timeCal.Set(Calendar.SECOND, 0);
				timeCal.Set(Calendar.MILLISECOND, 0);

				// The quoted parts of the pattern are literal text and the fields are zero-padded.
				// For example, the 7th day of the 3rd month gives month and day fields "03" and
				// "07" inside Date(yyyy,...).
				return timeCal.GetTime().ToString("'Date('yyyy','MM','dd')'");

			}
			else if (value_ren is IPromptValue_Constants.ITime)
			{
				IPromptValue_Constants.ITime timeValue = (IPromptValue_Constants.ITime) value_ren;
				Calendar timeCal = Calendar.GetInstance(iValueStringLocale);
                System.DateTime msecs = timeValue.TimeValue;
				timeCal.SetTime(msecs);
				// Overwrites the date fields with fixed values, so only the clock fields carry
				// information into the Time(...) text.
				timeCal.Set(Calendar.YEAR, 1);
				timeCal.Set(Calendar.MONTH, 1);
				timeCal.Set(Calendar.DATE, 1);

				// HH is the 24-hour clock, so 9:05:30 PM is written as Time(21,05,30).
				return timeCal.GetTime().ToString("'Time('HH','mm','ss')'");
			}
			else if (value_ren is IPromptValue_Constants.IDateTime)
			{
				IPromptValue_Constants.IDateTime dateTimeValue = (IPromptValue_Constants.IDateTime) value_ren;
				System.DateTime msecs = dateTimeValue.DateTimeValue;
				Calendar timeCal = Calendar.GetInstance(iValueStringLocale);
				timeCal.SetTime(msecs);

				// Unlike the date and time branches, nothing is cleared here, so all six fields
				// come straight from the stored value.
				return timeCal.GetTime().ToString("'DateTime('yyyy','MM','dd','HH','mm','ss')'");

			}
			else if (value_ren is IPromptValue_Constants.IBoolean)
			{
				// Lowercase literals are produced here rather than a formatted Boolean.
				return (((IPromptValue_Constants.IBoolean) value_ren).BooleanValue)?"true":"false";
			}
			else
			{
				// Reached for any discrete value that is not one of the seven types checked above.
				throw new ReportSDKIllegalArgumentException("CRSDK00001514", "Invalid Discrete Value provided");
			}
		}

		/// <summary>
		/// Works on a fresh clone, so turning off grouping and raising the fraction-digit limit
		/// never changes the cached formatter. With those settings, 1234.5 becomes "1234.5" rather
		/// than "1,234.5", and no fraction digits are cut by a default maximum.
		/// </summary>
		private static System.String GetIValueString(double tmp)
		{
			DecimalFormat format = DecimalFormat;
			format.SetGroupingUsed(false);
			format.SetMaximumFractionDigits(System.Int32.MaxValue);
			System.String s = format.Format(tmp);
			return s;
		}

		/// <summary>
		/// The shortest overload: it passes no ancestors and no display string, and marks the value
		/// as a non-member.
		/// </summary>
		public static IPromptValue_Constants.IDiscrete GetDiscretePromptValue(PromptValueType valueType, System.String iValueString)
		{
			return GetDiscretePromptValue(valueType, iValueString, null);
		}

		public static IPromptValue_Constants.IDiscrete GetDiscretePromptValue
			(PromptValueType valueType, System.String iValueString, IPromptValue_Constants.IPromptValueList ancestors)
		{
			return GetDiscretePromptValue(valueType, iValueString, null, ancestors, false);
		}

		/// <summary>
		/// Parses the value with the given type, but always parses the display string as
		/// stringType. A null display string gives a null description formula value, because
		/// GetNonMemberFormulaValue returns null for null input.
		/// </summary>
		public static IPromptValue_Constants.IDiscrete GetDiscretePromptValue
			(PromptValueType valueType, System.String iValueString, System.String iDisplayValueString, IPromptValue_Constants.IPromptValueList ancestors, System.Boolean isMember)
		{
			return CRPromptValue.FromDiscreteFormulaValuesAndAncestors(GetNonMemberFormulaValue(valueType, iValueString), GetNonMemberFormulaValue(PromptValueType.stringType, iDisplayValueString), ancestors, isMember);
		}

		/// <summary>
		/// Both ends are built the same way, with no ancestors. The two include flags are passed
		/// through unchanged to decide whether each end is inclusive.
		/// </summary>
		public static IPromptValue_Constants.IRange GetRangePromptValue(PromptValueType valueType, System.String startIValueString, System.String endIValueString, System.String displayStartIValueString, System.String displayEndIValueString, System.Boolean includeStartValue, System.Boolean includeEndValue, System.Boolean isMember)
		{
			IPromptValue_Constants.IDiscrete start = GetDiscretePromptValue(valueType, startIValueString, displayStartIValueString, null, isMember);
			IPromptValue_Constants.IDiscrete end = GetDiscretePromptValue(valueType, endIValueString, displayEndIValueString, null, isMember);

			return CRPromptValue.Range.FromStartAndEndValues(start, end, includeStartValue, includeEndValue);
		}

		public static FormulaValue GetNonMemberFormulaValue(PromptValueType valueType, System.String iValueString)
		{
			return GetNonMemberFormulaValue(valueType, iValueString, null);
		}

		public static FormulaValue GetNonMemberFormulaValue(PromptValueType valueType, System.String iValueString, IPromptValue_Constants.IPromptValueList ancestors)
		{
			// The null type is checked before valueType.Value() is called. An empty string is a
			// valid value only for stringType, where it becomes an empty string value. For any
			// other type, an empty string is treated like a null string and null is returned.
			if (iValueString == null || valueType == null || (valueType != PromptValueType.stringType && iValueString.Equals("")))
				return null;
			System.Collections.Generic.IList<FormulaValue> ancestorFormulaValues = null;
			FormulaValue rangeValue = null;

			// The ancestor list stays null, rather than empty, when ancestors is null or has no
			// items. Each ancestor is converted with the flag set to true before the typed parser
			// is called.
			if (ancestors != null)
			{
				if (ancestors.Count != 0)
				{
					ancestorFormulaValues = new System.Collections.Generic.List<FormulaValue>();
					foreach (IPromptValue ancestor in ancestors)
					{
						ancestorFormulaValues.Add(CRPromptValue.ConvertToFormulaValue(ancestor, true));
					}
				}
			}

			// Dispatches on the numeric type id. Every type except string is parsed by
			// FormulaValueUtil, while a string is wrapped as it is, with no parsing.
			switch (valueType.Value())
			{
				case PromptValueType.ID_BOOLEAN_TYPE:
					return FormulaValueUtil.GetBooleanValue(iValueString, ancestorFormulaValues);
				case PromptValueType.ID_CURRENCY_TYPE:
					return FormulaValueUtil.GetCurrencyValue(iValueString, ancestorFormulaValues);
				case PromptValueType.ID_DATE_TYPE:
					return FormulaValueUtil.GetDateValue(iValueString, ancestorFormulaValues);
				case PromptValueType.ID_DATETIME_TYPE:
					return FormulaValueUtil.GetDateTimeValue(iValueString, ancestorFormulaValues);
				case PromptValueType.ID_NUMBER_TYPE:
					return FormulaValueUtil.GetNumberValue(iValueString, ancestorFormulaValues);
				case PromptValueType.ID_STRING_TYPE:
					return StringValue.FromString(iValueString, ancestorFormulaValues);
				case PromptValueType.ID_TIME_TYPE:
					return FormulaValueUtil.GetTimeValue(iValueString, ancestorFormulaValues);
			}
			// Any type id outside the seven handled above ends here.
			throw new ReportSDKIllegalArgumentException("CRSDK00001515", "Invalid PromptValueType");
		}

		/// <summary>
		/// Creates the shared formatter on first use with the fixed pattern M/d/yy. Each call
		/// returns a clone, so a caller can change the result without affecting later callers.
		/// </summary>
		private static DateFormat ShortDateFormatter
		{
			get
			{
				if (shortDateFormatter == null)
				{
					System.String pattern = "M/d/yy";
					shortDateFormatter = new SimpleDateFormat(pattern, iValueStringLocale);
				}
				return( DateFormat)shortDateFormatter.Clone();
			}
		}

		private static DateFormat ShortDateTimeFormatter
		{
			get
			{
				if (shortDateTimeFormatter == null)
				{
					System.String pattern = "M/d/yy h:mm a";
					shortDateTimeFormatter = new SimpleDateFormat(pattern, iValueStringLocale);
				}
				return(DateFormat)shortDateTimeFormatter.Clone();
			}
		}

		/// <summary>
		/// Besides the fixed culture, this formatter is pinned at creation to the default time zone
		/// that is current at that moment.
		/// </summary>
		private static DateFormat TimeFormatter
		{
			get
			{
				if (timeFormatter == null)
				{
					System.String pattern = "h:mm a";
					timeFormatter = new SimpleDateFormat(pattern, iValueStringLocale);
					timeFormatter.SetTimeZone(CrystalDecisions.Java.Util.TimeZone.GetDefault());
				}
				return (DateFormat)timeFormatter.Clone();
			}
		}

		/// <summary>
		/// GetIValueString(double) relies on this clone when it changes grouping and precision
		/// settings.
		/// </summary>
		private static DecimalFormat DecimalFormat
		{
			get
			{
				if (decimalFormatter == null)
				{
					decimalFormatter = ( DecimalFormat)DecimalFormat.GetInstance(iValueStringLocale);
				}
				return (DecimalFormat)decimalFormatter.Clone();
			}
		}

		/// <summary>
		/// Builds the server Values first, then hands them to ParameterConverter to produce the
		/// .NET ParameterValues.
		/// </summary>
		public static ParameterValues GetParameterValuesFromPromptValueList(IPromptValue_Constants.IPromptValueList promptValueList, System.Boolean isOptionalParameter)
		{
			ReportAppServer.DataDefModel.Values eromParamValues = GetParameterFieldValues(promptValueList, isOptionalParameter);
			return ParameterConverter.EROMValuesToDNETParameterValues(eromParamValues);
		}

		/// <summary>
		/// Keeps the order of the prompt list, with one server value per prompt value. IsNoValue is
		/// true only for an optional parameter with an empty list. A required parameter with an
		/// empty list gives an empty Values with IsNoValue false.
		/// </summary>
		public static ReportAppServer.DataDefModel.Values GetParameterFieldValues(IPromptValue_Constants.IPromptValueList promptValueList, System.Boolean isOptionalParameter)
		{
			ReportAppServer.DataDefModel.Values eromValues = new ReportAppServer.DataDefModel.Values();
			System.Collections.IEnumerator i = promptValueList.GetEnumerator();
			while (i.MoveNext())
			{
				IPromptValue promptValue = (IPromptValue) i.Current;

				eromValues.Add(GetParameterFieldValue(promptValue));
			}
			eromValues.IsNoValue = (isOptionalParameter && promptValueList.Count == 0);
			return eromValues;
		}

		/// <summary>
		/// A null or Null prompt value becomes an empty discrete value. Ranges are split into two
		/// ends with bound types. Anything else is treated as discrete.
		/// </summary>
		public static ReportAppServer.DataDefModel.ISCRParameterFieldValue GetParameterFieldValue(IPromptValue promptValue)
		{
			if (promptValue == null || promptValue.Null)
			{
				return new ReportAppServer.DataDefModel.ParameterFieldDiscreteValue();
			}
			else if (promptValue is IPromptValue_Constants.IRange)
			{
				//Simple ranges are represented by only two discrete values. We will not handle multi ranges here
				IPromptValue_Constants.IRange range = (IPromptValue_Constants.IRange) promptValue;
				IPromptValue_Constants.IDiscrete start = range.StartValue;
				IPromptValue_Constants.IDiscrete end = range.EndValue;

				ReportAppServer.DataDefModel.ParameterFieldRangeValue parameterFieldRangeValue = new ReportAppServer.DataDefModel.ParameterFieldRangeValue();
				// Each bound is chosen the same way: a Null end is unbounded, an included end is
				// closed, and any other end is open. For example, a range with a Null start and an
				// end of 10 that is included gives a lower bound that is unbounded and an upper
				// bound that is closed.
				ReportAppServer.DataDefModel.CrRangeValueBoundTypeEnum lowerBoundType = start.Null?ReportAppServer.DataDefModel.CrRangeValueBoundTypeEnum.crRangeValueUnbounded:(range.IncludeStart()?ReportAppServer.DataDefModel.CrRangeValueBoundTypeEnum.crRangeValueClosed:ReportAppServer.DataDefModel.CrRangeValueBoundTypeEnum.crRangeValueOpen);
				ReportAppServer.DataDefModel.CrRangeValueBoundTypeEnum upperBoundType = end.Null?ReportAppServer.DataDefModel.CrRangeValueBoundTypeEnum.crRangeValueUnbounded:(range.IncludeEnd()?ReportAppServer.DataDefModel.CrRangeValueBoundTypeEnum.crRangeValueClosed:ReportAppServer.DataDefModel.CrRangeValueBoundTypeEnum.crRangeValueOpen);
				
				parameterFieldRangeValue.LowerBoundType = lowerBoundType;
				parameterFieldRangeValue.UpperBoundType = upperBoundType;
				// ConvertDiscretePromptValue returns null for a Null end, so an unbounded side
				// also carries a null value.
				parameterFieldRangeValue.BeginValue = ConvertDiscretePromptValue(start);
				parameterFieldRangeValue.EndValue = ConvertDiscretePromptValue(end);

				// The display begin and end values are set only when a description exists.
				// Otherwise they keep the defaults of the new range object.
				FormulaValue startDescriptionFormulaValue = CRPromptValue.GetDescriptionFormulaValue(start);
				if (startDescriptionFormulaValue != null)
				{
					parameterFieldRangeValue.DisplayBeginValue = FormulaValueUtil.GetJavaObjectFromFormulaValue(startDescriptionFormulaValue, startDescriptionFormulaValue.ValueType, null);
				}
				FormulaValue endDescriptionFormulaValue = CRPromptValue.GetDescriptionFormulaValue(end);
				if (endDescriptionFormulaValue != null)
				{
					parameterFieldRangeValue.DisplayEndValue = FormulaValueUtil.GetJavaObjectFromFormulaValue(endDescriptionFormulaValue, endDescriptionFormulaValue.ValueType, null);
				}
				return parameterFieldRangeValue;

			}
			else
			{
				return GetParameterFieldDiscreteValue((IPromptValue_Constants.IDiscrete) promptValue);
			}
		}

		/// <summary>
		/// Copies the raw value and the display object. Description is filled only when the display
		/// object is a string. Ancestors are flattened to strings: each ancestor is converted
		/// through this same method, and only the ToString of its Value is kept.
		/// </summary>
		public static ReportAppServer.DataDefModel.ISCRParameterFieldDiscreteValue GetParameterFieldDiscreteValue(IPromptValue_Constants.IDiscrete discreteValue)
		{
			ReportAppServer.DataDefModel.ParameterFieldDiscreteValue parameterFieldDiscreteValue = new ReportAppServer.DataDefModel.ParameterFieldDiscreteValue();
			
			object val = ConvertDiscretePromptValue(discreteValue);
			FormulaValue descriptionFormulaValue = CRPromptValue.GetDescriptionFormulaValue(discreteValue);
			object displayVal = null;
			if (descriptionFormulaValue != null)
			{
				displayVal = FormulaValueUtil.GetJavaObjectFromFormulaValue(descriptionFormulaValue, descriptionFormulaValue.ValueType, null);
			}

			System.String description = displayVal is System.String ? (System.String) displayVal : null;
			parameterFieldDiscreteValue.Value = val;
			parameterFieldDiscreteValue.Description = description;
			parameterFieldDiscreteValue.DisplayValue = displayVal;

			System.Collections.Generic.IList<IPromptValue_Constants.IDiscrete> promptValueAncestors = discreteValue.Ancestors;
			if (promptValueAncestors.Count != 0)
			{
				System.Collections.Generic.IList<ReportAppServer.DataDefModel.ISCRParameterFieldDiscreteValue> eromParamFieldDiscreteValues = ConvertPromptValueAncestors(promptValueAncestors);

				if (eromParamFieldDiscreteValues != null)
				{
					foreach (ReportAppServer.DataDefModel.ISCRParameterFieldDiscreteValue parameterFieldDiscreteValue1 in eromParamFieldDiscreteValues)
					{
						parameterFieldDiscreteValue.Ancestors.Add(parameterFieldDiscreteValue1.Value.ToString());
					}
				}
			}
			return parameterFieldDiscreteValue;
		}

		/// <summary>
		/// Returns an empty list, not null, for null input. Each item is built through
		/// GetParameterFieldDiscreteValue, so an ancestor's own ancestors are also converted along
		/// the way.
		/// </summary>
		static private System.Collections.Generic.IList<ReportAppServer.DataDefModel.ISCRParameterFieldDiscreteValue> ConvertPromptValueAncestors(System.Collections.Generic.IList<IPromptValue_Constants.IDiscrete> promptValueAncestors)
		{
			System.Collections.Generic.IList<ReportAppServer.DataDefModel.ISCRParameterFieldDiscreteValue> pfdvs = new System.Collections.Generic.List<ReportAppServer.DataDefModel.ISCRParameterFieldDiscreteValue>();
			if (promptValueAncestors != null)
			{

				foreach (IPromptValue_Constants.IDiscrete promptValueAncestor in promptValueAncestors)
				{
					pfdvs.Add(GetParameterFieldDiscreteValue(promptValueAncestor));
				}
			}
			return pfdvs;
		}

		/// <summary>
		/// Returns the plain CLR value that sits inside the prompt value, or null for a Null value
		/// or an unrecognised type. Date, time and date-time values all come back as their stored
		/// DateTime.
		/// </summary>
		static private System.Object ConvertDiscretePromptValue(IPromptValue_Constants.IDiscrete discreteValue)
		{
			if (discreteValue.Null)
			{
				return null;
			}
			if (discreteValue is IPromptValue_Constants.IString)
			{
				return ((IPromptValue_Constants.IString) discreteValue).StringValue;
			}
			if (discreteValue is IPromptValue_Constants.INumber)
			{
				return ((IPromptValue_Constants.INumber) discreteValue).NumberValue;
			}
			if (discreteValue is IPromptValue_Constants.ICurrency)
			{
				return ((IPromptValue_Constants.ICurrency) discreteValue).CurrencyValue;
			}
			if (discreteValue is IPromptValue_Constants.IBoolean)
			{
				return ((IPromptValue_Constants.IBoolean) discreteValue).BooleanValue;
			}
			if (discreteValue is IPromptValue_Constants.IDate)
			{
				return ((IPromptValue_Constants.IDate) discreteValue).DateValue;
			}
			if (discreteValue is IPromptValue_Constants.ITime)
			{
				return ((IPromptValue_Constants.ITime) discreteValue).TimeValue;
			}
			if (discreteValue is IPromptValue_Constants.IDateTime)
			{
				return ((IPromptValue_Constants.IDateTime) discreteValue).DateTimeValue;
			}

			return null;
		}

		/// <summary>
		/// The .NET parameter field is first converted to its report-model form, so both overloads
		/// share one path.
		/// </summary>
		public static IPromptValue_Constants.IPromptValueList GetPromptValues(CrystalDecisions.Shared.IParameterField parameterField)
		{
			return GetPromptValues(PromptingUtils.DotnetParameterFieldToEromParameterField(parameterField));
		}

		public static IPromptValue_Constants.IPromptValueList GetPromptValues(CrystalDecisions.Sdk.Occa.Report.Data.IParameterField parameterField)
		{
			return GetPromptValues(parameterField.CurrentValues, parameterField.Type);
		}

		/// <summary>
		/// Resolves the engine value type once, then converts each server value in order. A null
		/// Values or one marked IsNoValue gives an empty list.
		/// </summary>
		public static IPromptValue_Constants.IPromptValueList GetPromptValues(ReportAppServer.DataDefModel.Values paramValues, ReportAppServer.DataDefModel.CrFieldValueTypeEnum fieldValueType)
		{
			CrystalDecisions.FenraBex.Common.Value.ValueType valueType = GetValueType(fieldValueType);

			IPromptValue_Constants.IPromptValueList promptValues = new PromptValueList();
			if (paramValues != null && !paramValues.IsNoValue)
			{
				System.Collections.IEnumerator iter = paramValues.GetEnumerator();
				while (iter.MoveNext())
				{
					ReportAppServer.DataDefModel.ISCRValue paramValue = (ReportAppServer.DataDefModel.ISCRValue) iter.Current;
					ReportAppServer.DataDefModel.ISCRParameterFieldValue eromParameterValue = (ReportAppServer.DataDefModel.ISCRParameterFieldValue) paramValue;
					
					IPromptValue promptValue = CRPromptValue.FromFormulaValue(GetFormulaValue(eromParameterValue, valueType));

					// A non-member discrete value is rebuilt so that its description comes from
					// the server Description string, while its ancestors are kept. Ranges and
					// member values are added as FromFormulaValue returned them.
					if (promptValue is IPromptValue_Constants.IDiscrete && !promptValue.IsMemberValue)
					{
						System.String description = eromParameterValue.Description;

						promptValue = CRPromptValue.FromDiscreteFormulaValuesAndAncestors(CRPromptValue.GetFlatNonMemberFormulaValue(promptValue), StringValue.FromString(description), ((IPromptValue_Constants.IDiscrete) promptValue).Ancestors, false);
					}
					promptValues.Add(promptValue);
				}
			}
			return promptValues;
		}

		/// <summary>
		/// Returns the FormulaValue equivalent of the ParameterFieldValue.
		/// </summary>
		static private FormulaValue GetFormulaValue(ReportAppServer.DataDefModel.ISCRParameterFieldValue paramValue, CrystalDecisions.FenraBex.Common.Value.ValueType valueType)
		{
			// For discrete values, Description supplies the display object, except for member
			// types, where DisplayValue is used instead. For ranges, each end is built from its
			// begin or end value and display value, with no ancestors.
			if (paramValue is ReportAppServer.DataDefModel.ISCRParameterFieldDiscreteValue)
			{
				ReportAppServer.DataDefModel.ISCRParameterFieldDiscreteValue discreteValue = (ReportAppServer.DataDefModel.ISCRParameterFieldDiscreteValue) paramValue;
				System.Object val = discreteValue.Description;

				if (valueType == CrystalDecisions.FenraBex.Common.Value.ValueType.member)
				{
					//For member values, make sure that we support passing in different Description values
					val = discreteValue.DisplayValue;
				}

				return FormulaValueUtil.GetFormulaValueFromJavaObject(valueType, discreteValue.Value, val, GetAncestors(paramValue, valueType));
			}
			else if (paramValue is ReportAppServer.DataDefModel.ISCRParameterFieldRangeValue)
			{
				ReportAppServer.DataDefModel.ISCRParameterFieldRangeValue eromRange = (ReportAppServer.DataDefModel.ISCRParameterFieldRangeValue) paramValue;

				//Simple ranges are represented by two discrete values
				FormulaValue start = FormulaValueUtil.GetFormulaValueFromJavaObject(valueType, eromRange.BeginValue, eromRange.DisplayBeginValue, null);
				FormulaValue end = FormulaValueUtil.GetFormulaValueFromJavaObject(valueType, eromRange.EndValue, eromRange.DisplayEndValue, null);

				// Only a closed bound counts as inclusive, so both open and unbounded bounds
				// become exclusive ends.
				return RangeValue.FromStartAndEndValues(start, end, (eromRange.LowerBoundType == ReportAppServer.DataDefModel.CrRangeValueBoundTypeEnum.crRangeValueClosed), (eromRange.UpperBoundType == ReportAppServer.DataDefModel.CrRangeValueBoundTypeEnum.crRangeValueClosed));
			}
			else
			{
				// Any other kind of server value gives null, and that null is then passed on to
				// the caller's FromFormulaValue.
				return null;
			}
		}

		/// <summary>
		/// Returns null unless the value is discrete and has at least one ancestor string. Each
		/// string is wrapped in a temporary discrete value and converted with the parameter's own
		/// value type. An ancestor string is therefore read as that type and not as plain text.
		/// </summary>
		static public System.Collections.Generic.IList<FormulaValue> GetAncestors(ReportAppServer.DataDefModel.ISCRValue value_ren, CrystalDecisions.FenraBex.Common.Value.ValueType valueType)
		{
			System.Collections.Generic.IList<FormulaValue> formulaValueAncestors = null;

			if (value_ren is ReportAppServer.DataDefModel.ISCRParameterFieldDiscreteValue)
			{
				ReportAppServer.DataDefModel.ISCRStrings ancestors = ((ReportAppServer.DataDefModel.ISCRParameterFieldDiscreteValue) value_ren).Ancestors;
				if (ancestors != null)
				{
					if (ancestors.Count != 0)
					{
						formulaValueAncestors = new System.Collections.Generic.List<FormulaValue>();
						System.Collections.IEnumerator iter = ancestors.GetEnumerator();
						while (iter.MoveNext())
						{
							System.String ancestorString = (System.String) iter.Current;
							ReportAppServer.DataDefModel.ParameterFieldDiscreteValue eromParamFieldDiscreteValue = new ReportAppServer.DataDefModel.ParameterFieldDiscreteValue();
							eromParamFieldDiscreteValue.Value = ancestorString;

							formulaValueAncestors.Add(GetFormulaValue((ReportAppServer.DataDefModel.ISCRParameterFieldValue) eromParamFieldDiscreteValue, valueType));
						}
					}
				}
			}
			return formulaValueAncestors;
		}

		/// <summary>
		/// A one-to-one map from the server field type to the engine value type, covering the
		/// integer widths, memo, blob, member and unknown as well. Any enum value not listed gives
		/// null.
		/// </summary>
		private static CrystalDecisions.FenraBex.Common.Value.ValueType GetValueType(ReportAppServer.DataDefModel.CrFieldValueTypeEnum fieldValueType)
		{
			switch (fieldValueType)
			{
				case ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeInt8sField:
					return CrystalDecisions.FenraBex.Common.Value.ValueType.int8s;
				case ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeInt8uField:
					return CrystalDecisions.FenraBex.Common.Value.ValueType.int8u;
				case ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeInt16sField:
					return CrystalDecisions.FenraBex.Common.Value.ValueType.int16s;
				case ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeInt16uField:
					return CrystalDecisions.FenraBex.Common.Value.ValueType.int16u;
				case ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeInt32sField:
					return CrystalDecisions.FenraBex.Common.Value.ValueType.int32s;
				case ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeInt32uField:
					return CrystalDecisions.FenraBex.Common.Value.ValueType.int32u;
				case ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeNumberField:
					return CrystalDecisions.FenraBex.Common.Value.ValueType.number;
				case ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeCurrencyField:
					return CrystalDecisions.FenraBex.Common.Value.ValueType.currency;
				case ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeBooleanField:
					return CrystalDecisions.FenraBex.Common.Value.ValueType.boolean;
				case ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeDateField:
					return CrystalDecisions.FenraBex.Common.Value.ValueType.date;
				case ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeTimeField:
					return CrystalDecisions.FenraBex.Common.Value.ValueType.time;
				case ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeDateTimeField:
					return CrystalDecisions.FenraBex.Common.Value.ValueType.dateTime;
				case ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeStringField:
					return CrystalDecisions.FenraBex.Common.Value.ValueType.stringType;
				case ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypePersistentMemoField:
					return CrystalDecisions.FenraBex.Common.Value.ValueType.memo;
				case ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeBlobField:
					return CrystalDecisions.FenraBex.Common.Value.ValueType.blob;
				case ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeMemberObject:
					return CrystalDecisions.FenraBex.Common.Value.ValueType.member;
				case ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeUnknown:
					return CrystalDecisions.FenraBex.Common.Value.ValueType.unknown;
			}
			return null;
		}

		/// <summary>
		/// Only the seven prompt types have a field type. Everything else maps to Unknown, so the
		/// integer, memo, blob and member field types are never produced here.
		/// </summary>
		public static ReportAppServer.DataDefModel.CrFieldValueTypeEnum GetFieldValueType(PromptValueType promptValueType)
		{
			switch (promptValueType.Value())
			{
				case PromptValueType.ID_NUMBER_TYPE:
					return ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeNumberField;
				case PromptValueType.ID_CURRENCY_TYPE:
					return ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeCurrencyField;
				case PromptValueType.ID_BOOLEAN_TYPE:
					return ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeBooleanField;
				case PromptValueType.ID_DATE_TYPE:
					return ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeDateField;
				case PromptValueType.ID_TIME_TYPE:
					return ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeTimeField;
				case PromptValueType.ID_DATETIME_TYPE:
					return ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeDateTimeField;
				case (PromptValueType.ID_STRING_TYPE):
					return ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeStringField;
			}
			return ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeUnknown;
		}

		/// <summary>
		/// The inverse of GetFieldValueType for the seven shared types, so converting one of those
		/// types there and back returns the same type. Every other field type, including the
		/// integers, memo, blob and member, gives null.
		/// </summary>
		public static PromptValueType GetPromptValueType(ReportAppServer.DataDefModel.CrFieldValueTypeEnum fieldValueType)
		{
			switch (fieldValueType)
			{
				case ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeNumberField:
					return PromptValueType.number;
				case ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeCurrencyField:
					return PromptValueType.currency;
				case ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeBooleanField:
					return PromptValueType.boolean;
				case ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeDateField:
					return PromptValueType.date;
				case ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeTimeField:
					return PromptValueType.time;
				case ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeDateTimeField:
					return PromptValueType.dateTime;
				case ReportAppServer.DataDefModel.CrFieldValueTypeEnum.crFieldValueTypeStringField:
					return PromptValueType.stringType;
			}
			return null;
		}
	}
}
