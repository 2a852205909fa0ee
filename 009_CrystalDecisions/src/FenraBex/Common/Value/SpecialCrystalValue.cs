using System.Collections.Generic;

namespace CrystalDecisions.FenraBex.Common.Value
{
	/// <summary>
	/// A marker value that stands for no value where a CrystalValue must be stored, such as a
	/// cached zero of a type that has none.
	/// </summary>
	public sealed class SpecialCrystalValue : CrystalValue
	{
		public static readonly SpecialCrystalValue NULL = new SpecialCrystalValue("NULL");

		private readonly string name;

		private SpecialCrystalValue(string name)
		{
			this.name = name;
		}

		public override ValueType ValueType
		{
			get { return ValueType.unknown; }
		}

		public override int HashCode(bool caseInsensitive)
		{
			return name.GetHashCode();
		}

		public override string ToString()
		{
			return name;
		}

		public override bool Equals(object obj, bool caseInsensitive)
		{
			return ReferenceEquals(this, obj);
		}

		public override bool Equals(object obj)
		{
			return ReferenceEquals(this, obj);
		}

		public override int GetHashCode()
		{
			return name.GetHashCode();
		}

		public override int CompareTo(object obj, IComparer<string> stringComparator)
		{
			return ReferenceEquals(this, obj) ? 0 : -1;
		}
	}
}
