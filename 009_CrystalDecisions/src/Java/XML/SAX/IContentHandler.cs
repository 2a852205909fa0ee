/*
 * SAX-style parse callbacks: document start and end, prefix mappings, element start and end with
 * attributes, character and ignorable-whitespace runs, processing instructions and skipped
 * entities, plus a locator handed over at the start.
 */
namespace CrystalDecisions.Java.XML.SAX
{
    using System;

    public interface IContentHandler
    {
        void SetDocumentLocator(Locator locator);

        void StartDocument();

        void EndDocument();

        void ProcessingInstruction(String target, String data);

        void StartPrefixMapping(string prefix, string uri);

        void EndPrefixMapping(string prefix);

        void StartElement(String namespaceURI, String localName, String rawName, IAttributes atts);

        void EndElement(String namespaceURI, String localName, String rawName);


        void Characters(char[] ch, int start, int end);

        void IgnorableWhitespace(char[] ch, int start, int end);

        void SkippedEntity(String name);
    }
}
