/*
 * Comparison against any object that takes a caller-supplied IComparer<String>.
 */
namespace CrystalDecisions.FenraBex.Common.Value
{
    using System;
    using System.Collections.Generic;

    public interface CrystalComparable
    {
        int CompareTo(Object obj, IComparer<String> stringComparator);
    }
}
