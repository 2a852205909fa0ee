/*
 * Abstract serializable base for checked-style errors that carry a resource key, optional
 * substitution values, a root cause id, a debug string and the product locale captured at
 * creation. Message is built on each read from that key through CrystalResourcesFactory in the
 * captured locale. The wrapping constructors keep a link to the innermost Crystal exception, and
 * its message is used instead. FindCause and IsCausedByA search the InnerException chain by type.
 */
using System;
using System.Globalization;

namespace CrystalDecisions.FenraBex.Common
{
	
    [Serializable]
    public abstract class CrystalException : System.Exception, ICrystalThrowable
	{
		
		/// <summary>
		/// Points at the Crystal exception this one wraps, or at the one that exception itself
		/// wrapped, so a chain of wrappers keeps the innermost; it stays null when the exception is
		/// built from a resource key.
		/// </summary>
		protected internal System.Exception originalCrystalThrowable;
		protected internal readonly CrystalResourcesFactory resourcesFactory;
		protected internal readonly string resourceKey;
		protected internal readonly object substitutionStrings;
		protected internal readonly string rootCauseID;
		protected internal readonly string debugString;
		/// <summary>
		/// Locale captured at construction, so the message is later localized in it even if the
		/// thread's product locale has changed since.
		/// </summary>
		protected internal readonly CultureInfo pdl;


		/// <summary>
		/// Chains to the six-argument constructor with no substitution values and no cause.
		/// </summary>
		public CrystalException(string RCI, string debugInfo, CrystalResourcesFactory resourcesFactory, string resourceKey)
            : this(RCI, debugInfo, resourcesFactory, resourceKey, null, null)
        {
		}
		
		public CrystalException(string RCI, string debugInfo, CrystalResourcesFactory resourcesFactory, string resourceKey, Exception cause)
            : this(RCI, debugInfo, resourcesFactory, resourceKey, null, cause)
        {
        }

        /// <summary>
        /// Sets neither a base message nor an inner exception; Message still works because it is
        /// overridden.
        /// </summary>
        public CrystalException(string RCI, string debugInfo, CrystalResourcesFactory resourcesFactory, string resourceKey, object substitutionStrings)
		{
			this.originalCrystalThrowable = null;
			this.resourcesFactory = resourcesFactory;
			this.resourceKey = resourceKey;
			this.substitutionStrings = substitutionStrings;
			this.rootCauseID = RCI;
			this.debugString = debugInfo;
			this.pdl = ThreadLocaleInformation.GetProductLocale();
		}
				
        /// <summary>
        /// The cause's text becomes the base message and the cause becomes InnerException, but the
        /// overridden Message never returns that text.
        /// </summary>
        public CrystalException(string RCI, string debugInfo, CrystalResourcesFactory resourcesFactory, string resourceKey, object substitutionStrings, Exception cause)
            : base(cause != null ? cause.Message : null, cause)
        {
            this.originalCrystalThrowable = null;
            this.resourcesFactory = resourcesFactory;
            this.resourceKey = resourceKey;
            this.substitutionStrings = substitutionStrings;
            this.rootCauseID = RCI;
            this.debugString = debugInfo;
            this.pdl = ThreadLocaleInformation.GetProductLocale();
        }

        public CrystalException(string RCI, string debugInfo, CrystalException otherException)
            : this(RCI, debugInfo, otherException.resourcesFactory, otherException.resourceKey, otherException.substitutionStrings, otherException)
        {
			// Takes the wrapped exception's own link when it has one, so wrapping A in B and B in
			// C leaves C pointing at A rather than B.
			this.originalCrystalThrowable = (otherException.originalCrystalThrowable == null) ? otherException : otherException.originalCrystalThrowable;
		}

        public CrystalException(string RCI, string debugInfo, CrystalRuntimeException otherException)
            : this(RCI, debugInfo, otherException.resourcesFactory, otherException.resourceKey, otherException.substitutionStrings, otherException)
        {
            this.originalCrystalThrowable = (otherException.originalCrystalThrowable == null) ? otherException : otherException.originalCrystalThrowable;
        }

        public void PrintStackTrace() 
		{
			// StackTrace stays null until the exception has been thrown, and an empty line is
			// printed then.
			System.Console.Error.WriteLine(this.StackTrace);
        }

        public string ResourceKey
        {
            get
            {
                return resourceKey;
            }
        }

		public virtual string RootCauseIdentifier
		{
			get
			{
				return rootCauseID;
			}
		}

		public override string Message
		{
			get
			{
                return this.LocalizedMessage;
			}
		}

		
		public string LocalizedMessage
		{
			get
			{
				string message = null;
				
				if (originalCrystalThrowable == null)
				{ // when the exception was instantiated with a substitutionStrings argument
					if (resourcesFactory != null)
                        message = resourcesFactory.GetLocalizedMessage(pdl, resourceKey, substitutionStrings);
				}
				else
				{ // when the exception was instantiated without a substitutionStrings argument
					message = originalCrystalThrowable.Message;
				}

				// Falls back to the raw resource key when no factory was given or it produced no
				// text.
				if (message == null)
					message = resourceKey;
				
				return message;		
			}
		}

		
		public bool IsCausedByA<T>(Type throwable) where T : Exception
		{
			return FindCause<T>(throwable) != null;
		}
		
		public T FindCause<T>(Type throwable) where T : Exception
		{
			// Walks from this exception down through the InnerException links and returns the
			// first one of the given type; the cast uses as, so a match that is not also a T comes
			// back null.
			for (System.Exception cause = this; cause != null; cause = cause.InnerException)
			{
				if (throwable.IsInstanceOfType(cause))
					return cause as T;
			}//do-while
			return default(T);
		}//FindCause

	}

}
