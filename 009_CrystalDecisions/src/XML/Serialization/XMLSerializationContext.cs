namespace CrystalDecisions.XML.Serialization
{
    /// <summary>Carried through one save or load; the serialization options, when the caller gives any.</summary>
    public class XMLSerializationContext
    {
        public XMLSerializationContext()
        {
        }

        public XMLSerializationContext(IXMLSerializationOptions options)
        {
            Options = options;
        }

        public IXMLSerializationOptions Options { get; set; }
    }
}
