/*
 * Defines the base for formula values, which convert through virtual CoerceTo methods that return
 * null unless a subclass overrides them; the static wrappers pass null through. Coerce chains the
 * steps in a fixed order (base kind, then range, then array) and accepts the result only if it
 * lands exactly on the requested FormulaValueType. MakeZeroValue builds the zero value for each
 * type once and keeps it in a static dictionary. FormulaValueType is likewise computed from
 * ValueType on first read and kept.
 */
using System.Collections.Generic;
using CrystalDecisions.FenraBex.Common;
namespace CrystalDecisions.FenraBex.Common.Value
{
	public abstract class FormulaValue:CrystalValue
	{
		/// <summary>
		/// Marks a value that carries a list of ancestor values and a flat value. The ancestors
		/// themselves may not be hierarchical, which GetUnmodifableAncestors checks.
		/// </summary>
		public interface IHierarchical
		{
			IList<FormulaValue> Ancestors
			{
				get;
			}

			FormulaValue FlatValue
			{
				get;
			}
		}

		private FormulaValueType cachedValueType;

		public FormulaValue()
		{
			this.cachedValueType=null;
		}

		/// <summary>
		/// Throws ArgumentException for a null or empty list or for any ancestor implementing
		/// IHierarchical. Otherwise it returns the same list instance it was given.
		/// </summary>
		internal static IList<FormulaValue> GetUnmodifableAncestors(IList<FormulaValue> ancestors)
		{
			if (ancestors == null || ancestors.Count == 0)
			{
				throw new System.ArgumentException("Ancestors cannot be null or empty");
			}
			foreach(FormulaValue ancestor in ancestors)
			{
				if(ancestor is IHierarchical)
				{
					throw new System.ArgumentException("An Ancestor cannot be hierararchical");
				}
			}
			return ancestors;
		}

		public FormulaValueType FormulaValueType
		{
			get
			{
				if (this.cachedValueType == null)
				{
					this.cachedValueType=FormulaValueType.FromValueType(this.ValueType);
				}
				return this.cachedValueType;
			}
		}

		/// <summary>
		/// Holds one zero value per type. A type whose zero is null is stored as
		/// SpecialCrystalValue.NULL, so a present key always means the zero is already known.
		/// </summary>
		private static IDictionary<FormulaValueType, CrystalValue> zeroValues =
            new Dictionary<FormulaValueType, CrystalValue>();

		public static FormulaValue CoerceToNumber(FormulaValue value)
		{
			return value == null ? null : value.CoerceToNumber();
		}

		public virtual FormulaValue CoerceToNumber()
		{
			// Null here means the value cannot become that kind, and each base CoerceTo method
			// below follows the same rule except range and array.
			return null;
		}
		
		public static FormulaValue CoerceToCurrency(FormulaValue value)
		{
			return value == null ? null : value.CoerceToCurrency();
		}

		public virtual FormulaValue CoerceToCurrency()
		{
			return null;
		}

		
		public static FormulaValue CoerceToBoolean(FormulaValue value)
		{
			return value == null ? null : value.CoerceToBoolean();
		}

		public virtual FormulaValue CoerceToBoolean()
		{
			return null;
		}

		
		public static FormulaValue CoerceToDate(FormulaValue value)
		{
			return value == null ? null : value.CoerceToDate();
		}

		public virtual FormulaValue CoerceToDate()
		{
			return null;
		}

		
		public static FormulaValue CoerceToTime(FormulaValue value)
		{
			return value == null ? null : value.CoerceToTime();
		}

		public virtual FormulaValue CoerceToTime()
		{
			return null;
		}

		
		public static FormulaValue CoerceToDateTime(FormulaValue value)
		{
			return value == null ? null : value.CoerceToDateTime();
		}

		public virtual FormulaValue CoerceToDateTime()
		{
			return null;
		}

		
		public static FormulaValue CoerceToString(FormulaValue value)
		{
			return value == null ? null : value.CoerceToString();
		}

		public virtual FormulaValue CoerceToString()
		{
			return null;
		}

		
		public static FormulaValue CoerceToRange(FormulaValue value)
		{
			return value == null ? null : value.CoerceToRange();
		}
		
		public virtual FormulaValue CoerceToRange()
		{
			// An ArgumentException from RangeValue.FromSingleValue becomes null, matching how the
			// other coercions report failure.
			try
			{
				return RangeValue.FromSingleValue(this);
			}
			catch(System.ArgumentException)
			{
				return null;
			}
		}

		
		public static FormulaValue CoerceToArray(FormulaValue value)
		{
			return value == null ? null : value.CoerceToArray();
		}
		
		public FormulaValue CoerceToArray()
		{
			return ArrayValue.FromSingleValue(this);
		}

		/// <summary>
		/// Coerce the value to type and if it's a range, into an array of ranges.
		/// 
		/// Note that even if this value is already a range array, just return it.  This
		/// is because if we coerce the arrays into ranges, it is very hard to later figure out
		/// what the original array values are.  For example,
		/// the coerced, removed duplicate value might no longer be there.  that would be bad.
		/// </summary>
		
		public static FormulaValue CoerceToRangeArray(FormulaValue value)
		{
			return value == null ? null : value.CoerceToRangeArray();
		}
		
		public FormulaValue CoerceToRangeArray()
		{
			// Range comes first, so the result is an array holding one range. A failed range step
			// returns null before any array is made.
			FormulaValue v = this.CoerceToRange();
			return v == null ? null : v.CoerceToArray();
		}

		public static FormulaValue Coerce(FormulaValue value, FormulaValueType type)
		{
			if (value == null)
				return null;
			
			// A value already of the exact type is returned untouched.
			if (value.FormulaValueType == type)
				return value;
			
			switch (type.BaseFormulaValueType.Value())
			{
				case FormulaValueType.NUMBER :
					value = value.CoerceToNumber();
					break;
				
				case FormulaValueType.CURRENCY :
					value = value.CoerceToCurrency();
					break;
				
				case FormulaValueType.BOOLEAN :
					value = value.CoerceToBoolean();
					break;
				
				case FormulaValueType.DATE :
					value = value.CoerceToDate();
					break;
				
				case FormulaValueType.TIME :
					value = value.CoerceToTime();
					break;
				
				case FormulaValueType.DATETIME :
					value = value.CoerceToDateTime();
					break;
				
				case FormulaValueType.STRING :
					value = value.CoerceToString();
					break;
				
				default :
					// Target base kinds outside the seven listed give null.
					return null;
			}
			
			if (value == null)
				return null;
				
			// Range is applied before array, as in CoerceToRangeArray. For a number range array
			// target, a value is coerced to number, then to a range, then to an array of that
			// range.
			if (type.Range)
			{
				value = value.CoerceToRange();
				if (value == null)
					return null;
			}
			
			if (type.Array)
			{
				value = value.CoerceToArray();
				if (value == null) 
					return null;
			}
			
			// Any mismatch left after the chain gives null rather than a value of the wrong type.
			if (value.FormulaValueType == type)
				return value;
				
			return null;
		}

		private static readonly FormulaValue[] emptyArray = new FormulaValue[] {};

		public static FormulaValue MakeZeroValue(FormulaValueType type)
		{
			if (zeroValues.ContainsKey(type))
			{
				CrystalValue cv = zeroValues[type];
				// A cached NULL marker is turned back into null.
				return cv == SpecialCrystalValue.NULL ? null : (FormulaValue) cv;
			}
		
			FormulaValue v = null;

			if (type.Array)
			{
				// Any array type gets an empty array of its element type, whatever its range flag
				// or base kind.
				v = ArrayValue.FromArray(emptyArray, type.NonArrayFormulaValueType);
			}
			else
			{
				switch (type.BaseFormulaValueType.Value())
				{
					case FormulaValueType.NUMBER :
						v = NumberValue.zero;
						break;
				
					case FormulaValueType.CURRENCY :
						v = CurrencyValue.zero;
						break;
				
					case FormulaValueType.BOOLEAN :
						v = BooleanValue.FALSE;
						break;
				
					case FormulaValueType.DATE :
					case FormulaValueType.TIME :
					case FormulaValueType.DATETIME :
						// Date and time kinds have no zero value, so they yield null and are
						// cached as the NULL marker.
						v = null;
						break;
				
					case FormulaValueType.STRING :
						v = StringValue.empty;
						break;
				
					case FormulaValueType.UNDEFINED :
						v = null;
						break;

					case FormulaValueType.UNKNOWN :
						v = null;
						break;
					
					default :
						// Unlisted kinds throw, and nothing is cached for them.
						throw new System.IndexOutOfRangeException("Unhandled FormulaValueType in FormulaValue.makeZeroValue()".ToString());
				}
				
				if (type.Range)
					v = CoerceToRange(v);
			}
			
			zeroValues.Add(type, v == null ? (CrystalValue) SpecialCrystalValue.NULL : v);

			return v;
		}
	}
}
