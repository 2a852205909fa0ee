/*
 * A single option query: whether writing an identical object is skipped.
 */
namespace CrystalDecisions.XML.Serialization
{
    public interface IXMLSerializationOptions
    {
        bool SkipWritingIdenticalObject();
    }
}
