namespace CrystalDecisions.XML.Serialization
{
    using CrystalDecisions.Java.Util;

    public static class SerializationHelper
    {
        public const string HEADER_VERSION = "2";

        /// <summary>The attributes of a root element: the class it holds (its tag) and the format version.</summary>
        public static Properties GetHeaderAttributes(string tag)
        {
            Properties attrs = new Properties();
            attrs[XMLWriter.CLASS_ATTRIBUTE] = tag;
            attrs[XMLWriter.VERSION_ATTRIBUTE] = HEADER_VERSION;
            return attrs;
        }
    }
}
