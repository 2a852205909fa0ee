/*
 * Tests drive Session calls against a SoapHost that each test starts with StandIn.Start and
 * disposes at the end of its using block, so passwords, dictionaries and sessions never carry
 * between tests. Every Session wraps a Connection to the host's session URL. A login stores the
 * session ID in ConnectionState, which later calls use. Failures arrive as DSWSException, and the
 * tests check its ID: 90001 appears both after Logout and on a session that never logged in, while
 * the server's own refusals carry other IDs.
 */
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using BusinessObjects.DSWS;
using BusinessObjects.DSWS.Session;
using Xunit;

namespace DSWS.Tests
{
    public class SessionTests
    {
        [Fact]
        public void LogsOnThreeWaysAndOff()
        {
            using (var host = StandIn.Start())
            {
                var session = new Session(new Connection(host.BaseUrl + "session"));
                // The locale and time zone given at login are echoed back in the session info.
                var info = session.Login(new EnterpriseCredential { Login = StandIn.Admin, Password = StandIn.Password, Locale = "fr-FR", TimeZone = "Europe/Paris" });
                Assert.False(string.IsNullOrEmpty(info.SessionID));
                Assert.Equal("fr-FR", info.Locale);
                Assert.Equal("Europe/Paris", info.TimeZone);
                Assert.Equal(info.SessionID, session.ConnectionState.SessionID);

                var byToken = new Session(new Connection(host.BaseUrl + "session"));
                // The first session's DefaultToken opens a second session with a different ID for
                // the same user.
                var tokenInfo = byToken.LoginWithToken(info.DefaultToken, "en-US", "UTC");
                Assert.NotEqual(info.SessionID, tokenInfo.SessionID);
                Assert.Equal(info.UserCUID, tokenInfo.UserCUID);

                var bySerialized = new Session(new Connection(host.BaseUrl + "session"));
                // The SerializedSession also logs in as the same user; the last two arguments are
                // passed as empty strings.
                var serializedInfo = bySerialized.loginWithSerializedSession(info.SerializedSession, "en-US", "UTC", "", "");
                Assert.Equal(info.UserCUID, serializedInfo.UserCUID);

                // A token the server never issued is refused with ID 00104.
                var e = Assert.Throws<DSWSException>(() => byToken.LoginWithToken("forged", "en-US", "UTC"));
                Assert.Equal("00104", e.ID);

                session.Logout();
                // Logout clears the session ID held on the client.
                Assert.Null(session.ConnectionState.SessionID);
                // the ended session is refused by the server too
                var stale = new Session(new Connection(host.BaseUrl + "session"), new ConnectionState(info.SessionID));
                Assert.Equal("00102", Assert.Throws<DSWSException>(() => stale.GetSessionInfo()).ID);
                // and a call after Logout fails on the client side
                Assert.Equal("90001", Assert.Throws<DSWSException>(() => session.ResetSessionTimeOut()).ID);
            }
        }

        [Fact]
        public void WrongPasswordReachesTheCallerWithTheServersIdAndMessage()
        {
            using (var host = StandIn.Start())
            {
                // The server's ID 00101 and its message text both reach the caller through
                // DSWSException.
                var e = Assert.Throws<DSWSException>(() => StandIn.Login(host, StandIn.Admin, "nope"));
                Assert.Equal("00101", e.ID);
                Assert.Contains("Invalid user name or password", e.Message);
            }
        }

        [Fact]
        public void ServerInfoAndVersion()
        {
            using (var host = StandIn.Start())
            {
                var session = new Session(new Connection(host.BaseUrl + "session"));
                // The version is read without logging in, both directly and through the server
                // info, and must equal the host Store's version.
                Assert.Equal(host.Store.Version, session.GetVersion());
                Assert.Equal(host.Store.Version, session.GetServerInfo().Version);
                var details = session.GetServerInfoDetails();
                // Login names secEnterprise, and exactly one authentication description is
                // returned.
                Assert.Contains("secEnterprise", details.AvailableAuthentications);
                Assert.Single(details.AuthenticationsDescription);
            }
        }

        [Fact]
        public void SessionInfoAndServiceUrls()
        {
            using (var host = StandIn.Start())
            {
                var session = StandIn.Login(host);
                var info = session.GetSessionInfo();
                Assert.Equal(session.ConnectionState.SessionID, info.SessionID);
                // Each known service gives a one-element array: the base URL plus the service
                // path. ReportEngine resolves to the lowercase path. An unknown name returns null,
                // not an empty array.
                Assert.Equal(new[] { host.BaseUrl + "biplatform" }, session.GetAssociatedServicesURL("biplatform"));
                Assert.Equal(new[] { host.BaseUrl + "reportengine" }, session.GetAssociatedServicesURL("ReportEngine"));
                Assert.Null(session.GetAssociatedServicesURL("nothing"));
            }
        }

        [Fact]
        public void KeepAlive()
        {
            using (var host = StandIn.Start())
            {
                var session = StandIn.Login(host);
                session.ResetSessionTimeOut();
                // A logged-in session can reset its timeout. A session that never logged in fails
                // with 90001 without reaching a session.
                Assert.Equal("90001", Assert.Throws<DSWSException>(() => new Session(new Connection(host.BaseUrl + "session")).ResetSessionTimeOut()).ID);
            }
        }

        [Fact]
        public void ChangePassword()
        {
            using (var host = StandIn.Start())
            {
                var session = StandIn.Login(host);
                // A wrong old password gives 00106 and leaves the password as it was, so the next
                // call with the right one succeeds. Afterwards only the new password logs in.
                Assert.Equal("00106", Assert.Throws<DSWSException>(() => session.ChangePassword("wrong", "new")).ID);
                session.ChangePassword(StandIn.Password, "n3w");
                Assert.Throws<DSWSException>(() => StandIn.Login(host));
                StandIn.Login(host, StandIn.Admin, "n3w");
            }
        }

        [Fact]
        public void DictionaryPerUserAndServer()
        {
            using (var host = StandIn.Start())
            {
                var session = StandIn.Login(host);
                var nested = new[] { new Entry { Name = "inner", Value = "v" } };
                // A user entry's value can be a nested Entry array. It is read back through a
                // separate login for the same user and comes back typed as Entry[].
                session.SetDictionary(DictionaryType.USER, new[] { new Entry { Name = "color", Value = "blue" }, new Entry { Name = "group", Value = nested } });
                session.SetDictionary(DictionaryType.SERVER, new[] { new Entry { Name = "motd", Value = "hello" } });

                var user = StandIn.Login(host).GetDictionary(DictionaryType.USER);
                Assert.Equal("blue", user[0].Value);
                var inner = Assert.IsType<Entry[]>(user[1].Value);
                Assert.Equal("inner", inner[0].Name);
                Assert.Equal("hello", session.GetDictionary(DictionaryType.SERVER).Single().Value);
            }
        }

        [Fact]
        public void ViewingLocale()
        {
            using (var host = StandIn.Start())
            {
                var session = StandIn.Login(host);
                var locales = session.getSupportedPVLs().SupportedPVLocales;
                Assert.Contains("de-DE", locales);
                session.setPVLocale("de-DE");
                Assert.Equal("de-DE", session.GetSessionInfo().PVLocale);
                // A locale missing from the supported list is refused, while the listed de-DE is
                // stored and shows up as PVLocale.
                Assert.Throws<DSWSException>(() => session.setPVLocale("xx-XX"));
            }
        }

        [Fact]
        public void RestoredSessionWorks()
        {
            using (var host = StandIn.Start())
            {
                var formatter = new BinaryFormatter();
                var stream = new MemoryStream();
                // A Session that has never logged in goes through a BinaryFormatter round trip.
                // The restored copy can still log in and make calls, which shows its Connection
                // and ConnectionState survive serialization.
                formatter.Serialize(stream, new Session(new Connection(host.BaseUrl + "session")));
                stream.Position = 0;
                var restored = (Session)formatter.Deserialize(stream);
                restored.Login(new EnterpriseCredential { Login = StandIn.Admin, Password = StandIn.Password });
                Assert.Equal(restored.ConnectionState.SessionID, restored.GetSessionInfo().SessionID);
            }
        }
    }
}
