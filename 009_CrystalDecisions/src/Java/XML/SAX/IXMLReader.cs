/*
 * Internal parser contract: content and error handlers are supplied through write-only properties,
 * and Parse reads from a TextReader.
 */
namespace CrystalDecisions.Java.XML.SAX
{
    using System.IO;

    using CrystalDecisions.XML.Serialization;

    internal interface IXMLReader
    {
        IErrorHandler ErrorHandler
        {
            set;
        }

        IContentHandler ContentHandler
        {
            set;
        }

        void Parse(TextReader text);
    }
}
