/*
 * Packs field-fetch choices into one Int32 bit mask, one bit each: result 1, formula 2, group
 * condition 4. The Add methods set a bit and the Has methods test one.
 */
using System;
using CrystalDecisions.ReportAppServer.Controllers;

namespace CrystalDecisions.Client.Helper
{
	public class FetchFieldsOptions
	{
		// Options for fetching report fields
		public const Int32 _resultfield = 1;
		public const Int32 _formulafield = 2;
		public const Int32 _groupconditionfield = 4;
		public static Boolean HasResultFieldOption(Int32 i)
		{
			// True whenever this bit is set, whatever other bits hold; for example, 5 has result
			// and group condition.
			return (i & _resultfield) == _resultfield;
		}
		public static Boolean HasFormulaFieldOption(Int32 i)
		{
			return (i & _formulafield) == _formulafield;
		}
		public static Boolean HasGroupConditionFieldOption(Int32 i)
		{
			return (i & _groupconditionfield) == _groupconditionfield;
		}
		public static Int32 AddResultFieldOption(Int32 i)
		{
			// The caller's variable stays unchanged; only the returned value carries the bit. For
			// example, AddResultFieldOption(2) returns 3.
			return i = i | _resultfield;
		}
		public static Int32 AddFormulaFieldOption(Int32 i)
		{
			return i = i | _formulafield;
		}
		public static Int32 AddGroupConditionFieldOption(Int32 i)
		{
			return i = i | _groupconditionfield;
		}
	}
}
