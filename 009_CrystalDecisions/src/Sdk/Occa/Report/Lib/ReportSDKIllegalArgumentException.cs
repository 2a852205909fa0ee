/*
 * Defines an ArgumentException that keeps its error details in a private
 * ReportSDKRuntimeException. Every constructor builds that object from the caller's RCI, the fixed
 * code -2147467259, a resource factory shared by the class and the key
 * "Error_IllegalArgumentException". The properties and cause lookups read from that object, while
 * Message comes from the ArgumentException base. ToString is not overridden, so it shows only the
 * ArgumentException text.
 */
using System;
using System.Globalization;
using CrystalDecisions.FenraBex.Common;
 
namespace CrystalDecisions.Sdk.Occa.Report.Lib
{
    [Serializable]
    public class ReportSDKIllegalArgumentException : ArgumentException
    {
        private const long serialVersionUID = -4900364487648949821L;
        private const string resourceKey = "Error_IllegalArgumentException";
        /// <summary>
        /// Static, so one factory is built for the class and shared by every instance.
        /// </summary>
        private static readonly CrystalResourcesFactory sdkResourceFactory = new CrystalResourcesFactory(CrystalResourcesFactory.DEFAULT_BUNDLE_NAME);

        /// <summary>
        /// Created in every constructor and never replaced, so the delegating members can rely on
        /// it being set.
        /// </summary>
        private readonly ReportSDKRuntimeException ex;

        /// <summary>
        /// With no message passed to the base, Message is the framework's default text; the
        /// localized text is available through LocalizedMessage.
        /// </summary>
        public ReportSDKIllegalArgumentException(string RCI)
        {
            ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, null);
        }

        public ReportSDKIllegalArgumentException(string RCI, string message)
            : base(message)
        {
            ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, null);
        }
 
        /// <summary>
        /// The cause is handed only to the inner object; this exception's own InnerException stays
        /// null, so cause lookups must go through FindCause.
        /// </summary>
        public ReportSDKIllegalArgumentException(string RCI, string message, Exception e)
            : base(message)
        {
            ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, e, null);
        }
 
        public ReportSDKIllegalArgumentException(string RCI, CultureInfo productLocale)
        {
            ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, productLocale);
        }
 
        /// <summary>
        /// Unlike the other overloads, the message comes before RCI here, and swapping them would
        /// store the text in the wrong place.
        /// </summary>
        public ReportSDKIllegalArgumentException(string message, string RCI, CultureInfo productLocale)
            : base(message)
        {
            ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, productLocale);
        }

        /// <summary>
        /// Prints the inner object's stack trace, not this exception's, to standard error.
        /// </summary>
        public void PrintStackTrace()
        {
            Console.Error.WriteLine(ex.StackTrace);
        }
 
        public string ResourceKey
        {
            get
            {
                return ex.ResourceKey;
            }
        }
 
        public String RootCauseIdentifier
        {
            get
            {
                return ex.RootCauseIdentifier;
            }
        }
 
        public String LocalizedMessage
        {
            get
            {
                return ex.LocalizedMessage;
            }
        }
 
        /// <summary>
        /// Passes Exception rather than T along, so only throwable affects the result.
        /// </summary>
        public bool IsCausedByA<T>(Type throwable) where T : Exception
        {
            return ex.IsCausedByA<Exception>(throwable);
        }
 
        public T FindCause<T>(Type throwable) where T : Exception
        {
            return ex.FindCause<T>(throwable);
        }
    }
}
