namespace CrystalDecisions.Java.XML.SAX
{
    using System;

    /// <summary>An error in the XML being read, with the line and column it was found at.</summary>
    public class SAXParseException : Exception
    {
        public SAXParseException(string message, ILocator locator)
            : this(message, locator, null)
        {
        }

        public SAXParseException(string message, ILocator locator, Exception cause)
            : base(locator == null ? message : message + " (line " + locator.LineNumber + ", column " + locator.ColumnNumber + ")", cause)
        {
        }
    }
}
