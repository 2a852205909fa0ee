/*
 * Turns System.Xml's pull reader into SAX-style push calls on the content handler. Parse first
 * gives the handler one Locator and then calls StartDocument. It then reports each node it reads
 * as a handler call and finishes with EndDocument. Before each node, the Locator's position is
 * updated in place. An XmlException is rethrown as a SAXParseException that carries that position.
 * Attributes holds one element's ordinary attributes, and the handler reads them during
 * StartElement.
 */
namespace CrystalDecisions.Java.XML.SAX
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;

    /// <summary>Drives a content handler over System.Xml, SAX-style.</summary>
    internal class XMLReader : IXMLReader
    {
        private IErrorHandler errorHandler;
        private IContentHandler contentHandler;

        public IErrorHandler ErrorHandler { set { errorHandler = value; } }

        public IContentHandler ContentHandler { set { contentHandler = value; } }

        public void Parse(TextReader text)
        {
            XmlReader reader = XmlReader.Create(text, new XmlReaderSettings());
            IXmlLineInfo lineInfo = (IXmlLineInfo)reader;
            Locator locator = new Locator();
            // The handler gets this one instance. Because it is updated in place, a handler that
            // keeps it always sees the position of the node being reported.
            contentHandler.SetDocumentLocator(locator);
            try
            {
                contentHandler.StartDocument();
                while (reader.Read())
                {
                    // Position of the node just read, so errors raised while handling it point at
                    // the right place.
                    locator.LineNumber = lineInfo.LineNumber;
                    locator.ColumnNumber = lineInfo.LinePosition;
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element:
                            // XmlReader gives no EndElement node for a self-closing element such
                            // as <a/>. The flag and names are captured here so EndElement can be
                            // sent straight after StartElement with the same names.
                            bool empty = reader.IsEmptyElement;
                            string uri = reader.NamespaceURI, local = reader.LocalName, name = reader.Name;
                            contentHandler.StartElement(uri, local, name, Attributes.Read(reader));
                            if (empty)
                                contentHandler.EndElement(uri, local, name);
                            break;
                        case XmlNodeType.EndElement:
                            contentHandler.EndElement(reader.NamespaceURI, reader.LocalName, reader.Name);
                            break;
                        case XmlNodeType.Text:
                        case XmlNodeType.CDATA:
                            // The whole text value goes out in one call, from 0 to its full
                            // length. Text and CDATA look the same to the handler.
                            char[] chars = reader.Value.ToCharArray();
                            contentHandler.Characters(chars, 0, chars.Length);
                            break;
                        // Insignificant and significant whitespace both go to IgnorableWhitespace.
                        // Node kinds with no case, such as comments, are passed over.
                        case XmlNodeType.Whitespace:
                        case XmlNodeType.SignificantWhitespace:
                            char[] blanks = reader.Value.ToCharArray();
                            contentHandler.IgnorableWhitespace(blanks, 0, blanks.Length);
                            break;
                        case XmlNodeType.ProcessingInstruction:
                            contentHandler.ProcessingInstruction(reader.Name, reader.Value);
                            break;
                    }
                }
                contentHandler.EndDocument();
            }
            catch (XmlException e)
            {
                SAXParseException error = new SAXParseException(e.Message, locator, e);
                if (errorHandler != null)
                    errorHandler.FatalError(error);
                // The error is thrown even when an error handler was set and returned normally.
                throw error;
            }
        }

        /// <summary>The attributes of one element.</summary>
        internal class Attributes : IAttributes
        {
            private readonly List<string[]> items = new List<string[]>(); // uri, local, qName, value

            public static Attributes Read(XmlReader reader)
            {
                Attributes attrs = new Attributes();
                // An element with no attributes yields an empty set and leaves the reader where it
                // was.
                if (reader.MoveToFirstAttribute())
                {
                    do
                    {
                        // Namespace declarations (xmlns and xmlns:p) are dropped. For <a
                        // xmlns:p="u" p:b="1" c="2"/>, GetLength gives 2.
                        if (reader.Prefix != "xmlns" && reader.Name != "xmlns")
                            attrs.items.Add(new string[] { reader.NamespaceURI, reader.LocalName, reader.Name, reader.Value });
                    } while (reader.MoveToNextAttribute());
                    // Moves back to the element so the caller's names and its next Read continue
                    // from the element, not from its last attribute.
                    reader.MoveToElement();
                }
                return attrs;
            }

            public int GetLength() { return items.Count; }

            /// <summary>
            /// Finds the first attribute with this qualified name, or -1. Item and GetType turn -1
            /// into null.
            /// </summary>
            public int GetIndex(String qName) { return items.FindIndex(a => a[2] == qName); }

            public string GetLocalName(int index) { return Item(index, 1); }

            public string GetQName(int index) { return Item(index, 2); }

            /// <summary>
            /// Any attribute that exists reports "CDATA"; an index out of range gives null.
            /// </summary>
            public string GetType(int index) { return index >= 0 && index < items.Count ? "CDATA" : null; }

            public string GetType(String qName) { return GetType(GetIndex(qName)); }

            /// <summary>
            /// An unprefixed attribute has an empty NamespaceURI, so it is found with uri "" rather
            /// than null.
            /// </summary>
            public string GetType(String uri, String localName) { return GetType(items.FindIndex(a => a[0] == uri && a[1] == localName)); }

            public String GetURI(int index) { return Item(index, 0); }

            public string GetValue(int index) { return Item(index, 3); }

            public string GetValue(String qName) { return GetValue(GetIndex(qName)); }

            public string GetValue(String uri, String localName) { return GetValue(items.FindIndex(a => a[0] == uri && a[1] == localName)); }

            private string Item(int index, int part) { return index >= 0 && index < items.Count ? items[index][part] : null; }
        }
    }
}
