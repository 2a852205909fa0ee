namespace CrystalDecisions.Sdk.Occa.Report.Lib
{
    using System.Collections.Generic;
    using CrystalDecisions.XML.Serialization;

    /// <summary>The owner a copied list or object hangs under while it is copied.</summary>
    public class AncestorLink
    {
    }

    /// <summary>Builds the contents of a deep copy of a list: a deep clone of each element that can be cloned.</summary>
    public class ArrayListMerger<E>
    {
        private readonly ClonableList<E> dest;
        private readonly ClonableList<E> source;
        private readonly AncestorLink ancestor;

        public ArrayListMerger(ClonableList<E> dest, ClonableList<E> source, AncestorLink ancestor)
        {
            this.dest = dest;
            this.source = source;
            this.ancestor = ancestor;
        }

        public List<E> Merge()
        {
            List<E> merged = new List<E>(source.Count);
            foreach (E element in source)
            {
                IXMLClonable clonable = element as IXMLClonable;
                merged.Add(clonable == null ? element : (E)clonable.Clone(true));
            }
            return merged;
        }
    }
}
