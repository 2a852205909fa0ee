using System;
using System.Collections;
using System.Collections.Generic;


using CrystalDecisions.Sdk.Occa.Report.Lib;

using CrystalDecisions.Shared;
using CrystalDecisions.Client;

using CrystalDecisions.ReportSource;


namespace CrystalDecisions.Client.Helper
{
	/// <summary>
	/// Static helpers only; every comparison here treats two nulls as equal and one null as
	/// unequal, rather than throwing.
	/// </summary>
	public sealed class CloneUtil
	{
		/// <summary>
		/// Compare the objects of obj1 and obj2.
		/// </summary>
		/// <param name="obj1">object</param>
		/// <param name="obj2">object</param>
		/// <returns>true if contents of both objects are same, else false</returns>
		public static bool EqualObjects(object obj1, object obj2)
		{
			if (obj1 == null)
				return (obj2 == null);
			else
				return (obj2 != null) && obj1.Equals(obj2);
		}


		/// <summary>
		/// Compare the strings sVal1 and sVal2.
		/// The comparison ignores carriage returns ('\r')
		/// </summary>
		/// <param name="sVal1">String</param>
		/// <param name="sVal2">String</param>
		/// <returns>true if sVal1 equals sVal2, else false</returns>
		private static bool EqualsIgnoreCR(string sVal1, string sVal2)
		{
			// Callers must pass non-null strings. EqualStringsIgnoreCR does that null screening.
			char c = '\r';
			// The slow path runs only when either string holds a '\r'. Otherwise plain ordinal
			// Equals is used, so "a\r\nb" equals "a\nb" while "ab" still needs an exact match.
			if ((sVal1.IndexOf(c) > -1) || (sVal2.IndexOf(c) > -1)) {
				int i = 0, j = 0;
				bool ok = true;
				int l1 = sVal1.Length;
				int l2 = sVal2.Length;
				while (true) {
					// Skip any run of '\r' on both sides before comparing, so carriage returns at
					// any position, including leading or trailing, are ignored. For example,
					// "\rx\r" matches "x".
					while (i < l1 && sVal1[i] == c)
						i++;
					while (j < l2 && sVal2[j] == c)
						j++;
					// Once either string runs out, the strings are equal only if the other is also
					// exhausted after its own '\r' characters are skipped. For example, "ab"
					// against "ab\r" is equal, but "ab" against "abc" is not.
					if (i == l1 || j == l2) {
						ok = (i == l1) && (j == l2);
						break; // while (true)
					}
					// The comparison is ordinal and case sensitive, with no culture rules, which
					// is the same as the fast path's Equals.
					if (sVal1[i] != sVal2[j]) {
						ok = false;
						break; // while (true)
					}
					i++;
					j++;
				}
				return ok;
			}
			else
				return sVal1.Equals(sVal2);
		}


		/// <summary>
		/// Compare the strings sVal1 and sVal2. Compares case sensitive.
		/// </summary>
		/// <param name="sVal1">String</param>
		/// <param name="sVal2">String</param>
		/// <returns>true if sVal1 equals sVal2, else false</returns>
		public static bool EqualStrings(string sVal1, string sVal2)
		{
			if (sVal1 == null)
				return (sVal2 == null);
			else
				return (sVal2 != null) && sVal1.Equals(sVal2);
		}


		/// <summary>
		/// Compares the strings sVal1 and sVal2. Compares ignoring case.
		/// </summary>
		/// <param name="sVal1">string</param>
		/// <param name="sVal2">string</param>
		/// <returns>true if sVal1 equals sVal2, ignoring case. False otherwise.</returns>
		public static bool EqualStringsIgnoreCase(string sVal1, string sVal2)
		{
			// Invariant culture, ignoring case, so the result does not depend on the current
			// thread culture.
			if (sVal1 == null)
				return (sVal2 == null);
			else
				return (sVal2 != null) && sVal1.Equals(sVal2, StringComparison.InvariantCultureIgnoreCase);
		}


		/// <summary>
		/// Compare the strings sVal1 and sVal2.
		/// The comparison ignores carriage returns ('\r')
		/// Compares case-sensitive
		/// </summary>
		/// <param name="sVal1">string</param>
		/// <param name="sVal2">string</param>
		/// <returns>true if sVal1 equals sVal2, else false</returns>
		public static bool EqualStringsIgnoreCR(string sVal1, string sVal2)
		{
			if (sVal1 == null)
				return (sVal2 == null);
			else
				return (sVal2 != null) && EqualsIgnoreCR(sVal1, sVal2);
		}


		/// <summary>
		/// Test if the 'content' content (non-reference) of obj2 is a subset of obj1.
		/// </summary>
		/// <param name="obj1">object</param>
		/// <param name="obj2">object</param>
		/// <returns>true if obj1 has content obj2; false otherwise.</returns>
		public static bool HasContent(object obj1, object obj2)
		{
			// Identical references, including both null, count as containing each other without
			// calling into IClone.
			if (obj1 == obj2) // object sameness
				return true;
			else if (obj1 == null)
				return (obj2 == null);
			else
				return (obj2 != null) && ((IClone)obj1).HasContent(obj2);
		}


		/// <summary>
		/// Tests whether srcObject can be copied to destObject.
		/// </summary>
		/// <param name="srcObject">IClone object, to be copied from</param>
		/// <param name="destObject">IClone object, to be copied to</param>
		/// <returns>true if copying can be done, false otherwise</returns>
		public static bool CanCopyTo(IClone srcObject, IClone destObject)
		{
			// The runtime types must match exactly. A subclass and its base class are not copyable
			// to each other even though both are IClone.
			return (srcObject != null) && (destObject != null) && (srcObject.GetType() == destObject.GetType());
		}


		/// <summary>
		/// Test if the 'content' (non-reference) of obj1 is the same as obj2, and the content
		/// of obj2 is the same as obj1.  If it is, these objects are equal in content.
		/// </summary>
		/// <param name="obj1">object</param>
		/// <param name="obj2">object</param>
		/// <returns>true if obj1 has content obj2 and obj2 has content obj1, false otherwise.</returns>
		public static bool EqualContent(object obj1, object obj2)
		{
			// Containment is checked both ways because HasContent is a subset test. Neither
			// direction alone implies equality.
			return HasContent(obj1, obj2) && HasContent(obj2, obj1);
		}

		/// <summary>
		/// Equal when both are null, or when the counts match and every item of set2 is found in
		/// set1 using set1's Contains semantics.
		/// </summary>
		public static bool EqualSets<T>(ICollection<T> set1, ICollection<T> set2)
		{
			if (set1 == null)
				return set2 == null;

			if (set2 == null)
				return false;

			// The count check plus one-way containment assumes no duplicates. {a,a,b} against
			// {a,b,b} has equal counts and every item of the second is found in the first, so this
			// returns true.
			if (set1.Count != set2.Count)
				return false;

			foreach (T t in set2)
			{
				// For List-like collections each Contains is a linear scan, so the whole check is
				// O(n*m). Hash-based sets make it roughly linear.
				if (!set1.Contains(t))
				{
					return false;
				}
			}

			return true;
		}
	} // CloneUtil
} // End namespace CrystalDecisions.Client.Helper
