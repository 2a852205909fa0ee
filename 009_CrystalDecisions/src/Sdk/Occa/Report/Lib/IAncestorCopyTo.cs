/*
 * Copy-into variant of IXMLClonable.CopyTo that also receives an AncestorLink.
 */
namespace CrystalDecisions.Sdk.Occa.Report.Lib
{
    using CrystalDecisions.Java.XML.SAX;
    using CrystalDecisions.FenraBex.Common;
    using CrystalDecisions.XML.Serialization;

    public interface IAncestorCopyTo
    {
        void CopyTo(object destObject, bool deepCopy, AncestorLink ancestor);
    }
}
