namespace CrystalDecisions.Java.Util
{
    /// <summary>A time zone, as the Java-style formatters take it; the default is the machine's.</summary>
    public class TimeZone
    {
        private readonly System.TimeZoneInfo zone;

        public TimeZone(System.TimeZoneInfo zone)
        {
            this.zone = zone;
        }

        public static TimeZone GetDefault()
        {
            return new TimeZone(System.TimeZoneInfo.Local);
        }
    }
}
