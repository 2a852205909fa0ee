using System;
using System.Globalization;
using CrystalDecisions.Sdk.Occa.Report.Lib;
using CrystalDecisions.FenraBex.Common;

namespace CrystalDecisions.Sdk.Occa.Report.Lib {
	/// <summary>
	/// Thrown to indicate that the code has attempted to cast an object
	/// to a type of which it is not an instance.
	/// </summary>
	[Serializable]
	public class ReportSDKClassCastException : InvalidCastException
	{
		/// <summary>
		/// One resource factory is shared by every instance, so the message for resourceKey is
		/// always resolved from the default bundle.
		/// </summary>
		private static readonly CrystalResourcesFactory sdkResourceFactory = new CrystalResourcesFactory(CrystalResourcesFactory.DEFAULT_BUNDLE_NAME);

		/// <summary>
		/// Kept as part of the exception's serialized identity; nothing in this class reads it.
		/// </summary>
		private const long serialVersionUID = -5851763895609666962L;
		/// <summary>
		/// Every constructor passes this same key, so all instances report the same localized
		/// message text regardless of the message given to the base class.
		/// </summary>
		private const string resourceKey = "Error_ClassCastException";

		/// <summary>
		/// The wrapped runtime exception carries the root-cause identifier, resource key and
		/// localized message; the properties below delegate to it rather than to the base
		/// InvalidCastException.
		/// </summary>
		private readonly ReportSDKRuntimeException ex;
		
		/// <summary>
		///  Constructs a ClassCastException with no detail message.
		/// </summary>
		/// <param name="RCI"></param>
		public ReportSDKClassCastException(string RCI) 
		{
			// The same numeric error code is passed by every constructor; with no locale given,
			// null is passed as the locale.
			ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, null);
		}

		/// <summary>
		///  Constructs a ClassCastException
		/// </summary>
		/// <param name="RCI"></param>
		/// <param name="e"></param>
		public ReportSDKClassCastException(string RCI, Exception e) 
		{
			// The inner exception goes only to the wrapped runtime exception, not to the base
			// class, so InnerException on this object stays null.
			ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, e, null);
		}

		/// <summary>
		/// Constructs a ClassCastException with the
		/// specified detail message.
		/// </summary>
		/// <param name="RCI"></param>
		/// <param name="message"></param>
		public ReportSDKClassCastException(string RCI, string message) : base(message)
		{
			// The message reaches only the base InvalidCastException; the wrapped exception still
			// builds its text from resourceKey, so ToString and LocalizedMessage do not show this
			// message.
			ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, null);
		}

		/// <summary>
		/// Constructs a ClassCastException
		/// </summary>
		/// <param name="RCI"></param>
		/// <param name="message"></param>
		/// <param name="e"></param>
		public ReportSDKClassCastException(string RCI, string message, Exception e) : base(message)
		{
			// As above, the message is seen only by the base class and the cause only by the
			// wrapped exception.
			ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, e, null);
		}
		
		/// <summary>
		///  Constructs a ClassCastException
		/// </summary>
		/// <param name="RCI"></param>
		/// <param name="productLocale"></param>
		public ReportSDKClassCastException(string RCI, CultureInfo productLocale) 
		{
			// The given locale decides which language LocalizedMessage is produced in.
			ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, productLocale);
		}

		/// <summary>
		///  Constructs a ClassCastException
		/// </summary>
		/// <param name="RCI"></param>
		/// <param name="e"></param>
		/// <param name="productLocale"></param>
		public ReportSDKClassCastException(string RCI, Exception e, CultureInfo productLocale) 
		{
			ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, e, productLocale);
		}

		/// <summary>
		/// Constructs a ClassCastException with the
		/// specified detail message.
		/// </summary>
		/// <param name="RCI"></param>
		/// <param name="message"></param>
		/// <param name="productLocale"></param>
		public ReportSDKClassCastException(string RCI, string message, CultureInfo productLocale) : base(message)
		{
			// The message goes to the base class, while the locale affects only the wrapped
			// exception's localized text.
			ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, productLocale); 
		}

		/// <summary>
		/// Constructs a ClassCastException
		/// </summary>
		/// <param name="RCI"></param>
		/// <param name="message"></param>
		/// <param name="e"></param>
		/// <param name="productLocale"></param>
		public ReportSDKClassCastException(string RCI, string message, Exception e, CultureInfo productLocale) : base(message)
		{
			ex = new ReportSDKRuntimeException(RCI, -2147467259, sdkResourceFactory, resourceKey, e, productLocale);
		}

		/// <summary>
		/// Prints this exception's stack trace to standard error.
		/// </summary>
		public void PrintStackTrace()
		{
			  // Prints the wrapped exception's stack trace, not this one's; that trace stays empty
			  // unless the wrapped exception was itself thrown.
			  Console.Error.WriteLine(ex.StackTrace);
		}

		/// <summary>
		/// Get the resourceKey as a string
		/// </summary>
		public string ResourceKey 
		{
			get 
			{
				return ex.ResourceKey;
			}
		}

		/// <summary>
		/// Returns the root-cause identifier embedded into the wrapped <code>ReportSDKRuntimeException</code>.
		/// </summary>
		public string RootCauseIdentifier 
		{
			get 
			{
				return ex.RootCauseIdentifier;
			}
		}

		/// <summary>
		///  Returns a localized description of this error in the product locale.
		/// </summary>
		public string LocalizedMessage 
		{
			get {return ex.LocalizedMessage;}
		}

		/// <summary>
		/// This method is used to determine whether this exception was
		/// derived from the passing in "throwable" exception. Such a scenario can
		/// occur in incidences when the "this" exception has been wrapped into another
		/// exception type.
		/// </summary>
		/// <param name="throwable"></param>
		/// <returns>true if the current exception has ever been wrapped by type T, false otherwise.</returns>
		public bool IsCausedByA<T>(Type throwable) where T : Exception
		{
			// Forwards to the wrapped exception, so the cause chain checked starts from it and not
			// from this object.
			return ex.IsCausedByA<T>(throwable);
		}

		/// <summary>
		/// This method traverses the chain of exceptions until it finds
		/// the exception of interest. The passed type is checked for
		/// equality amongst other nested exceptions and then cast to.
		/// <param name="throwable"> a Type<T> specified in the class to type cast to 
		/// </param>
		/// </summary>
		public T FindCause<T>(Type throwable) where T : Exception
		{
			  return ex.FindCause<T>(throwable);
		}

		/// <summary>
		/// Returns this exception's detailed message.
		/// </summary>
		/// <returns>a string representation of all the message's details.</returns>
		public override string ToString() 
		{
			// Returns the wrapped exception's text, so a message passed to the constructor does
			// not appear here.
			return ex.ToString();
		}

	}
}
