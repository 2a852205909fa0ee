// Stand-in of the BI server: starts the generic SOAP host with the stand-in's services.
// Usage: WebServices.exe --port 8080 --user Administrator --password <pw>
using System;
using System.Threading;

namespace StandIn.WebServices
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 8080;
            string user = "Administrator", password = "";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--user": user = args[i + 1]; break;
                    case "--password": password = args[i + 1]; break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
                }
            }
            var host = new SoapHost(port, new Store(user, password));
            host.Start();
            Console.WriteLine(host.BaseUrl + "session");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
