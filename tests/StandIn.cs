/*
 * StandIn starts a SoapHost on a loopback port and logs a Session into it, by default as the
 * administrator. StandInTest gives each test-class instance its own host and session, and disposes
 * the host.
 */
using System.Net;
using System.Net.Sockets;
using BusinessObjects.DSWS;
using BusinessObjects.DSWS.Session;
using StandIn.WebServices;

namespace DSWS.Tests
{
    /// <summary>Starts the BI server stand-in in-process on a free loopback port.</summary>
    static class StandIn
    {
        public const string Admin = "Administrator", Password = "secret";

        public static SoapHost Start()
        {
            // Port 0 makes the system choose a free port. The probe is stopped so that SoapHost
            // can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The Store is seeded with Admin and Password, which are Login's default arguments.
            var host = new SoapHost(port, new Store(Admin, Password));
            host.Start();
            return host;
        }

        public static Session Login(SoapHost host, string user = Admin, string password = Password)
        {
            var session = new Session(new Connection(host.BaseUrl + "session"));
            session.Login(new EnterpriseCredential { Login = user, Password = password, Locale = "en-US", TimeZone = "UTC" });
            return session;
        }
    }
}

namespace DSWS.Tests
{
    /// <summary>A test class with its own stand-in and a session logged in as the administrator.</summary>
    public abstract class StandInTest : System.IDisposable
    {
        protected readonly SoapHost Host = StandIn.Start();
        protected readonly Session Session;

        protected StandInTest() { Session = StandIn.Login(Host); }

        /// <summary>
        /// This takes the first URL listed for the service. An unknown name gives null, so indexing
        /// it throws.
        /// </summary>
        protected string Url(string service) { return Session.GetAssociatedServicesURL(service)[0]; }

        public void Dispose() { Host.Dispose(); }
    }
}
