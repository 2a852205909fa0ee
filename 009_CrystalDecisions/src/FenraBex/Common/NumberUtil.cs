/*
 * Integer conversion, rounding, truncation and 15-significant-digit normalization for doubles and
 * longs. The fractional rounding and truncation methods treat their input as scaled by two decimal
 * places and use CalculateScalingFactor to move to the wanted precision and back. Infinity and NaN
 * pass through most of them unchanged.
 */
using System;
using CrystalDecisions.FenraBex.Common.Value;
using CrystalDecisions.Java.Text;
using CrystalDecisions.FenraBex.Common.Locale;

namespace CrystalDecisions.FenraBex.Common
{
	public class NumberUtil
	{

		/// <summary>
		/// 999,999,999,999,999, the largest value with 15 digits; the unscaled bound below is 10^13
		/// - 1, two digits fewer.
		/// </summary>
		public static readonly long MaxNormalizedLong = (long) (Math.Pow(10, 15) - 1);
		public static readonly long MinNormalizedLong = -MaxNormalizedLong;
		
		public static readonly long MaxNormalizedUnscaledLong = (long) (Math.Pow(10, 15 - 2) - 1);
		public static readonly long MinNormalizedUnscaledLong = -MaxNormalizedUnscaledLong;

		public const int MaxNSignificantFigures = 15;

		public const int MaxInt16u = 0xffff;
		public const int MaxInt16s = 0x7fff;

		

		/// <summary>
		/// Method NumberToInteger.
		/// </summary>
		/// <param name="numberValue"></param>
		/// <returns>int</returns>
		public static int NumberToInteger(NumberValue numberValue)
		{
			double doubleValue = numberValue.Double;
			// Truncates toward zero and throws when that changed the value: 7.0 gives 7, while 7.5
			// throws IndexOutOfRangeException.
			double result = doubleValue > 0.0 ? Math.Floor(doubleValue) : Math.Ceiling(doubleValue);
			if (result != doubleValue)
				throw new System.IndexOutOfRangeException();
			return (int)result;
		}
				
		
		/// <summary>
		/// Method RoundNumberToInteger.
		/// </summary>
		/// <param name="numberValue"></param>
		/// <returns>int</returns>
		public static int RoundNumberToInteger(NumberValue numberValue)
		{
			// With zero places the factor is 100, so 250 becomes 2.5, rounds to 3, is scaled back
			// to 300, and the division then gives 3.
			double result = RoundFractional(numberValue.ScaledDouble, 0);
			result/=100;
			return (int)result;
		}

		/// <summary>
		/// Method RoundFractional.
		/// </summary>
		/// <param name="number"></param>
		/// <param name="nDecimalPlaces"></param>
		/// <returns>double</returns>
		public static double RoundFractional(double number, int nDecimalPlaces)
		{
			if (double.IsInfinity(number) || double.IsNaN(number))
				return number;
			
			double scalingFactor = CalculateScalingFactor(nDecimalPlaces);
			number/=scalingFactor;

			// Halves round away from zero, so 2.5 becomes 3 and -2.5 becomes -3.
			if (number > 0.0)
				number = Math.Floor(number + 0.5d);
			else
				number = Math.Ceiling(number - 0.5d);

			return number*scalingFactor;
		}



		public static double RoundUpFractional(double number, int nDecimalPlaces)
		{
			if (double.IsInfinity(number) || double.IsNaN(number))
				return number;

			double scalingFactor = CalculateScalingFactor(nDecimalPlaces);
			number/=scalingFactor;

			// Any fraction moves away from zero: with zero places, 101 becomes 1.01, then 2, then
			// 200.
			if (number >= 0.0)
				number = Math.Ceiling(number);
			else
				number = Math.Floor(number);

			return number*scalingFactor;
		}
		
		/// <summary>
		/// Method CalculateScalingFactor.
		/// It calculates the scaling factor for the given number of decimal places,
		/// relative to a value that is scaled by two decimal places.
		/// </summary>
		/// <param name="nDecimalPlaces"></param>
		/// <returns>double</returns>
		public static double CalculateScalingFactor(int nDecimalPlaces)
		{
			double scalingFactor=1;
			// Yields 10^(2 - nDecimalPlaces), so 0 gives 100, 1 gives 10, 2 gives 1 and 4 gives
			// 0.01.
			if(nDecimalPlaces <2)
			{
				for(int i = 2; i > nDecimalPlaces; i--)
					scalingFactor *= 10;
			}
			else
			{
				for(int i = 2; i < nDecimalPlaces; i++)
					scalingFactor /= 10;
			}

			return scalingFactor;
		}

		
		/// <summary>
		/// Method Magnitude.
		/// </summary>
		/// <param name="d"></param>
		/// <returns>int</returns>
		public static int Magnitude(double d)
		{
			double log = Math.Log10(d);
            int exponent = (int)log;
            // Math.Log10 can round up for values just below a power of ten, so the exponent is
            // stepped down when d is under 10^exponent; 500 gives 2.
            if (log > 0.0 && d < Math.Pow(10, exponent))
            {
                --exponent;
            }
            return exponent;
        }

		public static bool IsNormalized(long n)
		{
			return (MinNormalizedLong <= n && n <= MaxNormalizedLong);
		}
		
		public static bool IsNormalizedUnscaledLong(long n)
		{
			return MinNormalizedUnscaledLong <= n && n <= MaxNormalizedUnscaledLong;
		}

		public static bool IsNormalized(double doubleValue)
		{
			long longValue = (long) doubleValue;
			return (longValue == doubleValue && IsNormalized(longValue));
		}
		
		public static double NormalizeDouble(double n)
		{
			if (n == 0.0) return 0.0;
			if (double.IsInfinity(n) || double.IsNaN(n)) return n;
			
			bool minus = n < 0;
			if (minus)
			  n = -n;
			
			// Keeps 15 significant digits: for 123.456, e is 3 and the factor is 10^12.
			double e = NumberUtil.Magnitude(n) + 1;
			double factor = Math.Pow(10.0, 15 - e);
			
			// For very small values the factor overflows to infinity, and zero is returned.
			if (double.IsInfinity(factor))
				return 0.0;

			n = Math.Floor(n * factor + 0.5) / factor;

			if (minus)
				n = -n;
			
			return n;
		}
				

		public static double TruncateDouble(double number)
		{
			if (double.IsInfinity(number) || double.IsNaN(number))
				return number;

			return (number >= 0.0) ? Math.Floor(number) : Math.Ceiling(number);
		}
				
		
		public static double TruncateFractional(double number, int nDecimalPlaces)
		{
			if (double.IsInfinity(number) || double.IsNaN(number))
				return number;

			double scalingFactor = CalculateScalingFactor(nDecimalPlaces);
			number/=scalingFactor;
						
			// Normalizing first turns a quotient such as 2.9999999999999996 into 3 before
			// truncation, so floating-point error does not drop a whole unit.
			return TruncateDouble(NormalizeDouble(number)) * scalingFactor;
		}

		public static double GetFractionalPart(double number)
		{
			// For -2.75 this gives -0.75, so the sign follows the input.
			return number - TruncateDouble(number);
		}
	}

}
