/*
 * Turns numbers, dates and times into text in a given culture's patterns, switching numbers to
 * scientific notation at extreme magnitudes.
 */
using System;
using System.Globalization;
using CrystalDecisions.Java.Text;

namespace CrystalDecisions.FenraBex.Common.Locale
{
	
	public class LocalizedFormatter
	{
		/// <summary>
		/// Absolute values above 10^17 or below 10^-17 are shown in scientific notation, and 15
		/// (this minus 2) caps the significant digits.
		/// </summary>
		private const int minMagnitudeForScientificNotation = 17;


		public static String FormatNumber(double value, CultureInfo locale, bool useGrouping)
        {
            NumberFormat fmt = NumberFormat.GetInstance(locale);
            fmt.SetGroupingUsed(useGrouping);
            
            bool useScientificNotation = false;
            double absValue = Math.Abs(value);
            // Zero is excluded so that it prints plainly; for example, 2e18 and 3e-20 switch to
            // scientific notation, while 12345.678 does not.
            if ((absValue > Math.Pow(10, minMagnitudeForScientificNotation) || absValue < Math.Pow(10, -minMagnitudeForScientificNotation)) &&
                absValue != 0.0)
            {
                useScientificNotation = true;
            }

            if (fmt is DecimalFormat)
            {
                DecimalFormat decFmt = (DecimalFormat)fmt;
                decFmt.SetSignificantDigitsUsed(true);
                decFmt.SetMaximumSignificantDigits(minMagnitudeForScientificNotation - 2);
                decFmt.SetScientificNotation(useScientificNotation);
            }
            else
            {
                fmt.SetScientificNotation(useScientificNotation);
            }

            return fmt.Format(value);
        }

        public static String FormatDate(DateTime date, CultureInfo locale)
        {
            // The standard .NET strings "d", "T" and "G" give the culture's short date, long time,
            // and short date with long time.
            return date.ToString("d", locale.DateTimeFormat);
        }

        public static String FormatTime(DateTime timeValue, CultureInfo locale)
        {
            return timeValue.ToString("T", locale.DateTimeFormat);
        }

        public static String FormatDateTime(DateTime dateTimeValue, CultureInfo locale)
        {
            return dateTimeValue.ToString("G", locale.DateTimeFormat);
        }
    }

}
