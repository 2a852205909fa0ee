/*
 * Defines the base of every typed value. Equality, hashing and ordering are abstract and take a
 * case flag, and the object overrides use the case-sensitive form. Static helpers order values
 * with nulls first and build a default zero value for a type through FormulaValue.MakeZeroValue.
 * Others build random sample values and render a value as plain text. Types the helpers' switches
 * do not list give null or an empty string.
 */
using System.Collections.Generic;
using CrystalDecisions.FenraBex.Common;
namespace CrystalDecisions.FenraBex.Common.Value
{
	public abstract class CrystalValue : CrystalComparable
	{
		public abstract ValueType ValueType{get;}

		/// <summary>
		/// Passes false, as Equals(object) does, so a subclass must keep HashCode(false) consistent
		/// with Equals(obj, false) for values used as dictionary keys.
		/// </summary>
		public override int GetHashCode()
		{
			return this.HashCode(false);
		}

		public override bool Equals(object obj)
		{
			return this.Equals(obj, false);
		}

		public abstract int HashCode(bool caseInsensitive);

/// <summary>
		///  Subclass must implements this method
		/// </summary>
		
		public abstract override string ToString();

		public abstract bool Equals(object obj, bool caseInsensitive);

		/// <summary>
		/// Null sorts before any value, and two nulls are equal: Compare(null, v) is -1 and
		/// Compare(v, null) is 1. Only when both are present does CompareTo decide, using the given
		/// string comparator, such as one from StringUtil.GetStringComparator.
		/// </summary>
		public static int Compare(CrystalValue thisValue, CrystalValue otherValue, IComparer<string> stringComparator)
		{
			if (thisValue == null)
				return otherValue == null ? 0 : -1;
			if (otherValue == null)
				return 1;
			return thisValue.CompareTo(otherValue, stringComparator);
		}		
	
		internal static int Compare(int thisInt, int otherInt)
		{
			if (thisInt > otherInt)
				return 1;
			if (thisInt < otherInt)
				return -1;
			return 0;
		}
		
		/// <summary>
		/// Orders false before true.
		/// </summary>
		internal static int Compare(bool thisValue, bool otherValue)
		{
			if (thisValue == otherValue)
				return 0;
			if (thisValue)
				return 1;
			return -1;
		}
		
		public abstract int CompareTo(object obj, IComparer<string> stringComparator);

		public static CrystalValue GetDefaultValueForType(ValueType valueType)
		{	
			// The unified type, not the one passed in, drives the switch and reaches
			// MakeZeroValue.
			valueType = valueType.UnifiedNumberValueType;
			switch (valueType.BaseValueType.Value())
			{
				case BaseValueType.NUMBER:
				case BaseValueType.CURRENCY:
				case BaseValueType.BOOLEAN:
				case BaseValueType.DATE:
				case BaseValueType.TIME:
				case BaseValueType.STRING:
				case BaseValueType.DATETIME:
					break;
				
				case BaseValueType.PERSISTENTMEMO:
					// A memo keeps its shape but becomes a string type. RangeArray is tested
					// first, so a type flagged as a range array maps to stringRangeArray even if
					// Array or Range is also set.
					valueType = 
						valueType.RangeArray ? ValueType.stringRangeArray :
						valueType.Array ? ValueType.stringArray :
						valueType.Range ? ValueType.stringRange :
						ValueType.stringType;
					break;
					
				case BaseValueType.BLOB:
					return null;
				
				default:
					return null;
			}
			
			// The result can still be null, since MakeZeroValue gives null for date, time and
			// datetime types.
			return FormulaValue.MakeZeroValue(FormulaValueType.FromValueType(valueType));
		}
		
		/// <summary>
		/// Strings and memos both draw a string sample, and BLOB gives null. Every other type gets
		/// a random value of its own type, or null when GetRandomValue does not list it.
		/// </summary>
		public static CrystalValue CreateDummyValue(ValueType valueType, int stringFieldIndex)
		{
			CrystalValue v = null;

			switch (valueType.Value())
			{
				case ValueType.STRING:
				case ValueType.PERSISTENTMEMO:
					v = GetRandomValue(ValueType.stringType, stringFieldIndex);
					break;
			
				case ValueType.BLOB:
					break;

				default:	
					v = GetRandomValue(valueType, 0);
					break;
			}

			return v;
		}
		
		private static CrystalValue GetRandomValue(ValueType valueType, int stringFieldIndex)
		{
			System.Random random = new System.Random();
			switch (valueType.Value())
			{
				case ValueType.INT8U:
				{
					long i = random.Next(255);	// [0, 255)
					return NumberValue.FromLong(i);
				}

				case ValueType.INT8S:
				{
					long i = random.Next(255);
					return NumberValue.FromLong(i);
				}
				
				case ValueType.INT16S:
				{
					long i = random.Next(65535);// [0, 65535)
					i += -32768;				// [-32768, 32767)
					return NumberValue.FromLong(i);
				}
				
				case ValueType.INT16U:
				{
					long i = random.Next(65535);
					return NumberValue.FromLong(i);
				}
				
				case ValueType.INT32S :
				{
					long nMax = (long)2147483647L;
					long nMin = (long)(-2147483647L - 1);
					long length = nMax - nMin;
					
					// length is 4294967295 and NextDouble is in [0, 1), so i runs from 0 to
					// 4294967294. Adding nMin shifts it to -2147483648 through 2147483646; a draw
					// of 0.5 gives 2147483647, then -1.
					long i = (long)(random.NextDouble() * length);
					
					i += nMin;
					return NumberValue.FromLong(i);
				}
				
				case ValueType.INT32U :
				{
					long nMax = (long)2147483647L;
					long nMin = (long)(-2147483647L - 1);
					long length = nMax - nMin;
					
					long i = (long)(random.NextDouble() * length);
					
					// Without the nMin shift, the value stays in 0 through 4294967294.
					return NumberValue.FromLong(i);
				}
				
				case ValueType.NUMBER :
				{
					long nMax = (long)2147483647L;
					long nMin = (long)(-2147483647L - 1);
					long length = nMax - nMin;
					
					long i = (long)(random.NextDouble() * length);
					
					i += nMin;
					return NumberValue.FromLong(i);
				}
				
				case ValueType.CURRENCY :
				{
					long nMax = (long)2147483647L;
					long nMin = (long)(-2147483647L - 1);
					long length = nMax - nMin;
					
					long i = (long)(random.NextDouble() * length);
					
					i += nMin;
					return CurrencyValue.FromLong(i);
				}

				case ValueType.BOOLEAN:
					// Next(0, 10) gives 0 to 9, and five of those ten values are at least 5, so
					// true and false are equally likely.
					return BooleanValue.FromBoolean(random.Next(0, 10) >= 5);
				
				case ValueType.DATE:
				{
					int n = random.Next(255);
					// Subtracts 0 to 254 from the current CRDate.
					return DateValue.FromCRDate(DateValue.Now().CRDate - n);
				}
				
				case ValueType.TIME:
				{
					int n = random.Next(65535);
					// Adds 0 to 65534 to the current CRTime.
					return TimeValue.FromCRTime(TimeValue.Now().CRTime + n);
				}
				
				case ValueType.DATETIME:
				{
					// cheat; just grab a date and time
					int n1 = random.Next(255);
					int n2 = random.Next(65535);
					DateValue dv = DateValue.FromCRDate(DateValue.Now().CRDate - n1);
					TimeValue tv = TimeValue.FromCRTime(TimeValue.Now().CRTime + n2);
					
					return DateTimeValue.FromDateAndTimeValues(dv, tv);
				}
				
				case ValueType.STRING:
				case ValueType.PERSISTENTMEMO:
				{
					string val = "random";
					return StringValue.FromString(val);
				}
			}
			return null;
		}
		

		public static string CrystalValueToString(CrystalValue crystalValue)
		{
			// Null and special values render as an empty string, as do types the switch does not
			// list.
			if (crystalValue == null || crystalValue is SpecialCrystalValue)
				return "";

			switch (crystalValue.ValueType.Value())
			{
				case ValueType.BOOLEAN:
					return (((BooleanValue) crystalValue).Boolean).ToString();

				case ValueType.CURRENCY:
					// Currency and number print their double with the current culture's default
					// formatting.
					return (((CurrencyValue) crystalValue).Double).ToString();

				case ValueType.NUMBER:
					return (((NumberValue) crystalValue).Double).ToString();

				case ValueType.DATETIME:
					return (((DateTimeValue) crystalValue).JavaDate).ToString();

				case ValueType.DATE:
					return (((DateValue) crystalValue).JavaDate).ToString();

				case ValueType.TIME:
					return (((TimeValue) crystalValue).JavaDate).ToString();

				case ValueType.STRING:
					string S = (((StringValue) crystalValue).String);
					return S;
			}
			return "";
		}
	}
}
