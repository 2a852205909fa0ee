/*
 * Defines an index-out-of-range exception that keeps its code, root-cause identifier, localized
 * message and cause in a private ReportSDKRuntimeException. The constructor overloads are
 * combinations of an optional message, an optional cause and an optional locale. Each one builds
 * the inner object with the fixed code -2147467259 and the key "Error_IndexOutOfBounds". A
 * supplied message goes only to the Exception base, and a supplied cause goes only to the inner
 * object. The properties, the cause search and ToString all read from the inner object, so what a
 * caller sees mostly reflects that object rather than this instance.
 */
using System;
using System.Globalization;
using CrystalDecisions.FenraBex.Common;
 
namespace CrystalDecisions.Sdk.Occa.Report.Lib
{
    [Serializable]
    public class ReportSDKIndexOutOfBoundsException : Exception
    {
        private const long serialVersionUID = 6281165105175578638L;
        private const string resourceKey = "Error_IndexOutOfBounds";
        /// <summary>
        /// Static and shared by all instances of this class.
        /// </summary>
        private static readonly CrystalResourcesFactory sdkResourceFactory = new CrystalResourcesFactory(CrystalResourcesFactory.DEFAULT_BUNDLE_NAME);

        /// <summary>
        /// Assigned once in every constructor; each member below reads from it.
        /// </summary>
        private readonly ReportSDKRuntimeException ex;
        public ReportSDKIndexOutOfBoundsException(string RCI)
        {
            // With no locale, null is passed as the locale argument.
            ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, null);
        }
        
        public ReportSDKIndexOutOfBoundsException(string RCI, Exception e)
        {
            // When a cause is given, the six-argument inner constructor is used; the cause is not
            // set as this exception's InnerException.
            ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, e, null);
        }
 
        public ReportSDKIndexOutOfBoundsException(string RCI, string message)
            : base(message)
        {
            ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, null);
        }

        public ReportSDKIndexOutOfBoundsException(string RCI, string message, Exception e)
            : base(message)
        {
            ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, e, null);
        }
        
        public ReportSDKIndexOutOfBoundsException(string RCI, CultureInfo productLocale)
        {
            ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, productLocale);
        }
  
        public ReportSDKIndexOutOfBoundsException(string RCI, Exception e, CultureInfo productLocale)
        {
            ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, e, productLocale);
        }
 
        /// <summary>
        /// The message reaches Message on this instance but is not passed to the inner object,
        /// which keeps its own resource-based text.
        /// </summary>
        public ReportSDKIndexOutOfBoundsException(string RCI, string message, CultureInfo productLocale)
            : base(message)
        {
            ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, productLocale);
        }

        public ReportSDKIndexOutOfBoundsException(string RCI, string message, Exception e, CultureInfo productLocale)
            : base(message)
        {
            ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, e, productLocale);
        }

        /// <summary>
        /// Writes the inner object's stack trace to standard error, not the trace of this exception
        /// where it was thrown.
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
 
        public string RootCauseIdentifier
        {
            get
            {
                return ex.RootCauseIdentifier;
            }
        }
 
        public string LocalizedMessage
        {
            get
            {
                return ex.LocalizedMessage;
            }
        }
 
        /// <summary>
        /// Passes Exception instead of T, so the check depends only on throwable.
        /// </summary>
        public bool IsCausedByA<T>(Type throwable) where T : Exception
        {
            return ex.IsCausedByA<Exception>(throwable);
        }
 
        /// <summary>
        /// Searches the inner object's chain, which holds the cause given at construction, rather
        /// than this exception's own InnerException.
        /// </summary>
        public T FindCause<T>(Type throwable) where T : Exception
	    {
            return ex.FindCause<T>(throwable);
	    }

        /// <summary>
        /// Returns the inner object's text, so the message given to the base and this instance's
        /// stack trace do not appear.
        /// </summary>
        public override string ToString()
        {
            return ex.ToString();
        }
    }
}
