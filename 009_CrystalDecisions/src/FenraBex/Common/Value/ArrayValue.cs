/*
 * Represents formula array values whose non-null elements all share one value type. Every factory
 * builds or copies a backing FormulaValue[] and passes it to FromArrayInternal. FromArrayInternal
 * returns a shared typed empty instance for empty input of a listed type, and otherwise wraps the
 * array in the nested BasicArrayValue, whose constructor rejects unknown element types and
 * mismatched elements. The MixedRange factories first run CoerceToRange, which turns plain values
 * into single-value ranges so range and non-range input can be mixed. Coercions, equality,
 * ordering, hashing and ToString all work element by element through Length and Get.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace CrystalDecisions.FenraBex.Common.Value
{
	public abstract class ArrayValue : FormulaValue
	{
		/// <summary>
		/// All FormulaValues in an array (besides null) will have this valueType
		/// </summary>
		private readonly ValueType arrayValueType;

		/// <summary>
		/// Subclasses supply the storage; the rest of this class reads elements only through Length
		/// and Get, so these two must agree (Get valid for 0..Length-1).
		/// </summary>
		public abstract int Length
		{
			get;
		}

		public abstract FormulaValue Get (int index);

		/// <param name="elementValueType">elementValueType may not be an array</param>
		protected internal ArrayValue(FormulaValueType elementValueType)
		{
			// Nested arrays are refused, so ElementFormulaValueType can always strip exactly one
			// array level.
			if (elementValueType.Array)
				throw new System.ArgumentException ("Arrays are not permitted in an ArrayValue.");

			// The stored type is the array form of the element type, for example number becomes
			// the number-array type, and ValueType returns it.
			arrayValueType = elementValueType.ToValueType ().ArrayValueType;
		}

		#region Factory methods

		/// <summary>
		/// Change all non-range values to range values, and update the elementValueType appropriately.
		/// Otherwise leave the array as it is.
		/// </summary>
		private static FormulaValueType CoerceToRange (FormulaValue[] array, FormulaValueType elementValueType)
		{
			// A boolean element type has no range form, so a boolean array cannot be turned into a
			// range array and fails here rather than later.
			if (! elementValueType.Range)
			{
				if (elementValueType == CrystalDecisions.FenraBex.Common.Value.FormulaValueType.boolean)
					throw new ArgumentException ("There are no boolean range values");

				elementValueType = elementValueType.RangeFormulaValueType;
			}

			// Elements are replaced in place, so callers pass a copy when the input must stay
			// untouched; null slots stay null.
			if (array.Length > 0)
			{
				for (int i = 0; i < array.Length; i++)
				{
					if (array [i] != null)
					{
						ValueType valueType = array [i].ValueType;
						if (! valueType.Range)
						{
							// A single plain value becomes a one-value range, so an input mix of
							// numberRange and number ends up all numberRange.
							array [i] = RangeValue.FromSingleValue (array [i]);
							valueType = array [i].ValueType;
						}
					}
				}
			}
			// Returns the range element type the caller must use when building the array, not the
			// element values.
			return elementValueType;
		}

		/// <summary>
		/// Wrapper constructor for an array of FormulaValues
		///   All values in the arrays must be the same type, or null
		/// </summary>
		public static ArrayValue FromArray (FormulaValue[] formulaValueArray, FormulaValueType elementValueType)
		{
			// Copying first means later writes to the caller's array cannot change the new value.
			return ArrayValue.FromArrayInternal (CopyArray (formulaValueArray), elementValueType);
		}

		/// <summary>
		/// Constructor for an array of FormulaValues.
		///   All values in the arrays must be the same type, or null
		/// </summary>
		private static ArrayValue FromArrayInternal (FormulaValue[] formulaValueArray, FormulaValueType elementValueType)
		{	
			// Null input gives a null result, not an empty array.
			if (formulaValueArray == null)
				return null;

			if (formulaValueArray.Length == 0)
			{
			    // Empty input of a listed type returns a shared static instance, so two empty
			    // number arrays are the same object. Any other type, such as unknown, falls
			    // through to a new BasicArrayValue.
			    switch (elementValueType.Value ())
				{
					case FormulaValueType.NumberValue:			    return ArrayValue.emptyNumberArray;
					case FormulaValueType.CurrencyValue:		    return ArrayValue.emptyCurrencyArray;
					case FormulaValueType.BooleanValue:			    return ArrayValue.emptyBooleanArray;
					case FormulaValueType.DateValue:			    return ArrayValue.emptyDateArray;
					case FormulaValueType.TimeValue:			    return ArrayValue.emptyTimeArray;
					case FormulaValueType.DateTimeValue:			return ArrayValue.emptyDateTimeArray;
					case FormulaValueType.StringValue:			    return ArrayValue.emptyStringArray;
					case FormulaValueType.NumberRangeValue:			return ArrayValue.emptyNumberRangeArray;
					case FormulaValueType.CurrencyRangeValue:		return ArrayValue.emptyCurrencyRangeArray;
					case FormulaValueType.DateRangeValue:			return ArrayValue.emptyDateRangeArray;
					case FormulaValueType.TimeRangeValue:			return ArrayValue.emptyTimeRangeArray;
					case FormulaValueType.DateTimeRangeValue:		return ArrayValue.emptyDateTimeRangeArray;
					case FormulaValueType.StringRangeValue:			return ArrayValue.emptyStringRangeArray;
				}
			}

			// The array is stored without copying, so every caller must pass an array it owns.
			return new BasicArrayValue (formulaValueArray, elementValueType);
		}

        /// <summary>
        /// Null stays null
        /// </summary>
        private static FormulaValue[] CopyArray(FormulaValue[] array)
        {
            if (array == null) return null;

            // An empty array has no slots that could be changed, so it is returned as is instead
            // of cloned.
            if (array.Length == 0)
                return array;           

            // Clone copies only the slots; the FormulaValue objects themselves are shared with the
            // source.
            return (FormulaValue[]) array.Clone();
        }

        /// <summary>
        /// Null stays null
        /// </summary>
        private static FormulaValue[] ListToArray(IList list)
        {
            if (list == null)
                return null;

            int count = list.Count;
            // All empty lists map to the single shared emptyArray.
            if (count == 0)
                return emptyArray;

            FormulaValue[] formulaValueArray = new FormulaValue[count];
            for (int i = 0; i < count; i++)
            {
                object value = list[i];
                // Null entries are kept as null slots; any other non-FormulaValue entry throws.
                if (value != null && !(value is FormulaValue))
                    throw new ArgumentException("All values in the list must be 'FormulaValue' objects.");
                formulaValueArray[i] = (FormulaValue)value;
            }
            return formulaValueArray;
        }

		/// <summary>
		/// Returns 'unknown' the array is empty or has no non-null values.
		/// </summary>
		private static FormulaValueType GetElementValueType (FormulaValue[] array)
		{
			FormulaValueType elementValueType = FormulaValueType.unknown;
			if (array != null)
			{
				for (int i = 0; i < array.Length; i++)
				{
					if (array [i] != null)
					{
						// The type comes from the first non-null element only; later elements of
						// another type are caught by the BasicArrayValue constructor. For example,
						// an all-null array of length 3 yields unknown, and construction then
						// throws.
						elementValueType = array [i].FormulaValueType;
						break;
					}
				}
			}
			return elementValueType;
		}

		/// <summary>
		/// All value types in the arrays must be the same, or null
		/// </summary>
		public static ArrayValue FromArray (FormulaValue[] formulaValueArray)
		{		
			// The type is read from the caller's array, which holds the same elements as the copy.
			return ArrayValue.FromArrayInternal (CopyArray (formulaValueArray), GetElementValueType (formulaValueArray));
		}

        /// <summary>
        /// Converts any non-range values in the array to range values.
        /// </summary>
        public static ArrayValue FromMixedRangeArray(FormulaValue[] formulaValueArray)
		{
			FormulaValueType elementValueType = GetElementValueType (formulaValueArray);
			// The copy must come before CoerceToRange, because that call overwrites slots in the
			// array it is given.
			formulaValueArray = CopyArray (formulaValueArray);
			elementValueType = CoerceToRange (formulaValueArray, elementValueType);
		    
			return FromArrayInternal (formulaValueArray, elementValueType);
		}

		/// <summary>
		/// Converts any non-range values in the array to range values.
		/// </summary>
		public static ArrayValue FromMixedRangeArray(FormulaValue[] formulaValueArray, FormulaValueType elementValueType)
		{
		    formulaValueArray = ArrayValue.CopyArray(formulaValueArray);
		    elementValueType = ArrayValue.CoerceToRange(formulaValueArray, elementValueType);

		    return ArrayValue.FromArrayInternal (formulaValueArray, elementValueType);
		}

		/// <summary>
		/// Return a new array containing the single input value
		/// </summary>
		public static ArrayValue FromSingleValue (FormulaValue formulaValue)
		{
			// The element type is read from the value itself, so a null value cannot be passed
			// here; use the overload that takes an explicit type.
			FormulaValue[] array = { formulaValue };
			return FromArrayInternal (array, formulaValue.FormulaValueType);
		}

		/// <summary>
		/// Return a new array containing the single input value
		/// </summary>
		public static ArrayValue FromSingleValue(
            FormulaValue formulaValue, 
            FormulaValueType elementValueType)
		{
			FormulaValue[] array = { formulaValue };
			return ArrayValue.FromArrayInternal (array, elementValueType);
		}

		/// <summary>
		///     elementValueFormulaValueType will be inferred from the contents of 'formulaValueList';
		///     will be 'unknown' if list is empty or all values are null.
		/// </summary>
		private static ArrayValue FromList(IList formulaValueList, bool coerceToRange)
        {		
            FormulaValue[] array = ArrayValue.ListToArray(formulaValueList);
			FormulaValueType elementValueType = GetElementValueType (array);
			if (coerceToRange)
			{
				elementValueType = CoerceToRange (array, elementValueType);
			}
            return ArrayValue.FromArrayInternal(array, GetElementValueType(array));
		}

		public static ArrayValue FromList(IList formulaValueList)
        {
			return FromList (formulaValueList, false);
		}

		private static ArrayValue FromList(IList formulaValueList, FormulaValueType elementValueType, bool coerceToRange)
        {		
            FormulaValue[] array = ArrayValue.ListToArray(formulaValueList);
			// With an explicit type, the list contents are not inspected to choose the type; the
			// constructor still checks each element against it.
			if (coerceToRange)
			{
				elementValueType = CoerceToRange (array, elementValueType);
			}
			return FromArrayInternal (array, elementValueType);
		}

		public static ArrayValue FromList(IList formulaValueList, FormulaValueType elementValueType)
        {
			return FromList (formulaValueList, elementValueType, false);
		}

		public static ArrayValue FromMixedRangeList(IList formulaValueList)
        {
			return FromList (formulaValueList, true);
		}

		public static ArrayValue FromMixedRangeList(
            IList formulaValueList,
            FormulaValueType elementValueType)
        {
			return ArrayValue.FromList (formulaValueList, elementValueType, true);
		}

		#endregion

		#region Coercions and coercion helpers

		/// <summary>
		/// Each of the seven coercions keeps the array's range-ness and changes only the base type
		/// through CoerceArrayTo.
		/// </summary>
		public override FormulaValue CoerceToNumber()
		{
			return CoerceArrayTo(FormulaValueType.number);
		}

		public override FormulaValue CoerceToCurrency()
		{
			return CoerceArrayTo(FormulaValueType.currency);
		}

		public override FormulaValue CoerceToBoolean()
		{
			return CoerceArrayTo(FormulaValueType.boolean);
		}

		public override FormulaValue CoerceToDate()
		{
			return CoerceArrayTo(FormulaValueType.date);
		}

		public override FormulaValue CoerceToTime()
		{
			return CoerceArrayTo(FormulaValueType.time);
		}

		public override FormulaValue CoerceToDateTime()
		{
			return CoerceArrayTo(FormulaValueType.dateTime);
		}

		public override FormulaValue CoerceToString()
		{
			return CoerceArrayTo(FormulaValueType.stringType);
		}

		private FormulaValue CoerceArrayTo(FormulaValueType newBaseType)
		{
			FormulaValueType oldType = this.FormulaValueType;
			FormulaValueType oldBaseType = oldType.BaseFormulaValueType;
			// Same base type means no work, and the same instance is returned.
			if (oldBaseType == newBaseType)
				return this;
			FormulaValueType newType = newBaseType;
			// A range array stays a range array, for example numberRange[] coerced to currency
			// gives currencyRange[].
			if (oldType.Range)
				newType = newType.RangeFormulaValueType;
			int length = Length;
			if (length == 0)
				return FromArrayInternal (emptyArray, newType);
			FormulaValue[] newArray = new FormulaValue[length];
			for (int i = 0; i < length; i++)
				if (Get (i) != null)
				{
					newArray [i] = FormulaValue.Coerce (Get (i), newType);
					// If any single element cannot be coerced, the whole array coercion returns
					// null rather than a partial array.
					if (newArray [i] == null)
						return null;
				}	
			return FromArrayInternal (newArray, newType);
		}

		/// <summary>
		/// Coerce &lt;range>[] to a &lt;range>[], 
		///         &lt;range> to a &lt;range>[], or 
		///         &lt;nonrange>[] to &lt;nonrange>[]
		/// </summary>
		public FormulaValue CoerceToArray ()
		{
			// Returns the array itself unchanged.
			return this;
		}

		#endregion

		/// <summary>
		/// Note that since this is a list, nulls are allowed, as are non-range values
		/// for range arrays.
		/// </summary>
		public IList<FormulaValue> List
		{
			get
			{
				// A new list is built on every call, so changes to it do not affect this array.
				IList<FormulaValue> list = new List<FormulaValue> (Length);
				for (int i = 0; i < Length; i++)
        			list.Add (Get (i));
				return list;
			}
		}

		public override ValueType ValueType
		{
			get
			{
				return arrayValueType;
			}
		}

		public FormulaValueType ElementFormulaValueType
		{
			get
			{
				// Strips one array level from this value's type, for example currency array gives
				// currency.
				return this.FormulaValueType.NonArrayFormulaValueType;
			}
		}

		public override bool Equals (object obj, bool caseInsensitive)
		{
			if (obj == (object) this)
				return true;

			// Arrays of different runtime classes or different lengths are never equal, even if
			// their elements match.
			if (obj == null || obj.GetType () != this.GetType () || ((ArrayValue) obj).Length != Length)
				return false;

			ArrayValue other = (ArrayValue) obj;
			for (int i = 0; i < Length; i++)
			{
				// A null slot equals only a null slot in the same position; non-null slots compare
				// with the same caseInsensitive flag.
				if (Get (i) == null)
				{
					if (other.Get (i) != null)
						return false;
				}
				else if (! Get (i).Equals (other.Get (i), caseInsensitive))
					return false;
			}
			return true;
		}

		public override int CompareTo (object obj, IComparer<string> stringComparator)
		{
			if (obj == (object) this)
				return 0;

			// The cast throws for a non-array argument, and arrays whose ValueTypes differ are
			// rejected.
			ArrayValue other = (ArrayValue) obj;
			if (this.ValueType != other.ValueType)
				throw new InvalidCastException ("Can't compare ArrayValues with different valueTypes");

			// Shorter arrays sort first; only equal lengths go on to element-by-element
			// comparison.
			int result = CrystalValue.Compare (Length, other.Length);
			if (result != 0)
				return result;

			for (int i = 0; i < Length; i++)
			{
				// At the first position where exactly one side is null, the null side sorts first.
				// If both are null, the position is skipped.
				result = CrystalValue.Compare (Get (i) == null ? 0 : 1, other.Get (i) == null ? 0 : 1);
				if (result != 0)
					return result;
				if (Get (i) != null || other.Get (i) != null)
				{
					result = Get (i).CompareTo (other.Get (i), stringComparator);
					if (result != 0)
						return result;
				}
			}
			return 0;
		}

		public override int HashCode (bool caseInsensitive)
		{
			// Combines the element hashes as 37*hash+h, starting from 17, with null slots adding
			// 0. For example, [null, null] gives 37*(37*17)=23273.
			int hash = 17;
			for (int i = 0; i < Length; i++)
				hash = 37 * hash + (Get (i) == null ? 0 : Get (i).HashCode (caseInsensitive));
			return hash;
		}

		public override string ToString ()
		{
			StringBuilder builder = new StringBuilder ();
			// The output looks like "a(x y)"; a null element adds no text, so it leaves a doubled
			// space or a trailing space.
			builder.Append ("a(");
			for (int i = 0; i < Length; i++)
			{
				if (i > 0)
					builder.Append (" ");
				builder.Append (Get (i));
			}
			builder.Append (")");
			return builder.ToString ();
		}
        
		/// <summary>
		/// Static fields initialize in textual order, so this must stay above the empty instances
		/// below, which pass it to BasicArrayValue; otherwise the constructor would get null.
		/// </summary>
		private static readonly FormulaValue[] emptyArray = new FormulaValue[0];
        public static readonly ArrayValue emptyNumberArray =
			new BasicArrayValue (emptyArray, FormulaValueType.number);
		public static readonly ArrayValue emptyCurrencyArray =
			new BasicArrayValue (emptyArray, FormulaValueType.currency);
		public static readonly ArrayValue emptyBooleanArray =
			new BasicArrayValue (emptyArray, FormulaValueType.boolean);
		public static readonly ArrayValue emptyDateArray =
			new BasicArrayValue (emptyArray, FormulaValueType.date);
		public static readonly ArrayValue emptyTimeArray =
			new BasicArrayValue (emptyArray, FormulaValueType.time);
		public static readonly ArrayValue emptyDateTimeArray =
			new BasicArrayValue (emptyArray, FormulaValueType.dateTime);
		public static readonly ArrayValue emptyStringArray =
			new BasicArrayValue (emptyArray, FormulaValueType.stringType);
		public static readonly ArrayValue emptyNumberRangeArray =
			new BasicArrayValue (emptyArray, FormulaValueType.numberRange);
		public static readonly ArrayValue emptyCurrencyRangeArray =
			new BasicArrayValue (emptyArray, FormulaValueType.currencyRange);
		public static readonly ArrayValue emptyDateRangeArray =
			new BasicArrayValue (emptyArray, FormulaValueType.dateRange);
		public static readonly ArrayValue emptyTimeRangeArray =
			new BasicArrayValue (emptyArray, FormulaValueType.timeRange);
		public static readonly ArrayValue emptyDateTimeRangeArray =
			new BasicArrayValue (emptyArray, FormulaValueType.dateTimeRange);
		public static readonly ArrayValue emptyStringRangeArray =
			new BasicArrayValue (emptyArray, FormulaValueType.stringRange);
		/// <summary>
		/// Holds the only concrete storage used by the factories, an array that it owns and does
		/// not copy.
		/// </summary>
		private sealed class BasicArrayValue : ArrayValue
		{
			private readonly FormulaValue[] array;

			public BasicArrayValue (FormulaValue[] array, FormulaValueType elementValueType) :
				base (elementValueType)
			{
				this.array = array;

				if (array.Length > 0)
				{
					// Only non-empty arrays need a known type. An empty array built from an
					// unknown type is accepted.
					if (elementValueType.BaseFormulaValueType
								== FormulaValueType.unknown)
						throw new System.ArgumentException (
							"An array value cannot be of unknown type");

					ValueType nonNullValueType = elementValueType.ToValueType ();
					for (int i = 0; i < array.Length; i++)
						if (array [i] != null)
						{
							ValueType valueType = array [i].ValueType;
							// Each non-null element must have exactly the element ValueType, so a
							// plain number inside a numberRange array throws here unless
							// CoerceToRange converted it first.
							if (valueType != nonNullValueType)
								throw new System.ArgumentException (
									"All Values must have the same ValueType.");
						}
				}
			}

			public override int Length
			{
				get
				{
					return array.Length;
				}
			}

			public override FormulaValue Get (int index)
			{
				return array [index];
			}
		
            /// <summary>
            /// Convert an array of non-range values into a range array
			/// 
            /// The elements are copied, so this array is left unchanged
			/// </summary>
			public override FormulaValue CoerceToRange()
			{
				// A range array is returned unchanged.
				if (this.ValueType.Range)
					return this; // no change

			    // The copy protects this instance's array, because CoerceToRange rewrites slots in
			    // place.
			    FormulaValue[] rangeArray = CopyArray(array);
			    FormulaValueType valueType = CoerceToRange(
                    rangeArray, 
                    this.FormulaValueType.NonArrayFormulaValueType);

                // This builds the result directly instead of going through FromArrayInternal, so
                // an empty result is a new instance rather than a shared one.
                return new BasicArrayValue(rangeArray, valueType);
            }
        }
    }
}
