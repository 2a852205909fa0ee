/*
 * Builds a CrystalRuntimeException from the RCI, resource factory, resource key and product
 * locale, with null as its second argument. One constructor also forwards a cause.
 */
using System;
using System.Globalization;
using CrystalDecisions.FenraBex.Common;

namespace CrystalDecisions.Sdk.Occa.Report.Lib
{
    /// <summary>The inner exception of the ReportSDK exceptions: a runtime exception that carries their resource key.</summary>
    [Serializable]
    public class ReportSDKRuntimeException : CrystalRuntimeException
    {
        public ReportSDKRuntimeException(string RCI, int errorCode, CrystalResourcesFactory resourcesFactory, string resourceKey, CultureInfo productLocale)
            : base(RCI, null, resourcesFactory, resourceKey, productLocale)
        {
        }

        /// <summary>
        /// Same as the first constructor, with the cause passed as the base's last argument.
        /// </summary>
        public ReportSDKRuntimeException(string RCI, int errorCode, CrystalResourcesFactory resourcesFactory, string resourceKey, Exception cause, CultureInfo productLocale)
            : base(RCI, null, resourcesFactory, resourceKey, productLocale, cause)
        {
        }
    }
}
