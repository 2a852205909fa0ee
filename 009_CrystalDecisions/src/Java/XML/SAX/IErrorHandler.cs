/*
 * Receives parse exceptions at three severities: warning, error and fatal error.
 */
namespace CrystalDecisions.Java.XML.SAX
{
    public interface IErrorHandler
    {
        void Error(SAXParseException ex);
        void FatalError(SAXParseException ex);
        void Warning(SAXParseException ex);
    }
}
