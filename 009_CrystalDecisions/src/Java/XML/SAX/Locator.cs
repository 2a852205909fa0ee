namespace CrystalDecisions.Java.XML.SAX
{
    /// <summary>Where the parser is in the document.</summary>
    public class Locator : ILocator
    {
        public int LineNumber { get; set; }

        public int ColumnNumber { get; set; }
    }
}
