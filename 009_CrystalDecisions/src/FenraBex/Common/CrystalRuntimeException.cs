/*
 * Abstract serializable base for unchecked-style errors, built the same way as CrystalException: a
 * resource key, optional substitution values, a root cause id, a debug string and a product
 * locale. Unlike that class, several overloads accept an explicit locale, and a null locale falls
 * back to the thread's product locale. The constructors funnel into two full constructors, one
 * without and one with a cause. Message is localized on each read, or taken from the innermost
 * wrapped Crystal exception. FindCause and IsCausedByA search the InnerException chain by type.
 */
using System;
using System.Globalization;

namespace CrystalDecisions.FenraBex.Common
{
	
    [Serializable]
	public abstract class CrystalRuntimeException : System.Exception, ICrystalThrowable
    {
		protected internal System.Exception originalCrystalThrowable;
		protected internal readonly CrystalResourcesFactory resourcesFactory;
		protected internal readonly string resourceKey;
		protected internal readonly object substitutionStrings;
		protected internal readonly string rootCauseID;
		protected internal readonly string debugString;
		protected internal readonly CultureInfo pdl;

		/// <summary>
		/// Chains to the seven-argument constructor with no substitution values, no explicit locale
		/// and no cause.
		/// </summary>
		public CrystalRuntimeException(string RCI, string debugInfo, CrystalResourcesFactory resourcesFactory, string resourceKey)
            : this(RCI, debugInfo, resourcesFactory, resourceKey, null, (CultureInfo)null, null)
        {
		}
		
		/// <summary>
		/// Passes through the overload taking a locale and a cause, which reaches the
		/// seven-argument constructor; the null locale is later replaced by the thread's product
		/// locale.
		/// </summary>
		public CrystalRuntimeException(string RCI, string debugInfo, CrystalResourcesFactory resourcesFactory, string resourceKey, Exception cause)
            : this(RCI, debugInfo, resourcesFactory, resourceKey, (CultureInfo)null, cause)
        {
        }
		
		/// <summary>
		/// Resolves the product locale at this call and passes it explicitly to the six-argument
		/// constructor.
		/// </summary>
		public CrystalRuntimeException(string RCI, string debugInfo, CrystalResourcesFactory resourcesFactory, string resourceKey, object substitutionStrings)
            : this(RCI, debugInfo, resourcesFactory, resourceKey, substitutionStrings, ThreadLocaleInformation.GetProductLocale())
        {
		}
				
        public CrystalRuntimeException(string RCI, string debugInfo, CrystalResourcesFactory resourcesFactory, string resourceKey, object substitutionStrings, Exception cause)
            : this(RCI, debugInfo, resourcesFactory, resourceKey, substitutionStrings, null, cause)
        {
        }
		
        /// <summary>
        /// A null substitution argument next to a CultureInfo selects the six-argument (object,
        /// CultureInfo) constructor.
        /// </summary>
        public CrystalRuntimeException(string RCI, string debugInfo, CrystalResourcesFactory resourcesFactory, string resourceKey, CultureInfo productLocale)
            : this(RCI, debugInfo, resourcesFactory, resourceKey, null, productLocale)
        {
        }

        public CrystalRuntimeException(string RCI, string debugInfo, CrystalResourcesFactory resourcesFactory, string resourceKey, CultureInfo productLocale, Exception cause)
            : this(RCI, debugInfo, resourcesFactory, resourceKey, null, productLocale, cause)
        {
        }
				
        /// <summary>
        /// Sets no base message and no inner exception; only the overridden Message gives text.
        /// </summary>
        public CrystalRuntimeException(string RCI, string debugInfo, CrystalResourcesFactory resourcesFactory, string resourceKey, object substitutionStrings, CultureInfo productLocale)
        {
            this.originalCrystalThrowable = null;
            this.resourcesFactory = resourcesFactory;
            this.resourceKey = resourceKey;
            this.substitutionStrings = substitutionStrings;
            this.rootCauseID = RCI;
            this.debugString = debugInfo;
            // A null locale falls back to the thread's product locale at construction time, so pdl
            // is resolved before the constructor returns.
            if (productLocale != null)
                this.pdl = productLocale;
            else
                this.pdl = ThreadLocaleInformation.GetProductLocale();
        }
				
        /// <summary>
        /// The cause becomes InnerException, which FindCause walks; its text goes to the base
        /// message, which the overridden Message does not return.
        /// </summary>
        public CrystalRuntimeException(string RCI, string debugInfo, CrystalResourcesFactory resourcesFactory, string resourceKey, object substitutionStrings, CultureInfo productLocale, Exception cause)
            : base(cause != null ? cause.Message : null, cause)
        {
            this.originalCrystalThrowable = null;
            this.resourcesFactory = resourcesFactory;
            this.resourceKey = resourceKey;
            this.substitutionStrings = substitutionStrings;
            this.rootCauseID = RCI;
            this.debugString = debugInfo;
            if (productLocale != null)
                this.pdl = productLocale;
            else
                this.pdl = ThreadLocaleInformation.GetProductLocale();
		}
				
        /// <summary>
        /// Passes the wrapped exception as the cause through the substitution-and-cause overload,
        /// then keeps the innermost Crystal exception in the same way as the other wrapping
        /// constructor.
        /// </summary>
        public CrystalRuntimeException(string RCI, string debugInfo, CrystalRuntimeException otherException)
            : this(RCI, debugInfo, otherException.resourcesFactory, otherException.resourceKey, otherException.substitutionStrings, otherException)
        {
            this.originalCrystalThrowable = (otherException.originalCrystalThrowable == null) ? otherException : otherException.originalCrystalThrowable;
		}
				
        public CrystalRuntimeException(string RCI, string debugInfo, CrystalException otherException)
            : this(RCI, debugInfo, otherException.resourcesFactory, otherException.resourceKey, otherException.substitutionStrings, otherException)
        {
            this.originalCrystalThrowable = (otherException.originalCrystalThrowable == null) ? otherException : otherException.originalCrystalThrowable;
        }
		
        public void PrintStackTrace()
        {
            System.Console.Error.WriteLine(this.StackTrace);
        }

        public string ResourceKey
        {
            get
            {
                return this.resourceKey;
            }
        }

		public virtual string RootCauseIdentifier
		{
			get
			{
				return this.rootCauseID;
			}
		}

		public override string Message
		{
			get
			{
                return LocalizedMessage;
			}
		}
		
		
		public string LocalizedMessage
		{
			get
			{
				string message = null;
				
				if (originalCrystalThrowable == null)
				{ // when the exception was instantiated with a substitutionStrings argument
					// The factory returns the resource key when it finds no resources or no text,
					// so a missing message shows as its key.
					message = resourcesFactory.GetLocalizedMessage(pdl, resourceKey, substitutionStrings);
				}
				else
				{ // when the exception was instantiated without a substitutionStrings argument
					message = originalCrystalThrowable.Message;
				}

				return message;
			}
		}

		
		public bool IsCausedByA<T>(Type throwable) where T : Exception
		{
			// FindCause is called with Exception as its type argument, so the answer depends only
			// on throwable, and T plays no part.
			return FindCause<Exception>(throwable) != null;
		}
		
		public T FindCause<T>(Type throwable) where T : Exception
		{
			// Starts at this exception and follows the InnerException links until one is an
			// instance of throwable or the chain ends.
			for (System.Exception cause = this; cause != null; cause = cause.InnerException)
			{
				if (throwable.IsInstanceOfType(cause))
					return cause as T;
			}//do-while
			return default(T);
		}//FindCause

	}

}
