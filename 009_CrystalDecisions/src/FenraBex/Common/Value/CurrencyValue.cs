/*
 * Holds currency amounts as doubles scaled by NumericValue.scalingFactor (100), so 12.34 is stored
 * as 1234.0, and shares the storage, comparison and hashing of NumericValue. All factories funnel
 * into FromScaledDouble, which returns one of four shared instances for common amounts and builds
 * a new value otherwise. When ancestors are supplied, a HierarchicalCurrencyValue keeps them, and
 * its FlatValue drops them again.
 */
using System;
using System.Collections.Generic;

namespace CrystalDecisions.FenraBex.Common.Value
{
	/// <summary>
	///   Backing valuetype implementation for FenraBex server currency values
	/// </summary>
	public class CurrencyValue : NumericValue
	{
	 	/// <summary>
	 	/// The constants hold scaled amounts: one is 1.00 stored as 100.0, and ten is 10.00 stored
	 	/// as 1000.0.
	 	/// </summary>
	 	public static readonly CurrencyValue zero =
			new CurrencyValue (0.0, true);
	 	public static readonly CurrencyValue one =
			new CurrencyValue (100.0, true);
	 	public static readonly CurrencyValue two =
			new CurrencyValue (200.0, true);
	 	public static readonly CurrencyValue ten =
			new CurrencyValue (1000.0, true);

		private sealed class HierarchicalCurrencyValue :
			CurrencyValue, FormulaValue.IHierarchical
		{
			private readonly IList<FormulaValue> ancestors;

			/// <summary>
			/// The ancestors are stored through GetUnmodifableAncestors rather than the caller's
			/// list.
			/// </summary>
			public HierarchicalCurrencyValue (double scaledDouble, bool normalized,
				IList<FormulaValue> ancestors) :
				base (scaledDouble, normalized)
			{
				this.ancestors = FormulaValue.GetUnmodifableAncestors (ancestors);
			}


			public IList<FormulaValue> Ancestors
			{
				get
				{
					return this.ancestors;
				}
			}


			public FormulaValue FlatValue
			{
				get
				{
					// The flat value is rebuilt from the scaled amount alone, so it may be one of
					// the shared constants.
					return CurrencyValue.FromScaledDouble (this.ScaledDouble);
				}
			}
		}


		/// <summary>
		/// Internal constructor
		/// </summary>
		private CurrencyValue (double scaledValue, bool normalized) :
			base (scaledValue, normalized)
		{
		}

		/// <summary>
		/// For example, FromDouble(1.0) gives a scaled amount of 100.0 and returns the shared one
		/// instance, while 12.34 gives a new value. A shared instance is returned whatever
		/// normalized flag was passed.
		/// </summary>
		internal static CurrencyValue FromScaledDouble(double scaledDouble, bool normalized)
		{
			// Reuse a few common values
			if (scaledDouble == zero.ScaledDouble)
				return zero;
			else if (scaledDouble == one.ScaledDouble)
				return one;
			else if (scaledDouble == two.ScaledDouble)
				return two;
			else if (scaledDouble == ten.ScaledDouble)
				return ten;
			else
				return new CurrencyValue (scaledDouble, normalized);
		}

		internal static CurrencyValue FromScaledDouble(double scaledDouble, bool normalized,
			IList<FormulaValue> ancestors)
		{
			// Null or empty ancestors fall back to the plain path. With ancestors present, a new
			// instance is always created, never a shared one.
			if (ancestors == null || ancestors.Count == 0)
			{
				return FromScaledDouble (scaledDouble, normalized);
			}

			return new HierarchicalCurrencyValue (scaledDouble, normalized, ancestors);
		}

		public static CurrencyValue FromScaledDouble (double scaledDouble)
		{
			return FromScaledDouble (scaledDouble, false);
		}

		public static CurrencyValue FromScaledLong (long scaledLong)
		{
			return FromScaledDouble ((double) scaledLong, NumberUtil.IsNormalized (scaledLong));
		}

		public static CurrencyValue FromDouble (double value)
		{
			return FromScaledDouble (value * NumericValue.scalingFactor);
		}


		public static CurrencyValue FromDouble (double value, IList<FormulaValue> ancestors)
		{
			return FromScaledDouble (value * NumericValue.scalingFactor, false, ancestors);
		}

		public static CurrencyValue FromLong (long value)
		{
			// The long amount is multiplied by 100 as a double before any shared instance is
			// looked up.
			return FromScaledDouble (value * NumericValue.scalingFactor,
				NumberUtil.IsNormalizedUnscaledLong (value));
		}

		public static CurrencyValue FromNumberValue (NumberValue numberValue)
		{
			return FromScaledDouble (numberValue.ScaledDouble, numberValue.normalized);
		}

		/// <summary>
		/// Convert a CurrencyValue to NumberValue
		/// </summary>
		public override FormulaValue CoerceToNumber ()
		{
			return NumberValue.FromCurrencyValue (this);
		}
        
		/// <summary>
		/// Convert a CurrencyValue to a CurrencyValue
		/// </summary>
		public override FormulaValue CoerceToCurrency ()
		{
			return this;
		}

		public override FormulaValue CoerceToBoolean ()
		{
			// Only an exact zero amount is false; any other amount, including NaN, gives TRUE.
			return this.ScaledDouble == 0.0 ? BooleanValue.FALSE : BooleanValue.TRUE;
		}

		public override ValueType ValueType
		{
			get
			{
				return CrystalDecisions.FenraBex.Common.Value.ValueType.currency;
			}
		}


		public override string ToString ()
		{
			// Adds a "c" prefix to the base text, giving output such as "c(12.34)".
			return "c" + base.ToString ();
		}
	}
}
