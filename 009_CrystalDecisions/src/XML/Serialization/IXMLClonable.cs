/*
 * Cloning contract: Clone with a deep or shallow flag, copy into an existing object, and a
 * HasContent check against another object.
 */
namespace CrystalDecisions.XML.Serialization
{
    using CrystalDecisions.Sdk.Occa.Report.Lib;
    using CrystalDecisions.FenraBex.Common;

    public interface IXMLClonable
    {
        object Clone(bool deepClone);
        void CopyTo(object destObject, bool deepCopy);
        bool HasContent(object obj);
    }
}
