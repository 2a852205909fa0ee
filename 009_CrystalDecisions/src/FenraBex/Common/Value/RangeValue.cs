/*
 * Models a typed interval between two formula values, each end optional and each end inclusive or
 * exclusive. The private constructor enforces every rule: at least one end is present, neither end
 * is boolean, a range or an array, and two present ends share one type. The factories, the
 * coercions and the date-to-dateTime widening all build new ranges through that constructor.
 * Coercion converts each present end to the target type and gives null if any present end cannot
 * be converted. Equality, ordering and hashing all read the same four fields.
 */
using System;
using System.Collections.Generic;

namespace CrystalDecisions.FenraBex.Common.Value
{
    /**
       This class represents a range of two values. The value can be any valid crystal
       type, but both values must be of the same type. The domain of this type is
       inclusive on either or both ends - this is controlled by includeStart and
       includeEnd.

       The start and end values cannot both be null.

       If either end is null, it represents a one-sided range (half-open or half-closed, depending on
       the end which is non-null).
 
       If neither range is null and both ends are excluded, it represents an open range.
      
       If one or both ends are otherwise specified and includeStart and includeEnd are set to 
       true, the ends of the range are specified inclusively, and it represents a 
       closed range, with closes at one or both ends.
    */
    public sealed class RangeValue : FormulaValue
    {
        private readonly FormulaValue startValue;
        private readonly FormulaValue endValue;
        private readonly bool includeStart;
        private readonly bool includeEnd;
 
        private RangeValue(FormulaValue startValue, FormulaValue endValue, bool includeStart, bool includeEnd)
        {
            // A range needs at least one end, so a null pair is rejected before any type is read.
            if (startValue == null && endValue == null)
                throw new NullReferenceException("Both start and end values of a range cannot be null");

            // An absent end reports unknown, so the boolean, range and array checks below only
            // ever trip on a present end.
            FormulaValueType type1 = startValue == null ? FormulaValueType.unknown : startValue.FormulaValueType;

            FormulaValueType type2 = endValue == null ? FormulaValueType.unknown : endValue.FormulaValueType;

            if ((type1.BaseFormulaValueType == FormulaValueType.boolean) ||
                (type2.BaseFormulaValueType == FormulaValueType.boolean))
                throw new ArgumentException("Boolean range values are not allowed");

            // test if the start and end values are ranges
            if ((type1.Range) || (type2.Range))
                throw new ArgumentException("A range cannot contain ranges as its start or end values");

            if ((type1.Array) || (type2.Array))
                throw new ArgumentException("A range cannot contains arrays as its start or end values");

            // The type match is checked only when both ends exist, because a one-sided range has
            // nothing to compare.
            if (startValue != null && endValue != null && type1 != type2)
            {
                throw new ArgumentException("The start and end values cannot have different value types");
            }

            this.startValue = startValue;
            this.endValue = endValue;
            // An absent end can never be included, so a null start always leaves includeStart
            // false whatever the caller passed.
            this.includeStart = includeStart && startValue != null;
            this.includeEnd = includeEnd && endValue != null;
        }

        public static RangeValue FromStartAndEndValues(
            FormulaValue startValue, FormulaValue endValue, bool includeStart, bool includeEnd)
        {
            return new RangeValue(startValue, endValue, includeStart, includeEnd);
        }

        /// <summary>
        /// Builds the degenerate range [v..v]. A null value still reaches the constructor and
        /// throws there.
        /// </summary>
        public static RangeValue FromSingleValue(FormulaValue value)
        {
            return new RangeValue(value, value, true, true);
        }
       
        public override FormulaValue CoerceToNumber()
        {
            return CoerceRangeTo(FormulaValueType.number);
        }

        public override FormulaValue CoerceToCurrency()
        {
            return CoerceRangeTo(FormulaValueType.currency);
        }

        public override FormulaValue CoerceToDate()
        {
            return CoerceRangeTo(FormulaValueType.date);
        }

        public override FormulaValue CoerceToTime()
        {
            return CoerceRangeTo(FormulaValueType.time);
        }

        public override FormulaValue CoerceToDateTime()
        {
            // The base type of the range is the shared type of its ends.
            FormulaValueType type = FormulaValueType.BaseFormulaValueType;

            if (type == FormulaValueType.dateTime)
                return this;

            // Widens a date range so that it covers whole days. For example, an inclusive [d1..d2]
            // becomes d1 at start of day through d2 at end of day. An exclusive start is moved to
            // the end of its day, so that day stays outside the range, and an exclusive end is
            // moved to the start of its day.
            if (type == FormulaValueType.date)
            {
                FormulaValue newStart = null;
                if (startValue != null)
                    newStart = (includeStart) ? ((DateValue) startValue).StartOfDayDateTimeValue
                                              : ((DateValue) startValue).EndOfDayDateTimeValue;

                FormulaValue newEnd = null;
                if (endValue != null)
                    newEnd = (includeEnd) ? ((DateValue) endValue).EndOfDayDateTimeValue
                                          : ((DateValue) endValue).StartOfDayDateTimeValue;

                return FromStartAndEndValues(newStart, newEnd, includeStart, includeEnd);
            }

            // Other base types go through the end-by-end conversion.
            return CoerceRangeTo(FormulaValueType.dateTime);
        }

        public override FormulaValue CoerceToString()
        {
            return CoerceRangeTo(FormulaValueType.stringType);
        }

        private FormulaValue CoerceRangeTo(FormulaValueType newBaseType)
        {
            FormulaValueType type = this.FormulaValueType.BaseFormulaValueType;
            // A range that already has the target base type is returned unchanged rather than
            // rebuilt.
            if (type == newBaseType) return this;

            FormulaValue newStart = Coerce(startValue, newBaseType);
            FormulaValue newEnd = Coerce(endValue, newBaseType);

            // An absent end may stay absent. A present end that converted to null means the
            // conversion failed, and the whole range gives null.
            if ((newStart == null && startValue != null) || (newEnd == null && endValue != null))
                return null;

            return FromStartAndEndValues(newStart, newEnd, includeStart, includeEnd);
        }

        public override FormulaValue CoerceToRange()
        {
            return this;
        }
        
        public FormulaValue ToSingleValue()
        {
            // Returns the start only when both ends are present and equal, as FromSingleValue
            // produces. The inclusion flags are not consulted.
            return (startValue != null && startValue.Equals(endValue)) ? startValue : null;
        }       

        public FormulaValue StartValue
        {
            get
            {
                return startValue;
            }
        }

        public FormulaValue EndValue
        {
            get
            {
                return endValue;
            }
        }

        public bool IncludeStart
        {
            get
            {
                return includeStart;
            }
        }

        public bool IncludeEnd
        {
            get
            {
                return includeEnd;
            }
        }

        public override ValueType ValueType
        {
            get
            {
                // The constructor guarantees at least one end is present, so the end value here is
                // never read when both are absent.
                ValueType type = (startValue != null) ? startValue.ValueType : endValue.ValueType;
                return type.RangeValueType;
            }
        }

        public override bool Equals(object obj, bool caseInsensitive)
        {
            if (obj == this) return true;
            if (obj == null || obj.GetType() != GetType()) return false;

            RangeValue range = (RangeValue)obj;
            // Ranges match only when both inclusion flags match, both ends are present or absent
            // alike, and each present pair is equal under the same case rule.
            if (this.includeStart != range.includeStart || this.includeEnd != range.includeEnd) return false;
            if (!(this.startValue == null == (range.startValue == null))) return false;
            if (this.startValue != null && !(this.startValue.Equals(range.startValue, caseInsensitive))) return false;
            if (!(this.endValue == null == (range.endValue == null))) return false;
            if (this.endValue != null && !(this.endValue.Equals(range.endValue, caseInsensitive))) return false;

            return true;
        }

        public override int CompareTo(object obj, IComparer<string> stringComparator)
        {
            if (obj == this) return 0;

            // A non-range argument throws InvalidCastException at this cast.
            RangeValue range = (RangeValue)obj;

            if (this.ValueType != range.ValueType)
                throw new InvalidCastException("Can't compare RangeValues with different valueTypes");

            // Orders by start, then end, then includeStart, then includeEnd, and the first
            // difference decides.
            int diff = Compare(this.startValue, range.startValue, stringComparator);
            if (diff != 0) return diff;

            diff = Compare(this.endValue, range.endValue, stringComparator);
            if (diff != 0) return diff;

            diff = Compare(this.includeStart, range.includeStart);
            if (diff != 0) return diff;

            return Compare(this.includeEnd, range.includeEnd);
        }

        public override int HashCode(bool caseInsensitive)
        {
            // Combines the same four fields that Equals tests, so equal ranges hash alike. A true
            // flag adds 0 and a false flag adds 1.
            int result = 17;

            result = 37*result + (startValue == null ? 0 : startValue.HashCode(caseInsensitive));
            result = 37*result + (endValue == null ? 0 : endValue.HashCode(caseInsensitive));
            result = 37*result + (includeStart ? 0 : 1);
            result = 37*result + (includeEnd ? 0 : 1);

            return result;
        }
      
        public override string ToString()
        {
            // For example, an inclusive range from s(a) to s(b) prints as r([s(a)..s(b)]). An
            // absent end prints as empty text, and because it is never included, a missing start
            // gives r((..s(b)]).
            return "r(" + (includeStart ? "[" : "(") + startValue + ".." + endValue + (includeEnd ? "]" : ")") + ")";
        }
    }
}
