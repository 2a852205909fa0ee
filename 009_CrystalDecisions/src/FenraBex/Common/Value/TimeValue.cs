/*
 * Represents a time of day as nanoseconds since midnight, held in the range 0 to one nanosecond
 * before the next midnight. Factories convert hours, minutes and seconds, whole seconds with -1
 * meaning null, fractions of a day, and calendar fields into that count. Most of them end in
 * FromTimeInNs, which reuses the shared min and max instances for the boundary values. Field
 * accessors divide and take remainders of the one stored count. Adding seconds wraps around
 * midnight. The hierarchical subclass carries ancestors, and its FlatValue returns the plain
 * value.
 */
using System;

namespace CrystalDecisions.FenraBex.Common.Value
{
    public class TimeValue : FormulaValue, IComparable
    {
        public const int nullCRTime = -1;
        public const int hoursPerDay = 24;
        public const int minutesPerHour = 60;
        public const int secondsPerMinute = 60;
        public const int secondsPerDay = 86400; // hoursPerDay * minutesPerHour * secondsPerMinute;
        public const int millisecondsPerSecond = 1000;
        public const int nanosecondsPerMillisecond = 1000000;
        public const long nanosecondsPerSecond = 1000000000L;
        public const long nanosecondsPerMinute = 60000000000L;
        public const long nanosecondsPerHour = 3600000000000L;
        public const long nanosecondsPerDay = 86400000000000L;

        public const long minTimeInNs = 0L;
        /// <summary>
        /// This is the last representable nanosecond, one before midnight, so midnight itself is
        /// stored as 0.
        /// </summary>
        public const long maxTimeInNs = nanosecondsPerDay - 1L;

        private readonly long timeInNs;

        public static readonly TimeValue min = new TimeValue(minTimeInNs);
        public static readonly TimeValue max = new TimeValue(maxTimeInNs);
        /// <summary>
        /// Equals 23:59:59 with no fractional part, the largest time that whole-second formats can
        /// hold.
        /// </summary>
        public static readonly TimeValue maxTimeValueInSeconds = new TimeValue((secondsPerDay - 1) * nanosecondsPerSecond);

        private TimeValue(long timeInNs)
        {
            // The constructor is the single range gate, so any out-of-range count from any factory
            // throws ArgumentException here.
            if (timeInNs < minTimeInNs) throw new ArgumentException("timeInNs is less than minTimeInNs");
            if (timeInNs > maxTimeInNs) throw new ArgumentException("timeInNs is greater than maxTimeInNs");
            this.timeInNs = timeInNs;
        }

        private static long HMSNtoNs(int hours, int minutes, int seconds, long nanoseconds)
        {
            // For example, 1 h, 2 min, 3 s and 4 ns give 3,600,000,000,000 + 120,000,000,000 +
            // 3,000,000,000 + 4 = 3,723,000,000,004.
            return ((long)hours) * nanosecondsPerHour + ((long)minutes) * nanosecondsPerMinute + ((long)seconds) * nanosecondsPerSecond + nanoseconds;
        }

        private static long HMStoNs(int hours, int minutes, double seconds)
        {
            // Fractional seconds are rounded to the nearest nanosecond, with halves rounded away
            // from zero, so 1.5 s adds 1,500,000,000.
            return ((long)hours) * nanosecondsPerHour + ((long)minutes) * nanosecondsPerMinute + (long)(Math.Round(seconds * nanosecondsPerSecond, MidpointRounding.AwayFromZero));
        }

        public static long NormalizeTimeInNs(long timeInNs)
        {
            bool negative = timeInNs < 0;
            // Wraps any count into one day. A negative t is mapped to -t-1 and then mirrored back.
            // For example, -1 gives 0, then nanosecondsPerDay - 0 - 1, which is the last
            // nanosecond of the day, and -nanosecondsPerDay gives 0.
            if (negative) timeInNs = -timeInNs - 1;
            long remainder = timeInNs % nanosecondsPerDay;
            return negative ? nanosecondsPerDay - remainder - 1 : remainder;
        }

        public static TimeValue Now()
        {
            // Goes through FromCalendar, so the result has millisecond precision only.
            return TimeValue.FromCalendar(new CrystalDecisions.Java.Util.GregorianCalendar(System.Globalization.CultureInfo.CreateSpecificCulture("en-US")));
        }

        public static TimeValue FromTimeInNs(long timeInNs)
        {
            // Boundary counts return the shared instances. Any other count gets a new object.
            if (timeInNs == min.timeInNs)
                return min;

            if (timeInNs == max.timeInNs)
                return max;

            return new TimeValue(timeInNs);
        }

        public static TimeValue FromTimeInNs(long timeInNs, System.Collections.Generic.IList<FormulaValue> ancestors)
        {
            if (ancestors == null || ancestors.Count == 0)
            {
                return FromTimeInNs(timeInNs);
            }
            else
            {
                return new HierarchicalTimeValue(timeInNs, ancestors);
            }
        }
        
        public static TimeValue FromCRTime(int CRTime)
        {
            // -1 is the null marker and yields null. Counts of a day or more wrap, so 90000
            // becomes 3600, which is 01:00:00. Other negative counts are not wrapped and throw in
            // the constructor.
            if (CRTime == -1) return null;

            if (CRTime >= secondsPerDay)
            {
                CRTime %= secondsPerDay;
            }

            return FromTimeInNs(CRTime * nanosecondsPerSecond);
        }

        public static TimeValue FromOleDate(double OleDate)
        {
            // Only the fractional day is kept, taken as a magnitude. For example, 1.25 gives 0.25,
            // which times 8.64e13 ns per day is 21,600,000,000,000 ns, or 06:00:00.
            double time = Math.Abs(OleDate - ((int)OleDate));
            return TimeValue.FromTimeInNs((long)Math.Round(time * 8.64e13, MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// Gives the fraction of a day with no whole-day part, so 06:00 gives 0.25.
        /// </summary>
        public double OleDate { get { return (double)timeInNs / 8.64e13; } }

        public static TimeValue FromHMSN(int hours, int minutes, int seconds, long nanoseconds)
        {
            return FromHMSN(hours, minutes, seconds, nanoseconds, null);
        }

        public static TimeValue FromHMSN(int hours, int minutes, int seconds, long nanoseconds, System.Collections.Generic.IList<FormulaValue> ancestors)
        {
            // Each field must lie within its own unit, so carries such as 60 seconds are rejected
            // rather than rolled over.
            if (hours < 0 || hours >= hoursPerDay) throw new ArgumentException("hours must be between 0 and 23");
            if (minutes < 0 || minutes >= minutesPerHour) throw new ArgumentException("minutes must be between 0 and 59");
            if (seconds < 0 || seconds >= secondsPerMinute) throw new ArgumentException("seconds must be between 0 and 59");
            if (nanoseconds < 0L || nanoseconds >= nanosecondsPerSecond) throw new ArgumentException("nanseconds must be between 0 and 999999999");

            return FromTimeInNs(HMSNtoNs(hours, minutes, seconds, nanoseconds), ancestors);
        }

        public static TimeValue FromHMS(int hours, int minutes, double seconds)
        {
            return FromHMS(hours, minutes, seconds, null);
        }

        public static TimeValue FromHMS(int hours, int minutes, double seconds, System.Collections.Generic.IList<FormulaValue> ancestors)
        {
            if (hours < 0 || hours >= hoursPerDay) throw new ArgumentException("hours must be between 0 and 23");
            if (minutes < 0 || minutes >= minutesPerHour) throw new ArgumentException("minutes must be between 0 and 59");
            // Seconds may be fractional but must stay below 60.
            if (seconds < 0.0 || seconds >= secondsPerMinute) throw new ArgumentException("seconds must be between 0 and 59");

            return FromTimeInNs(HMStoNs(hours, minutes, seconds), ancestors);
        }

        public static TimeValue FromCalendar(Java.Util.Calendar calendar)
        {
            // Only hour, minute, second and millisecond are read, so anything below a millisecond
            // is lost.
            return TimeValue.FromHMSN(calendar.GetTime().Hour, calendar.GetTime().Minute,
                        calendar.GetTime().Second, calendar.GetTime().Millisecond * nanosecondsPerMillisecond);
        }

        public long TimeInNs
        {
            get
            {
                return timeInNs;
            }
        }

        #region Static Methods
        public static int GetCRTime(TimeValue time)
        {
            // A null time maps to the -1 marker, which FromCRTime turns back into null.
            return time == null ? nullCRTime : time.CRTime;
        }
        public static int GetHours(TimeValue time)
        {
            return time == null ? 0 : time.Hours;
        }

        public static int GetMinutes(TimeValue time)
        {
            return time == null ? 0 : time.Minutes;
        }

        public static int GetWholeSeconds(TimeValue time)
        {
            return time == null ? 0 : time.WholeSeconds;
        }

        public static long GetNanoseconds(TimeValue time)
        {
            return time == null ? 0L : time.Nanoseconds;
        }
        #endregion

        public int CRTime
        {
            get
            {
                // Gives whole seconds since midnight, truncated, so 01:00:00.5 gives 3600.
                return (int)(timeInNs / nanosecondsPerSecond);
            }
        }

        public int Hours
        {
            get
            {
                // For 3,723,000,000,004 ns, Hours gives 1, Minutes 2, WholeSeconds 3 and
                // Nanoseconds 4.
                return (int)(timeInNs / nanosecondsPerHour);
            }
        }

        public int Minutes
        {
            get
            {
                return (int)((timeInNs / nanosecondsPerMinute) % minutesPerHour);
            }
        }

        public int WholeSeconds
        {
            get
            {
                return (int)((timeInNs / nanosecondsPerSecond) % secondsPerMinute);
            }
        }

        public double Seconds
        {
            get
            {
                // Keeps the fraction as a double within the minute, so 61.5 s past midnight gives
                // 1.5.
                return ((double)(timeInNs / 1e9)) % secondsPerMinute;
            }
        }

        public long Nanoseconds
        {
            get
            {
                return timeInNs % nanosecondsPerSecond;
            }
        }

        public double Milliseconds
        {
            get
            {
                return ((double)(timeInNs / 1e6)) % millisecondsPerSecond;
            }

        }

        public int WholeMilliseconds
        {
            get
            {
                return (int)((timeInNs / nanosecondsPerMillisecond) % millisecondsPerSecond);
            }
        }

        public override ValueType ValueType
        {
            get
            {
                return CrystalDecisions.FenraBex.Common.Value.ValueType.time;
            }
        }

        public override FormulaValue CoerceToTime()
        {
            return this;
        }

        public override FormulaValue CoerceToDateTime()
        {
            // The result has no date part, only this time.
            return DateTimeValue.FromDateAndTimeValues(null, this);
        }

        public override bool Equals(object obj, bool caseInsensitive)
        {
            // Exact runtime type equality is required, so a hierarchical time never equals a plain
            // one. CompareTo still orders them by count alone.
            return obj != null && obj.GetType() == GetType() && ((TimeValue)obj).timeInNs == timeInNs;
        }

        public override int CompareTo(object obj, System.Collections.Generic.IComparer<string> stringComparator)
        {
            // Times have no text, so the string comparator is ignored.
            return CompareTo(obj);
        }

        public override int HashCode(bool caseInsensitive)
        {
            // Folds the high 32 bits onto the low 32 bits of the count.
            return (int)(timeInNs ^ (timeInNs >> 32));
        }

        public virtual int CompareTo(object obj)
        {
            // A non-time argument throws InvalidCastException at this cast.
            TimeValue tm = (TimeValue)obj;
            if (timeInNs < tm.timeInNs) return -1;
            if (timeInNs > tm.timeInNs) return 1;
            return 0;
        }

        public TimeValue AddNumberToTime(double nSeconds)
        {
            // Seconds are rounded to nanoseconds and the sum wraps across midnight. For example,
            // 23:59:59 plus 2 gives 00:00:01, and 00:00:00 minus 1 gives 23:59:59. The result is
            // always a new plain value without ancestors.
            return new TimeValue(NormalizeTimeInNs(timeInNs + (long)(Math.Round(nSeconds * nanosecondsPerSecond, MidpointRounding.AwayFromZero))));
        }
        
        public override string ToString()
        {
            // Prints zero-padded fields with nine fraction digits, for example
            // t(01:02:03.000000004).
            String result = "t(" + Hours.ToString("d2")
                  + ":" + Minutes.ToString("d2")
                  + ":" + WholeSeconds.ToString("d2")
                  + "." + Nanoseconds.ToString("d9") + ")";
            return result;
        }

        public static double To1900Format(TimeValue time)
        {
            // Uses whole seconds only, so the fraction is dropped. 12:00:00 gives 0.5.
            return time.CRTime / (double)secondsPerDay;
        }
        public static TimeValue From1900Format(double inputTime)
        {
            // The product is truncated toward zero, so 0.5 gives 43,200,000,000,000 ns, which is
            // 12:00. Inputs outside 0 to below 1 throw in the constructor.
            long timeInNs = (long)(inputTime * TimeValue.nanosecondsPerDay);
            return new TimeValue(timeInNs);
        }

        public System.DateTime JavaDate
        {
            get
            {
                CrystalDecisions.Java.Util.Calendar calendar = CrystalDecisions.Java.Util.Calendar.GetInstance();
                // The calendar is cleared first so that only the four time fields set below, to
                // millisecond precision, carry over.
                calendar.Clear();
                calendar.Set(CrystalDecisions.Java.Util.Calendar.HOUR_OF_DAY, this.Hours);
                calendar.Set(CrystalDecisions.Java.Util.Calendar.MINUTE, this.Minutes);
                calendar.Set(CrystalDecisions.Java.Util.Calendar.SECOND, this.WholeSeconds);
                calendar.Set(CrystalDecisions.Java.Util.Calendar.MILLISECOND, this.WholeMilliseconds);
                return calendar.GetTime();
            }
        }

        #region Hierarchical classes

        private sealed class HierarchicalTimeValue : TimeValue, IHierarchical
        {
            private readonly System.Collections.Generic.IList<FormulaValue> ancestors;

            public HierarchicalTimeValue(long timeInNs, System.Collections.Generic.IList<FormulaValue> ancestors)
                : base(timeInNs)
            {
                this.ancestors = GetUnmodifableAncestors(ancestors);
            }

            public System.Collections.Generic.IList<FormulaValue> Ancestors
            {
                get
                {
                    return ancestors;
                }
            }

            public FormulaValue FlatValue
            {
                get
                {
                    // Goes through FromTimeInNs, so a boundary time comes back as the shared min
                    // or max instance.
                    return TimeValue.FromTimeInNs(TimeInNs);
                }
            }

        }
#endregion
    }
}
