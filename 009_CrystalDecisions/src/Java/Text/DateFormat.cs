/*
 * Supplies small formatting holders. DateFormat keeps a pattern, culture, time zone and calendar.
 * NumberFormat keeps a culture and a few numeric options, turns doubles into text and parses text
 * back to doubles. MessageFormat fills String.Format placeholders. DateFormat and NumberFormat
 * each offer Clone, which builds a new object, and CopyTo, which writes into an existing one.
 */
using System;
using System.Globalization;
using CrystalDecisions.Sdk.Occa.Report.Lib;
using CrystalDecisions.XML.Serialization;
using CrystalDecisions.Java.Util;
using TimeZone = CrystalDecisions.Java.Util.TimeZone;
using Calendar = CrystalDecisions.Java.Util.Calendar;

namespace CrystalDecisions.Java.Text
{
	//---------------------------------------------------------
	public class DateFormat: IClone, IXMLClonable
	{
		protected string m_Pattern;
		protected TimeZone internal_tz;
		protected CultureInfo internal_ci = null;
		protected Calendar m_Calender;
		
		public DateFormat(string pattern, CultureInfo iValueStringLocale)
		{
			m_Pattern = pattern;
			internal_ci = iValueStringLocale;
		}

		public void SetCalendar(Calendar calender)
		{
			m_Calender = calender;
		}

		public void ApplyPattern(string pattern)
		{
			m_Pattern = pattern;
		}

		public void SetTimeZone(TimeZone tz)
		{
			internal_tz = tz;
		}

		public virtual object Clone() 
		{
   			return this.Clone(false);
		}

		/// <summary>
		/// The new object gets the same culture and time-zone values and refers to the same
		/// Calendar object, so changing that calendar through one copy is seen by the other.
		/// </summary>
		public virtual object Clone(bool deepClone) 
		{
   			DateFormat item;
   			
   			item = new DateFormat(m_Pattern, internal_ci);
   			item.internal_tz = internal_tz;
   			item.m_Calender = m_Calender;

   			return item;
		}

		/// <summary>
		/// Uses as, so a destination that is not a DateFormat leaves item null and the first
		/// assignment throws NullReferenceException.
		/// </summary>
		public virtual void CopyTo(object destObject, bool deepCopy) 
		{
   			DateFormat item = destObject as DateFormat;
   			item.internal_ci = this.internal_ci;
   			item.internal_tz = this.internal_tz;
   			item.m_Calender = this.m_Calender;
   			item.m_Pattern = this.m_Pattern;
		}

		public virtual bool HasContent(object obj) 
		{
			return false;
		}
	}

	//---------------------------------------------------------

	public class NumberFormat : IClone, IXMLClonable
	{
		protected CultureInfo internal_ci = null;
		protected bool m_GroupingUsed;
		protected bool m_SetSignificantDigitsUsed;
		protected int m_MaximumSignificantDigits;
		protected bool m_ScientificNotation;
		protected int m_MaximumFractionDigits;

		/// <summary>
		/// A null culture makes Format throw NullReferenceException when it reads
		/// internal_ci.NumberFormat.
		/// </summary>
		public static NumberFormat
		GetInstance(CultureInfo ci)
		{
			NumberFormat numberFormat = new NumberFormat();
			numberFormat.internal_ci = ci;
			return numberFormat;
		}

		public void SetMaximumFractionDigits(int MaximumFractionDigits)
		{
			m_MaximumFractionDigits = MaximumFractionDigits;
		}

		public void SetGroupingUsed(bool GroupingUsed)
		{
			m_GroupingUsed = GroupingUsed;
		}

		public void SetSignificantDigitsUsed(bool SignificantDigitsUsed)
		{
			m_SetSignificantDigitsUsed = SignificantDigitsUsed;
		}

		public void SetMaximumSignificantDigits(int MaximumSignificantDigits)
		{
			m_MaximumSignificantDigits = MaximumSignificantDigits;
		}

		public void SetScientificNotation(bool ScientificNotation)
		{
			m_ScientificNotation = ScientificNotation;
		}


		/// <summary>
		/// With scientific notation the double is formatted directly, and its default format may
		/// use an exponent, e.g. 1E-07. Otherwise it is first converted to decimal, which writes
		/// 0.0000001 instead. That conversion throws OverflowException for NaN, infinity or values
		/// beyond the decimal range.
		/// </summary>
		public  string Format(double value)
		{

			string strValue;
			if (m_ScientificNotation)
			{
				strValue = value.ToString(internal_ci.NumberFormat);
			}
			else
			{
				strValue = ((Decimal)value).ToString(internal_ci.NumberFormat);
			}
			return strValue;
			
		}

		public virtual object Clone() 
		{
   			return this.Clone(false);
		}

		/// <summary>
		/// Copies every field one by one; a subclass instance cloned through this method comes back
		/// as a plain NumberFormat.
		/// </summary>
		public virtual object Clone(bool deepClone) 
		{
   			NumberFormat item = new NumberFormat();
   			item.internal_ci = internal_ci;
   			item.m_GroupingUsed = m_GroupingUsed;
   			item.m_MaximumFractionDigits = m_MaximumFractionDigits;
   			item.m_MaximumSignificantDigits = m_MaximumSignificantDigits;
   			item.m_ScientificNotation = m_ScientificNotation;
   			item.m_SetSignificantDigitsUsed = m_SetSignificantDigitsUsed;
   			return item;
		}

		public virtual void CopyTo(object destObject, bool deepCopy) 
		{
   			NumberFormat item = destObject as NumberFormat;
   			item.internal_ci = this.internal_ci;
   			item.m_GroupingUsed = this.m_GroupingUsed;
   			item.m_MaximumFractionDigits = this.m_MaximumFractionDigits;
   			item.m_MaximumSignificantDigits = this.m_MaximumSignificantDigits;
   			item.m_ScientificNotation = this.m_ScientificNotation;
   			item.m_SetSignificantDigitsUsed = this.m_SetSignificantDigitsUsed;
		}

		public virtual bool HasContent(object obj) 
		{
			return false;
		}
		/// <summary>
		/// NumberStyles.Float with AllowThousands allows a sign, a decimal point, an exponent and
		/// thousands separators. For example, "1,234" parses as 1234, and "-5" or "1.5" parse too.
		/// </summary>
		public object Parse(string numStr)
		{
			return (double.Parse(numStr, NumberStyles.Float | NumberStyles.AllowThousands, internal_ci));
		}
	}

	//---------------------------------------------------------
	public class DecimalFormat: NumberFormat
	{
		/// <summary>
		/// Hides the base GetInstance, so calls made through DecimalFormat return the subclass.
		/// </summary>
		public new static DecimalFormat GetInstance(CultureInfo ci)
		{
			DecimalFormat instance = new DecimalFormat();
			instance.internal_ci = ci;
			return instance;
		}

		public new virtual object Clone() 
		{
   			return Clone(false);
		}

		/// <summary>
		/// Builds the clone through CopyTo, so it has every NumberFormat field. The new modifier
		/// hides rather than overrides, so Clone called on a NumberFormat-typed reference runs
		/// NumberFormat.Clone instead.
		/// </summary>
		public new virtual object Clone(bool deepClone) 
		{
			DecimalFormat item = new DecimalFormat();
   			this.CopyTo(item, deepClone);

   			return item;
		}
	}
	//---------------------------------------------------------
	
	public class MessageFormat
	{
        public MessageFormat(string key)
        {
            m_Key = key;
        }

		protected string m_Key;

		protected CultureInfo internal_ci = null;

		/// <summary>
		/// Fills the placeholders {0}, {1}, ... of the format string with the values.
		/// </summary>
		public static string Format(string formatString, object[] values)
		{
			// Throws FormatException when a placeholder index is not less than values.Length; for
			// example "{0} of {1}" with 3 and 7 gives "3 of 7".
			return String.Format(formatString, values);
		}

		/// <summary>
		/// Fills the placeholders of the text given to the constructor with the values.
		/// </summary>
		public string Format(object[] values)
		{
			return String.Format(m_Key, values);
		}
	}

	public class SimpleDateFormat: DateFormat
	{
        public SimpleDateFormat(string pattern, CultureInfo iValueStringLocale) : base(pattern, iValueStringLocale)
        {
        }
	}
}
