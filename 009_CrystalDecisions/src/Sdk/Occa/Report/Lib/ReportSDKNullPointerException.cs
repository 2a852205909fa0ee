/*
 * Defines a NullReferenceException that keeps its code, root-cause identifier, localized message
 * and cause in a private ReportSDKRuntimeException. The constructor overloads combine an optional
 * message, cause and locale. Each one creates the inner object with the fixed code -2147467259 and
 * the key "Error_NullPointerException". Any message goes only to the NullReferenceException base.
 * The accessors, the cause search and ToString all delegate to the inner object.
 */
using System;
using System.Globalization;
using CrystalDecisions.FenraBex.Common;

 
namespace CrystalDecisions.Sdk.Occa.Report.Lib
{
 
    [Serializable]
    public class ReportSDKNullPointerException : NullReferenceException
    {
        private const long serialVersionUID = -4900364487648949821L;
        private const string resourceKey = "Error_NullPointerException";
        /// <summary>
        /// One factory per class, created at type initialization and shared by all instances.
        /// </summary>
        private static readonly CrystalResourcesFactory sdkResourceFactory = new CrystalResourcesFactory(CrystalResourcesFactory.DEFAULT_BUNDLE_NAME);

        /// <summary>
        /// Set in every constructor, so the delegating members never see it unassigned.
        /// </summary>
        private readonly ReportSDKRuntimeException ex;
        public ReportSDKNullPointerException(string RCI)
        {
            // Without a message, Message on this instance is the framework's default
            // null-reference text.
            ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, null);
        }
        
        public ReportSDKNullPointerException(string RCI, Exception e)
        {
            // The cause is passed only to the inner object; this exception's InnerException
            // remains null.
            ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, e, null);
        }
 
        public ReportSDKNullPointerException(string RCI, string message)
            : base(message)
        {
            ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, null);
        }
 
        public ReportSDKNullPointerException(string RCI, string message, Exception e)
            : base(message)
        {
            ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, e, null);
        }
        
        public ReportSDKNullPointerException(string RCI, CultureInfo productLocale)
        {
            ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, productLocale);
        }
  
        public ReportSDKNullPointerException(string RCI, Exception e, CultureInfo productLocale)
        {
            ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, e, productLocale);
        }
 
        /// <summary>
        /// The message is stored on this instance only; the inner object gets the locale and builds
        /// its own text from the resource key.
        /// </summary>
        public ReportSDKNullPointerException(string RCI, string message, CultureInfo productLocale)
            : base(message)
        {
            ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, productLocale);
        }

        public ReportSDKNullPointerException(string RCI, string message, Exception e, CultureInfo productLocale)
            : base(message)
        {
            ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, e, productLocale);
        }

        /// <summary>
        /// Writes the inner object's stack trace, not the one recorded when this exception was
        /// thrown.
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
        /// Unlike the sibling classes, this passes T through, so the result depends on both T and
        /// throwable.
        /// </summary>
        public bool IsCausedByA<T>(Type throwable) where T : Exception
        {
            return ex.IsCausedByA<T>(throwable);
        }
 
        /// <summary>
        /// Searches the inner object's chain, where the constructor placed any cause.
        /// </summary>
        public T FindCause<T>(Type throwable) where T : Exception
        {
            return ex.FindCause<T>(throwable);
        }
        
        /// <summary>
        /// Shows the inner object's text, so the base message and this instance's stack trace are
        /// left out.
        /// </summary>
        public override string ToString()
        {
            return ex.ToString();
        }
   }
}
