/*
 * Wraps a session web-service client so callers can log in, keep the session alive, read server
 * and session details, edit session dictionaries and log out, with the session ID and the returned
 * list of service resources kept on the instance. The base Consumer supplies the client stub
 * through CreateStub and SaveStub, and each public operation then calls it, traces entry and exit
 * and turns any exception into the form PropagateAsDSWSException gives. The login methods and
 * GetSessionInfo fill SessionID and the resource list, and Logout clears both.
 * GetAssociatedServicesURL reads that list, refetching it when it is empty.
 */
using System;
using System.Web.Services.Protocols;
using BusinessObjects.DSWS;

namespace BusinessObjects.DSWS.Session
{
	/// <summary>
	/// Serializable consumer whose calls go through m_objConsumerSession; every call that sends
	/// SessionID first runs CheckConnectionState.
	/// </summary>
	[Serializable]
	public class Session : Consumer
	{	// private instance data
		/// <summary>
		/// Typed client set by SaveStub; the calls below depend on it being set there.
		/// </summary>
		private ExtendedConsumerSession m_objConsumerSession;
		/// <summary>
		/// Resources from the last login or GetSessionInfo; null before login and after Logout.
		/// </summary>
		private WSResource[] m_aobjWSResources;

		// constructor
		public Session(Connection connection):
			base(connection, new ConnectionState(null), "http://session.dsws.businessobjects.com/2007/06/01/constructor") {m_aobjWSResources = null;}
		/// <summary>
		/// Shares a caller-supplied ConnectionState, whereas the constructor above builds a fresh
		/// one from null.
		/// </summary>
		public Session(Connection connection, ConnectionState connectionState):
			base(connection, connectionState, "http://session.dsws.businessobjects.com/2007/06/01/constructor") {m_aobjWSResources = null;}
		// protected method
		protected override SoapHttpClientProtocol CreateStub() {return new ExtendedConsumerSession(URLString, IsKerberosAuthenticationEnabled);}
		/// <summary>
		/// The cast throws if the base passes a client that is not an ExtendedConsumerSession, so
		/// CreateStub and SaveStub must stay in step.
		/// </summary>
		protected override void SaveStub(SoapHttpClientProtocol objSoap) {m_objConsumerSession = (ExtendedConsumerSession)objSoap;}
		// deserialization constructor
		public Session(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info,context) { }
		/// <summary>
		/// This constructor sets neither private field, so after it the resource list is null and
		/// is refetched on first use. Returns the URLs of all cached resources whose type matches
		/// serviceName ignoring case, or null for an empty name, no session, a failed refetch or no
		/// match.
		/// </summary>
		public string[] GetAssociatedServicesURL(string serviceName)
		{	if (serviceName == null || serviceName.Length == 0) return null;
			// An empty cache with a live SessionID triggers one GetSessionInfo call, which refills
			// m_aobjWSResources; a DSWSException from it makes the lookup return null instead of
			// throwing.
			if (m_aobjWSResources == null || m_aobjWSResources.Length == 0)
			{	if (SessionID != null)
				{	try {GetSessionInfo();} catch (DSWSException) {return null;}
				}
				else return null;
			}
			// prepare parameter
			serviceName = serviceName.ToLower();
			// Matching is by lower-casing both sides, so "Alpha" finds resources typed "ALPHA" or
			// "alpha"; duplicates are kept in list order.
			System.Collections.ArrayList objListURLs = new System.Collections.ArrayList();
			// search
			if (m_aobjWSResources != null)
			{	for (int i = 0; i < m_aobjWSResources.Length; i++)
				{	string strTmp = m_aobjWSResources[i].WSType;
					// Resources with a null type are skipped rather than compared.
					if (strTmp != null && strTmp.ToLower() == serviceName) objListURLs.Add(m_aobjWSResources[i].URL);
				}
			}
			// result
			int iCount = objListURLs.Count;
			// No match yields null, not an empty array, so callers must test for null.
			if (iCount <= 0) return null;
			// Copies the untyped list into a string array of the same length, e.g. two matches
			// give a two-element array in found order.
			string[] astrResults = new string[iCount];
			for (int i = 0; i < iCount; i++) astrResults[i] = (string)objListURLs[i];
			return astrResults;
		}
		/// <summary>
		/// Returns null for a null consumer; otherwise asks the consumer for a "Session" consumer
		/// at sessionURL and casts it, so a result of another type throws.
		/// </summary>
		public static Session GetInstance(Consumer consumer, string sessionURL)
		{	if (consumer == null) return null;
			return (Session)consumer.GetConsumer("http://session.dsws.businessobjects.com/2007/06/01/GetInstance","Session",sessionURL);
		}
		/// <summary>
		/// Runs without CheckConnectionState and sends no session ID, so it also works before
		/// login.
		/// </summary>
		public string GetVersion()
		{	const string strFunction = "http://session.dsws.businessobjects.com/2007/06/01/GetVersion";
			// Enter and leave traces are written only when the switch allows info-level output,
			// tagged with the current SessionID; all other methods follow the same pattern.
			try
			{	System.Diagnostics.Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + strFunction, SessionID);
				// Any exception here, or from tracing, is rethrown as whatever
				// PropagateAsDSWSException returns for this action name.
				string strResult = m_objConsumerSession.getVersion();
				System.Diagnostics.Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + strFunction, SessionID);
				return strResult;
			}
			catch(Exception objException)
			{	throw PropagateAsDSWSException(objException, Locale, strFunction, SessionID);
			}
		}
		/// <summary>
		/// Logs in without CheckConnectionState; on success the new session ID and resource list
		/// replace the stored ones.
		/// </summary>
		public SessionInfo Login(Credential credential)
		{	const string strFunction = "http://session.dsws.businessobjects.com/2007/06/01/Login";
			try
			{	System.Diagnostics.Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + strFunction, SessionID);
				// If the call fails, SessionID and the resource list keep their earlier values.
				SessionInfo objResults = m_objConsumerSession.login(credential);
				SessionID = objResults.SessionID;
				m_aobjWSResources = objResults.WSResourceList;
				System.Diagnostics.Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + strFunction, SessionID);
				return objResults;
			}
			catch(Exception objException)
			{	throw PropagateAsDSWSException(objException, Locale, strFunction, SessionID);
			}
		}
		/// <summary>
		/// Same as Login but authenticates with a token plus client locale, time zone, IP address
		/// and host.
		/// </summary>
		public SessionInfo LoginWithToken(string loginToken, string locale, string timezone, string ip_address, string host)
		{	const string strFunction = "http://session.dsws.businessobjects.com/2007/06/01/LoginWithToken";
			try
			{	System.Diagnostics.Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + strFunction, SessionID);
				SessionInfo objResults = m_objConsumerSession.loginWithToken(loginToken, locale, timezone, ip_address, host);
				SessionID = objResults.SessionID;
				m_aobjWSResources = objResults.WSResourceList;
				System.Diagnostics.Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + strFunction, SessionID);
				return objResults;
			}
			catch(Exception objException)
			{	throw PropagateAsDSWSException(objException, Locale, strFunction, SessionID);
			}
		}
		/// <summary>
		/// Sends empty strings for the IP address and host.
		/// </summary>
		public SessionInfo LoginWithToken(string loginToken, string locale, string timezone) {return LoginWithToken(loginToken, locale, timezone, "", "");}
		/// <summary>
		/// Restores a session from its serialized form and stores the resulting session ID and
		/// resources like the other logins.
		/// </summary>
		public SessionInfo loginWithSerializedSession(string strSerializedSession, string locale, string timezone, string ip_address, string host)
		{	const string strFunction = "http://session.dsws.businessobjects.com/2007/06/01/loginWithSerializedSession";
			try
			{	System.Diagnostics.Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + strFunction, SessionID);
				SessionInfo objResults = m_objConsumerSession.loginWithSerializedSession(strSerializedSession, locale, timezone, ip_address, host);
				SessionID = objResults.SessionID;
				m_aobjWSResources = objResults.WSResourceList;
				System.Diagnostics.Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + strFunction, SessionID);
				return objResults;
			}
			catch(Exception objException)
			{	throw PropagateAsDSWSException(objException, Locale, strFunction, SessionID);
			}
		}
		/// <summary>
		/// Ends the server session; the stored ID and resources are cleared whether the call
		/// succeeds or fails, so the instance always ends up logged out.
		/// </summary>
		public void Logout()
		{	const string strFunction = "http://session.dsws.businessobjects.com/2007/06/01/Logout";
			try
			{	System.Diagnostics.Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + strFunction, SessionID);
				CheckConnectionState();
				m_objConsumerSession.logout(SessionID);
				SessionID = null;
				m_aobjWSResources = null;
				System.Diagnostics.Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + strFunction, SessionID);
			}
			catch(Exception objException)
			{	SessionID = null;
				m_aobjWSResources = null;
				throw PropagateAsDSWSException(objException, Locale, strFunction, SessionID);
			}
		}
		/// <summary>
		/// Asks the server to restart the session's inactivity timer; nothing is kept locally.
		/// </summary>
		public void ResetSessionTimeOut()
		{	const string strFunction = "http://session.dsws.businessobjects.com/2007/06/01/ResetSessionTimeOut";
			try
			{	System.Diagnostics.Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + strFunction, SessionID);
				CheckConnectionState();
				m_objConsumerSession.resetSessionTimeOut(SessionID);
				System.Diagnostics.Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + strFunction, SessionID);
			}
			catch(Exception objException)
			{	throw PropagateAsDSWSException(objException, Locale, strFunction, SessionID);
			}
		}
		/// <summary>
		/// Server information is fetched without a session ID or connection check.
		/// </summary>
		public ServerInfo GetServerInfo()
		{	const string strFunction = "http://session.dsws.businessobjects.com/2007/06/01/GetServerInfo";
			try
			{	System.Diagnostics.Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + strFunction, SessionID);
				ServerInfo objResults = m_objConsumerSession.getServerInfo();
				System.Diagnostics.Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + strFunction, SessionID);
				return objResults;
			}
			catch(Exception objException)
			{	throw PropagateAsDSWSException(objException, Locale, strFunction, SessionID);
			}
		}
		/// <summary>
		/// Same as GetServerInfo but returns the detailed form.
		/// </summary>
		public ServerInfoDetails GetServerInfoDetails()
		{	const string strFunction = "http://session.dsws.businessobjects.com/2007/06/01/GetServerInfoDetails";
			try
			{	System.Diagnostics.Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + strFunction, SessionID);
				ServerInfoDetails objResults = m_objConsumerSession.getServerInfoDetails();
				System.Diagnostics.Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + strFunction, SessionID);
				return objResults;
			}
			catch(Exception objException)
			{	throw PropagateAsDSWSException(objException, Locale, strFunction, SessionID);
			}
		}
		/// <summary>
		/// Sends the given entries for the dictionary type under the current session.
		/// </summary>
		public void SetDictionary(DictionaryType dictionary, Entry[] entries)
		{	const string strFunction = "http://session.dsws.businessobjects.com/2007/06/01/SetDictionary";
			try
			{	System.Diagnostics.Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + strFunction, SessionID);
				CheckConnectionState();
				m_objConsumerSession.setDictionary(SessionID, dictionary, entries);
				System.Diagnostics.Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + strFunction, SessionID);
			}
			catch(Exception objException)
			{	throw PropagateAsDSWSException(objException, Locale, strFunction, SessionID);
			}
		}
		/// <summary>
		/// Reads the entries of one dictionary type for the current session.
		/// </summary>
		public Entry[] GetDictionary(DictionaryType dictionary)
		{	const string strFunction = "http://session.dsws.businessobjects.com/2007/06/01/GetDictionary";
			try
			{	System.Diagnostics.Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + strFunction, SessionID);
				CheckConnectionState();
				Entry[] objResults = m_objConsumerSession.getDictionary(SessionID, dictionary);
				System.Diagnostics.Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + strFunction, SessionID);
				// The array passes through the base helper FixAxisNullTableBug before it is
				// returned.
				objResults = (Entry[])FixAxisNullTableBug(objResults);
				return objResults;
			}
			catch(Exception objException)
			{	throw PropagateAsDSWSException(objException, Locale, strFunction, SessionID);
			}
		}
		/// <summary>
		/// Sends old and new password under the current session ID; nothing is stored locally.
		/// </summary>
		public void ChangePassword(string oldPassword, string newPassword)
		{	const string strFunction = "http://session.dsws.businessobjects.com/2007/06/01/ChangePassword";
			try
			{	System.Diagnostics.Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + strFunction, SessionID);
				CheckConnectionState();
				m_objConsumerSession.changePassword(SessionID, oldPassword, newPassword);
				System.Diagnostics.Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + strFunction, SessionID);
			}
			catch(Exception objException)
			{	throw PropagateAsDSWSException(objException, Locale, strFunction, SessionID);
			}
		}
		/// <summary>
		/// Sends the locale under the current session ID.
		/// </summary>
		public void setPVLocale(string pvLocale)
		{	const string strFunction = "http://session.dsws.businessobjects.com/2007/06/01/setPVLocale";
			try
			{	System.Diagnostics.Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + strFunction, SessionID);
				CheckConnectionState();
				m_objConsumerSession.setPVLocale(SessionID, pvLocale);
				System.Diagnostics.Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + strFunction, SessionID);
			}
			catch(Exception objException)
			{	throw PropagateAsDSWSException(objException, Locale, strFunction, SessionID);
			}
		}
		/// <summary>
		/// Sends an empty request object; unlike the other methods, no leave trace is written on
		/// success.
		/// </summary>
		public getSupportedPVLsResponse getSupportedPVLs()
		{	const string strFunction = "http://session.dsws.businessobjects.com/2007/06/01/getSupportedPVLs";
			try
			{	System.Diagnostics.Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + strFunction, SessionID);
				CheckConnectionState();
				getSupportedPVLs getSupportedPVLs_Request = new getSupportedPVLs();
				return m_objConsumerSession.getSupportedPVLs(getSupportedPVLs_Request);
			}
			catch(Exception objException)
			{	throw PropagateAsDSWSException(objException, Locale, strFunction, SessionID);
			}
		}
		/// <summary>
		/// Besides returning the session info, refreshes the cached resource list that
		/// GetAssociatedServicesURL searches; SessionID itself is not changed.
		/// </summary>
		public SessionInfo GetSessionInfo()
		{	const string strFunction = "http://session.dsws.businessobjects.com/2007/06/01/getSessionInfo";
			try
			{	System.Diagnostics.Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Enter " + strFunction, SessionID);
				CheckConnectionState();
				SessionInfo objResults = m_objConsumerSession.getSessionInfo(SessionID);
				m_aobjWSResources = objResults.WSResourceList;
				System.Diagnostics.Trace.WriteLineIf(s_objTraceSwitch.TraceInfo, "Leave " + strFunction, SessionID);
				return objResults;
			}
			catch(Exception objException)
			{	throw PropagateAsDSWSException(objException, Locale, strFunction, SessionID);
			}
		}
	}
}
