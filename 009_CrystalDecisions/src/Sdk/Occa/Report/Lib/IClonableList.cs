/*
 * A generic list that can also be cloned; FindIndexOf takes an untyped object rather than an E.
 */
namespace CrystalDecisions.Sdk.Occa.Report.Lib
{
    using System.Collections;
    using System.Collections.Generic;
    using CrystalDecisions.XML.Serialization;
    using CrystalDecisions.FenraBex.Common;
    using CrystalDecisions.Java.XML.SAX;

    public interface IClonableList<E> : IList<E>, IClone, IXMLClonable
    {
        int FindIndexOf(object obj0);
    }
}
