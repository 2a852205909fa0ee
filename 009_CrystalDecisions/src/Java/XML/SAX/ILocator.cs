/*
 * A settable line and column number pair.
 */
namespace CrystalDecisions.Java.XML.SAX
{
    public interface ILocator
    {
        int LineNumber
        {
            get;
            set;
        }
        int ColumnNumber
        {
            get;
            set;
        }
    }
}
