using System;
using CrystalDecisions.Java.Text;

namespace CrystalDecisions.FenraBex.Clients.Prompting.Exceptions
{
	/// <summary>
	/// Base for prompting errors: Message is the resource text looked up by resourceKey, with the
	/// key itself returned when no text is found.
	/// </summary>
	[Serializable()]
    public abstract class PromptingException : Exception
	{
		[Serializable()]
		public class InvalidNetworkException : PromptingException
		{
			/// <summary>
			/// Shares the "InvalidLOVInfo" resource key instead of having its own.
			/// </summary>
			public InvalidNetworkException(string RCI, string debugInfo) : base(RCI, debugInfo, "InvalidLOVInfo") { }
		}

		[Serializable()]
		public class DBConnectionInfoRequired : PromptingException
		{
			/// <summary>
			/// The resource key doubles as the debug info.
			/// </summary>
			public DBConnectionInfoRequired(string RCI) : base(RCI, "DBInfoRequired", "DBInfoRequired") { }
		}
		[Serializable()]
		public class FetchLOVException : PromptingException
		{
			// Used by retrievers to convert a ReportSDKException to a PromptingException.FetchLOVException.
			public FetchLOVException(string RCI, string debugInfo, string resourceKey, object substitutionStrings)
				: base(RCI, debugInfo, resourceKey, substitutionStrings) {}
			// Used by retrievers when an exception not extending ReportSDKException occurs.
			public FetchLOVException(string RCI, string debugInfo, Exception e)
				: base(RCI, debugInfo, "FetchLOVException", e) { }
			// Used by retrievers when they need to create a FetchLOVException, but do not have a
			// previous exception to which to attach to.
			public FetchLOVException(string RCI, string debugInfo) : base(RCI, debugInfo, "FetchLOVException") {}
		}
		/// <summary>
		/// Subclass of FetchLOVException, so FindCause with that type also matches it.
		/// </summary>
		[Serializable()]
		public class PrerequisitePromptMissingValueException : FetchLOVException
		{
			// pass the prompt to be used in error message later
			public PrerequisitePromptMissingValueException(string RCI, string promptName)
				: base(RCI, "", "PrerequisitePromptMissingValue", promptName)	{ }
		}
		/// <summary>
		/// Carries only a root cause ID; debug info is empty and there are no substitutions.
		/// </summary>
		[Serializable()]
		public class NoAppropriateSavedDataException : PromptingException
		{
			public NoAppropriateSavedDataException(string RCI) : base(RCI, "", "NoAppropriateSavedData") { }
		}
		[Serializable()]
		public class ExceededMaxNSavedDataRecordsForLOVException : PromptingException
		{
			public ExceededMaxNSavedDataRecordsForLOVException(string RCI)
							: base(RCI, "", "ExceededMaxNSavedDataRecordsForLOV")	{ }
		}
		
		/// <summary>
		/// RCIJRC00005551
		/// </summary>
		[Serializable()]
		public class ExceededDslLovMaxSizeException : PromptingException
		{
			/// <summary>
			/// Keeps the cause's Message as the base message; the cause must not be null.
			/// </summary>
			public ExceededDslLovMaxSizeException(Exception cause)
				: base(PromptingRootCauseID.RCIJRC00005551, "", "ExceededDslLovMaxSize", cause)
			{
			}

			public ExceededDslLovMaxSizeException(string RCI, string debugInfo)
				: base(RCI, debugInfo, "ExceededDslLovMaxSize")
			{
			}

			/// <summary>
			/// Falls back to the fixed root cause ID when none is given.
			/// </summary>
			public ExceededDslLovMaxSizeException(string debugInfo) 
				: this(PromptingRootCauseID.RCIJRC00005551, debugInfo) {}
			public ExceededDslLovMaxSizeException() 
				: this("")
			{
			}
		}
		
		/// <summary>
		/// RCIJRC00005582
		/// </summary>
		[Serializable()]
		public class DslLovException : PromptingException
		{
			/// <summary>
			/// Keeps the cause's Message as the base message; the cause must not be null.
			/// </summary>
			public DslLovException(Exception cause)
				: base(PromptingRootCauseID.RCIJRC00005582, "", "DslLovRawMessage", cause)
			{
			}

			public DslLovException(string RCI, string debugInfo)
				: base(RCI, debugInfo, "DslLovRawMessage")
			{
			}

			public DslLovException(string debugInfo) : this(PromptingRootCauseID.RCIJRC00005582, debugInfo) {}
			public DslLovException() : this("") {}			
		}

		/// <summary>
		/// Captured once at construction, so every instance shares the same static factory and its
		/// cache.
		/// </summary>
		protected internal readonly PromptingResourcesFactory resourcesFactory = PromptingResources.Factory;
		protected internal readonly string resourceKey;
		protected internal readonly object substitutionStrings;
		protected internal readonly string rootCauseID;
		protected internal readonly string debugString;

		/// <summary>
		/// Leaves the base Exception without an inner exception; Message is still produced from the
		/// resource key.
		/// </summary>
		public PromptingException(string RCI, string debugInfo, string resourceKey, object substitutionStrings)
		{
			this.resourceKey = resourceKey;
			this.substitutionStrings = substitutionStrings;
			this.rootCauseID = RCI;
			this.debugString = debugInfo;
		}
		/// <summary>
		/// cause.Message is read here, so a null cause throws NullReferenceException before the
		/// fields are set.
		/// </summary>
		public PromptingException(string RCI, string debugInfo, string resourceKey, object substitutionStrings, Exception cause)
			: base(cause.Message, cause)
		{
			this.resourceKey = resourceKey;
			this.substitutionStrings = substitutionStrings;
			this.rootCauseID = RCI;
			this.debugString = debugInfo;
		}
		/// <summary>
		/// For 2.2 wrapper classes.
		/// </summary>
		/// <param name="RCI"></param>
		/// <param name="resourceKey"></param>
		public PromptingException(string RCI, string debugInfo, string resourceKey) :
			this(RCI, debugInfo, resourceKey, (object)null, new Exception())
		{
		}
		/// <summary>
		/// For 2.2 wrapper classes.
		/// </summary>
		public PromptingException(string RCI, string debugInfo, string resourceKey, Exception cause) :
			this(RCI, debugInfo, resourceKey, null, cause)
		{
		}
		/// <summary>
		/// Constructs a "copy" of the exception given, but used for a different RCI and debug info.
		/// Useful for the scenario where we catch a throwable from an inner method and want to
		/// rethrow it after giving it some contextual info.
		/// </summary>
		/// <param name="RCI"></param>
		/// <param name="debugInfo"></param>
		/// <param name="otherException"></param>
		public PromptingException(string RCI, string debugInfo, PromptingException otherException)
			: this(RCI, debugInfo, otherException.resourceKey, otherException.substitutionStrings, otherException)
		{
		}

		public string ResourceKey
		{
			get
			{
				return resourceKey;
			}
		}

		public string RootCauseIdentifier
		{
			get
			{
				return rootCauseID;
			}
		}

		/// <summary>
		/// Uses the invariant culture, so Message does not follow the current thread culture; call
		/// GetLocalizedMessage for a specific culture.
		/// </summary>
		public override string Message
		{
			get
			{
				return GetLocalizedMessage(System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// Never returns null while resourceKey is non-null; a missing factory or message falls
		/// back to the key.
		/// </summary>
		public string GetLocalizedMessage(System.Globalization.CultureInfo locale)
		{
			string result = null;
			if (resourcesFactory != null)
			{
				result = resourcesFactory.GetLocalizedMessage(locale, resourceKey, substitutionStrings);
			}
			return result == null ? resourceKey : result;
		}
		/// <summary>
		/// Is this an instance of a particular class
		/// </summary>
		public bool IsCausedByA<T>(Type throwable) where T : Exception
		{
			return FindCause<Exception>(throwable) != null;
		}
		/// <summary>
		/// Finds the exception in the cause chain that is of the same type as this throwable; if this
		/// PromptingException does not match, it checks to see if the inner exception does, and so on.
		/// Returns null if a match is not found.
		/// </summary>
		public T FindCause<T>(Type throwable) where T : Exception
		{
			// Walks this exception first, then each InnerException in turn, and returns the first
			// instance of throwable.
			for (Exception cause = this; cause != null; cause = cause.InnerException)
			{
				if (throwable.IsInstanceOfType(cause))
					return cause as T; 
			}
			return null;
		}
	}
}
