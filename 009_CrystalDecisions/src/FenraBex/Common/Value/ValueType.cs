/*
 * Models a data-value type as an integer code wrapped in an immutable object. The low twelve bits
 * of the code name a base kind, and the 0x1000 and 0x2000 bits mark range and array forms. The
 * constructor is private, so instances come only from FromInt or the static fields, and FromInt
 * returns the shared field for every listed code. The classification properties mask off the
 * modifier bits and test the base code. The Range/Array properties test those bits, and the
 * ...ValueType properties set or clear them and look the result up again through FromInt.
 * ConvertToFormulaValueType narrows a code to the set FormulaValueType accepts and throws when the
 * result is not accepted.
 */
using System;

namespace CrystalDecisions.FenraBex.Common.Value {
	/// <summary>
	/// Equality and hashing use only the code, so two instances with the same code act as the same
	/// dictionary key even when FromInt built one of them fresh.
	/// </summary>
	public sealed class ValueType {
		public const int _int8s			= 0;
		public const int _int8u			= 1;
		public const int _int16s		= 2;
		public const int _int16u		= 3;
		public const int _int32s		= 4;
		public const int _int32u		= 5;
		/// <summary>
		/// Base codes are not grouped by kind: the 64-bit integers (17, 18) and decimal (16) come
		/// after dateTime (15), so ranges of codes cannot stand in for kinds.
		/// </summary>
		public const int _int64s		= 17;
		public const int _int64u		= 18;
		public const int _decimal		= 16;
		public const int _number		= 6;
		public const int _currency		= 7;
		public const int _boolean		= 8;
		public const int _date		= 9;
		public const int _time		= 10;
		public const int _dateTime	= 15;
		public const int _string		= 11;
		public const int _memo		= 13;
		public const int _blob		= 14;
		public const int _pointer	= 100;
		public const int _interfacePtr	= 101;
		public const int _sameAsInput	= 250;
		public const int _unknown		= 255;
		/// <summary>
		/// The graphic codes are private; IsValidValue accepts them, but FromInt folds each into
		/// blob, so no instance keeps a code from 20 to 24.
		/// </summary>
		private const int _bitmap		= 20;
		private const int _icon		= 21;
		private const int _picture	= 22;
		private const int _ole		= 23;
		private const int _chart		= 24;
		public const int _groupInstance	= 25;
		public const int _member		= 26;

		/// <summary>The same codes under the names the switch statements use.</summary>
		public const int INT8S = _int8s;
		public const int INT8U = _int8u;
		public const int INT16S = _int16s;
		public const int INT16U = _int16u;
		public const int INT32S = _int32s;
		public const int INT32U = _int32u;
		public const int NUMBER = _number;
		public const int CURRENCY = _currency;
		public const int BOOLEAN = _boolean;
		public const int DATE = _date;
		public const int TIME = _time;
		public const int DATETIME = _dateTime;
		public const int STRING = _string;
		public const int PERSISTENTMEMO = _memo;
		public const int BLOB = _blob;

		/// <summary>
		/// The mask keeps the low twelve bits, the base code; range (0x1000) and array (0x2000) are
		/// single flag bits above it, and rangeArray is both together. For example 12294 is 0x3000
		/// | 6, a range array of number.
		/// </summary>
		public const int baseValueMask = 0xfff;
		public const int range         = 0x1000;
		public const int array         = 0x2000;
		public const int rangeArray    = 0x3000;

		/// <summary>
		/// Each range code is its base code plus 0x1000, e.g. 4102 = 4096 + 6 for number and 4351 =
		/// 4096 + 255 for unknown; the array codes below add 0x2000 and the range-array codes add
		/// 0x3000.
		/// </summary>
		public const int _numberRange		= 4102;
		public const int _currencyRange	= 4103;
		public const int _dateRange		= 4105;
		public const int _timeRange		= 4106;
		public const int _dateTimeRange	= 4111;
		public const int _stringRange		= 4107;
		public const int _unknownRange		= 4351;
		public const int _groupInstanceRange	= 4121;
		public const int _memberRange		= 4122;
		
		public const int _numberArray		= 8198;
		public const int _currencyArray	= 8199;
		public const int _booleanArray	= 8200;
		public const int _dateArray		= 8201;
		public const int _timeArray		= 8202;
		public const int _dateTimeArray	= 8207;
		public const int _stringArray		= 8203;
		public const int _unknownArray		= 8447;
		public const int _groupInstanceArray	= 8217;
		public const int _memberArray		= 8218;

		/// <summary>
		/// Range-array codes carry both flag bits, e.g. 12303 = 12288 + 15 for dateTime.
		/// </summary>
		public const int _numberRangeArray	= 12294;
		public const int _currencyRangeArray	= 12295;
		public const int _dateRangeArray	= 12297;
		public const int _timeRangeArray	= 12298;
		public const int _dateTimeRangeArray	= 12303;
		public const int _stringRangeArray	= 12299;
		public const int _unknownRangeArray	= 12543;
		public const int _groupInstanceRangeArray	= 12313;
		public const int _memberRangeArray	= 12314;

		/// <summary>
		/// The full code, modifier bits included; it does not change after construction.
		/// </summary>
		readonly private int intVal;
		ValueType(int intVal_) { 
			intVal = intVal_; 
		}
		/// <summary>
		/// Returns true only for the codes listed, which include the private graphic codes but not
		/// every flag combination. A boolean range (4104) or an int32s array (8196) returns false,
		/// though FromInt still wraps such codes in a new instance.
		/// </summary>
		public static bool IsValidValue(int i) {
			switch (i) {
				case _int8s: 
				case _int8u: 
				case _int16s: 
				case _int16u: 
				case _int32s: 
				case _int32u: 
				case _int64s: 
				case _int64u: 
				case _decimal: 
				case _number: 
				case _currency: 
				case _boolean: 
				case _date: 
				case _time: 
				case _dateTime: 
				case _string: 
				case _memo: 
				case _stringRange:
				case _blob: 
				case _bitmap:
				case _icon:
				case _picture:
				case _ole:
				case _chart:
				case _pointer: 
				case _interfacePtr: 
				case _sameAsInput:
				case _unknown:
				case _numberRange:
				case _currencyRange:
				case _dateRange:
				case _timeRange:
				case _dateTimeRange:
				case _unknownRange:
				case _groupInstance:
				case _groupInstanceRange:
				case _member:
				case _memberRange:
				case _numberArray:
				case _currencyArray:
				case _booleanArray:
				case _dateArray:
				case _timeArray:
				case _dateTimeArray:
				case _stringArray:
				case _unknownArray:
				case _groupInstanceArray:
				case _memberArray:
				case _numberRangeArray:
				case _currencyRangeArray:
				case _dateRangeArray:
				case _timeRangeArray:
				case _dateTimeRangeArray:
				case _stringRangeArray:
				case _unknownRangeArray:
				case _groupInstanceRangeArray:
				case _memberRangeArray:
					return true;
				default: 
					return false;
				}
		}
		/// <summary>
		/// Returns the shared static instance for each listed code, so reference comparison works
		/// for these; the five graphic codes all map to blob, whose Value() is 14.
		/// </summary>
		public static ValueType FromInt(int i) {
			switch (i) {
				case _int8s: return int8s;
				case _int8u: return int8u;
				case _int16s: return int16s;
				case _int16u: return int16u;
				case _int32s: return int32s;
				case _int32u: return int32u;
				case _int64s: return int64s;
				case _int64u: return int64u;
				case _number: return number;
				case _decimal:return decimalType;
				case _currency: return currency;
				case _boolean: return boolean;
				case _date: return date; 
				case _time: return time;
				case _dateTime: return dateTime;
				case _string: return stringType;
				case _memo: return memo;
				case _blob: case _bitmap: case _icon: case _picture: case _ole: case _chart: 
					return blob;
				case _pointer: return pointer;
				case _interfacePtr: return interfacePtr;
				case _sameAsInput: return sameAsInput;
				case _unknown: return unknown;
				case _numberRange: return numberRange;
				case _currencyRange: return currencyRange;
				case _dateRange:	 return dateRange;
				case _timeRange:return timeRange;
				case _dateTimeRange:return dateTimeRange;
				case _stringRange:return stringRange;
				case _unknownRange: return unknownRange;
				case _groupInstance: return groupInstance;
				case _groupInstanceRange: return groupInstanceRange;
				case _member: return member;
				case _memberRange: return memberRange;
				case _numberArray: return numberArray;
				case _currencyArray: return currencyArray;
				case _booleanArray:  return booleanArray;
				case _dateArray: return dateArray;
				case _timeArray: return timeArray;
				case _dateTimeArray: return dateTimeArray;
				case _stringArray: return stringArray;
				case _unknownArray: return unknownArray;
				case _groupInstanceArray: return groupInstanceArray;
				case _memberArray: return memberArray;
				case _numberRangeArray: return numberRangeArray;
				case _currencyRangeArray: return currencyRangeArray;
				case _dateRangeArray: return dateRangeArray;
				case _timeRangeArray: return timeRangeArray;
				case _dateTimeRangeArray:return dateTimeRangeArray;
				case _stringRangeArray: return stringRangeArray;
				case _unknownRangeArray: return unknownRangeArray;
				case _groupInstanceRangeArray:return groupInstanceRangeArray;
				case _memberRangeArray:  return memberRangeArray;
				// An unlisted code, e.g. 8196 or a negative number, gets a new instance on each
				// call. Equals treats it as equal to another instance with that code, but ==
				// compares references because the class overloads no operator.
				default:
					return new ValueType(i);
				}
		}
		public int Value() { 
			return intVal; 
		}
		/// <summary>
		/// Codes with no case here, such as the pointer codes, _sameAsInput, the int32s array 8196
		/// and any other code FromInt built fresh, return "?".
		/// </summary>
		public override string ToString() {
			switch (intVal) {
				case _int8s: return "int8s";
				case _int8u: return "int8u";
				case _int16s: return "int16s";
				case _int16u: return "int16u";
				case _int32s: return "int32s";
				case _int32u: return "int32u";
				case _int64s: return "int64s";
				case _int64u: return "int64u";
				case _decimal: return "decimal";
				case _number: return "number";
				case _currency: return "currency";
				case _boolean: return "boolean";
				case _date: return "date";
				case _time: return "time";
				case _dateTime: return "dateTime";
				case _string: return "string";
				case _memo: return "memo";
				case _blob: return "blob";
				case _numberRange: return "numberRange";
				case _currencyRange: return "currencyRange";
				case _dateRange:	 return "dateRange";
				case _timeRange:return "timeRange";
				case _dateTimeRange:return "dateTimeRange";
				case _stringRange:return "stringRange";
				case _unknownRange: return "unknownRange";
				case _groupInstance: return "groupInstance";
				case _groupInstanceRange: return "groupInstanceRange";
				case _member: return "member";
				case _memberRange: return "memberRange";
				case _numberArray: return "numberArray";
				case _currencyArray: return "currencyArray";
				case _booleanArray:  return "booleanArray";
				case _dateArray: return "dateArray";
				case _timeArray: return "timeArray";
				case _dateTimeArray: return "dateTimeArray";
				case _stringArray: return "stringArray";
				case _unknownArray: return "unknownArray";
				case _groupInstanceArray: return "groupInstanceArray";
				case _memberArray: return "memberArray";
				case _numberRangeArray: return "numberRangeArray";
				case _currencyRangeArray: return "currencyRangeArray";
				case _dateRangeArray: return "dateRangeArray";
				case _timeRangeArray: return "timeRangeArray";
				case _dateTimeRangeArray:return "dateTimeRangeArray";
				case _stringRangeArray: return "stringRangeArray";
				case _unknownRangeArray: return "unknownRangeArray";
				case _groupInstanceRangeArray:return "groupInstanceRangeArray";
				case _memberRangeArray:  return "memberRangeArray";
				case _unknown: return "unknown";
				default: 
					return "?";
				}
		}
		/// <summary>
		/// Masks off the range and array bits, so a blob array or blob range still counts as a
		/// blob.
		/// </summary>
		public bool Blob { 
			get {
				int baseValueType = intVal & baseValueMask;
				return baseValueType == _blob; 
				}
		}
		/// <summary>
		/// Same test as Blob: FromInt has already folded the graphic codes into blob, so no
		/// separate code is left to check.
		/// </summary>
		public bool Graphic { 
			get { return Blob; }
		}
		public bool Memo { 
			get {
				int baseValueType = intVal & baseValueMask;
				return baseValueType == _memo; 
				}
		}
		/// <summary>
		/// True for the eight fixed-width integer codes whatever the modifier bits; e.g. 8196 (an
		/// int32s array) masks to 4 and returns true.
		/// </summary>
		public bool Integer { 
			get {
				int baseValueType = intVal & baseValueMask;
				switch (baseValueType) {
				case _int8s: 
				case _int8u: 
				case _int16s: 
				case _int16u: 
				case _int32s: 
				case _int32u: 
				case _int64s: 
				case _int64u: 
					return true;
				default: 
					return false;
				}
			}
		}
		/// <summary>
		/// Only number (6) and decimal (16) count here; currency is added separately by Numeric.
		/// </summary>
		public bool Float { 
			get {
				int baseValueType = intVal & baseValueMask;
				switch (baseValueType) {
				case _number: 
				case _decimal: 
					return true;
				default: 
					return false;
				}
			}
		}
		public bool Number { 
			get {
				return Integer || Float; 
				}
		}
		/// <summary>
		/// Widens Number by currency, tested on the masked base so currency ranges and arrays also
		/// qualify.
		/// </summary>
		public bool Numeric { 
			get {
				if (Number)
					return true;
				int baseValueType = intVal & baseValueMask;
				return baseValueType == _currency; 
				}
		}
		public bool DateOrTime { 
			get {
				int baseValueType = intVal & baseValueMask;
				switch (baseValueType) {
				case _date: 
				case _time: 
				case _dateTime: 
					return true;
				default: 
					return false;
				}
			}
		}
		/// <summary>
		/// Drops the modifier bits and looks the base up again; e.g. dateRangeArray 12297 masks to
		/// 9 and returns the shared date instance.
		/// </summary>
		public ValueType BaseValueType {
			get {
				return FromInt(intVal & baseValueMask);
			}
		}
		/// <summary>
		/// True when no bit outside the mask is set, so any code from 0 to 4095 counts as scalar
		/// and a negative code does not.
		/// </summary>
		public bool Scalar {
			get {
				return (intVal & baseValueMask) == intVal;
			}
		}
		/// <summary>
		/// Tests only the range bit, so a range array also reports Range as true; Array works the
		/// same way, and RangeArray needs both bits.
		/// </summary>
		public bool Range {
			get {
				return (intVal & range) == range;
			}
		}
		public bool Array {
			get {
				return (intVal & array) == array;
			}
		}
		public bool RangeArray {
			get {
				return (intVal & rangeArray) == rangeArray;
			}
		}
		/// <summary>
		/// Sets the range bit; e.g. number 6 becomes numberRange 4102, and numberArray 8198 becomes
		/// numberRangeArray 12294. A result with no shared instance comes back as a fresh one.
		/// </summary>
		public ValueType RangeValueType {
			get { 
				return FromInt(intVal | range);
			}
		}
		/// <summary>
		/// Clears only the range bit, so numberRangeArray 12294 becomes numberArray 8198 rather
		/// than plain number.
		/// </summary>
		public ValueType NonRangeValueType {
			get {
				return FromInt(intVal & ~range);
			}
		}
		public ValueType ArrayValueType {
			get {
				return FromInt(intVal | array);
			}
		}
		public ValueType NonArrayValueType {
			get {
				return FromInt(intVal & ~array);
			}
		}
		public ValueType RangeArrayValueType {
			get { 
				return FromInt(intVal | rangeArray);
			}
		}

		/// <summary>
		/// Collapses every integer or float base to number while keeping the form. RangeArray is
		/// tested first because Range and Array are each also true for a range array. For example
		/// an int16s range (4098) yields numberRange. Non-numbers, currency included, return this
		/// instance unchanged.
		/// </summary>
		public ValueType UnifiedNumberValueType {
			get {
				if (Number) {
					if (RangeArray) return numberRangeArray;
					else if (Range) return numberRange;
					else if (Array) return numberArray;
					else return number;
				} else return this;
			}
		}

		/// <summary>
		/// Any integer or float base becomes number, memo becomes string and blob becomes unknown,
		/// each with the original range and array bits put back by GetNewIntVal; other codes pass
		/// through unchanged. For example an int32s range (4100) becomes 4102, and a memo array
		/// (8205) becomes 8203. The result must pass FormulaValueType.IsValidValue, or
		/// InvalidOperationException is thrown.
		/// </summary>
		public FormulaValueType ConvertToFormulaValueType() {
			int newType = intVal;
			if (Number) {
				newType = GetNewIntVal(_number);
			} else {
				int baseValType = intVal & ValueType.baseValueMask;
				if (baseValType == _memo) {
					newType = GetNewIntVal(_string);
				} else if (baseValType == _blob) {
					newType = GetNewIntVal(_unknown);
				}
			}
			if (!FormulaValueType.IsValidValue(newType)) {
				throw new System.InvalidOperationException("ValueType cannot be converted to a FormulaValueType");
			}
			return FormulaValueType.FromInt(newType);
		}

		/// <summary>
		/// Rebuilds a code from a new base by OR-ing in this instance's range and array bits; a
		/// range array gets both, since Range and Array are each true for it.
		/// </summary>
		private int GetNewIntVal(int newIntVal) {
			if (Range) {
				newIntVal |= ValueType.range;
			}
			if (Array) {
				newIntVal |= ValueType.array;
			}
			return newIntVal;
		}

		/// <summary>
		/// Compares codes only; a null or non-ValueType argument returns false.
		/// </summary>
		public override bool Equals(object obj) {
			if (!(obj is ValueType))
				return false;
			return Value() == ((ValueType)obj).Value();
		}

		/// <summary>
		/// The code itself is the hash, which keeps hashing consistent with Equals.
		/// </summary>
		public override int GetHashCode() {
			return Value();
		}

		/// <summary>
		/// The shared instances FromInt returns; as static readonly fields they are set by the type
		/// initializer before FromInt can read them.
		/// </summary>
		public static readonly ValueType int8s = new ValueType(_int8s);
		public static readonly ValueType int8u = new ValueType(_int8u);
		public static readonly ValueType int16s = new ValueType(_int16s);
		public static readonly ValueType int16u = new ValueType(_int16u);
		public static readonly ValueType int32s = new ValueType(_int32s);
		public static readonly ValueType int32u = new ValueType(_int32u);
		public static readonly ValueType int64s = new ValueType(_int64s);
		public static readonly ValueType int64u = new ValueType(_int64u);
		public static readonly ValueType decimalType = new ValueType(_decimal);
		public static readonly ValueType number = new ValueType(_number);
		public static readonly ValueType currency = new ValueType(_currency);
		public static readonly ValueType boolean = new ValueType(_boolean);
		public static readonly ValueType date = new ValueType(_date);
		public static readonly ValueType time = new ValueType(_time);
		public static readonly ValueType dateTime = new ValueType(_dateTime);
		public static readonly ValueType stringType = new ValueType(_string);
		public static readonly ValueType memo = new ValueType(_memo);
		public static readonly ValueType blob = new ValueType(_blob);
		public static readonly ValueType pointer = new ValueType(_pointer);
		public static readonly ValueType interfacePtr = new ValueType(_interfacePtr);
		public static readonly ValueType sameAsInput = new ValueType(_sameAsInput);
		public static readonly ValueType unknown = new ValueType(_unknown);
		
		public static readonly ValueType groupInstance = new ValueType(_groupInstance);
		public static readonly ValueType member = new ValueType(_member);

		public static readonly ValueType numberRange = new ValueType(_numberRange);
		public static readonly ValueType currencyRange = new ValueType(_currencyRange);
		public static readonly ValueType dateRange = new ValueType(_dateRange);	
		public static readonly ValueType timeRange = new ValueType(_timeRange);
		public static readonly ValueType dateTimeRange = new ValueType(_dateTimeRange);
		public static readonly ValueType stringRange = new ValueType(_stringRange);
		public static readonly ValueType unknownRange = new ValueType(_unknownRange);
		public static readonly ValueType groupInstanceRange = new ValueType(_groupInstanceRange);
		public static readonly ValueType memberRange = new ValueType(_memberRange);

		public static readonly ValueType numberArray = new ValueType(_numberArray);
		public static readonly ValueType currencyArray = new ValueType(_currencyArray);
		public static readonly ValueType booleanArray = new ValueType(_booleanArray);
		public static readonly ValueType dateArray = new ValueType(_dateArray);
		public static readonly ValueType timeArray = new ValueType(_timeArray);
		public static readonly ValueType dateTimeArray = new ValueType(_dateTimeArray);
		public static readonly ValueType stringArray = new ValueType(_stringArray);
		public static readonly ValueType unknownArray = new ValueType(_unknownArray);
		public static readonly ValueType groupInstanceArray = new ValueType(_groupInstanceArray);
		public static readonly ValueType memberArray = new ValueType(_memberArray);

		public static readonly ValueType numberRangeArray = new ValueType(_numberRangeArray);
		public static readonly ValueType currencyRangeArray = new ValueType(_currencyRangeArray);
		public static readonly ValueType dateRangeArray = new ValueType(_dateRangeArray);
		public static readonly ValueType timeRangeArray = new ValueType(_timeRangeArray);
		public static readonly ValueType dateTimeRangeArray = new ValueType(_dateTimeRangeArray);
		public static readonly ValueType stringRangeArray = new ValueType(_stringRangeArray);
		public static readonly ValueType unknownRangeArray = new ValueType(_unknownRangeArray);
		public static readonly ValueType groupInstanceRangeArray = new ValueType(_groupInstanceRangeArray);
		public static readonly ValueType memberRangeArray = new ValueType(_memberRangeArray);
	}


}
