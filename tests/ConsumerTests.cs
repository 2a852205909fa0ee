/*
 * Checks that each service consumer built from one logged-in Session shares that session's ID at
 * its own URL, that a session with no ID or a null session gives no consumer, and that a saved
 * Session keeps its connection settings and session ID. Each consumer's URL is the base URL plus
 * its own service path.
 */
using System.IO;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using BusinessObjects.DSWS;
using BusinessObjects.DSWS.BICatalog;
using BusinessObjects.DSWS.Publish;
using BusinessObjects.DSWS.QueryService;
using BusinessObjects.DSWS.ReportEngine;
using BusinessObjects.DSWS.Session;
using Xunit;

namespace DSWS.Tests
{
    public class ConsumerTests
    {
        const string Url = "http://127.0.0.1:1/dsws/services/";

        [Fact]
        public void OpensEveryOtherServiceWithTheSameSession()
        {
            var session = new Session(new Connection(Url + "session"), new ConnectionState("S-42"));
            // The order here must match the paths and types arrays below, because the loop reads
            // all three arrays at the same index i.
            Consumer[] consumers =
            {
                BICatalog.GetInstance(session, Url + "bicatalog"),
                Publish.GetInstance(session, Url + "publish"),
                QueryService.GetInstance(session, Url + "queryservice"),
                ReportEngine.GetInstance(session, Url + "reportengine"),
                Session.GetInstance(session, Url + "session2"),
            };
            string[] paths = { "bicatalog", "publish", "queryservice", "reportengine", "session2" };
            System.Type[] types = { typeof(BICatalog), typeof(Publish), typeof(QueryService), typeof(ReportEngine), typeof(Session) };
            for (int i = 0; i < consumers.Length; i++)
            {
                // IsType checks the exact type, so a subclass returned by a factory would fail.
                Assert.IsType(types[i], consumers[i]);
                Assert.Equal(Url + paths[i], consumers[i].Connection.URL);
                Assert.Equal("S-42", consumers[i].ConnectionState.SessionID);
            }

            // This session has no ConnectionState, so it holds no session ID, and GetInstance is
            // expected to return null rather than a consumer.
            var anonymous = new Session(new Connection(Url + "session"));
            Assert.Null(BICatalog.GetInstance(anonymous, Url + "bicatalog"));
            Assert.Null(ReportEngine.GetInstance(anonymous, Url + "reportengine"));
            Assert.Null(Session.GetInstance(null, Url + "session"));
        }

        [Fact]
        public void SavedConsumerKeepsItsConnectionAndState()
        {
            var connection = new Connection(Url + "session") { TimeOut = 17, Credentials = new NetworkCredential("ann", "pw", "dom") };
            var session = new Session(connection, new ConnectionState("S-7"));
            var formatter = new BinaryFormatter();
            var stream = new MemoryStream();
            // Round-trips the session through BinaryFormatter, so every field asserted below must
            // survive serialization.
            formatter.Serialize(stream, session);
            stream.Position = 0;
            var restored = (Session)formatter.Deserialize(stream);

            Assert.Equal(Url + "session", restored.Connection.URL);
            Assert.Equal(17, restored.Connection.TimeOut);
            // A NetworkCredential returns itself from GetCredential for any URI and auth type, so
            // this reads back the restored user name, password and domain fields directly.
            var credential = restored.Connection.Credentials.GetCredential(new System.Uri(Url), "Basic");
            Assert.Equal("ann", credential.UserName);
            Assert.Equal("pw", credential.Password);
            Assert.Equal("dom", credential.Domain);
            Assert.Equal("S-7", restored.ConnectionState.SessionID);

            // A CredentialCache with an entry for another host only has to serialize without
            // throwing; nothing is read back or checked.
            var cache = new CredentialCache();
            cache.Add(new System.Uri("http://elsewhere/"), "Basic", new NetworkCredential("bob", "pw"));
            formatter.Serialize(new MemoryStream(), new Session(new Connection(Url + "session") { Credentials = cache }, new ConnectionState("S-8")));

            stream = new MemoryStream();
            formatter.Serialize(stream, new Session(new Connection(Url + "session") { Credentials = CredentialCache.DefaultCredentials, Proxy = new WebProxy("localhost", 3128) }, new ConnectionState("S-9")));
            stream.Position = 0;
            var byDefault = ((Session)formatter.Deserialize(stream)).Connection;
            // Assert.Same requires that the default credentials come back as the shared
            // DefaultCredentials instance, not as a copy.
            Assert.Same(CredentialCache.DefaultCredentials, byDefault.Credentials);
            Assert.Equal(new System.Uri("http://localhost:3128/"), ((WebProxy)byDefault.Proxy).Address);
        }
    }
}
