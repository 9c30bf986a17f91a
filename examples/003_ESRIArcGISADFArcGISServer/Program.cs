// Example for the GIS server SOAP proxies: the caller's part of a web map. It lists the server's services,
// reads a map service's default map description and exports that map as an image, getting a token from the
// server's token service on the way. The server is the stand-in in stubs/AgsSoapServer, started here at the
// address the configuration names.
using System;
using System.Configuration;
using System.IO;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.ArcGISServer;

namespace ArcGISServerExample
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string catalogUrl = ConfigurationManager.AppSettings["CatalogUrl"];
            string user = ConfigurationManager.AppSettings["User"];
            string password = ConfigurationManager.AppSettings["Password"];
            // With no argument the image goes to map.png, resolved against the current folder, as
            // the full path printed at the end shows.
            string output = args.Length > 0 ? args[0] : "map.png";

            Uri uri = new Uri(catalogUrl);
            using (AgsSoapServer.AgsSoapServer server = new AgsSoapServer.AgsSoapServer(uri.Port))
            {
                server.Services.Add(new AgsSoapServer.MapService("World", -180, -90, 180, 90) { Description = "The world" });
                server.Services.Add(new AgsSoapServer.MapService("Samples/Europe", -25, 34, 45, 72) { Description = "Europe" });
                Identity identity = null;
                // Tokens are required only when a user is configured. With an empty or missing
                // User, identity stays null and the proxies are created without credentials.
                if (!string.IsNullOrEmpty(user))
                {
                    server.Users[user] = password;
                    server.RequireTokens = true;
                    identity = new Identity(user, password, "");
                }
                // Start must come before Catalog.Create and the proxy calls, since they all talk
                // to this server.
                server.Start();

                Catalog catalog = Catalog.Create(catalogUrl, identity, null, null, null);
                Console.WriteLine("Services at " + catalogUrl + ":");
                foreach (ServiceDescription service in catalog.GetServiceDescriptions())
                    Console.WriteLine("  " + service.Name + " (" + service.Type + ", " + service.Capabilities + ")");

                MapServerProxy map = MapServerProxy.Create(catalogUrl, "Samples/Europe", identity, null, null, null);
                MapServerInfo info = map.GetServerInfo(map.GetDefaultMapName());
                MapDescription description = info.DefaultMapDescription;
                // Both casts assume the default map area is a MapExtent holding an EnvelopeN; any
                // other type throws InvalidCastException.
                EnvelopeN extent = (EnvelopeN)((MapExtent)description.MapArea).Extent;
                Console.WriteLine("Map '" + description.Name + "' of Samples/Europe, extent " + extent.XMin + "," + extent.YMin + " - " + extent.XMax + "," + extent.YMax);

                // A size of 560 by 304 keeps the 70 by 38 proportion of the bounds given to
                // Samples/Europe, which is 8 pixels per unit each way. The mime data return type
                // puts the PNG bytes in ImageData, which is written out below.
                ImageDescription image = new ImageDescription
                {
                    ImageType = new ImageType { ImageFormat = esriImageFormat.esriImagePNG, ImageReturnType = esriImageReturnType.esriImageReturnMimeData },
                    ImageDisplay = new ImageDisplay { ImageWidth = 560, ImageHeight = 304, ImageDPI = 96 },
                };
                MapImage mapImage = map.ExportMapImage(description, image);
                File.WriteAllBytes(output, mapImage.ImageData);
                Console.WriteLine("Exported " + mapImage.ImageWidth + "x" + mapImage.ImageHeight + " at 1:" + Math.Round(mapImage.MapScale) + " to " + System.IO.Path.GetFullPath(output)
                    + (map.Token != null ? " (with a token from the token service)" : ""));
            }
            // Failures throw rather than return a code, so 0 is the only exit value reached here.
            return 0;
        }
    }
}
