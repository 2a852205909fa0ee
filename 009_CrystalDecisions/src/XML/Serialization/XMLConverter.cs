/*
 * Converts booleans, ints and class names to and from the text the XML holds, without using the
 * current culture.
 */
namespace CrystalDecisions.XML.Serialization
{
    using System;
    using System.Globalization;

    public static class XMLConverter
    {
        public static bool GetBooleanValue(string value)
        {
            // After trimming, "1" or "true" in any case gives true. Everything else, including
            // null, "0" and "yes", gives false.
            return value != null && (value.Trim() == "1" || string.Equals(value.Trim(), "true", StringComparison.OrdinalIgnoreCase));
        }

        public static int GetInt(string value)
        {
            // Throws on null, on text that is not a number, and on values outside int's range.
            return int.Parse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
        }

        public static string GetXMLValue(bool value)
        {
            return value ? "true" : "false";
        }

        /// <summary>The XML name of a class: its full name with nested classes joined by dots.</summary>
        public static string GetXMLFromClassName(string className)
        {
            // .NET full names mark nested types with '+', so "N.Outer+Inner" becomes
            // "N.Outer.Inner".
            return className.Replace('+', '.');
        }
    }
}
