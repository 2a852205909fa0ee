// Logs in to the session service, prints the session ID, each associated service URL and the
// server version, then logs out.  Usage: example <session-url> <user> <password>
using System;
using BusinessObjects.DSWS;
using BusinessObjects.DSWS.Session;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 3)
        {
            Console.Error.WriteLine("usage: example <session-url> <user> <password>");
            return 2;
        }
        try
        {
            var session = new Session(new Connection(args[0]));
            var info = session.Login(new EnterpriseCredential { Login = args[1], Password = args[2] });
            Console.WriteLine("session " + info.SessionID);
            foreach (var resource in info.WSResourceList)
                foreach (var url in session.GetAssociatedServicesURL(resource.WSType))
                    Console.WriteLine(resource.WSType + " " + url);
            Console.WriteLine("version " + session.GetVersion());
            session.Logout();
            return 0;
        }
        catch (DSWSException e)
        {
            Console.Error.WriteLine(e.ID + ": " + e.Message);
            return 1;
        }
    }
}
