// Stand-in of the BI server's session service: answers ConsumerSession's operations from the store.
using System.Linq;
using BusinessObjects.DSWS.Session;

namespace StandIn.WebServices
{
    public class SessionService
    {
        readonly Store m_store;

        public SessionService(Store store) { m_store = store; }

        public string getVersion() { return m_store.Version; }

        public ServerInfo getServerInfo()
        {
            return new ServerInfo { Version = m_store.Version, Clustered = false, AvailableAuthentications = m_store.Authentications };
        }

        public ServerInfoDetails getServerInfoDetails()
        {
            return new ServerInfoDetails
            {
                Version = m_store.Version,
                AvailableAuthentications = m_store.Authentications,
                AuthenticationsDescription = m_store.Authentications.Select(a => a + " on " + m_store.ServerName).ToArray(),
            };
        }

        public SessionInfo login(Credential credential)
        {
            var enterprise = credential as EnterpriseCredential;
            if (enterprise == null) throw new Fault("00103", "Only enterprise credentials are accepted.");
            var user = m_store.CheckLogin(enterprise.Login, enterprise.Password);
            return Info(m_store.Open(user, enterprise.Locale, enterprise.TimeZone));
        }

        public SessionInfo loginWithToken(string loginToken, string locale, string timeZone, string ReportedIPAddress, string ReportedHostName)
        {
            Store.Account user;
            if (loginToken == null || !m_store.Tokens.TryGetValue(loginToken, out user))
                throw new Fault("00104", "The logon token is not valid.");
            return Info(m_store.Open(user, locale, timeZone));
        }

        public SessionInfo loginWithSerializedSession(string loginSerializedSession, string locale, string timeZone, string ReportedIPAddress, string ReportedHostName)
        {
            Store.Account user;
            if (loginSerializedSession == null || !m_store.SerializedSessions.TryGetValue(loginSerializedSession, out user))
                throw new Fault("00105", "The serialized session is not valid.");
            return Info(m_store.Open(user, locale, timeZone));
        }

        public void logout(string session)
        {
            var state = m_store.Session(session);
            m_store.Sessions.Remove(state.ID);
        }

        /// <summary>
        /// Only checks that the session exists, and nothing else changes here. On the BI server,
        /// this call restarts the session's idle timeout.
        /// </summary>
        public void resetSessionTimeOut(string session) { m_store.Session(session); }

        public SessionInfo getSessionInfo(string sessionID) { return Info(m_store.Session(sessionID)); }

        public void changePassword(string session, string oldPassword, string newPassword)
        {
            var user = m_store.Session(session).User;
            if (user.Password != (oldPassword ?? "")) throw new Fault("00106", "The old password is wrong.");
            user.Password = newPassword ?? "";
        }

        public void setPVLocale(string sessionID, string PVLocale)
        {
            if (!m_store.Locales.Contains(PVLocale)) throw new Fault("00107", "Unsupported viewing locale " + PVLocale);
            m_store.Session(sessionID).PVLocale = PVLocale;
        }

        public getSupportedPVLsResponse getSupportedPVLs(getSupportedPVLs request)
        {
            return new getSupportedPVLsResponse { SupportedPVLocales = m_store.Locales };
        }

        public Entry[] getDictionary(string session, DictionaryType dictionary)
        {
            object entries;
            m_store.Dictionaries.TryGetValue(DictionaryKey(session, dictionary), out entries);
            return (Entry[])entries;
        }

        public void setDictionary(string session, DictionaryType dictionary, Entry[] entries)
        {
            m_store.Dictionaries[DictionaryKey(session, dictionary)] = entries;
        }

        string DictionaryKey(string session, DictionaryType dictionary)
        {
            var user = m_store.Session(session).User;
            return dictionary == DictionaryType.SERVER ? "SERVER" : "USER:" + user.CUID;
        }

        SessionInfo Info(Store.SessionState state)
        {
            return new SessionInfo
            {
                SessionID = state.ID,
                UserCUID = state.User.CUID,
                Locale = state.Locale,
                PVLocale = state.PVLocale,
                TimeZone = state.TimeZone,
                TimeOut = m_store.TimeOutMinutes,
                DefaultToken = state.Token,
                SerializedSession = state.Serialized,
                LoginInfo = state.User.Name,
                WSResourceList = Services.Resources.Select(r => new WSResource { WSType = r[0], URL = m_store.BaseUrl + r[1], Description = r[0] + " service" }).ToArray(),
            };
        }
    }
}
