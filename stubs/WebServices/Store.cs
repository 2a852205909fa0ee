// Stand-in of the BI server: the one in-memory store that every stand-in service reads and writes.
using System;
using System.Collections.Generic;

namespace StandIn.WebServices
{
    public class Store
    {
        public class Account
        {
            public string Name, Password, CUID;
            public int ID;
        }

        public class SessionState
        {
            public string ID, Locale, TimeZone, PVLocale, Token, Serialized;
            public Account User;
        }

        public string BaseUrl;
        public readonly string Version = "12.1.0.1";
        public readonly string ServerName = Environment.MachineName;
        /// <summary>
        /// The timeout is only reported in SessionInfo. SessionState keeps no time of use, so this
        /// store cannot end an idle session, unlike the BI server, which ends sessions after this
        /// many idle minutes.
        /// </summary>
        public readonly int TimeOutMinutes = 20;
        public readonly string[] Locales = { "en-US", "fr-FR", "de-DE", "ja-JP" };
        public readonly string[] Authentications = { "secEnterprise" };

        public readonly Dictionary<string, Account> Users = new Dictionary<string, Account>(StringComparer.OrdinalIgnoreCase);
        public readonly Dictionary<string, SessionState> Sessions = new Dictionary<string, SessionState>();
        public readonly Dictionary<string, Account> Tokens = new Dictionary<string, Account>();
        public readonly Dictionary<string, Account> SerializedSessions = new Dictionary<string, Account>();
        public readonly Dictionary<string, object> Dictionaries = new Dictionary<string, object>();
        public readonly Repository Repository;

        int m_lastId = 100;

        public Store(string user, string password)
        {
            Repository = new Repository(this);
            AddUser(user, password);
        }

        public int NextId() { return ++m_lastId; }

        public string NewCuid() { return "A" + Guid.NewGuid().ToString("N").Substring(0, 22); }

        /// <summary>An account the session service accepts, with its User object in the repository.</summary>
        public Account AddUser(string name, string password, string cuid = null)
        {
            var account = new Account { Name = name, Password = password ?? "", CUID = cuid ?? NewCuid(), ID = NextId() };
            Users[name] = account;
            if (!Repository.Objects.ContainsKey(account.CUID))
                Repository.Add(new BusinessObjects.DSWS.BIPlatform.Desktop.User { Name = name, CUID = account.CUID, ID = account.ID, IDSpecified = true }, BusinessObjects.DSWS.BIPlatform.Constants.FixedCUIDs.SystemObject.USERS, name);
            return account;
        }

        public Account CheckLogin(string name, string password)
        {
            Account account;
            if (name == null || !Users.TryGetValue(name, out account) || account.Password != (password ?? ""))
                throw new Fault("00101", "Invalid user name or password.");
            return account;
        }

        /// <summary>The session of that ID; a fault when there is none.</summary>
        public SessionState Session(string id)
        {
            SessionState state;
            if (id == null || !Sessions.TryGetValue(id, out state))
                throw new Fault("00102", "Session " + id + " is not valid or has ended.");
            return state;
        }

        public SessionState Open(Account user, string locale, string timeZone)
        {
            var state = new SessionState
            {
                ID = "S" + NextId() + "-" + Guid.NewGuid().ToString("N").Substring(0, 8),
                User = user,
                Locale = string.IsNullOrEmpty(locale) ? "en-US" : locale,
                TimeZone = timeZone,
                PVLocale = string.IsNullOrEmpty(locale) ? "en-US" : locale,
                Token = "T" + Guid.NewGuid().ToString("N"),
                Serialized = "Z" + Guid.NewGuid().ToString("N"),
            };
            Sessions[state.ID] = state;
            Tokens[state.Token] = user;
            SerializedSessions[state.Serialized] = user;
            return state;
        }
    }
}
