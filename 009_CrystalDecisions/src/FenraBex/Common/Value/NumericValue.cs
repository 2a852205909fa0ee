using System;
using System.Collections.Generic;

namespace CrystalDecisions.FenraBex.Common.Value
{
	/// <summary>
	/// Common base class for NumberValue and CurrencyValue
	/// </summary>
	public abstract class NumericValue : FormulaValue, IComparable
	{
		/// <summary>
		/// Multiply a number by this to get the numericValue, divide by it to get the number.
		/// </summary>
		public const double scalingFactor = 100.0;
			
		/// <summary>
		/// There are exactly this many decimal digits in a NumericValue
		/// </summary>
		public const int nExactDecimalPlaces = 2;

		/// <summary>
		/// The number is stored times scalingFactor, so 1.5 is held as 150.0.
		/// </summary>
		private readonly double scaledValue;
		internal bool normalized;    // only set it from NormalizedNumericValue

		internal NumericValue (double scaledDouble, bool normalized)
		{
			// Negative zero is folded to 0.0 so that CompareTo and the bit-based hash treat both
			// zeros as one value.
			if (scaledDouble == 0.0) // convert -0.0 to 0.0
				scaledDouble = 0.0;
			scaledValue = scaledDouble;
			// The normalized flag may be passed in as known, or detected from the scaled value.
			this.normalized = normalized || NumberUtil.IsNormalized (scaledDouble);
		}

		/// <summary>
		/// Either a NumberValue or a CurrencyValue
		/// </summary>
		private static NumericValue FromScaledDouble (
			double scaledDouble, FormulaValueType valueType, bool normalized)
		{
			if (valueType == FormulaValueType.number)
				return NumberValue.FromScaledDouble (scaledDouble, normalized);
			else if (valueType == FormulaValueType.currency)
				return CurrencyValue.FromScaledDouble (scaledDouble, normalized);
			else
				throw new NotSupportedException ();
		}

		/// <summary>
		/// Either a NumberValue or a CurrencyValue
		/// </summary>
		public static NumericValue FromScaledDouble (
			double scaledDouble, FormulaValueType valueType)
		{
			return FromScaledDouble (scaledDouble, valueType, false);
		}

		/// <summary>
		/// Either a NumberValue or a CurrencyValue
		/// </summary>
		public static NumericValue FromScaledLong (
			long scaledLong, FormulaValueType valueType)
		{
			return FromScaledDouble ((double) scaledLong, valueType,
				NumberUtil.IsNormalized (scaledLong));
		}

		/// <summary>
		/// Either a NumberValue or a CurrencyValue
		/// </summary>
		public static NumericValue FromDouble (double value, FormulaValueType valueType)
		{
			return FromScaledDouble (value * NumericValue.scalingFactor, valueType);
		}

		/// <summary>
		/// Either a NumberValue or a CurrencyValue
		/// </summary>
		public static NumericValue FromLong (long value, FormulaValueType valueType)
		{
			// The flag is computed on the unscaled long before multiplying; for example, 3 becomes
			// a scaled value of 300.0.
			return FromScaledDouble (value * NumericValue.scalingFactor, valueType,
				NumberUtil.IsNormalizedUnscaledLong (value));
		}

		/// <summary>
		/// Either a NumberValue or a CurrencyValue
		/// </summary>
		public static NumericValue FromNumericValue (
			NumericValue numericValue, FormulaValueType valueType)
		{
			if ((numericValue is NumberValue) &&
				valueType == FormulaValueType.number)
				return numericValue;
			else if ((numericValue is CurrencyValue) &&
				valueType == FormulaValueType.currency)
				return numericValue;
			else
				return FromScaledDouble (numericValue.ScaledDouble, valueType,
					numericValue.normalized);
		}

		/// <summary>
		/// Either a NumberValue or a CurrencyValue
		/// </summary>
		public NumericValue NormalizedNumericValue
		{
			get
			{
				if (normalized)
					return this;

				double normalizedScaledDouble = NumberUtil.NormalizeDouble (this.ScaledDouble);
				if (this.ScaledDouble == normalizedScaledDouble)
				{
					// The flag is cached on this instance once it is confirmed; this is the only
					// mutation after construction.
					normalized = true;
					return this;
				}
				else
					return NumericValue.FromScaledDouble (normalizedScaledDouble,
												this.FormulaValueType, true);
			}
		}

		/// <summary>
		/// numeric value scaled by some amount, so that NumberValues and CurrencyValues
		/// don't have to be stored in different fields
		/// </summary>
		public double ScaledDouble
		{
			get
			{
				return scaledValue;
			}
		}

		public long ScaledLong
		{
			get
			{
				if (double.IsInfinity (scaledValue) || double.IsNaN (scaledValue))
					throw new System.ArgumentException ("Infinite double value");
				// The cast truncates toward zero, so a scaled 150.7 gives 150.
				return (long) ScaledDouble;
			}
		}

		public int ScaledInt
		{
			get
			{
				if (double.IsInfinity (scaledValue) || double.IsNaN (scaledValue))
					throw new System.ArgumentException ("Infinite double value");
				return (int) ScaledDouble;
			}
		}
        
		public double Double
		{
			get
			{
				return scaledValue / NumericValue.scalingFactor;
			}
		}

		public long Long
		{
			get
			{
				if (double.IsInfinity (scaledValue) || double.IsNaN (scaledValue))
					throw new System.ArgumentException ("Infinite double value");
				// Truncates the unscaled value, so 2.99 gives 2 and -2.99 gives -2.
				return (long) Double;
			}
		}

		public int Int
		{
			get
			{
				if (double.IsInfinity (scaledValue) || double.IsNaN (scaledValue))
					throw new System.ArgumentException ("Infinite double value");
				return (int) Double;
			}
		}

		public bool IntegerValue
		{
			get
			{
				// True when the value has no fractional part. This is only meaningful when the
				// value fits in an int.
				return Double == Int;
			}
		}

		/// <summary>
		/// This hashCode corresponds to the equals() method.
		/// </summary>
		public override int HashCode(bool caseInsensitive)
		{   		
			// The hash is built from the double's bits, matching the exact double comparison in
			// CompareTo.
			long bits = System.BitConverter.DoubleToInt64Bits (scaledValue);
			return (int) (bits ^ (long) ((ulong) bits >> 32));
		}

		public override bool Equals(object obj, bool caseInsensitive)
		{
			// A NumberValue and a CurrencyValue with the same amount are never equal, because the
			// classes differ.
			if (obj == null || obj.GetType() != this.GetType())
			{
				return false;
			}

			return (this.CompareTo(obj) == 0);
		}

		public override int CompareTo (object obj, IComparer<string> stringComparator)
		{
			return CompareTo(obj);
		}

		public virtual int CompareTo (object obj)
		{
			// Double.CompareTo orders NaN below every other value and treats NaN as equal to NaN.
			return scaledValue.CompareTo (((NumericValue) obj).scaledValue);
		}

		public override string ToString ()
		{
			return "(" + Double + ")";
		}


		/// <summary>
		/// Convert to an int if the value is a NumberValue or CurrencyValue, or return the default value if
		/// the input value is null.  Throws an exception if value is some other kind of
		/// value.
		/// </summary>
		public static int GetAsInteger (CrystalValue value, int defaultValue)
		{
			if (value == null)
				return defaultValue;
			else if (value is NumericValue)
				return ((NumericValue) value).Int;
			else
				throw new FormatException ("InvalidValueType");
		}


		/// <summary>
		/// Convert to a double if the value is a NumberValue or CurrencyValue, or return the
		/// default value if the input value is null.  Throws an exception if the value is
		/// some other kind of value.
		/// </summary>
		public static double GetAsDouble (CrystalValue value, double defaultValue)
		{
			if (value == null)
				return defaultValue;
			else if (value is NumericValue)
				return ((NumericValue) value).Double;
			else
				throw new FormatException ("InvalidValueType");
		}

		public bool Normalized
		{
			get
			{
				return this.normalized;
			}
		}
	}
}
