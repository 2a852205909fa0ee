namespace CrystalDecisions.FenraBex.Common.Value
{
	/// <summary>
	/// The codes of the base value types (ValueType.BaseValueType.Value()), under the names the
	/// switch statements use.
	/// </summary>
	public static class BaseValueType
	{
		public const int NUMBER = ValueType._number;
		public const int CURRENCY = ValueType._currency;
		public const int BOOLEAN = ValueType._boolean;
		public const int DATE = ValueType._date;
		public const int TIME = ValueType._time;
		public const int DATETIME = ValueType._dateTime;
		public const int STRING = ValueType._string;
		public const int PERSISTENTMEMO = ValueType._memo;
		public const int BLOB = ValueType._blob;
	}
}
