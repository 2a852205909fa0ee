using System.Collections.Generic;

namespace CrystalDecisions.FenraBex.Common.Value
{
	/// <summary>
	/// Boolean value with two shared instances, TRUE and FALSE, for the flat case; hierarchical
	/// values are separate instances that carry ancestors.
	/// </summary>
	public class BooleanValue : FormulaValue, System.IComparable
	{
		public static readonly BooleanValue FALSE = new BooleanValue(false);
		public static readonly BooleanValue TRUE = new BooleanValue(true);


		private sealed class HierarchicalBooleanValue :
			BooleanValue, FormulaValue.IHierarchical
		{
			private readonly IList<FormulaValue> ancestors;

			/// <summary>
			/// Boolean that also carries its parent values for hierarchical data.
			/// </summary>
			public HierarchicalBooleanValue (bool booleanValue,
				IList<FormulaValue> ancestors) :
				base (booleanValue)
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
					// The flat value drops the ancestors and reuses the shared instance.
					return BooleanValue.FromBoolean(this.Boolean);
				}
			}
		}

		/// <summary>
		/// value
		/// </summary>
		private readonly bool value;

		/// <summary>
		/// constructor
		/// </summary>
		private BooleanValue(bool booleanValue)
		{
			value = booleanValue;
		}

		public static BooleanValue FromBoolean(bool booleanValue)
		{
			return booleanValue ? BooleanValue.TRUE : BooleanValue.FALSE;
		}
		
		public static BooleanValue FromBoolean(bool booleanValue,
				IList<FormulaValue> ancestors)
		{
			// With no ancestors, a shared flat instance is returned instead of a new hierarchical
			// value.
			if (ancestors == null || ancestors.Count == 0)
			{
				return FromBoolean (booleanValue);
			}
                      
			return new HierarchicalBooleanValue (booleanValue, ancestors);
		}


		public bool Boolean
		{
			get
			{
				return this.value;
			}
		}


		public override ValueType ValueType
		{
			get
			{
				return (ValueType.boolean);
			}
		}


		/// <summary>
		/// convertToDouble
		/// </summary>
		public override FormulaValue CoerceToNumber()
		{
			return (value ? NumberValue.one : NumberValue.zero);
		}

		/// <summary>
		/// convertToCurrency
		/// </summary>
		public override FormulaValue CoerceToCurrency()
		{
			return (value ? CurrencyValue.one : CurrencyValue.zero);
		}

		/// <summary>
		/// convertToBool
		/// </summary>
		public override FormulaValue CoerceToBoolean()
		{
			return this;
		}

		/// <summary>
		/// hashCode
		/// </summary>
		/// <param name="caseInsensitive">ignore case for string values.</param>
		public override int HashCode(bool caseInsensitive)
		{
			// Fixed distinct hashes for true and false, matching Equals on the stored bool.
			return (value ? 1231 : 1237);
		}

		/// <summary>
		/// equal
		/// </summary>
		public override bool Equals(object obj, bool caseInsensitive)
		{
			// Exact class match is required, so a hierarchical boolean never equals a flat one,
			// even with the same bool.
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

		/// <summary>
		/// CompareTo
		/// </summary>
		/// <param name="obj">the value to compare</param>
		public virtual int CompareTo(object obj)
		{
			// obj must be a BooleanValue; anything else throws on the cast.
			return CrystalValue.Compare (value, ((BooleanValue) obj).value);
		}

		/// <summary>
		/// toString
		/// </summary>
		public override string ToString()
		{
			return (value ? "b(true)" : "b(false)");
		}


		/// <summary>
		/// Convert to boolean if the value is a boolean, or return the default value if
		/// the input value is null.  Throws an exception if value is some other kind of
		/// value.
		/// </summary>
		public static bool GetAsBoolean (CrystalValue value, bool defaultValue)
		{
			if (value == null)
				return defaultValue;
			else if (value is BooleanValue)
				return ((BooleanValue) value).Boolean;
			else
				throw new System.ArgumentException();
		}
	}
}
