// Stand-in for the GIS server's SOAP web services: runs the stand-in on 127.0.0.1 until Enter is pressed.
// Usage: AgsSoapServer.exe [--port N] [--tokens user:password]
using System;

namespace AgsSoapServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 8399;
            AgsSoapServer server = null;
            string user = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--tokens") user = args[i + 1];
            }
            server = new AgsSoapServer(port);
            server.Services.Add(new MapService("World", -180, -90, 180, 90) { Description = "The world" });
            server.Services.Add(new MapService("Samples/Europe", -25, 34, 45, 72) { Description = "Europe" });
            if (user != null)
            {
                string[] up = user.Split(new[] { ':' }, 2);
                server.Users[up[0]] = up.Length > 1 ? up[1] : "";
                server.RequireTokens = true;
            }
            server.Start();
            Console.WriteLine("Serving " + server.CatalogUrl + (server.RequireTokens ? " (tokens from " + server.TokenServiceUrl + ")" : "") + "; Enter stops.");
            Console.ReadLine();
            server.Dispose();
            return 0;
        }
    }
}
