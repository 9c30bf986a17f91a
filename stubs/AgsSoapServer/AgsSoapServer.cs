// Stand-in for the GIS server's SOAP web services and its token service, on 127.0.0.1: a service catalog, map
// services (server info with the default map description, image export) and a token service that issues,
// checks and expires tokens. Every answer is computed from the request and the services it was given.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml;

namespace AgsSoapServer
{
    /// <summary>A map service the stand-in serves: its name (with folder, "folder/name"), map name and extent.</summary>
    public class MapService
    {
        public string Name;
        public string MapName = "Layers";
        public string Description = "";
        public double XMin, YMin, XMax, YMax;
        public int Wkid = 4326;
        public string Capabilities = "Map,Query,Data";

        public MapService(string name, double xmin, double ymin, double xmax, double ymax)
        {
            Name = name; XMin = xmin; YMin = ymin; XMax = xmax; YMax = ymax;
        }

        public string Folder
        {
            get { int i = Name.LastIndexOf('/'); return i < 0 ? "" : Name.Substring(0, i); }
        }
    }

    public class AgsSoapServer : IDisposable
    {
        public const string Ns = "http://www.esri.com/schemas/ArcGIS/10.0";
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string XsiNs = "http://www.w3.org/2001/XMLSchema-instance";

        private readonly HttpListener listener = new HttpListener();
        private readonly int port;
        private Thread thread;
        private readonly object sync = new object();
        private readonly Dictionary<string, DateTime> tokens = new Dictionary<string, DateTime>();
        private readonly Dictionary<string, byte[]> outputs = new Dictionary<string, byte[]>();

        public readonly List<MapService> Services = new List<MapService>();
        public readonly Dictionary<string, string> Users = new Dictionary<string, string>();
        public bool RequireTokens;
        public TimeSpan TokenLifetime = TimeSpan.FromMinutes(60);

        /// <summary>Operations answered, in order ("Catalog.GetServiceDescriptions", "World/MapServer.ExportMapImage", "getToken").</summary>
        public readonly List<string> Log = new List<string>();
        public int TokensIssued;

        public AgsSoapServer(int port)
        {
            this.port = port;
        }

        public string BaseUrl { get { return "http://127.0.0.1:" + port + "/arcgis"; } }
        public string CatalogUrl { get { return BaseUrl + "/services"; } }
        public string TokenServiceUrl { get { return BaseUrl + "/tokens"; } }

        public static int FreePort()
        {
            System.Net.Sockets.TcpListener l = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int p = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return p;
        }

        public void Start()
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/arcgis/");
            listener.Start();
            thread = new Thread(Loop) { IsBackground = true, Name = "AgsSoapServer" };
            thread.Start();
        }

        /// <summary>Makes every token issued so far expire now.</summary>
        public void ExpireAllTokens()
        {
            lock (sync)
            {
                foreach (string t in new List<string>(tokens.Keys))
                    tokens[t] = DateTime.UtcNow.AddSeconds(-1);
            }
        }

        public void Dispose()
        {
            try { listener.Stop(); listener.Close(); } catch (ObjectDisposedException) { }
        }

        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                try { Handle(ctx); }
                catch (Exception e) { TryWrite(ctx.Response, 500, "text/plain", Encoding.UTF8.GetBytes(e.Message)); }
            }
        }

        private static void TryWrite(HttpListenerResponse response, int status, string contentType, byte[] body)
        {
            try
            {
                response.StatusCode = status;
                response.ContentType = contentType;
                response.ContentLength64 = body.Length;
                response.OutputStream.Write(body, 0, body.Length);
                response.OutputStream.Close();
            }
            catch (Exception) { }
        }

        private void Record(string what)
        {
            lock (sync) Log.Add(what);
        }

        private void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath.TrimEnd('/');
            string body;
            using (StreamReader r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                body = r.ReadToEnd();

            if (path.EndsWith("/arcgis/tokens", StringComparison.OrdinalIgnoreCase))
            {
                HandleToken(ctx, body);
                return;
            }
            if (path.StartsWith("/arcgis/output/", StringComparison.OrdinalIgnoreCase))
            {
                byte[] png;
                lock (sync) outputs.TryGetValue(path.Substring("/arcgis/output/".Length), out png);
                if (png == null) TryWrite(ctx.Response, 404, "text/plain", Encoding.UTF8.GetBytes("not found"));
                else TryWrite(ctx.Response, 200, "image/png", png);
                return;
            }
            if (!path.StartsWith("/arcgis/services", StringComparison.OrdinalIgnoreCase))
            {
                TryWrite(ctx.Response, 404, "text/plain", Encoding.UTF8.GetBytes("not found"));
                return;
            }

            XmlDocument request = new XmlDocument();
            request.LoadXml(body);
            XmlElement op = FirstElement(FirstElement(request.DocumentElement, "Body"), null);
            string resource = path.Substring("/arcgis/services".Length).Trim('/');
            string name = op.LocalName;

            bool open = resource.Length == 0 && (name == "RequiresTokens" || name == "GetTokenServiceURL" || name == "GetMessageVersion" || name == "GetMessageFormats");
            if (RequireTokens && !open)
            {
                string token = HttpUtility.ParseQueryString(ctx.Request.Url.Query)["token"];
                if (string.IsNullOrEmpty(token))
                {
                    Record("499 " + name);
                    TryWrite(ctx.Response, 499, "text/plain", Encoding.UTF8.GetBytes("Token Required"));
                    return;
                }
                DateTime expires;
                bool known;
                lock (sync) known = tokens.TryGetValue(token, out expires);
                if (!known || expires < DateTime.UtcNow)
                {
                    Record("498 " + name);
                    TryWrite(ctx.Response, 498, "text/plain", Encoding.UTF8.GetBytes("Invalid Token"));
                    return;
                }
            }

            StringBuilder result = new StringBuilder();
            string fault = null;
            if (resource.Length == 0)
            {
                Record("Catalog." + name);
                fault = Catalog(name, op, result);
            }
            else if (resource.EndsWith("/MapServer", StringComparison.OrdinalIgnoreCase))
            {
                string serviceName = resource.Substring(0, resource.Length - "/MapServer".Length);
                MapService service = Services.Find(s => string.Equals(s.Name, serviceName, StringComparison.OrdinalIgnoreCase));
                Record(serviceName + "/MapServer." + name);
                fault = service == null ? "Service " + serviceName + " not found" : Map(service, name, op, result);
            }
            else
            {
                fault = "No service at " + resource;
            }

            if (fault != null)
            {
                string f = "<soap:Envelope xmlns:soap=\"" + SoapNs + "\"><soap:Body><soap:Fault><faultcode>soap:Server</faultcode><faultstring>"
                    + SecurityElementEscape(fault) + "</faultstring></soap:Fault></soap:Body></soap:Envelope>";
                TryWrite(ctx.Response, 500, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(f));
                return;
            }
            string envelope = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapNs + "\" xmlns:xsi=\"" + XsiNs
                + "\" xmlns:tns=\"" + Ns + "\"><soap:Body><tns:" + name + "Response>" + result + "</tns:" + name + "Response></soap:Body></soap:Envelope>";
            TryWrite(ctx.Response, 200, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(envelope));
        }

        private void HandleToken(HttpListenerContext ctx, string body)
        {
            System.Collections.Specialized.NameValueCollection form = HttpUtility.ParseQueryString(body);
            Record("getToken");
            string user = form["username"], password = form["password"];
            string known;
            // Only request, username and password are read. The expiration, client and referer
            // fields the real token service accepts are ignored, so every token lives for
            // TokenLifetime and is accepted from any client.
            if (form["request"] != "getToken" || user == null || !Users.TryGetValue(user, out known) || known != password)
            {
                TryWrite(ctx.Response, 403, "text/plain", Encoding.UTF8.GetBytes("Invalid credentials"));
                return;
            }
            string token = Guid.NewGuid().ToString("N");
            lock (sync)
            {
                tokens[token] = DateTime.UtcNow.Add(TokenLifetime);
                TokensIssued++;
            }
            TryWrite(ctx.Response, 200, "text/plain", Encoding.UTF8.GetBytes(token));
        }

        private string Catalog(string name, XmlElement op, StringBuilder r)
        {
            switch (name)
            {
                case "RequiresTokens":
                    r.Append("<Result>").Append(RequireTokens ? "true" : "false").Append("</Result>");
                    return null;
                case "GetTokenServiceURL":
                    r.Append("<Result>").Append(TokenServiceUrl).Append("</Result>");
                    return null;
                case "GetMessageVersion":
                    r.Append("<Result>elteLixVersion10</Result>");
                    return null;
                case "GetMessageFormats":
                    r.Append("<Result>esriServiceCatalogMessageFormatSoap</Result>");
                    return null;
                case "GetFolders":
                    {
                        List<string> folders = new List<string>();
                        foreach (MapService s in Services)
                            if (s.Folder.Length > 0 && !folders.Contains(s.Folder)) folders.Add(s.Folder);
                        r.Append("<Result>");
                        foreach (string f in folders) r.Append("<String>").Append(SecurityElementEscape(f)).Append("</String>");
                        r.Append("</Result>");
                        return null;
                    }
                case "GetServiceDescriptions":
                case "GetServiceDescriptionsEx":
                    {
                        string folder = name == "GetServiceDescriptionsEx" ? Text(op, "FolderName") ?? "" : null;
                        r.Append("<Result>");
                        foreach (MapService s in Services)
                        {
                            if (folder != null && s.Folder != folder) continue;
                            // Every service is described as a MapServer; the real catalog also
                            // lists other service types, such as geocode or geometry services.
                            r.Append("<ServiceDescription xsi:type=\"tns:ServiceDescription\">")
                             .Append("<Name>").Append(SecurityElementEscape(s.Name)).Append("</Name>")
                             .Append("<Type>MapServer</Type>")
                             .Append("<Capabilities>").Append(SecurityElementEscape(s.Capabilities)).Append("</Capabilities>")
                             .Append("<URL>").Append(SecurityElementEscape(CatalogUrl + "/" + s.Name + "/MapServer")).Append("</URL>")
                             .Append("<ParentType></ParentType>")
                             .Append("</ServiceDescription>");
                        }
                        r.Append("</Result>");
                        return null;
                    }
            }
            return "Catalog has no operation " + name;
        }

        private string Map(MapService s, string name, XmlElement op, StringBuilder r)
        {
            switch (name)
            {
                case "GetDefaultMapName":
                    r.Append("<Result>").Append(SecurityElementEscape(s.MapName)).Append("</Result>");
                    return null;
                case "GetMapCount":
                    // The map count is always 1 and only index 0 has a name, whereas a real map
                    // service has one map for each data frame of its map document.
                    r.Append("<Result>1</Result>");
                    return null;
                case "GetMapName":
                    if (Text(op, "Index") != "0") return "No map at index " + Text(op, "Index");
                    r.Append("<Result>").Append(SecurityElementEscape(s.MapName)).Append("</Result>");
                    return null;
                case "GetServerInfo":
                    {
                        string mapName = Text(op, "MapName");
                        if (mapName != s.MapName) return "No map named " + mapName;
                        string sr = "<SpatialReference xsi:type=\"tns:" + (s.Wkid >= 4000 && s.Wkid < 5000 ? "GeographicCoordinateSystem" : "ProjectedCoordinateSystem")
                            + "\"><WKID>" + s.Wkid + "</WKID></SpatialReference>";
                        string extent = Envelope(s.XMin, s.YMin, s.XMax, s.YMax);
                        // Extent and FullExtent are both the configured extent, and the server
                        // info carries no layer descriptions, unlike a real map service, which
                        // also describes its layers.
                        r.Append("<Result xsi:type=\"tns:MapServerInfo\">")
                         .Append("<Name>").Append(SecurityElementEscape(s.MapName)).Append("</Name>")
                         .Append("<Description>").Append(SecurityElementEscape(s.Description)).Append("</Description>")
                         .Append("<Extent xsi:type=\"tns:EnvelopeN\">").Append(extent).Append("</Extent>")
                         .Append("<FullExtent xsi:type=\"tns:EnvelopeN\">").Append(extent).Append("</FullExtent>")
                         .Append(sr)
                         .Append("<DefaultMapDescription xsi:type=\"tns:MapDescription\">")
                         .Append("<Name>").Append(SecurityElementEscape(s.MapName)).Append("</Name>")
                         .Append("<MapArea xsi:type=\"tns:MapExtent\"><Extent xsi:type=\"tns:EnvelopeN\">").Append(extent).Append("</Extent></MapArea>")
                         .Append("<Rotation>0</Rotation>")
                         .Append(sr)
                         .Append("</DefaultMapDescription>")
                         .Append("</Result>");
                        return null;
                    }
                case "ExportMapImage":
                    return Export(s, op, r);
            }
            return "MapServer has no operation " + name;
        }

        private string Export(MapService s, XmlElement op, StringBuilder r)
        {
            XmlElement mapDescription = FirstElement(op, "MapDescription");
            XmlElement imageDescription = FirstElement(op, "ImageDescription");
            if (mapDescription == null || imageDescription == null) return "ExportMapImage needs a MapDescription and an ImageDescription";
            if (Text(mapDescription, "Name") != s.MapName) return "No map named " + Text(mapDescription, "Name");
            XmlElement extent = FirstElement(FirstElement(mapDescription, "MapArea"), "Extent");
            if (extent == null) return "The map description has no extent";
            double xmin = Number(extent, "XMin"), ymin = Number(extent, "YMin"), xmax = Number(extent, "XMax"), ymax = Number(extent, "YMax");
            if (!(xmax > xmin && ymax > ymin)) return "The extent is empty";

            XmlElement display = FirstElement(imageDescription, "ImageDisplay");
            XmlElement type = FirstElement(imageDescription, "ImageType");
            int width = (int)Number(display, "ImageWidth"), height = (int)Number(display, "ImageHeight");
            double dpi = Number(display, "ImageDPI");
            if (dpi <= 0) dpi = 96;
            if (width <= 0 || height <= 0 || width > 4096 || height > 4096) return "Image size " + width + "x" + height + " is out of range";

            byte[] png = Png.Render(width, height, xmin, ymin, xmax, ymax, s);
            double metersPerUnit = s.Wkid >= 4000 && s.Wkid < 5000 ? 111319.49079327357 : 1.0;
            double scale = (xmax - xmin) * metersPerUnit / (width / dpi * 0.0254);

            r.Append("<Result xsi:type=\"tns:MapImage\">");
            if (Text(type, "ImageReturnType") == "esriImageReturnURL")
            {
                string id = Guid.NewGuid().ToString("N") + ".png";
                // Exported images are kept in memory under a fresh id and never removed, while the
                // real server writes them to its output directory and cleans that up over time.
                lock (sync) outputs[id] = png;
                r.Append("<ImageURL>").Append(BaseUrl + "/output/" + id).Append("</ImageURL>");
            }
            else
            {
                r.Append("<ImageData>").Append(Convert.ToBase64String(png)).Append("</ImageData>");
            }
            r.Append("<Extent xsi:type=\"tns:EnvelopeN\">").Append(Envelope(xmin, ymin, xmax, ymax)).Append("</Extent>")
             .Append("<ImageHeight>").Append(height).Append("</ImageHeight>")
             .Append("<ImageWidth>").Append(width).Append("</ImageWidth>")
             .Append("<ImageDPI>").Append(dpi.ToString(CultureInfo.InvariantCulture)).Append("</ImageDPI>")
             .Append("<MapScale>").Append(scale.ToString("R", CultureInfo.InvariantCulture)).Append("</MapScale>")
             .Append("</Result>");
            return null;
        }

        private static string Envelope(double xmin, double ymin, double xmax, double ymax)
        {
            return "<XMin>" + xmin.ToString("R", CultureInfo.InvariantCulture) + "</XMin><YMin>" + ymin.ToString("R", CultureInfo.InvariantCulture)
                + "</YMin><XMax>" + xmax.ToString("R", CultureInfo.InvariantCulture) + "</XMax><YMax>" + ymax.ToString("R", CultureInfo.InvariantCulture) + "</YMax>";
        }

        private static XmlElement FirstElement(XmlNode parent, string localName)
        {
            if (parent == null) return null;
            foreach (XmlNode n in parent.ChildNodes)
                if (n is XmlElement && (localName == null || n.LocalName == localName))
                    return (XmlElement)n;
            return null;
        }

        private static string Text(XmlNode parent, string localName)
        {
            XmlElement e = FirstElement(parent, localName);
            return e == null ? null : e.InnerText;
        }

        private static double Number(XmlNode parent, string localName)
        {
            string t = Text(parent, localName);
            double d;
            return t != null && double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        private static string SecurityElementEscape(string s)
        {
            return System.Security.SecurityElement.Escape(s ?? "");
        }
    }
}
