/*
 * SAX-style attribute list, looked up by position, by qualified name, or by namespace URI plus
 * local name; the type and value getters offer all three lookups.
 */
namespace CrystalDecisions.Java.XML.SAX
{
    using System;

    public interface IAttributes
    {
        int GetLength();
        int GetIndex(String qName);
        string GetLocalName(int index);
        string GetQName(int index);
        string GetType(int index);
        string GetType(String qName);
        string GetType(String uri, String localName);
        String GetURI(int index);
        string GetValue(int index);
        string GetValue(String qName);
        string GetValue(String uri, String localName);
    }
}
