/*
 * Models formula dates, date-times and type codes. A DateValue wraps a non-negative day count
 * (CRDate) and converts it to and from year/month/day, OLE dates and a 1900-based serial. A
 * DateTimeValue pairs a DateValue with a TimeValue, either of which may be null. Its Normalize
 * folds time overflow or underflow into whole days, and both AddNumberToDateTime and the
 * arithmetic paths rely on it. Both value classes have private hierarchical subclasses that keep
 * an unmodifiable ancestor list; the factories build one only when that list is non-empty.
 * FormulaValueType maps integer codes to shared instances and answers shape questions by
 * converting through ValueType.
 */
namespace CrystalDecisions.FenraBex.Common.Value {
  using System.Collections;
  using System.Collections.Generic;
  using CrystalDecisions.Java;
  using CrystalDecisions.Java.Util;

  /// <summary>
  /// Immutable pairing of a date part and a time part. Ordering and equality look at the date
  /// first, then the time.
  /// </summary>
  public class DateTimeValue : FormulaValue, System.IComparable
  {
    /// <summary>
    /// May be null: FromDateAndTimeValues accepts a missing date as long as the time is present.
    /// </summary>
    private readonly DateValue date;
    private readonly TimeValue time;
    /// <summary>
    /// Private so that creation goes through the factories, which return null when both parts are
    /// null.
    /// </summary>
    private DateTimeValue(DateValue dateValue, TimeValue timeValue)
    {
      this.date = dateValue;
      this.time = timeValue;
    }
    /// <summary>
    /// Splits a signed nanosecond offset into whole days and a time within one day, then shifts
    /// crDate by those days. Example: crDate 100 and 90000000000000 ns (25 h) give days 1, time
    /// 3600000000000 ns and date 101. Example: crDate 100 and -1 ns give time 86399999999999 ns and
    /// date 99.
    /// </summary>
    public static DateTimeValue Normalize(int crDate, long timeInNs)
    {
      int days = 0;
      // The sign is captured before nsInDay changes, because both the day count and the direction
      // of the date shift depend on the original sign.
      bool negative = timeInNs < 0L;
      long nsInDay = timeInNs;

      // Values already inside one day skip the division and keep days at 0.
      if (nsInDay < 0L || nsInDay >= 86400000000000L)
      {
        // Mapping n to -n-1 turns -1 into 0 and -86400000000000 into 86399999999999. A negative
        // time landing exactly on a midnight therefore counts as zero whole days, and the date
        // steps back by one with time 0.
        if (negative) nsInDay = -nsInDay - 1L;
        days = (int)(nsInDay / 86400000000000L);
        long remainder = nsInDay % 86400000000000L;
        if (negative)
        {
          // Reflects the remainder back into the day. For example, a remainder of 0 becomes
          // 86399999999999, the last nanosecond of the previous day.
          nsInDay = 86400000000000L - remainder - 1L;
        }
        else
        {
          nsInDay = remainder;
        }
      }

      TimeValue timeValue = TimeValue.FromTimeInNs(nsInDay);

      int dateNumber = crDate;
      if (negative)
      {
        // The extra one is the borrow every negative offset needs, since the time was reflected
        // from the end of the day.
        dateNumber -= days + 1;
      }
      else
      {
        dateNumber += days;
      }
      // FromCRDate returns null for -1. Other negative day numbers reach the DateValue
      // constructor, which throws ArgumentException.
      DateValue dateValue = DateValue.FromCRDate(dateNumber);
      return new DateTimeValue(dateValue, timeValue);
    }
    public static DateTimeValue Now()
    {
      // Date and time are both read from the same fresh en-US Gregorian calendar, so the two parts
      // describe one instant.
      return DateTimeValue.FromCalendar(new GregorianCalendar(System.Globalization.CultureInfo.CreateSpecificCulture("en-US")));
    }
    public static DateTimeValue FromDateAndTimeValues(DateValue dateValue, TimeValue timeValue)
    {
        // Returns null only when both parts are null; a single null part is kept as given.
        if (dateValue == null && timeValue == null) return null;
        else return new DateTimeValue(dateValue, timeValue);
    }
    public static DateTimeValue FromDateAndTimeValues(DateValue dateValue, TimeValue timeValue, System.Collections.Generic.IList<FormulaValue> ancestors)
    {
        // Null or empty ancestors, or a value with neither part, fall back to the flat
        // two-argument factory.
        if ((dateValue == null && timeValue == null) || (ancestors == null) || ancestors.Count == 0)
        {
            return DateTimeValue.FromDateAndTimeValues(dateValue, timeValue);
        }
        else return new HierarchicalDateTimeValue(dateValue, timeValue, ancestors);
    }
    public static DateTimeValue FromDateValue(DateValue dateValue)
    {
        // The result has a null time, so CompareTo orders it below any value with a time.
        if (dateValue == null) return null;
        else return new DateTimeValue(dateValue, null);
    }
    public static DateTimeValue FromCalendar(Calendar calendar)
    {
      return DateTimeValue.FromDateAndTimeValues(DateValue.FromCalendar(calendar), TimeValue.FromCalendar(calendar));
    }
    public static DateTimeValue FromOleDate(double OleDate)
    {
      return DateTimeValue.FromDateAndTimeValues(DateValue.FromOleDate(OleDate), TimeValue.FromOleDate(OleDate));
    }
    public override FormulaValue CoerceToDate()
    {
      // Returns the stored part, which can be null.
      return this.DateValue;
    }
    public override FormulaValue CoerceToTime()
    {
      return this.TimeValue;
    }
    public override FormulaValue CoerceToDateTime()
    {
      return this;
    }
    public double OleDate
    {
      get
      {
        // The date contributes whole days. When it is negative, the time is subtracted so that the
        // magnitude grows as the day advances; for example, a date of -2 and a time of 0.25 give
        // -2.25.
        double num1 = this.date.OleDate;
        double num2 = this.time.OleDate;
        return (num1 >= 0.0) ? (num1 + num2) : (num1 - num2);
      }
    }
    public DateValue DateValue
    {
      get
      {
        return this.date;
      }
    }
    public TimeValue TimeValue
    {
      get
      {
        return this.time;
      }
    }
    public override ValueType ValueType
    {
      get
      {
        return ValueType.dateTime;
      }
    }
    public override int HashCode(bool caseInsensitive)
    {
      int num = 17;
      // Standard 17/37 combination, where a null part contributes 0.
      num = 37 * num + ((this.date == null) ? 0 : this.date.GetHashCode());
      num = 37 * num + ((this.time == null) ? 0 : this.time.GetHashCode());
      return num;
    }
    public override bool Equals(object obj, bool caseInsensitive)
    {
        // Requires the exact runtime type, so a hierarchical value never equals a flat one with
        // the same parts.
        if (obj == null || (object)(obj.GetType()) != (object)(this.GetType())) return false;
        else return (this.CompareTo(obj) == 0);
    }
    public override int CompareTo(object obj, IComparer<string> stringComparator)
    {
      // The string comparator plays no part for dates.
      return this.CompareTo(obj);
    }
    public virtual int CompareTo(object obj)
    {
      // Casting throws InvalidCastException for any object that is not a DateTimeValue. A side
      // missing its date or time sorts first against a side that has it.
      DateTimeValue that = (DateTimeValue) obj;
      if (this.date == null && that.DateValue != null || this.time == null && that.TimeValue != null)
      {
        return -1;
      }
      else
      {
        int objectCmp = 0;
        if (this.date != null)
        {
          // If that.date is null here, DateValue.CompareTo returns 1, so a value with a date sorts
          // after one without.
          objectCmp = this.date.CompareTo((object) that.date);
        }
        if (objectCmp == 0 && this.time != null)
        {
          objectCmp = this.time.CompareTo((object) that.time);
        }
        return objectCmp;
      }
    }
    /// <summary>
    /// Adds a signed day count that may be fractional. Example: 23:00 plus 0.125 adds 10800 s,
    /// giving 26 h, which Normalize turns into the next day at 02:00.
    /// </summary>
    public DateTimeValue AddNumberToDateTime(double nDays)
    {
      // The cast truncates toward zero, so -1.25 gives -1 whole day and a fraction of -0.25.
      int daysPartOfDouble = (int)nDays;
      long timeInNs = 0L;
      if (this.time != null)
      {
        double dayFractionPart = nDays - daysPartOfDouble;
        // The fraction is rounded to whole seconds, away from zero on ties, so sub-second parts of
        // nDays are lost; 0.5 gives 43200 s.
        long secsInDayFraction = (long)System.Math.Round(dayFractionPart * 86400.0, System.MidpointRounding.AwayFromZero);
        timeInNs = this.time.TimeInNs + secsInDayFraction * 1000000000L;
      }
      // A missing date starts from day 0, and a missing time from 0 ns, before Normalize rebuilds
      // both parts.
      int crDate = 0;
      if (this.date != null)
      {
        crDate = this.date.CRDate + daysPartOfDouble;
      }
      return DateTimeValue.Normalize(crDate, timeInNs);
    }
    public override string ToString()
    {
      return "dt(" + this.date + "," + this.time + ")";
    }
    public static double To1900Format(DateTimeValue dateTime)
    {
      if ( dateTime.DateValue.CRDate == DateValue.nullCRDate && dateTime.TimeValue.CRTime == -1 ) return 1.0;
      // Dereferences DateValue, so the date part must be present for this conversion.
      double date1900Format = DateValue.To1900Format( dateTime.DateValue ) ;
      TimeValue time = dateTime.TimeValue ;
      double time1900Format = 0;
      if ( time != null ) time1900Format = TimeValue.To1900Format( time ) ;
      // Same sign rule as OleDate: a negative date part takes a negated time fraction.
      if ( date1900Format < 0 ) time1900Format = -time1900Format;
      return date1900Format + time1900Format ;
    }
    public static DateTimeValue From1900Format( double dateTime )
    {
      // Floor rather than truncation, so the time fraction is always non-negative. For example,
      // -1.25 gives date serial -2 and time 0.75.
      int inputDate = (int)System.Math.Floor(dateTime) ;
      double time = System.Math.Abs(dateTime - inputDate) ;
      DateValue d = DateValue.From1900Format( inputDate ) ;
      TimeValue t = TimeValue.From1900Format( time ) ;
      DateTimeValue dt = new DateTimeValue( d, t ) ;
      return dt ;
    }
    public System.DateTime JavaDate
    {
      get
      {
        // Passing no time zone leaves the calendar in its default zone.
        return this.GetJavaDateInGMT(null);
      }
    }
    public System.DateTime GetJavaDateInGMT(CrystalDecisions.Java.Util.TimeZone timeZone)
    {
      Calendar gmtCalendar = Calendar.GetInstance();
      // Clearing first resets any field that Set does not overwrite. The zone is applied before
      // Set so that the fields are read in that zone.
      gmtCalendar.Clear();
      if (timeZone != null) gmtCalendar.SetTimeZone(timeZone);
      // A null time gives midnight. Only whole seconds are used, so sub-second time is dropped.
      // The date part must be present.
      gmtCalendar.Set(this.date.Year, this.date.Month, this.date.Day, this.time == null ? 0 : this.time.Hours, this.time == null ? 0 : this.time.Minutes, this.time == null ? 0 : this.time.WholeSeconds);
      return gmtCalendar.GetTime();
    }
    public bool CrEquals(DateTimeValue dateTimeValue)
    {
        if (dateTimeValue == null) return false;
        // Unlike Equals, this does not require the two objects to share a runtime type, and it
        // compares times by CRTime alone. Both TimeValue parts must be present.
        return this.DateValue.Equals(dateTimeValue.DateValue) 
            && (this.TimeValue.CRTime == dateTimeValue.TimeValue.CRTime);
    }

    /// <summary>
    /// Date-time value that also carries the ancestor list it was built with.
    /// </summary>
    private sealed class HierarchicalDateTimeValue : DateTimeValue, FormulaValue.IHierarchical
    {
      private readonly IList<FormulaValue> ancestors;

      public HierarchicalDateTimeValue(DateValue dateValue, TimeValue timeValue, IList<FormulaValue> ancestors)
        : base(dateValue, timeValue)
      {
        // Stores the list returned by GetUnmodifableAncestors instead of the caller's list.
        this.ancestors = FormulaValue.GetUnmodifableAncestors(ancestors);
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
              // Drops the ancestors; the two-argument factory never builds a hierarchical value.
              return DateTimeValue.FromDateAndTimeValues(this.DateValue, this.TimeValue);
          }
      }
    }
  }
}

namespace CrystalDecisions.FenraBex.Common.Value
{

  using System.Collections;
  using System.Collections.Generic;
  using CrystalDecisions.Java;
  using CrystalDecisions.Java.Util;

  /// <summary>
  /// Immutable day count. The factories translate the -1 marker to a null DateValue instead of
  /// storing it.
  /// </summary>
  public class DateValue : FormulaValue, System.IComparable
  {
    /// <summary>
    /// Never held by an instance, because the constructor rejects negatives; only GetCRDate and the
    /// factories use it.
    /// </summary>
    public const int nullCRDate = -1;
    internal const int DATE_OFFSET_1900 = 2415019;
    /// <summary>
    /// Index 0 is padding so that a month number indexes directly. February is listed as 28 and
    /// raised to 29 in FromYMD for leap years.
    /// </summary>
    private static readonly int[] monthLengths = new int[] { 0, 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };

    /// <summary>
    /// Day number that OLE date 0 maps to; by YMDtoCRDate it is 2415018.
    /// </summary>
    private static readonly int zeroOleDateConvertedToCRDate = YMDtoCRDate(1899, 12, 30);

    /// <summary>
    /// Lower and upper bounds, inclusive, of the day numbers IsValidOleDate accepts.
    /// </summary>
    private static readonly int minOleDateConvertedToCRDate = YMDtoCRDate(100, 1, 1);

    private static readonly int maxOleDateConvertedToCRDate = YMDtoCRDate(9999, 12, 31);

    /// <summary>
    /// Cached value for the current day, handed out by FromCRDate and Now.
    /// </summary>
    private static DateValue today;

    static DateValue()
    {
      // A placeholder is needed because Now goes through FromCRDate, which reads today.CRDate and
      // would hit a null reference before today is set.
      today = new DateValue(0);
      today = Now();
    }
  
    private readonly int crDate;
    private DateValue(int CRDate)
    {
      // Keeps every stored day count at 0 or above, so -1 can only mean "no date" at the factory
      // level.
      if (CRDate < 0L) throw new System.ArgumentException("CRDate must be >= 0");
      this.crDate = CRDate;
    }
    public static DateValue Now()
    {
    DateValue now = FromCalendar(new GregorianCalendar(System.Globalization.CultureInfo.CreateSpecificCulture("en-US")));
    // Replaces the cache only when the day has changed, so callers within one day get the same
    // instance.
    if (!today.Equals(now)) today = now;
    return today;
    }
    public static DateValue FromCRDate(int CRDate)
    {
        // Reuses the cached today instance when the day matches instead of allocating a new one.
        if (CRDate == DateValue.nullCRDate) return null;
        else if (CRDate == DateValue.today.CRDate) return DateValue.today;
        else return new DateValue(CRDate);
    }
    public static DateValue FromCRDate(int CRDate, IList<FormulaValue> ancestors)
    {
        // Ancestors are dropped for the null marker or an empty list, so a hierarchical date
        // always has a real day and a non-empty ancestor list.
        if ((CRDate == DateValue.nullCRDate) || (ancestors == null) || (ancestors.Count == 0))
        {
            return DateValue.FromCRDate(CRDate);
        }
        else return new HierarchicalDateValue(CRDate, ancestors);
    }
    /// <summary>
    /// Converts a calendar date to a day count. Example: 2000-01-01 runs as year 1999, month 13,
    /// day 1, with correction -13. This gives 730134 + 428 + 1 + 1720994 - 13 = 2451544.
    /// </summary>
    private static int YMDtoCRDate(int year, int month, int day)
    {
      int guard = 0;

      int jd = 0;
      int eMonth = month;
      int eDay = day;
      int eYear = year;
      // There is no year zero, so year -1 is computed as 0.
      if (eYear < 0) eYear++;
      // January and February count as months 13 and 14 of the previous year, which puts any leap
      // day at the end of the counted year.
      if (eMonth <= 2)
      {
        eYear--;
        eMonth += 12;
      }

      // Applies the century correction from 1582-10-15 on. The check uses the shifted year and
      // month, so 2000-01-01 compares as 19991301.
      if (10000 * eYear + 100 * eMonth + eDay >= 15821015)
      {
        guard = (short) (eYear/100);
        jd = 2 - guard + guard / 4;
      }
      // Each term is truncated separately; moving or removing the casts shifts results by a day.
      return (int) (36525.0 * eYear / 100.0) + (int) (306001.0 * (eMonth + 1) / 10000.0) + eDay + 1720994 + jd;
    }
    /// <summary>
    /// Inverse of YMDtoCRDate, returned as {year, month, day}. For example, 2451544 gives c
    /// 2453082, e 6715, g 14, day 1, month 1 and year 2000.
    /// </summary>
    private static int[] CRDateToYMD(int CRDate)
    {
      int b, c, e, f, g;

      int a = CRDate + 1;
      // Smaller day numbers skip the century correction, matching the cut-off in YMDtoCRDate.
      if (a < 2299161)
        b = a;
      else
      {
        int d = (int) ((a*100.0 - 186721625.0)/3652425.0);
        b = a + 1 + d - (d >> 2);
      }
      c = b > 1721423 ? b + 1524 : b + 1158;
      e = (int) ((c*100.0 - 12210.0)/36525.0);
      f = (int) (36525.0 * e / 100.0);
      g = (int) ((c - f) * 10000.0 / 306001.0);
      int day = c - f - (int) (306001.0 * g / 10000.0);
      // A g of 14 or 15 means January or February, which belong to the following year; the year
      // line picks e - 4715 for them.
      int month = g*10 < 135 ? g - 1 : g - 13;
      int year = month*10 > 25 ? e - 4716 : e - 4715;
      int[] yearMonthDayPart = new int[3] { year, month, day };
      return yearMonthDayPart;
    }
    public static DateValue FromYMD(int year, int month, int day)
    {
      return DateValue.FromYMD(year, month, day, null);
    }
    public static DateValue FromYMD(int year, int month, int day, IList<FormulaValue> ancestors)
    {
      // Limits on the year range this method accepts.
      if (year < -4713) throw new System.ArgumentException("year must be >= -4713");
      if (year > 54078) throw new System.ArgumentException("year must be <= 54078");

      if (month < 1 || month > 12) throw new System.ArgumentException("month must be between 1 and 12");

      // Every fourth year is a leap year before 1582, and the century rule applies after. So
      // 1500-02-29 is accepted and 1900-02-29 throws.
      bool isLeapYear = year < 1582 ? year % 4 == 0 : (year % 4 == 0 && year % 100 != 0) || year % 400 == 0;

      int maxDaysInThisMonth = DateValue.monthLengths[month];
      if (month == 2 && isLeapYear) maxDaysInThisMonth = 29;

      if (day < 1 || day > maxDaysInThisMonth) throw new System.ArgumentException("day must be between 1 and max days in month");

      return FromCRDate(DateValue.YMDtoCRDate(year, month, day), ancestors);
    }
    public static DateValue FromCalendar(Calendar calendar)
    {
      // Goes through FromYMD, so calendar fields get the same range and day-of-month checks.
      return FromYMD(calendar.Get(1), calendar.Get(2), calendar.Get(5));
    }
    public static DateValue FromOleDate(double OleDate)
    {
      // The cast truncates toward zero, so 1.9 and -0.5 land on days 1 and 0 relative to the OLE
      // zero date.
      int CRDate = zeroOleDateConvertedToCRDate + (int)OleDate;
      if (CRDate < 0 || !IsValidOleDate(OleDate))
        throw new System.ArgumentException("OleDate cannot be converted to a valid CRDate");
      return FromCRDate(CRDate);
    }
    public static bool IsValidOleDate(double OleDate)
    {
      int CRDate = zeroOleDateConvertedToCRDate + (int)OleDate;
      // Uses the same truncation as FromOleDate, so any fraction is ignored when checking the
      // range.
      return !(CRDate < minOleDateConvertedToCRDate || CRDate > maxOleDateConvertedToCRDate);
    }

    public double OleDate
    {
      get
      {
		// Whole days only; 2000-01-01 gives 2451544 - 2415018 = 36526.
		return this.CRDate - zeroOleDateConvertedToCRDate;
      }
    }

    //  GetCRDate, GetYear, GetMonth, GetDay are for code clarity.  ex: DateValue.GetCRDate(foo)
    //  vs.  (foo == null ? -1 : foo.CRDate)
    public static int GetCRDate(DateValue date)
    { 
        return date == null ? DateValue.nullCRDate : date.CRDate; 
    }
    public static int GetYear(DateValue date)
    {
    // A null date yields the components that CRDateToYMD computes for -1, not a sentinel value.
    return date == null ? CRDateToYMD(DateValue.nullCRDate)[0] : date.Year;
    }
    public static int GetMonth(DateValue date)
    {
    return date == null ? CRDateToYMD(DateValue.nullCRDate)[1] : date.Month;
    }
    public static int GetDay(DateValue date)
    {
    return date == null ? CRDateToYMD(DateValue.nullCRDate)[2] : date.Day;
    }
    public int CRDate
    {
      get
      {
        return crDate;
      }
    }
    public int Year
    {
      get
      {
        // Each of Year, Month and Day reruns the full conversion; read CRDate once when all three
        // are needed.
        return CRDateToYMD(CRDate)[0];
      }
    }
    public int Month
    {
      get
      {
        return CRDateToYMD(CRDate)[1];
      }
    }
    public int Day
    {
      get
      {
        return CRDateToYMD(CRDate)[2];
      }
    }

    public override ValueType ValueType
    {
      get
      {
        return ValueType.date;
      }
    }
    public override FormulaValue CoerceToDate()
    {
      return this;
    }
    public override FormulaValue CoerceToDateTime()
    {
      return this.StartOfDayDateTimeValue;
    }
    public DateTimeValue StartOfDayDateTimeValue
    {
      get
      {
        // Uses TimeValue.min; EndOfDayDateTimeValue uses TimeValue.max. DateTimeRangeValue joins
        // the two with both ends inclusive.
        return DateTimeValue.FromDateAndTimeValues(this, TimeValue.min);
      }
    }
    public DateTimeValue EndOfDayDateTimeValue
    {
      get
      {
        return DateTimeValue.FromDateAndTimeValues(this, TimeValue.max);
      }
    }
    public RangeValue DateTimeRangeValue
    {
      get
      {
        return RangeValue.FromStartAndEndValues(this.StartOfDayDateTimeValue, this.EndOfDayDateTimeValue, true, true);
      }
    }
    public override int HashCode(bool caseInsensitive)
    {
      // The day count itself, so equal dates always share a hash.
      return this.CRDate;
    }       
    public override bool Equals(object obj, bool caseInsensitive)
    {
      // Exact runtime type, so a hierarchical date never equals a flat one for the same day.
      if (obj == null || (object) obj.GetType() != (object) this.GetType()) return false;
      return this.CompareTo(obj) == 0;
    }   
    public override int CompareTo(object obj, IComparer<string> stringComparator)
    {
      return this.CompareTo(obj);
    }
    public virtual int CompareTo(object obj)
    {
        // Null sorts below every date. Any object other than a DateValue makes the cast throw
        // InvalidCastException.
        if (obj == null) return 1;
        return CrystalValue.Compare(this.CRDate, ((DateValue) obj).CRDate);
    }
    public DateValue AddNumberToDate(int n)
    {
      // Calls the constructor directly, so it skips the cached today instance and the -1 marker.
      // It throws ArgumentException when the result is below zero, and the ancestors are not
      // carried over.
      return new DateValue(this.CRDate + n);
    }
    public override string ToString()
    {
      // Formats through JavaDate, so it shows the calendar's year, month and day in yyyy-MM-dd
      // form.
      return "d(" + this.JavaDate.ToString("yyyy-MM-dd") + ")";
    }
    public static double To1900Format(DateValue date)
    {
        double crDate1900 = date.CRDate - DateValue.DATE_OFFSET_1900;
        // Serials of 60 and above move up by one.
        if (crDate1900 >= 60) ++crDate1900;
        return crDate1900;
    }
    public static DateValue From1900Format(int inputDate)
    {
        // Undoes To1900Format's shift, so serials 59 and 60 both map to the same day, and
        // To1900Format never returns 60.
        if (inputDate >= 60) --inputDate;
        inputDate += DateValue.DATE_OFFSET_1900;
        return DateValue.FromCRDate(inputDate);
    }

    public System.DateTime JavaDate
    {
      get
      {
        Calendar gmtCalendar = CrystalDecisions.Java.Util.Calendar.GetInstance();
        // Clearing resets the time fields so that the result falls at the start of the day.
        gmtCalendar.Clear();
        gmtCalendar.Set(this.Year, this.Month, this.Day);
        gmtCalendar.Set(14, 0);
        return gmtCalendar.GetTime();
      }
    }

    /// <summary>
    /// Date value that also carries the ancestor list it was built with.
    /// </summary>
    private sealed class HierarchicalDateValue : DateValue, FormulaValue.IHierarchical
    {
      private readonly IList<FormulaValue> ancestors;

      public HierarchicalDateValue(int CRDate, IList<FormulaValue> ancestors)
        : base(CRDate)
      {
        this.ancestors = FormulaValue.GetUnmodifableAncestors(ancestors);
      }

      public IList<FormulaValue> Ancestors
      {
        get {
          return this.ancestors;        }
      }

      public FormulaValue FlatValue
      {
          get
          {
              // May return the cached today instance, since it goes through FromCRDate.
              return DateValue.FromCRDate(this.CRDate);
          }
      }
    }
  }
}

namespace CrystalDecisions.FenraBex.Common.Value
{

  using System.Collections;
  using System.Collections.Generic;
  using CrystalDecisions.Java;
  using CrystalDecisions.Java.Util;

  /// <summary>
  ///  This class is immutable.
  /// </summary>
  public class FormulaValueType
  {
    /// <summary>
    /// Shared instances for the known codes. Each range code is its base code plus 4096, each array
    /// code is the base plus 8192, and each range array code is the base plus 12288.
    /// </summary>
    public static readonly FormulaValueType number = new FormulaValueType(6);
    public static readonly FormulaValueType currency = new FormulaValueType(7);
    public static readonly FormulaValueType boolean = new FormulaValueType(8);
    public static readonly FormulaValueType date = new FormulaValueType(9);
    public static readonly FormulaValueType time = new FormulaValueType(10);
    public static readonly FormulaValueType dateTime = new FormulaValueType(15);
    public static readonly FormulaValueType stringType = new FormulaValueType(11);
    public static readonly FormulaValueType member = new FormulaValueType(26);
    public static readonly FormulaValueType memberArray = new FormulaValueType(8218);
    public static readonly FormulaValueType memberRange = new FormulaValueType(4122);
    public static readonly FormulaValueType memberRangeArray = new FormulaValueType(12314);
    public static readonly FormulaValueType unknown = new FormulaValueType(255);
    public static readonly FormulaValueType numberRange = new FormulaValueType(4102);
    public static readonly FormulaValueType currencyRange = new FormulaValueType(4103);
    public static readonly FormulaValueType dateRange = new FormulaValueType(4105);
    public static readonly FormulaValueType timeRange = new FormulaValueType(4106);
    public static readonly FormulaValueType dateTimeRange = new FormulaValueType(4111);
    public static readonly FormulaValueType stringRange = new FormulaValueType(4107);
    public static readonly FormulaValueType unknownRange = new FormulaValueType(4351);
    public static readonly FormulaValueType numberArray = new FormulaValueType(8198);
    public static readonly FormulaValueType currencyArray = new FormulaValueType(8199);
    public static readonly FormulaValueType booleanArray = new FormulaValueType(8200);
    public static readonly FormulaValueType dateArray = new FormulaValueType(8201);
    public static readonly FormulaValueType timeArray = new FormulaValueType(8202);
    public static readonly FormulaValueType dateTimeArray = new FormulaValueType(8207);
    public static readonly FormulaValueType stringArray = new FormulaValueType(8203);
    public static readonly FormulaValueType unknownArray = new FormulaValueType(8447);
    public static readonly FormulaValueType numberRangeArray = new FormulaValueType(12294);
    public static readonly FormulaValueType currencyRangeArray = new FormulaValueType(12295);
    public static readonly FormulaValueType dateRangeArray = new FormulaValueType(12297);
    public static readonly FormulaValueType timeRangeArray = new FormulaValueType(12298);
    public static readonly FormulaValueType dateTimeRangeArray = new FormulaValueType(12303);
    public static readonly FormulaValueType stringRangeArray = new FormulaValueType(12299);
    public static readonly FormulaValueType unknownRangeArray = new FormulaValueType(12543);
    public static readonly FormulaValueType groupInstance = new FormulaValueType(25);
    public static readonly FormulaValueType groupInstanceArray = new FormulaValueType(8217);
    public static readonly FormulaValueType groupInstanceRange = new FormulaValueType(4121);
    public static readonly FormulaValueType groupInstanceRangeArray = new FormulaValueType(12313);

    /// <summary>The codes of the base types, under the names the switch statements use.</summary>
    public const int NUMBER = ValueType._number;
    public const int CURRENCY = ValueType._currency;
    public const int BOOLEAN = ValueType._boolean;
    public const int DATE = ValueType._date;
    public const int TIME = ValueType._time;
    public const int DATETIME = ValueType._dateTime;
    public const int STRING = ValueType._string;
    public const int UNKNOWN = ValueType._unknown;
    /// <summary>A type taken from the input, so not yet defined.</summary>
    public const int UNDEFINED = ValueType._sameAsInput;

    /// <summary>The codes of the element types of an array.</summary>
    public const int NumberValue = ValueType._number;
    public const int CurrencyValue = ValueType._currency;
    public const int BooleanValue = ValueType._boolean;
    public const int DateValue = ValueType._date;
    public const int TimeValue = ValueType._time;
    public const int DateTimeValue = ValueType._dateTime;
    public const int StringValue = ValueType._string;
    public const int NumberRangeValue = ValueType._numberRange;
    public const int CurrencyRangeValue = ValueType._currencyRange;
    public const int DateRangeValue = ValueType._dateRange;
    public const int TimeRangeValue = ValueType._timeRange;
    public const int DateTimeRangeValue = ValueType._dateTimeRange;
    public const int StringRangeValue = ValueType._stringRange;
    /// <summary>
    /// The type code; Value and ToValueType expose it.
    /// </summary>
    private readonly int intVal;
    private readonly ICollection<FormulaValueType> singleton;
    private FormulaValueType(int intVal)
    {
      this.intVal = intVal;
      this.singleton = null;
    }

    /// <summary>
    /// Accepts exactly the codes of the static instances above; keep both switches in step when
    /// adding a type.
    /// </summary>
    public static bool IsValidValue(int i)
    {
      switch ( i )
      {
        case 6:
        case 7:
        case 8:
        case 9:
        case 10:
        case 15:
        case 11:
        case 26:
        case 8218:
        case 4122:
        case 12314:
        case 255:
        case 4102:
        case 4103:
        case 4105:
        case 4106:
        case 4111:
        case 4107:
        case 4351:
        case 8198:
        case 8199:
        case 8200:
        case 8201:
        case 8202:
        case 8207:
        case 8203:
        case 8447:
        case 12294:
        case 12295:
        case 12297:
        case 12298:
        case 12303:
        case 12299:
        case 12543:
        case 25:
        case 8217:
        case 4121:
        case 12313:
          return true;
        default:
          return false;
      }
    }

    public static bool IsValidValue(ValueType valueType)
    {
      return FormulaValueType.IsValidValue(valueType.Value());
    }

    /// <summary>
    /// Known codes return the shared instance. Any other code gets a new object, and the class does
    /// not override Equals, so two such objects never compare equal.
    /// </summary>
    public static FormulaValueType FromInt(int i)
    {
      switch ( i )
      {
        case 6:
          return FormulaValueType.number;
        case 7:
          return FormulaValueType.currency;
        case 8:
          return FormulaValueType.boolean;
        case 9:
          return FormulaValueType.date;
        case 10:
          return FormulaValueType.time;
        case 15:
          return FormulaValueType.dateTime;
        case 11:
          return FormulaValueType.stringType;
        case 26:
          return FormulaValueType.member;
        case 8218:
          return FormulaValueType.memberArray;
        case 4122:
          return FormulaValueType.memberRange;
        case 12314:
          return FormulaValueType.memberRangeArray;
        case 255:
          return FormulaValueType.unknown;
        case 4102:
          return FormulaValueType.numberRange;
        case 4103:
          return FormulaValueType.currencyRange;
        case 4105:
          return FormulaValueType.dateRange;
        case 4106:
          return FormulaValueType.timeRange;
        case 4111:
          return FormulaValueType.dateTimeRange;
        case 4107:
          return FormulaValueType.stringRange;
        case 4351:
          return FormulaValueType.unknownRange;
        case 8198:
          return FormulaValueType.numberArray;
        case 8199:
          return FormulaValueType.currencyArray;
        case 8200:
          return FormulaValueType.booleanArray;
        case 8201:
          return FormulaValueType.dateArray;
        case 8202:
          return FormulaValueType.timeArray;
        case 8207:
          return FormulaValueType.dateTimeArray;
        case 8203:
          return FormulaValueType.stringArray;
        case 8447:
          return FormulaValueType.unknownArray;
        case 12294:
          return FormulaValueType.numberRangeArray;
        case 12295:
          return FormulaValueType.currencyRangeArray;
        case 12297:
          return FormulaValueType.dateRangeArray;
        case 12298:
          return FormulaValueType.timeRangeArray;
        case 12303:
          return FormulaValueType.dateTimeRangeArray;
        case 12299:
          return FormulaValueType.stringRangeArray;
        case 12543:
          return FormulaValueType.unknownRangeArray;
        case 25:
          return FormulaValueType.groupInstance;
        case 8217:
          return FormulaValueType.groupInstanceArray;
        case 4121:
          return FormulaValueType.groupInstanceRange;
        case 12313:
          return FormulaValueType.groupInstanceRangeArray;
      }
      return new FormulaValueType(i);
    }

    public static FormulaValueType GetMostAppropriateFormulaValueType(ValueType valueType)
    {
        // A ValueType reporting Number maps to number, and sameAsInput maps to the string type;
        // everything else maps by code.
        if (valueType.Number) return FormulaValueType.number;
        else if (ReferenceEquals(valueType, ValueType.sameAsInput)) return FormulaValueType.stringType;
        else return FormulaValueType.FromInt(valueType.Value());
    }

    public static FormulaValueType FromValueType(ValueType valueType)
    {
      return FormulaValueType.FromInt(valueType.Value());
    }

    public int Value()
    {
      return this.intVal;
    }
    public bool ValidValueType
    {
        get
        {
            return true;
        }
    }
    public ValueType ToValueType()
    {
      // Every shape property below goes through this conversion and back through FromValueType, so
      // derived types come out as shared instances whenever ValueType returns a known code.
      return ValueType.FromInt(this.intVal);
    }
    public override string ToString()
    {
      return this.ToValueType().ToString();
    }
    public bool Numeric
    {
      get
      {
        return this.ToValueType().Numeric;
      }
    }
    public FormulaValueType BaseFormulaValueType
    {
      get
      {
        return FormulaValueType.FromValueType(this.ToValueType().BaseValueType);
      }
    }
    public bool Scalar
    {
      get
      {
        return this.ToValueType().Scalar;
      }
    }
    public bool Range
    {
      get
      {
        return this.ToValueType().Range;
      }
    }
    public bool Array
    {
      get
      {
        return this.ToValueType().Array;
      }
    }
    public bool RangeArray
    {
      get
      {
        return this.ToValueType().RangeArray;
      }
    }
    public FormulaValueType RangeFormulaValueType
    {
      get
      {
        return FormulaValueType.FromValueType(this.ToValueType().RangeValueType);
      }
    }
    public FormulaValueType NonRangeFormulaValueType
    {
      get
      {
        return FormulaValueType.FromValueType(this.ToValueType().NonRangeValueType);
      }
    }
    public FormulaValueType ArrayFormulaValueType
    {
      get
      {
        return FormulaValueType.FromValueType(this.ToValueType().ArrayValueType);        
      }
    }
    public FormulaValueType NonArrayFormulaValueType
    {
      get
      {
        return FormulaValueType.FromValueType(this.ToValueType().NonArrayValueType);        
      }
    }
    public FormulaValueType RangeArrayFormulaValueType
    {
      get
      {
        return FormulaValueType.FromValueType(this.ToValueType().RangeArrayValueType);        
      }
    }
    public ICollection<FormulaValueType> Singleton
    {
      get
      {
        return this.singleton;
      }
    }
  }
}
