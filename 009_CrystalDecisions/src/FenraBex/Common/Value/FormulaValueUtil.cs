namespace CrystalDecisions.FenraBex.Common.Value
{
	using System.Collections.Generic;
	using System.Globalization;
	using DateUtil = CrystalDecisions.Java.Util.Calendar;
	using CrystalDecisions.Java.Util;
    using System;

	/// <summary>
	/// Provides static methods for converting Java objects to and
	/// from Formula Values and for comparing Formula Values.
	/// </summary>
	public class FormulaValueUtil
	{
		// Value type codes returned by ValueType.Value().
		private const int SignedInt8Type = 0;
		private const int UnsignedInt8Type = 1;
		private const int SignedInt16Type = 2;
		private const int UnsignedInt16Type = 3;
		private const int SignedInt32Type = 4;
		private const int UnsignedInt32Type = 5;
		private const int NumberType = 6;
		private const int CurrencyType = 7;
		private const int BooleanType = 8;
		private const int DateType = 9;
		private const int TimeType = 10;
		private const int StringType = 11;
		private const int MemoType = 13;
		private const int DateTimeType = 15;
		private const int FloatingNumberType = 16;
		private const int SignedInt64Type = 17;
		private const int UnsignedInt64Type = 18;
		private const int MemberType = 26;

		/// <summary>
		/// Comparison operators used when comparing values and ranges.
		/// </summary>
		public class ComparisonOp
		{
			public static readonly ComparisonOp ins0 = new ComparisonOp();
			public static readonly ComparisonOp lessThan = new ComparisonOp();
			public static readonly ComparisonOp greaterThan = new ComparisonOp();
			public static readonly ComparisonOp notLessThan = new ComparisonOp();
			public static readonly ComparisonOp notGreaterThan = new ComparisonOp();
		}

		/// <summary>
		/// Gets a formula value from a Java object.
		/// </summary>
		
		public static FormulaValue GetFormulaValueFromJavaObject(ValueType type, object value)
		{
			return GetFormulaValueFromJavaObject(type, value, null, null);
		}

		/// <summary>
		/// Gets a formula value taking into account the parents and attributes.
		/// </summary>
		public static FormulaValue GetFormulaValueFromJavaObject(
			ValueType type,
			object value,
			object displayValue,
            IList<FormulaValue> ancestors)
		{
			if (value == null)
			{
				return null;
			}
			FormulaValue formulaValue = null;
			switch (type.Value())
			{
				case StringType:
				case MemberType:
				{
					string stringValue;
					if (value != null)
					{
						stringValue = value.ToString();
					}
					else
					{
						stringValue = ((string) value);
					}
					formulaValue = StringValue.FromString(stringValue, ancestors);
					break;
				}
				case SignedInt8Type:
				case UnsignedInt8Type:
				case SignedInt16Type:
				case UnsignedInt16Type:
				case SignedInt32Type:
				case UnsignedInt32Type:
				case NumberType:
				case SignedInt64Type:
				case UnsignedInt64Type:
				{
					// Strings are parsed as en-US numbers; text that does not parse gives a null
					// value rather than an exception.
					if (value is string)
					{
						formulaValue = GetNumberValue((string)value, ancestors);
					}
					else if (value is int)
					{
						formulaValue = NumberValue.FromLong(System.Convert.ToInt64((int)value));
					}
					else if (value is long)
					{
						formulaValue = NumberValue.FromLong((long)value);
					}						
					else
					{
						// Any numeric type other than int and long, such as decimal or short, is
						// widened to double here and may lose precision.
						formulaValue= NumberValue.FromDouble(
							System.Convert.ToDouble(System.Convert.ToDouble(value)), ancestors);
					}
					break;
				}
				case CurrencyType:
				{
					if (value is string)
					{
						formulaValue = GetCurrencyValue((string) value, ancestors);
					}
					else
					{
						formulaValue = CurrencyValue.FromDouble(System.Convert.ToDouble(value), ancestors);
					}
					break;
				}

				case BooleanType:
				{
					// The unboxing cast throws InvalidCastException unless the value is a boxed
					// bool.
					formulaValue = BooleanValue.FromBoolean((bool) value, ancestors);
					break;
				}
				case DateType:
				{
					// Date, time and datetime values must arrive as a boxed DateTime, or the cast
					// throws.
					System.DateTime date = (System.DateTime) value;
					DateUtil cal = DateUtil.GetInstance();
					cal.SetTime(date);
				                			
					// Year, month and day come straight from the calendar fields, so
					// DateValue.FromYMD has to accept the calendar's own month numbering.
					formulaValue = DateValue.FromYMD(cal.Get(DateUtil.YEAR), cal.Get(DateUtil.MONTH), cal.Get(DateUtil.DATE), ancestors);
					break;
				}
				case TimeType:
				{
					System.DateTime date = (System.DateTime) value;
					DateUtil cal = DateUtil.GetInstance();
					cal.SetTime(date);
				                			
					// The calendar gives milliseconds, and TimeValue takes nanoseconds, so 250 ms
					// becomes 250,000,000.
					formulaValue = TimeValue.FromHMSN(cal.Get(DateUtil.HOUR_OF_DAY), cal.Get(DateUtil.MINUTE),
												  cal.Get(DateUtil.SECOND), cal.Get(DateUtil.MILLISECOND)*1000000, ancestors);
					break;
				}
				case DateTimeType:
				{
					System.DateTime date = (System.DateTime) value;
					DateUtil cal = DateUtil.GetInstance();
					cal.SetTime(date);
				                			
                    // In the datetime branch the date and time parts are built without ancestors;
                    // only the combined value carries them.
                    DateValue dateValue = DateValue.FromYMD(cal.Get(DateUtil.YEAR), cal.Get(DateUtil.MONTH), cal.Get(DateUtil.DATE));
				                			
                    TimeValue timeValue = TimeValue.FromHMSN(cal.Get(DateUtil.HOUR_OF_DAY), cal.Get(DateUtil.MINUTE),cal.Get(DateUtil.SECOND),1000000*cal.Get(DateUtil.MILLISECOND));
				                			
                    formulaValue = DateTimeValue.FromDateAndTimeValues(dateValue, timeValue,ancestors);

					break;
				}
				default:
				{
					// Value types with no branch here, such as memo or floating number, cannot be
					// converted in this direction.
					throw new System.ArgumentException("Value Type not supported");
				}
			}
			// Member values get wrapped after the switch, so the member type reaches here through
			// the string branch; the display value is converted on its own, without the value type
			// or ancestors.
			if (type == ValueType.member)
			{
					FormulaValue display = GetFormulaValueFromJavaObject(displayValue);
					// A member built this way is never an aggregate and always has level index
					// zero.
					formulaValue = MemberValue.FromMemberValues(formulaValue, display, BooleanValue.FALSE, NumberValue.zero);					
			}
				
			return formulaValue;
		}

		/// <summary>
		/// Gets the formula value from a Java object.
		/// </summary>
		public static FormulaValue GetFormulaValueFromJavaObject(object value)
		{
			if (value == null)
			{
				return null;
			}
			
			if (value is string)
			{
				// This overload picks the formula type from the runtime type of the value and
				// never attaches ancestors.
				return StringValue.FromString((string) value);
			}
			else if (value is int)
			{
				return NumberValue.FromLong(System.Convert.ToInt64((int)value));
			}
			else if (value is long)
			{
				return NumberValue.FromLong((long) value);
			}
			else if (value is double)
			{
				return NumberValue.FromDouble((double)value);
			}
			else if (value is bool)
			{
				return BooleanValue.FromBoolean((bool) value);
			}
			else if (value is System.DateTime)
			{
				System.DateTime date = (System.DateTime) value;
				CrystalDecisions.Java.Util.Calendar cal = CrystalDecisions.Java.Util.Calendar.GetInstance();

				cal.SetTime(date);

				// Every DateTime becomes a datetime value, even when only its date or time part
				// matters.
				return DateTimeValue.FromCalendar(cal);
			}

	
			throw new System.ArgumentException("Value Type not supported");
		}

		/// <summary>
		/// Gets object from formula value.
		/// </summary>
		public static object GetJavaObjectFromFormulaValue(
			FormulaValue value, 
			ValueType baseValueType,
			CrystalDecisions.Java.Util.TimeZone timeZone)
		{
			if (value == null)
			{
				return null;
			}

			// Only base value types are accepted, so passing a range or array type throws before
			// the switch.
			if (!(baseValueType == baseValueType.BaseValueType))
				throw new System.ArgumentException("Value Type not supported");
			
			switch (baseValueType.Value())
			{
				case SignedInt8Type:
				case UnsignedInt8Type:
				case SignedInt16Type:
				case UnsignedInt16Type:
				case SignedInt32Type:
				case UnsignedInt32Type:
				{
					// Each cast throws InvalidCastException when the formula value's class does
					// not match the requested type.
					return ((NumericValue)value).Int;
				}
				case SignedInt64Type:
				case UnsignedInt64Type:
				{
					return ((NumericValue)value).Long;
				}
				case NumberType:
				case CurrencyType:
				case FloatingNumberType:
			    {
				    // Currency comes back as a plain double, so the currency distinction is lost
				    // on the way out.
				    return ((NumericValue)value).Double;
			    }

				case BooleanType:
				{
					return ((BooleanValue) value).Boolean;
				}

				case StringType:
				case MemoType:
				{
					return ((StringValue) value).String;
				}					
				case DateType:
				{
					DateValue dateValue = (DateValue) value;
					DateUtil calendar = new CrystalDecisions.Java.Util.GregorianCalendar();
					// A null time zone means the process default is used, so the same date can map
					// to different instants on different hosts.
					calendar.SetTimeZone(timeZone ?? CrystalDecisions.Java.Util.TimeZone.GetDefault());

					calendar.Set(dateValue.Year, dateValue.Month, dateValue.Day);
					// Clearing the time fields makes a date always map to midnight of that day in
					// the chosen zone.
					calendar.Set(DateUtil.HOUR_OF_DAY, 0);
					calendar.Set(DateUtil.MINUTE, 0);
					calendar.Set(DateUtil.SECOND, 0);
					calendar.Set(DateUtil.MILLISECOND, 0);
				
					return calendar.GetTime();
				}
				case TimeType:
				{
					TimeValue timeValue = (TimeValue) value;
					DateUtil calendar = new CrystalDecisions.Java.Util.GregorianCalendar();
					calendar.SetTimeZone(timeZone ?? CrystalDecisions.Java.Util.TimeZone.GetDefault());

					// For a time value the year, month and day are left as the calendar's current
					// values, so the returned instant carries today's date.
					calendar.Set(DateUtil.HOUR_OF_DAY, timeValue.Hours);
					calendar.Set(DateUtil.MINUTE, timeValue.Minutes);
					calendar.Set(DateUtil.SECOND, timeValue.WholeSeconds);
					// Nanoseconds are cut down to whole milliseconds, so 1,999,999 ns gives 1 ms.
					calendar.Set(DateUtil.MILLISECOND, (int)(timeValue.Nanoseconds/1000000));
				
					return calendar.GetTime();
				}
				case DateTimeType:
				{
					DateTimeValue dateTimeValue = (DateTimeValue) value;
					CrystalDecisions.Java.Util.Calendar calendar = new CrystalDecisions.Java.Util.GregorianCalendar();

					calendar.SetTimeZone(timeZone ?? CrystalDecisions.Java.Util.TimeZone.GetDefault());

					// A datetime without a date part takes today's date, and one without a time
					// part takes the current time.
					DateValue dateValue = dateTimeValue.DateValue ?? DateValue.Now();

					calendar.Set(dateValue.Year, dateValue.Month, dateValue.Day);

					TimeValue timeValue = dateTimeValue.TimeValue ?? TimeValue.Now();

					calendar.Set(CrystalDecisions.Java.Util.Calendar.HOUR_OF_DAY, timeValue.Hours);
					calendar.Set(CrystalDecisions.Java.Util.Calendar.MINUTE, timeValue.Minutes);
					calendar.Set(CrystalDecisions.Java.Util.Calendar.SECOND, timeValue.WholeSeconds);
					calendar.Set(CrystalDecisions.Java.Util.Calendar.MILLISECOND, (int)(timeValue.Nanoseconds/1000000));
				
					return calendar.GetTime();
				}
				case MemberType:
				{
					MemberValue member = (MemberValue) value;
					StringValue strValue = member.DisplayName;
					// For members, the display name is returned, not the unique name.
					return strValue.String;
				}
			}
			// Any base type with no branch in the switch gives null.
			return null;
		}

		/// <summary>
		/// Gets the boolean value from a formatted string.  
		/// Returns null if the formatted string does not represent a boolean value.
		/// </summary>
		public static BooleanValue GetBooleanValue(string formattedString, IList<FormulaValue> ancestors)
		{
			if (formattedString == null)
				return null;
			// Only the words true and false, ignoring case, are recognized; surrounding blanks or
			// other spellings give null.
			if (formattedString.Equals("true", StringComparison.InvariantCultureIgnoreCase))
				return BooleanValue.FromBoolean(true, ancestors);
			if (formattedString.Equals("false", StringComparison.InvariantCultureIgnoreCase))
				return BooleanValue.FromBoolean(false, ancestors);
			return null;
		}
		/// <summary>
		/// Gets the date value from a formatted string.  
		/// Returns null if the formatted string does not represent a date value.
		/// </summary>
		public static DateValue GetDateValue(string formattedString, IList<FormulaValue> ancestors)
		{
			// A null string throws here instead of giving null. The format is Date(y,m,d); e.g.
			// "Date(2020,1,5)" yields year 2020, month 1, day 5.
			if (!formattedString.StartsWith("Date(") || !formattedString.EndsWith(")"))
				return null;

			// The 5 is the length of the "Date(" prefix and the 1 drops the closing parenthesis.
			string dateString = formattedString.Substring(5, formattedString.Length - 1 - 5);
			string[] parts = dateString.Split(",".ToCharArray());
			if (parts.Length != 3)
				return null;

			// A part that is not an integer makes Int32.Parse throw, so only a wrong prefix or a
			// wrong number of parts gives null.
			int year = System.Int32.Parse(parts[0]);
			int month = System.Int32.Parse(parts[1]);
			int day = System.Int32.Parse(parts[2]);

			return DateValue.FromYMD(year, month, day, ancestors);
		}
		/// <summary>
		/// Gets the time value from a formatted string.
		/// Returns null if the formatted string does not represent a time value.
		/// </summary>
		public static TimeValue GetTimeValue(string formattedString, IList<FormulaValue> ancestors)
		{
			if (!formattedString.StartsWith("Time(") || !formattedString.EndsWith(")"))
				return null;

			string timeString = formattedString.Substring(5, formattedString.Length-1-5);
			// The empty check matters because Split on an empty string still gives one part, not
			// zero.
			if ((timeString == null) || (timeString.Length == 0)) return null;
			string[] parts = timeString.Split(",".ToCharArray());
			if (parts.Length != 3)
				return null;
			 
			// Fractional seconds are not accepted; "Time(10,30,15.5)" throws in Parse.
			int hours= int.Parse(parts[0]);
			int minutes = int.Parse(parts[1]);
			int seconds = int.Parse(parts[2]);

			return TimeValue.FromHMS(hours, minutes, seconds, ancestors);
		}
		/// <summary>
		/// Gets the date time value from a formatted string.
		/// Returns null if the formatted string does not represent a date time value.
		/// </summary>
		public static DateTimeValue GetDateTimeValue(string formattedString, IList<FormulaValue> ancestors)
		{
			if (!formattedString.StartsWith("DateTime(") || !formattedString.EndsWith(")"))
				return null;

			// The 9 is the length of "DateTime("; six integer parts are needed, e.g.
			// "DateTime(2020,1,5,10,30,0)".
			string dateTimeString = formattedString.Substring(9, formattedString.Length-1-9);
			string[] parts = dateTimeString.Split(",".ToCharArray());
			if (parts.Length != 6)
				return null;

			int year= int.Parse(parts[0]);
			int month = int.Parse(parts[1]);
			int date = int.Parse(parts[2]);
			int hours = int.Parse(parts[3]);
			int minutes = int.Parse(parts[4]);
			int seconds = int.Parse(parts[5]);

			DateValue dateValue = DateValue.FromYMD(year, month, date);
			TimeValue timeValue = TimeValue.FromHMS(hours, minutes, seconds);

			return DateTimeValue.FromDateAndTimeValues(dateValue, timeValue, ancestors);
		}
        
		/// <summary>
		/// Gets the number value from a formatted string. 
		/// Returns null if the formatted string does not represent a number value.
		/// </summary>
		public static NumberValue GetNumberValue(string formattedString, IList<FormulaValue> ancestors)
		{
			return (NumberValue)GetNumericValue(formattedString, false, ancestors);
		}

		/// <summary>
		/// Gets the currency value from a formatted string. 
		/// Returns null if the formatted string does not represent a currency value.
		/// </summary>
		public static CurrencyValue GetCurrencyValue(string formattedString, IList<FormulaValue> ancestors)
		{
			return (CurrencyValue)GetNumericValue(formattedString, true, ancestors);
		}

		private static NumericValue GetNumericValue(string formattedString, bool isCurrency, IList<FormulaValue> ancestors)
		{
			if (formattedString == null)
				return null;

			string str = formattedString;
			str = str.Trim();
			// Parsing always uses en-US, whatever the current culture is, so "1,234.5" reads as
			// 1234.5 and "1.234,5" gives null.
			CultureInfo locale = CultureInfo.CreateSpecificCulture("en-US");
			String currencySymbol = locale.NumberFormat.CurrencySymbol;

			// Only the en-US currency symbol is removed, so other symbols make the parse fail and
			// give null.
			str = StringUtil.RemoveCurrencySymbol(str, currencySymbol);
			string toCheck = StringUtil.RemoveNegativeSymbol(str);
			// The negative sign is found by comparing the string before and after removing it; the
			// sign is applied after parsing, so "-(5)"-style handling rests on StringUtil.
			bool isNegative = String.CompareOrdinal(toCheck, str) != 0;

			double d = double.NaN;				
				
			try
			{
				d = double.Parse(toCheck, locale.NumberFormat);
			}
			catch (Exception)
			{
				// Any parse failure, including empty text, gives null rather than an exception.
				return null;
			}

			if (isNegative)
				d = -d;

            // The ancestors are not passed on, so parsed numbers and currencies are never
            // hierarchical.
            NumericValue value = (isCurrency == false) ? 
                    (NumericValue)NumberValue.FromDouble(d) : 
                    (NumericValue)CurrencyValue.FromDouble(d);

			return value;    
		}

		/// <summary>
		/// Gets the common formula value type of the two value types.  If the types do not have
		/// a common type return null.
		/// </summary>
		public static FormulaValueType GetCommonFormulaValueType(FormulaValueType type0, FormulaValueType type1)
		{
			// Matching types are returned as they are, even when they are range or array types.
			if (type0 == type1)
				return type0;
			
			FormulaValueType baseType0 = type0.BaseFormulaValueType;
			FormulaValueType baseType1 = type1.BaseFormulaValueType;
			FormulaValueType baseCommonType = baseType0;
			
			// Widening runs both ways: number with currency gives currency, date with datetime
			// gives datetime, and string with member gives string.
			if (baseType0 != baseType1)
			{
				//Base values types are not the same
				if (baseType0 == FormulaValueType.number && baseType1 == FormulaValueType.currency)
				{
					baseCommonType = FormulaValueType.currency;
				}
				else if (baseType0 == FormulaValueType.currency && baseType1 == FormulaValueType.number)
				{
					baseCommonType = FormulaValueType.currency;
				}
				else if (baseType0 == FormulaValueType.date && baseType1 == FormulaValueType.dateTime)
				{
					baseCommonType = FormulaValueType.dateTime;
				}
				else if (baseType0 == FormulaValueType.dateTime && baseType1 == FormulaValueType.date)
				{
					baseCommonType = FormulaValueType.dateTime;
				}
                else if (baseType0 == FormulaValueType.stringType && baseType1 == FormulaValueType.member)
				{
                    baseCommonType = FormulaValueType.stringType;
				}
                else if (baseType0 == FormulaValueType.member && baseType1 == FormulaValueType.stringType)
				{
                    baseCommonType = FormulaValueType.stringType;
				}
				else
				{
					//No common type
					return null;
				}
			}

			// The range and array flags are added back after the base type is chosen; a range from
			// either side makes the result a range type.
			if (type0.Range || type1.Range)
			{
				baseCommonType = baseCommonType.RangeFormulaValueType;
			}

			if (type0.Array || type1.Array)
			{
				baseCommonType = baseCommonType.ArrayFormulaValueType;
			}
			return baseCommonType;
		}

        /// <summary>
        /// Checks whether a value of one type can be coerced  to a value of another type
        /// </summary>
        /// <param name="fromType">the source type</param>
        /// <param name="toType">the target type</param>
        /// <returns>true if the source value can be coerced to the target type</returns>
        public static bool CanCoerce(FormulaValueType fromType, FormulaValueType toType)
        {
            // Unlike GetCommonFormulaValueType, coercion goes one way only: number to currency
            // works, currency to number does not.
            if (fromType == toType)
            {
                return true;
            }

            FormulaValueType baseFromType = fromType.BaseFormulaValueType;
            FormulaValueType baseToType = toType.BaseFormulaValueType;
            FormulaValueType baseCommonType = baseFromType;

            if (baseFromType != baseToType)
            {
                //Base values types are not the same
                if (baseFromType == FormulaValueType.number && baseToType == FormulaValueType.currency)
                {
                    baseCommonType = FormulaValueType.currency;
                }
                else if (baseFromType == FormulaValueType.date && baseToType == FormulaValueType.dateTime)
                {
                    baseCommonType = FormulaValueType.dateTime;
                }
                else if (baseFromType == FormulaValueType.member && baseToType == FormulaValueType.stringType)
                {
                    baseCommonType = FormulaValueType.stringType;
                }
                else
                {
                    //No common type
                    return false;
                }
            }

            if (toType.Range)
            {
                baseCommonType = baseCommonType.RangeFormulaValueType;
                
                // Some base types have no valid range form, and the coercion fails in that case.
                if (!FormulaValueType.IsValidValue(baseCommonType.Value())) return false;
                
            }
            else if (fromType.Range)
            {
                return false;
            }

            // A single value or range can widen into an array of the same element type.
            if (toType.Array)
            {
                baseCommonType = baseCommonType.ArrayFormulaValueType;
            }
            else if (fromType.Array)
            {
                return false;
            }
            // After widening, the built type must match the target exactly, including its range
            // and array flags.
            return baseCommonType == toType;
        }

        /// <summary>
        /// Compares formula values when one of them may be null.  
        /// Null formula values are less than non-null formula values, and two null formula values are equal.
        /// </summary>
        public static int CompareTo(FormulaValue leftValue, FormulaValue rightValue, IComparer<string> stringComparator)
        {
            // Nulls sort first: null against null gives 0, and null against a value gives -1.
            if (leftValue == null)
                return (rightValue == null) ? 0 : -1;
            else if (rightValue == null)
                return 1;
            return leftValue.CompareTo(rightValue, stringComparator);
        }

        /// <summary>
        /// Compares two formula values to see if they are equal possibly treating strings as
        /// equal even if there are differences in the number of trailing blanks.
        /// Null formula values are equal only to other null formula values.
        /// </summary>
        public static bool EqualValues(FormulaValue leftValue, FormulaValue rightValue, IComparer<string> stringComparator)
        {
            // Two nulls are equal; a null and a value are not.
            if (leftValue == null || rightValue == null)
                return leftValue == rightValue;
            if (leftValue is StringValue && rightValue is StringValue)
            {
                // Only trailing blanks are dropped, so "ab " equals "ab" but " ab" does not.
                String s0 = StringUtil.TrimTrailingBlanks(((StringValue)leftValue).String);
                String s1 = StringUtil.TrimTrailingBlanks(((StringValue)rightValue).String);

                return stringComparator.Compare(s0, s1) == 0;
            }
            return leftValue.CompareTo(rightValue, stringComparator) == 0;
        }

        /// <summary>
        /// Determines whether one value is less than another using comparators to perform the comparison.
        /// </summary>
        /// <param name="leftValue">left value to compare</param>
        /// <param name="rightValue">right value to compare</param>
        /// <param name="stringComparator">string comparator to use when comparing a string to another string</param>
        /// <returns>true if left value is less than right value; otherwise false</returns>
        public static bool IsValueLessThan(FormulaValue leftValue, FormulaValue rightValue, IComparer<string> stringComparator)
        {
            // These helpers use the same null-first order as CompareTo: a null is less than any
            // value and equal to another null.
            if (leftValue == null)
                return !(rightValue == null);
            if (rightValue == null)
                return false;
            
            return leftValue.CompareTo(rightValue, stringComparator) < 0;
        }

        /// <summary>
        /// Determines whether one value is greater than another using comparators to perform the comparison.
        /// </summary>
        /// <param name="leftValue">left value to compare</param>
        /// <param name="rightValue">right value to compare</param>
        /// <param name="stringComparator">string comparator to use when comparing a string to another string</param>
        /// <returns>true if left value is greater than right value; otherwise false</returns>
        public static bool IsValueGreaterThan(FormulaValue leftValue, FormulaValue rightValue, IComparer<string> stringComparator)
        {
            if (leftValue == null)
                return false;
            if (rightValue == null)
                return true;

            return leftValue.CompareTo(rightValue, stringComparator) > 0;
        }

        /// <summary>
        /// Determines whether one value is not less than another using comparators to perform the comparison.
        /// </summary>
        /// <param name="leftValue">left value to compare</param>
        /// <param name="rightValue">right value to compare</param>
        /// <param name="stringComparator">string comparator to use when comparing a string to another string</param>
        /// <returns>true if left value is not less than right value; otherwise false</returns>
        public static bool IsValueNotLessThan(FormulaValue leftValue, FormulaValue rightValue, IComparer<string> stringComparator)
        {
            if (leftValue == null)
                return (rightValue == null) ? true : false;
            if (rightValue == null)
                return true;

            return leftValue.CompareTo(rightValue, stringComparator) >= 0;
        }

        /// <summary>
        /// Determines whether one value is not greater than another using comparators to perform the comparison.
        /// </summary>
        /// <param name="leftValue">left value to compare</param>
        /// <param name="rightValue">right value to compare</param>
        /// <param name="stringComparator">string comparator to use when comparing a string to another string</param>
        /// <returns>true if left value is not greater than right value; otherwise false</returns>
        public static bool IsValueNotGreaterThan(FormulaValue leftValue, FormulaValue rightValue, IComparer<string> stringComparator)
        {
            if (leftValue == null)
                return true;
            if (rightValue == null)
                return false;

            return leftValue.CompareTo(rightValue, stringComparator) <= 0;
        }

        /// <summary>
        /// Determines whether a value is in a range using comparators to actually perform the comparisons.
        /// </summary>
        /// <param name="value">value to check whether it's in the range or not</param>
        /// <param name="givenRange">range, the start and end value will be checked</param>
        /// <param name="stringComparator">comparator has to be given in case startvalue and/or endvalue are strings</param>
        /// <returns>true if value falls in the given range, otherwise false is returned</returns>
        public static bool ValueInRange(FormulaValue value, RangeValue givenRange, IComparer<string> stringComparator)
        {
            RangeValue range = givenRange;

            // A null value lies only in a null range; a null value and a real range never match.
            if (value == null || range == null)
                return (value == null && range == null);
            // Normalizing first makes a reversed range such as [10..1] behave like [1..10].
            range = NormalizeRangeValue(range, stringComparator);

            bool inRange = true;

            FormulaValue rangeStart = range.StartValue;

            // A missing start or end leaves that side open, so a range with neither contains every
            // value that is not null.
            if (rangeStart != null)
            {
                int comparison = value.CompareTo(rangeStart, stringComparator);
                if (comparison < 0 || (!range.IncludeStart && comparison == 0))
                    inRange = false;
            }

            if (inRange)
            {
                FormulaValue rangeEnd = range.EndValue;
                if (rangeEnd != null)
                {
                    int comparison = value.CompareTo(rangeEnd, stringComparator);
                    if (comparison > 0 || (!range.IncludeEnd && comparison == 0))
                        inRange = false;
                }
            }
            return inRange;
        }

        /// <summary>
        /// Performs the comparison of the given value to the given range's start around the given operation.
        /// </summary>
        /// <param name="comparisonOp">comparison operator to use to make the required comparison; if the operator
        /// is ins0 the result of ValueInRange is returned</param>
        /// <param name="value">value to perform the comparison with</param>
        /// <param name="givenRange">range to perform the comparison with</param>
        /// <param name="stringComparator">comparator to use when comparing</param>
        /// <returns>result of the comparison; if the operation is ins0 the result of ValueInRange is returned</returns>
        public static bool CompareValueToRange(ComparisonOp comparisonOp, FormulaValue value, RangeValue givenRange, IComparer<string> stringComparator)
        {
            RangeValue range = givenRange;

            // ins0 means membership and skips all the null handling below.
            if (comparisonOp == ComparisonOp.ins0)
                return ValueInRange(value, range, stringComparator); 
            else if (value == null)
                return (range == null) ? 
                    (comparisonOp == ComparisonOp.notLessThan || comparisonOp == ComparisonOp.notGreaterThan) : 
                    (comparisonOp == ComparisonOp.lessThan || comparisonOp == ComparisonOp.notGreaterThan);
            else if (range == null)
                return (comparisonOp == ComparisonOp.greaterThan || comparisonOp == ComparisonOp.notLessThan);	
            range = NormalizeRangeValue(range, stringComparator);

            bool verified = true;

            // lessThan means the value lies wholly before the range start: it fails when there is
            // no start, or when it equals an included start.
            if (comparisonOp == ComparisonOp.lessThan)
            {
                FormulaValue rangeStart = range.StartValue;
                if (rangeStart == null)
                    verified = false;
                else
                {
                    int comparison = value.CompareTo(rangeStart, stringComparator);
                    if (comparison > 0)
                        verified = false;
                    if (comparison == 0)
                        if (range.IncludeStart)
                            verified = false;
                }
            }
            else if (comparisonOp == ComparisonOp.notGreaterThan)
            {
                FormulaValue rangeEnd = range.EndValue;
                if (rangeEnd != null)
                {
                    int comparison = value.CompareTo(rangeEnd, stringComparator);
                    if (comparison > 0)
                        verified = false;
                    if (comparison == 0)
                        if (!range.IncludeEnd)
                            verified = false;
                }
            }
            else if (comparisonOp == ComparisonOp.greaterThan)
            {
                FormulaValue rangeEnd = range.EndValue;
                if (rangeEnd == null)
                    verified = false;
                else
                {
                    int comparison = value.CompareTo(rangeEnd, stringComparator);
                    if (comparison < 0)
                        verified = false;
                    if (comparison == 0)
                        if (range.IncludeEnd)
                            verified = false;
                }
            }
            else if (comparisonOp == ComparisonOp.notLessThan)
            {
                FormulaValue rangeStart = range.StartValue;
                if (rangeStart != null)
                {
                    int comparison = value.CompareTo(rangeStart, stringComparator);
                    if (comparison < 0)
                        verified = false;
                    if (comparison == 0)
                        if (!range.IncludeStart)
                            verified = false;
                }
            }

            return verified;
        }

        /// <summary>
        /// Determines whether a value is in an array of ranges or values using comparators to actually perform the comparisons.
        /// </summary>
        /// <param name="value">value to check whether it's in the array or not</param>
        /// <param name="array">array of values and ranges, the start and end value will be checked for ranges</param>
        /// <param name="stringComparator">comparator has to be given in case values and/or ranges start or end value are strings</param>
        /// <returns>true if value is found in the given array, otherwise false is returned</returns>
        public static bool ValueInArray(FormulaValue value, ArrayValue array, IComparer<string> stringComparator)
        {
            // A null array contains nothing, not even a null value.
            if (array == null)
                return false;

            int length = array.Length;
            for (int i = 0; i < length; i++)
            {
                FormulaValue arrayElement = array.Get(i);

                // Range elements use range membership, other elements use equality that ignores
                // trailing blanks; the first match ends the search.
                bool ret = (arrayElement is RangeValue) ? ValueInRange(value, (RangeValue)arrayElement, stringComparator) : EqualValues(value, arrayElement, stringComparator);
                if (ret)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Normalizes a range value by switching start and end values around if they are out-of-order
        /// according to the comparator
        /// </summary>
        public static RangeValue NormalizeRangeValue(RangeValue value, IComparer<string> stringComparator)
        {
            if (value == null)
                return null;

            FormulaValue startValue = value.StartValue;
            FormulaValue endValue = value.EndValue;

            bool includeStart = value.IncludeStart;
            bool includeEnd = value.IncludeEnd;

            // The swap happens only when both ends exist; the include flags move with their
            // values.
            if (startValue != null && endValue != null)
            {
                int comparison = startValue.CompareTo(endValue, stringComparator);
                if (comparison > 0)
                    return RangeValue.FromStartAndEndValues(endValue, startValue, includeEnd, includeStart);
            }
            return value;
        }

        /// <summary>
        /// Compares one range to another around the comparison operator using the given string comparator.
        /// </summary>
        /// <param name="comparisonOp">comparison operator; greaterThan compares the range ends,
        /// any other operator compares the range starts</param>
        /// <param name="givenFirstRange">first range</param>
        /// <param name="givenSecondRange">second range</param>
        /// <param name="stringComparator">comparator to use when comparing values from the two ranges</param>
        /// <returns>result of the comparison; note that null ranges are always less than not null ones</returns>
        public static bool CompareRanges(ComparisonOp comparisonOp, RangeValue givenFirstRange, RangeValue givenSecondRange, IComparer<string> stringComparator)
        {
            RangeValue s0 = givenFirstRange;
            RangeValue s1 = givenSecondRange;

            // A null range sorts below any range, and two null ranges pass none of the tests.
            if (s0 == null)
                return (comparisonOp == ComparisonOp.lessThan && s1 != null);
            else if (s1 == null)
                return (comparisonOp == ComparisonOp.greaterThan);

            s0 = NormalizeRangeValue(s0, stringComparator);
            s1 = NormalizeRangeValue(s1, stringComparator);

            FormulaValue s0Start = s0.StartValue;
            FormulaValue s1Start = s1.StartValue;
            FormulaValue s0End = s0.EndValue;
            FormulaValue s1End = s1.EndValue;

            bool s0HasStart = (s0Start != null);
            bool s0HasEnd = (s0End != null);
            bool s0IncludeStart = s0.IncludeStart;
            bool s0IncludeEnd = s0.IncludeEnd;

            bool s1HasStart = (s1Start != null);
            bool s1HasEnd = (s1End != null);
            bool s1IncludeStart = s1.IncludeStart;
            bool s1IncludeEnd = s1.IncludeEnd;

            // greaterThan compares range ends, treating an open end as beyond any bounded end.
            if (comparisonOp == ComparisonOp.greaterThan)
            {
                if (s0HasEnd)
                {
                    if (!s1HasEnd)
                        return false;
                    int comparison = s0End.CompareTo(s1End, stringComparator);
                    if (comparison > 0)
                        return true;
                    else if (comparison == 0) 
                        return (s0IncludeEnd && !s1IncludeEnd);
                    else
                        return false;
                }
                else
                    return s1HasEnd;
            }
            else
            {
                if (s0HasStart)
                {
                    if (!s1HasStart)
                        return false;
                    int comparison = s0Start.CompareTo(s1Start, stringComparator);
                    if (comparison < 0)
                        return true;
                    else if (comparison == 0) 
                        return (s0IncludeStart && !s1IncludeStart);
                    else
                        return false;
                }
                else
                    return s1HasStart;
            }
        }
    }

	/// <summary>
	/// Value of a formula holding a member's unique name, display name,
	/// aggregate flag and level index.
	/// </summary>
	public class MemberValue : FormulaValue
	{
		/// <summary>
		/// Version for Aurora
		/// </summary>
		public const byte VERSION_AURORA = 0x00;

		/// <summary>
		/// The current version of serialized formula values
		/// </summary>
		new public const byte VERSION_CURRENT = 0x00;
		
		/// <summary>
		/// Unique names are compared ordinally and case-sensitively, whatever comparator the caller
		/// gives for display names.
		/// </summary>
		private static readonly IComparer<string> UNIQUE_ID_COMPARATOR = new MemberIDComparator();
		private readonly StringValue uniqueName;
		private readonly StringValue displayName;
		private readonly BooleanValue isAggregateMember;
		private readonly NumberValue levelIndex;
		
		private MemberValue(StringValue uniqueName_0, StringValue displayName_1, BooleanValue isAggregateMember_2, NumberValue levelIndex_3)
		{
			this.uniqueName = uniqueName_0;
			this.displayName = displayName_1;
			this.isAggregateMember = isAggregateMember_2;
			this.levelIndex = levelIndex_3;		
		}

		/// <summary>
		/// Creates a MemberValue.
		/// </summary>
		 
		public static MemberValue FromMemberValues(StringValue uniqueName, StringValue displayName,
				BooleanValue isAggregateMember)
		{
			return new MemberValue(uniqueName, displayName, isAggregateMember, NumberValue.zero);
		}

		/// <summary>
		/// Creates a MemberValue.
		/// </summary>
		 
		public static MemberValue FromMemberValues(StringValue uniqueName, StringValue displayName,
				BooleanValue isAggregateMember, NumberValue levelIndex)
		{
			return new MemberValue(uniqueName, displayName, isAggregateMember, levelIndex);
		}

		/// <summary>
		/// Creates a MemberValue.
		/// </summary>
		 
		public static MemberValue FromMemberValues(string uniqueName, string displayName, 
				bool isAggregateMember)
		{
			return new MemberValue(StringValue.FromString(uniqueName), StringValue.FromString(displayName),
				BooleanValue.FromBoolean(isAggregateMember), NumberValue.zero);
		}

		/// <summary>
		/// Creates a MemberValue.
		/// </summary>
		 
		public static MemberValue FromMemberValues(string uniqueName, string displayName,
				bool isAggregateMember, int levelIndex)
		{
			return new MemberValue(StringValue.FromString(uniqueName), StringValue.FromString(displayName),
				BooleanValue.FromBoolean(isAggregateMember), NumberValue.FromLong(levelIndex));
		}

		/// <summary>
		/// Creates a MemberValue from arbitrary unique and display values.
		/// </summary>
		
		 
		public static MemberValue FromMemberValues(FormulaValue uniqueValue, FormulaValue displayValue,
				BooleanValue isAggregateMember, NumberValue levelIndex)
		{
			if (displayValue == null)
			{
				// A missing display value becomes the empty string, so DisplayName is always set
				// on this path.
				displayValue = StringValue.empty;
			}

			// A member whose unique or display value is not a string keeps the original values in
			// MemberValueEx, and the base fields hold their string forms.
			if (uniqueValue is StringValue && displayValue is StringValue) 
					return (new MemberValue((StringValue) uniqueValue, (StringValue) displayValue, isAggregateMember, levelIndex));
			else
				return (new MemberValueEx(uniqueValue, displayValue, isAggregateMember, levelIndex));				
		}



		/// <summary>
		/// Returns the uniqueName.
		/// </summary>
		public StringValue UniqueName
		{
			get
			{
				return uniqueName;
			}
		}

		/// <summary>
		/// Returns the displayName.
		/// </summary>
		public StringValue DisplayName
		{
			get
			{
				return displayName;
			}
		}
		
		/// <summary>
		/// Returns the isAggregateMember value.
		/// </summary>
		
		public BooleanValue IsAggregateMember()
		{
			return isAggregateMember;
		}

		/// <summary>
		/// Returns the level index.
		/// </summary>
		public NumberValue LevelIndex
		{
			get
			{
				return levelIndex;
			}
		}
		
		/// <summary>
		/// Compares the MemberValue to objects of arbitrary types.
		/// </summary>
		 
		public override int CompareTo(object obj, IComparer<string> stringComparator)
		{
			if (obj is MemberValue) 
			{
				MemberValue other = (MemberValue) obj;
				// Members sort by display name first, and the unique name only breaks ties.
				int lastResult = displayName.CompareTo(other.displayName, stringComparator);
				if (lastResult != 0)
				{
					return lastResult;
				}
				return uniqueName.CompareTo(other.uniqueName, UNIQUE_ID_COMPARATOR);
			}
			// Against any other kind of value, a member compares by its display name.
			return displayName.CompareTo(obj, stringComparator);
		}

		/// <summary>
		/// Equals method
		/// </summary>
		 
		public override bool Equals(object obj, bool caseInsensitive)
		{
			// Equality uses only the unique name and ignores the case flag, and it needs the exact
			// same runtime type, so a MemberValue never equals a MemberValueEx.
			if (obj == null || obj.GetType() != GetType())
			{
				return false;
			}
			else
				if (uniqueName == null)
				{
					return ((MemberValue)obj).uniqueName == null;
				}
			    else
					return uniqueName.Equals(((MemberValue)obj).uniqueName, false);
		}

		/// <summary>
		/// Gets the value type of this formula value.
		/// </summary>
		public override ValueType ValueType
		{
			get
			{
				return Common.Value.ValueType.member;
			}
		}
		
		/// <summary>
		/// Returns the hash code of this formula value.
		/// </summary>
		public override int HashCode(bool caseInsensitive)
		{
			// The hash uses the unique name the same way Equals does, which keeps the two
			// consistent; a null unique name throws here.
			return uniqueName.HashCode(false);
		}

		
		/// <summary>
		/// Gets a string representation of the value suitable for printing to the output log.
		/// </summary>
		public override string ToString ()
		{
			// ToString calls the properties, and since MemberValueEx only hides them with new,
			// this shows the string forms even for an Ex instance.
			return "m(" + (UniqueValue == null ? "s(NULL)" : UniqueValue.ToString()) + ", " + 
				(DisplayValue == null ? "s(NULL)" : DisplayValue.ToString()) + ", " +
				this.isAggregateMember.ToString() + ", " + this.LevelIndex.Int + ")";
		}

		/// <summary>
		/// Formula value for the unique member ID.
		/// </summary>
		public FormulaValue UniqueValue
		{
			get
			{
				return uniqueName;
			}
		}
		
		/// <summary>
		/// Formula value for the member's caption
		/// </summary>
		public FormulaValue DisplayValue
		{
			get
			{
				return displayName;
			}
		}
		
		private class MemberValueEx : MemberValue
		{
			private readonly FormulaValue uniqueValue;
			private readonly FormulaValue displayValue;

			public MemberValueEx(FormulaValue uniqueValue, FormulaValue displayValue,
				BooleanValue isAggregateMember, NumberValue levelIndex) :
				base ( StringValue.FromString(CrystalValue.CrystalValueToString(uniqueValue)),
					StringValue.FromString(CrystalValue.CrystalValueToString(displayValue)),
				 	isAggregateMember, levelIndex)

			{
				this.uniqueValue = uniqueValue;
				this.displayValue = displayValue;
			}
		
			/// <summary>
			/// These hide rather than override the base properties, so code holding a MemberValue
			/// reference gets the string forms, not these values.
			/// </summary>
			public new FormulaValue UniqueValue
			{
				get
				{
					return uniqueValue;
				}
			}
			
			/// <summary>
			/// Formula value for the member's caption
			/// </summary>
			public new FormulaValue DisplayValue
			{
				get
				{
					return displayValue;
				}
			}
		}
	}

	internal class MemberIDComparator : IComparer<string>
	{
		public virtual int Compare(string arg0, string arg1)
		{
			// Ordinal comparison sorts by UTF-16 code units, with no culture or case folding.
			return string.CompareOrdinal(arg0, arg1);
		}
	}

	/// <summary>
	/// Value of a formula containing a number.
	/// </summary>
	public class NumberValue : NumericValue
	{
		private sealed class HierarchicalNumberValue : NumberValue, FormulaValue.IHierarchical
		{
            private readonly IList<FormulaValue> ancestors;

            public HierarchicalNumberValue(double scaledDouble, bool normalized, IList<FormulaValue> ancestors) : base(scaledDouble, normalized)
			{
                // Ancestors are stored through GetUnmodifableAncestors, so this value is not meant
                // to be changed through the list it exposes.
                this.ancestors = FormulaValue.GetUnmodifableAncestors(ancestors);			
			}
			
 			public IList<FormulaValue> Ancestors
			{
				get
				{
					return ancestors;
				}
			}
			
			public FormulaValue FlatValue
			{
				get
				{
					// The flat value drops the ancestors and rebuilds from the same scaled double,
					// which may hand back a shared instance.
					return NumberValue.FromScaledDouble(ScaledDouble);
				}
			}
		}

		/// <summary>
		/// A number value of 0.0 (e.g. the empty number value).
		/// </summary>
		public static readonly NumberValue zero = new NumberValue(0, true);

		/// <summary>
		/// A number value of 1.0.
		/// </summary>
		public static readonly NumberValue one = new NumberValue(100, true);

		/// <summary>
		/// A number value of 2.0.
		/// </summary>
		public static readonly NumberValue two = new NumberValue(200, true);

		/// <summary>
		/// A number value of 10.0.
		/// </summary>
		public static readonly NumberValue ten = new NumberValue(1000, true);

		private NumberValue(double scaledDouble, bool normalized) : base(scaledDouble, normalized)			
		{
		}

		/// <summary>
		/// Creates a new instance with the specified scaled double, trying
		/// to re-use existing NumberValue instances for 0.0, 1.0, 2.0 and 10.
		/// NOTE: For internal use only.  Use FromScaledDouble(double).
		/// </summary>
		internal static NumberValue FromScaledDouble(double scaledDouble, bool normalized)
		{
			// Exact double equality decides reuse, so a scaled value such as 99.99999999 gets a
			// new instance rather than the shared one for 1.0.
			if (scaledDouble == zero.ScaledDouble)
				return zero;
			if (scaledDouble == one.ScaledDouble)			
				return one;
			if (scaledDouble == two.ScaledDouble)			
				return two;			
			if (scaledDouble == ten.ScaledDouble)			
				return ten;			
			return new NumberValue(scaledDouble, normalized);
		}

		/// <summary>
		/// Creates a new instance with the specified scaled double,
		/// parents and attribute names. If there are no parents,
		/// then no HierarchicalNumberValue will be created.
		/// </summary>
		internal static NumberValue FromScaledDouble(double scaledDouble, bool normalized, IList<FormulaValue> ancestors)
		{
			// An empty ancestor list counts the same as null and takes the flat path, so those
			// values may be the shared zero, one, two or ten instances.
			if (ancestors == null || ancestors.Count == 0)
			{
				return FromScaledDouble(scaledDouble, normalized);
			}			

			return new HierarchicalNumberValue(scaledDouble, normalized, ancestors);
		}

		/// <summary>
		/// Creates a new instance with the specified scaled double,
		/// trying to re-use existing NumberValue instances for 0.0, 1.0,
		/// 2.0 and 10.0.
		/// </summary>
		 
		public static NumberValue FromScaledDouble(double scaledDouble)
		{
			return FromScaledDouble(scaledDouble, false);
		}

		/// <summary>
		/// Creates a new instance with the specified scaled long.  The scaled long value
		/// is the unscaled value * 100.
		/// </summary>
		 
		public static NumberValue FromScaledLong(long scaledLong)
		{
			return FromScaledDouble(scaledLong, NumberUtil.IsNormalized(scaledLong));
		}

		/// <summary>
		/// Creates a new instance with the specified unscaled double.
		/// </summary>
		 
		public static NumberValue FromDouble(double value)
		{
			// Scaling by 100 is the only step, so 2.5 becomes a scaled double of 250 and reuses no
			// instance unless it lands on 0, 100, 200 or 1000.
			return FromScaledDouble(value * 100d);
		}

		/// <summary>
		/// Creates a new instance with the specified unscaled double, parents and attribute names.
		/// If there are no parents, no HierarchicalNumberValue will be created.
		/// </summary>
		public static NumberValue FromDouble(double value, IList<FormulaValue> ancestors)
		{
			return FromScaledDouble(value * 100d, false, ancestors);
		}

		/// <summary>
		/// Creates a new instance with the specified unscaled long.
		/// </summary>
		 
		public static NumberValue FromLong(long value)
		{
			// The long is scaled in double arithmetic, so 12 becomes 1200.0; a long beyond about
			// 2^53/100 loses low digits here.
			return FromScaledDouble(value * 100d, NumberUtil.IsNormalizedUnscaledLong(value));
		}

		/// <summary>
		/// Gets a NumberValue from a CurrencyValue.
		/// </summary>
		public static NumberValue FromCurrencyValue(CurrencyValue currencyValue)
		{
			// The currency's scaled double and normalized flag are carried over as they are, with
			// no rescaling between the two types.
			return FromScaledDouble(currencyValue.ScaledDouble, currencyValue.normalized);
		}

		/// <summary>
		/// Returns this instance.
		/// </summary>
		 
		public override FormulaValue CoerceToNumber()
		{
			return this;
		}

		/// <summary>
		/// Returns a new CurrencyValue instance.
		/// </summary>
		 
		public override FormulaValue CoerceToCurrency()
		{
			return CurrencyValue.FromNumberValue(this);
		}

		/// <summary>
		/// Returns false if value is 0.0 and true otherwise.
		/// </summary>
		 
		public override FormulaValue CoerceToBoolean()
		{
			// Only an exact scaled zero is false; any nonzero value, however small, coerces to
			// true.
			return ScaledDouble == 0 ? BooleanValue.FALSE : BooleanValue.TRUE;
		}

		/// <summary>
		/// Gets the value type of this formula value.
		/// </summary>
		public override ValueType ValueType
		{
			get
			{
				return Common.Value.ValueType.number;
			}
		}

		/// <summary>
		/// Returns a printable representation of this formula value.
		/// For debug use only.
		/// </summary>
		public override string ToString()
		{
			return "n" + base.ToString();
		}
	}
}
