/*
 * Wraps text as a formula value, with factories that map null to null and empty text to one shared
 * instance. Subclasses supply the text through the abstract String property, and every comparison,
 * hash and helper here works on that text. The hierarchical subclass adds an ancestor list, and
 * its FlatValue gives the same text without ancestors. Case-insensitive equality and hashing both
 * lowercase the text, so they stay consistent with each other.
 */
using System;
using System.Collections.Generic;

namespace CrystalDecisions.FenraBex.Common.Value
{
    public abstract class StringValue : FormulaValue
    {
        /// <summary>
        /// This shared instance is what FromString returns for any zero-length input.
        /// </summary>
        public static readonly StringValue empty = new SimpleStringValue("");

        public static StringValue FromString(String str)
        {
            if (str == null) return null;
            if (str.Length == 0) return empty;
            return new SimpleStringValue(str);
        }

        public static StringValue FromString(String str, IList<FormulaValue> ancestors)
        {
            // Null text, or an absent or empty ancestor list, falls back to the plain factory. Any
            // other input, even empty text, gets a hierarchical value.
            if (str == null || ancestors == null || ancestors.Count == 0)
            {
                return FromString(str);
            }
            else
            {
                return new HierarchicalSimpleStringValue(str, ancestors);
            }
        }

        public int Length
        {
            get { return String.Length; }
        }

        public char GetCharAt(int index)
        {
            return String[index];
        }

        public String GetSubstring(int beginIndex, int endIndex)
        {
            // The end index is exclusive and is turned into a length. For example, (2, 5) takes
            // Substring(2, 3).
            return String.Substring(beginIndex, endIndex - beginIndex);
        }

        public abstract String String
        {
            get;
        }

        public override ValueType ValueType
        {
            get
            {
                return CrystalDecisions.FenraBex.Common.Value.ValueType.stringType;
            }
        }

        public override FormulaValue CoerceToString()
        {
            return this;
        }

        public override bool Equals(object obj, bool caseInsensitive)
        {
            if (caseInsensitive)
            {
                // Exact runtime type equality is required, so a hierarchical value never equals a
                // plain one with the same text. ToLower follows the current culture.
                return obj != null && obj.GetType() == GetType() && String.ToLower().Equals(((StringValue)obj).String.ToLower());

            }
            else
            {
                return obj != null && obj.GetType() == GetType() && String.Equals(((StringValue)obj).String);
            }
        }

        public override int CompareTo(object obj, IComparer<string> stringComparator)
        {
            // Ordering is left entirely to the supplied comparator, which therefore decides any
            // case handling. A non-string argument throws at the cast.
            return stringComparator.Compare(String, ((StringValue)obj).String);
        }

        public override int HashCode(bool caseInsensitive)
        {
            // Lowercases in the same way as Equals, so values equal ignoring case also hash alike.
            return (caseInsensitive) ? String.ToLower().GetHashCode() : String.GetHashCode();
        }

        public override String ToString()
        {
            return "s(" + String + ")";
        }

        public static String GetAsString(CrystalValue value, String defaultValue)
        {
            if (value == null) return defaultValue;
            if (value is StringValue) return ((StringValue)value).String;
            // Any value that is neither null nor a string is rejected.
            throw new ArgumentException();
        }

        /// <summary>
        /// Removes all trailing spaces.
        /// </summary>
        /// <returns>A new string or this</returns>
        public StringValue Truncate()
        {
            string str = String;

            int oldLength = str.Length;
            int newLength = oldLength;
            // Every character at or below a space counts as trailing blank, so tabs and line
            // breaks are trimmed too. For example, "ab \t" becomes "ab", and text that is all
            // blanks becomes the shared empty instance.
            while (newLength > 0 && str[newLength - 1] <= ' ')
            {
                newLength--;
            }
            return (newLength < oldLength) ? FromString(str.Substring(0, newLength)) : this;
        }

        #region Private classes

        private class SimpleStringValue : StringValue
        {
            private readonly String value;

            public SimpleStringValue(String str)
            {
                // Plain values never hold null text, so the members above can read String without
                // a null check.
                if (str == null) throw new NullReferenceException("The string cannot be null.");
                this.value = str;
            }

            public override String String
            {
                get { return value; }
            }
        }
        #endregion

        #region Hierarchical classes

        private sealed class HierarchicalSimpleStringValue : SimpleStringValue, IHierarchical
        {
            private readonly IList<FormulaValue> ancestors; 

            public HierarchicalSimpleStringValue(String str, IList<FormulaValue> ancestors)
                : base(str)
            {
                this.ancestors = GetUnmodifableAncestors(ancestors);
            }

            public IList<FormulaValue> Ancestors
            {
                get
                {
                    return ancestors;
                }
            }

            public FormulaValue FlatValue
            {
                get
                {
                    // Drops the ancestors and keeps the text, going through FromString, so empty
                    // text yields the shared empty instance.
                    return FromString(String);
                }
            }
        }
        #endregion
    }
}
