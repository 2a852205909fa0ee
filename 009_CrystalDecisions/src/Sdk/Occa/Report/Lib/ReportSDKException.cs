/*
 * Defines the report SDK exception, which carries an integer error code, an optional root cause
 * identifier and an optional inner exception, all passed on to the base class. Static helpers
 * build and throw instances, and ToString adds the name of the error code.
 */
using System;
using System.Text;

namespace CrystalDecisions.Sdk.Occa.Report.Lib
{
    [Serializable]
	public class ReportSDKException : ReportSDKExceptionBase
	{
		public ReportSDKException(int errorCode, string errorMsg)
			: base(errorCode, errorMsg)
		{}

		public ReportSDKException(int errorCode, string errorMsg, Exception cause)
			: base(errorCode, errorMsg, cause)
		{}

		public ReportSDKException(String RCI, int errorCode, string errorMsg)
			: base(RCI, errorCode, errorMsg)
		{}

		public ReportSDKException(String RCI, int errorCode, string errorMsg, Exception cause)
			: base(RCI, errorCode, errorMsg, cause)
		{}

		public ReportSDKError SDKError
		{
			get
			{
				// Converts the stored integer code to a ReportSDKError on every read rather than
				// caching it.
				return ReportSDKError.From_int(ErrorCode());
			}
		}

		public static void ThrowReportSDKException(string msg, ReportSDKException original)
		{
			// Keeps the original's root cause identifier and error code, replaces only the
			// message, and chains the original as the inner exception.
			throw new ReportSDKException(original.RootCauseIdentifier, original.ErrorCode(), msg, original);
		}

		public static void ThrowReportSDKException(int errorCode, string msg)
		{
			throw new ReportSDKException(errorCode, msg);
		}

		public static void ThrowReportSDKException(int errorCode, string msg, Exception previous)
		{
			throw new ReportSDKException(errorCode, msg, previous);
		}

		public static void ThrowReportSDKException(string RCI, int errorCode, string msg)
		{
			throw new ReportSDKException(RCI, errorCode, msg);
		}

		public static void ThrowReportSDKException(string RCI, int errorCode, string msg, Exception previous)
		{
			throw new ReportSDKException(RCI, errorCode, msg, previous);
		}

		public override String ToString()
		{
			StringBuilder s = new StringBuilder(base.ToString());
			// Appended directly after the base text, so the name follows the colon with no space.
			s.Append(" Error code name:");
			s.Append(this.SDKError.ToString());
			return s.ToString();
		}
	}
}
