// Stands in for the IMS application server as a program: serves one sample service until Enter is pressed.
using System;

namespace ImsStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int tcpPort = args.Length > 0 ? int.Parse(args[0]) : 5300;
            int httpPort = args.Length > 1 ? int.Parse(args[1]) : 8399;
            using (ImsServer server = new ImsServer(tcpPort, httpPort))
            {
                ImsService world = new ImsService("World", -180, -90, 180, 90);
                ImsLayer cities = new ImsLayer("0", "Cities", "NAME", "12", "POP", "4");
                cities.Add(2.35, 48.86, "Paris", "2148000");
                cities.Add(-0.13, 51.51, "London", "8982000");
                cities.Add(13.40, 52.52, "Berlin", "3645000");
                world.Layers.Add(cities);
                server.Services.Add(world);
                Console.WriteLine("IMS stand-in: TCP 127.0.0.1@" + server.TcpPort + ", HTTP " + server.ServletUrl);
                Console.ReadLine();
            }
        }
    }
}
