/*
 * Gives Java-style date and property helpers over .NET types. Calendar holds one DateTime plus a
 * time zone and a culture, and it reads or rewrites single fields of that DateTime through
 * numbered field constants. CultureInfoHelper pulls a country part out of a culture name, and
 * Properties is a dictionary with string-typed get and set. Calendar rebuilds its whole DateTime
 * on each field change, so the date must stay valid after every single change.
 */
using CrystalDecisions.Java.Text;

namespace CrystalDecisions.Java.Util
{
	using System;

	//---------------------------------------------------------

	public class Calendar
	{
		/// <summary>
		/// DATE and DAY_OF_MONTH share 5, so either one selects the day; Set and Get handle only
		/// some of these fields.
		/// </summary>
		public const int
			ERA = 0,
			YEAR = 1,
			MONTH = 2,
			WEEK_OF_YEAR = 3,
			WEEK_OF_MONTH = 4,
			DATE = 5,
			DAY_OF_MONTH = 5,
			DAY_OF_YEAR = 6,
			DAY_OF_WEEK = 7,
			DAY_OF_WEEK_IN_MONTH = 8,
			AM_PM = 9,
			HOUR = 10,
			HOUR_OF_DAY = 11,
			MINUTE = 12,
			SECOND = 13,
			MILLISECOND = 14,
			ZONE_OFFSET = 15,
			DST_OFFSET = 16,
			FIELD_COUNT = 17;

		/// <summary>
		/// Starts at midnight of the current local date, with the default time zone and the en-US
		/// culture.
		/// </summary>
		public Calendar()
		{
            internal_dt = DateTime.Today;
            internal_tz = TimeZone.GetDefault();
            internal_ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
		}

		public Calendar(System.Globalization.CultureInfo ci)
		{
            internal_dt = DateTime.Today;
            internal_tz = TimeZone.GetDefault();
            internal_ci = ci;
		}

		public static Calendar GetInstance()
		{
			return new Calendar();
		}

		/// <summary>
		/// Runs the en-US constructor and then replaces the culture, so the result matches new
		/// Calendar(ci).
		/// </summary>
		public static Calendar GetInstance(System.Globalization.CultureInfo ci)
		{
			Calendar calendar = new Calendar();
			calendar.internal_ci = ci;
			return calendar;
		}

		public TimeZone GetTimeZone()
		{
			return internal_tz;
		}

		public void SetTimeZone(TimeZone tz)
		{
			internal_tz = tz;
		}

		/// <summary>
		/// The argument is Java epoch milliseconds; the date is held in the machine's local time.
		/// </summary>
		public void SetTimeInMillis(long millis)
		{
            internal_dt = DateTimeOffset.FromUnixTimeMilliseconds(millis).LocalDateTime;
		}

		public DateTime GetTime()
		{
			return internal_dt;
		}

		/// <summary>
		/// Rebuilds from ticks alone, so the stored value has DateTimeKind.Unspecified whatever the
		/// kind of dt; the stored value is also returned.
		/// </summary>
		public DateTime SetTime(DateTime dt)
		{
			return internal_dt = new DateTime(dt.Ticks);
		}

		public void Clear()
		{
			// Resets to the default DateTime, midnight of 1 January of year 1.
			internal_dt = new DateTime();
		}

		public void Set(int year,int month,int day,int hour,int minute,int second)
		{
            internal_dt = new DateTime(year, month, day, hour, minute, second);
		}

		public void Set(int year,int month,int day)
		{
            internal_dt = new DateTime(year, month, day);
		}

		/// <summary>
		/// Takes every component of the current date, replaces one, and builds a new DateTime. That
		/// throws ArgumentOutOfRangeException when the combination is invalid: on 31 January,
		/// Set(MONTH, 2) asks for 31 February and throws. Months run 1 to 12, as in DateTime.
		/// Unhandled flags, the week flags included, change no component, but the rebuild still
		/// drops ticks finer than a millisecond and the kind.
		/// </summary>
		public void Set(int flag,int value)
		{
			int year = internal_dt.Year;
			int month = internal_dt.Month;
			int day = internal_dt.Day;
			int hour = internal_dt.Hour;
			int minute = internal_dt.Minute;
			int second = internal_dt.Second;
			int millisecond = internal_dt.Millisecond;
			switch (flag) 
			{
					// see flags constant at start of this file
				case YEAR: 			// 1
					year = value;
					break;
				case MONTH: 		// 2
					month = value;
					break;
				case DAY_OF_MONTH: 	// 5
					day = value;
					break;
				case HOUR_OF_DAY:	// 11
					hour = value;
					break;
				case MINUTE:		// 12
					minute = value;
					break;
				case SECOND:		// 13
					second = value;
					break;
				case MILLISECOND:   // 14
					millisecond = value;
					break;
				case WEEK_OF_YEAR:  // 3
					//ignore this for V3
					break;
				case WEEK_OF_MONTH: // 4
					//ignore this for V3
					break;
			}
			internal_dt = new DateTime(year,month,day,hour,minute,second,millisecond);
		}

		/// <summary>
		/// Reads one component; the week flags and every other unhandled flag, such as ERA or
		/// DAY_OF_WEEK, return 0.
		/// </summary>
		public int Get(int flag)
		{
			int returnValue = 0;
			switch (flag) 
			{
				case YEAR: 			// 1
					returnValue = internal_dt.Year;
					break;
				case MONTH: 		// 2
					returnValue = internal_dt.Month;
					break;
				case DAY_OF_MONTH: 	// 5
					returnValue = internal_dt.Day;
					break;
				case HOUR_OF_DAY:	// 11
					returnValue = internal_dt.Hour;
					break;
				case MINUTE:		// 12
					returnValue = internal_dt.Minute;
					break;
				case SECOND:		// 13
					returnValue = internal_dt.Second;
					break;
				case MILLISECOND:   // 14
					returnValue = internal_dt.Millisecond;
					break;
				case WEEK_OF_YEAR:  // 3
					//ignore this for V3
					break;
				case WEEK_OF_MONTH: // 4
					//ignore this for V3
					break;
				default:
					returnValue = 0;
					break;
			}
			return returnValue;
		}
		protected DateTime internal_dt;
		protected TimeZone internal_tz;
		protected System.Globalization.CultureInfo internal_ci;
	}

	//---------------------------------------------------------
	internal class CultureInfoHelper
	{
		// Gets the Country for a given CultureInfo, similar to the Java TimeZone Country
		public static string GetCountry(System.Globalization.CultureInfo ci)
		{
			// A neutral name such as "en" has no hyphen and yields an empty string. Only the first
			// hyphen is used, so "zh-Hans-CN" yields "Hans-CN".
			string name = ci.Name;
			int first_delimit_pos = name.IndexOf('-');
			if (first_delimit_pos == -1) 
			{
				return "";
			}
			// Decide where the country starts and ends
			// Here, start is at first_delimit_pos+1 and end is at second_delimit_pos or if second
			// delimit is not found, at the end of the name.
			// Example: for en-US/something, "US" is the country
			int second_delimit_pos = name.IndexOf('/', first_delimit_pos);
			if (second_delimit_pos == -1)
			{
				return name.Substring(first_delimit_pos + 1);
			}
			else
			{
				return name.Substring(first_delimit_pos + 1, second_delimit_pos - first_delimit_pos -1);
			}
		}
	}

	//---------------------------------------------------------
	public class GregorianCalendar: Calendar
	{
		/// <summary>
		/// Runs the base parameterless constructor, so the culture is en-US.
		/// </summary>
		public GregorianCalendar()
		{
		}

		public GregorianCalendar(System.Globalization.CultureInfo cultureInfo): base(cultureInfo)
		{
		}
	}
		
	//---------------------------------------------------------

    public class Properties : System.Collections.Generic.Dictionary<object, object>
    {
        /// <summary>
        /// A missing key is caught as KeyNotFoundException and gives null, and so does a stored
        /// value that is not a string; a null name still throws ArgumentNullException from the
        /// dictionary.
        /// </summary>
        public string GetProperty(string name)
        {
            string returnKey;
            string getKey = name;
            try
            {
                object getKeyObject = base[getKey];
                returnKey = (getKeyObject is string) ? (string) getKeyObject : null;
                return returnKey;
            }
            catch (System.Collections.Generic.KeyNotFoundException)
            {
                return null;
            }
        }

        /// <summary>
        /// Adds or overwrites the entry and returns the new value, not the one it replaced.
        /// </summary>
        public object SetProperty(string name, string value)
        {
            string strKey = name;
            string strValue = value;

            object result = strValue;
            base[strKey] = strValue;
            return result;
        }
    }
}
