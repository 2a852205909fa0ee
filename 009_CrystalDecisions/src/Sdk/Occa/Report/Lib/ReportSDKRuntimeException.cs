using System;
using System.Globalization;
using CrystalDecisions.FenraBex.Common;

namespace CrystalDecisions.Sdk.Occa.Report.Lib
{
    /// <summary>The inner exception of the ReportSDK exceptions: a runtime exception with the SDK's error code.</summary>
    [Serializable]
    public class ReportSDKRuntimeException : CrystalRuntimeException
    {
        private readonly int errorCode;

        public ReportSDKRuntimeException(string RCI, int errorCode, CrystalResourcesFactory resourcesFactory, string resourceKey, CultureInfo productLocale)
            : base(RCI, null, resourcesFactory, resourceKey, productLocale)
        {
            this.errorCode = errorCode;
        }

        public ReportSDKRuntimeException(string RCI, int errorCode, CrystalResourcesFactory resourcesFactory, string resourceKey, Exception cause, CultureInfo productLocale)
            : base(RCI, null, resourcesFactory, resourceKey, productLocale, cause)
        {
            this.errorCode = errorCode;
        }

        public int ErrorCode()
        {
            return errorCode;
        }
    }
}
