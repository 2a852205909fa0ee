namespace CrystalDecisions.XML.Serialization
{
    /// <summary>Carried through one save or load.</summary>
    public class XMLSerializationContext
    {
        public XMLSerializationContext()
        {
        }
    }
}
