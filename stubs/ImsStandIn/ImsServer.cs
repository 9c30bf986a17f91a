// Stands in for the IMS application server: answers ArcXML requests for the services it holds, over the
// server's TCP protocol (length-prefixed header and request, reply until close) and over HTTP (POST of the
// request, ServiceName in the query string); serves the map images it draws under /output/.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace ImsStandIn
{
    public sealed class ImsServer : IDisposable
    {
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        private readonly TcpListener tcp;
        private readonly HttpListener http = new HttpListener();
        private readonly string outputDir;
        private int imageCount;

        public readonly List<ImsService> Services = new List<ImsService>();
        /// <summary>One entry per request: "service:REQUEST[:customservice]".</summary>
        public readonly List<string> Log = new List<string>();
        /// <summary>The last request text received.</summary>
        public string LastRequest;

        public int TcpPort { get; private set; }
        public int HttpPort { get; private set; }
        /// <summary>The URL ArcXML requests are posted to.</summary>
        public string ServletUrl { get { return "http://127.0.0.1:" + HttpPort + "/servlet/com.esri.esrimap.Esrimap"; } }
        public string OutputUrl { get { return "http://127.0.0.1:" + HttpPort + "/output/"; } }
        public string OutputDirectory { get { return outputDir; } }

        public ImsServer() : this(0, 0) { }

        public ImsServer(int tcpPort, int httpPort)
        {
            tcp = new TcpListener(IPAddress.Loopback, tcpPort);
            tcp.Start();
            TcpPort = ((IPEndPoint)tcp.LocalEndpoint).Port;
            HttpPort = httpPort != 0 ? httpPort : FreePort();
            http.Prefixes.Add("http://127.0.0.1:" + HttpPort + "/");
            http.Start();
            outputDir = Path.Combine(Path.GetTempPath(), "ImsStandIn-" + TcpPort);
            Directory.CreateDirectory(outputDir);
            new Thread(TcpLoop) { IsBackground = true, Name = "ImsStandIn.Tcp" }.Start();
            new Thread(HttpLoop) { IsBackground = true, Name = "ImsStandIn.Http" }.Start();
        }

        public static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public void Dispose()
        {
            try { tcp.Stop(); } catch (Exception) { }
            try { http.Close(); } catch (Exception) { }
            try { Directory.Delete(outputDir, true); } catch (Exception) { }
        }

        #region transport

        private void TcpLoop()
        {
            while (true)
            {
                TcpClient client;
                try { client = tcp.AcceptTcpClient(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => ServeTcp(client));
            }
        }

        private static int ReadInt(Stream s)
        {
            byte[] b = ReadBytes(s, 4);
            return IPAddress.NetworkToHostOrder(BitConverter.ToInt32(b, 0));
        }

        private static byte[] ReadBytes(Stream s, int n)
        {
            byte[] b = new byte[n];
            int got = 0;
            while (got < n)
            {
                int r = s.Read(b, got, n - got);
                if (r <= 0) throw new EndOfStreamException();
                got += r;
            }
            return b;
        }

        private void ServeTcp(TcpClient client)
        {
            using (client)
            {
                NetworkStream s = client.GetStream();
                string header = Encoding.UTF8.GetString(ReadBytes(s, ReadInt(s)));
                int format = ReadInt(s);
                string request = Encoding.UTF8.GetString(ReadBytes(s, ReadInt(s)));
                if (format == 3)
                    ReadBytes(s, ReadInt(s)); // spatial properties
                Dictionary<string, string> args = ParseQuery(header);
                string reply = Answer(Get(args, "ServiceName"), Get(args, "CustomService"), request);
                byte[] body = Encoding.UTF8.GetBytes(reply);
                s.Write(body, 0, body.Length);
                s.Flush();
                client.Client.Shutdown(SocketShutdown.Send);
            }
        }

        private void HttpLoop()
        {
            while (true)
            {
                HttpListenerContext ctx;
                try { ctx = http.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => ServeHttp(ctx));
            }
        }

        private void ServeHttp(HttpListenerContext ctx)
        {
            byte[] body;
            string type = "text/xml; charset=UTF-8";
            try
            {
                string path = ctx.Request.Url.AbsolutePath;
                if (ctx.Request.HttpMethod == "GET" && path.StartsWith("/output/"))
                {
                    string file = Path.Combine(outputDir, Path.GetFileName(path));
                    if (!File.Exists(file))
                    {
                        ctx.Response.StatusCode = 404;
                        ctx.Response.Close();
                        return;
                    }
                    body = File.ReadAllBytes(file);
                    type = "image/png";
                }
                else
                {
                    string request;
                    using (StreamReader r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                        request = r.ReadToEnd();
                    Dictionary<string, string> args = ParseQuery(ctx.Request.Url.Query.TrimStart('?'));
                    body = Encoding.UTF8.GetBytes(Answer(Get(args, "ServiceName"), Get(args, "CustomService"), request));
                }
            }
            catch (Exception e)
            {
                ctx.Response.StatusCode = 500;
                body = Encoding.UTF8.GetBytes(e.Message);
            }
            ctx.Response.ContentType = type;
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }

        private static Dictionary<string, string> ParseQuery(string query)
        {
            Dictionary<string, string> d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string part in query.Split('&'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0)
                    d[Uri.UnescapeDataString(part.Substring(0, eq))] = Uri.UnescapeDataString(part.Substring(eq + 1));
            }
            return d;
        }

        private static string Get(Dictionary<string, string> d, string key)
        {
            string v;
            return d.TryGetValue(key, out v) ? v : null;
        }

        #endregion

        #region ArcXML

        /// <summary>
        /// The ArcXML reply to one request for the named service.
        /// </summary>
        public string Answer(string serviceName, string customService, string requestText)
        {
            XmlDocument request = new XmlDocument();
            XmlDocument reply = new XmlDocument();
            XmlElement response = (XmlElement)reply.AppendChild(reply.CreateElement("ARCXML")).AppendChild(reply.CreateElement("RESPONSE"));
            ((XmlElement)reply.DocumentElement).SetAttribute("version", "1.1");
            string kind = "?";
            try
            {
                request.LoadXml(requestText);
                XmlElement body = request.DocumentElement["REQUEST"] == null ? null : request.DocumentElement["REQUEST"].FirstChild as XmlElement;
                kind = body == null ? request.DocumentElement.Name : body.Name;
                lock (Log)
                {
                    LastRequest = requestText;
                    Log.Add((serviceName ?? "") + ":" + kind + (string.IsNullOrEmpty(customService) ? "" : ":" + customService));
                }
                if (kind == "GETCLIENTSERVICES")
                {
                    ClientServices(response);
                    return reply.OuterXml;
                }
                ImsService service;
                lock (Services)
                    service = Services.Find(s => string.Equals(s.Name, serviceName, StringComparison.OrdinalIgnoreCase));
                if (service == null)
                    throw new InvalidOperationException("Requested Service is not available: " + serviceName);
                switch (kind)
                {
                    case "GET_SERVICE_INFO": ServiceInfo(service, body, response); break;
                    case "GET_IMAGE": Image(service, body, response); break;
                    case "GET_FEATURES": Features(service, body, response); break;
                    default: throw new InvalidOperationException("Request " + kind + " is not served");
                }
            }
            catch (Exception e)
            {
                response.RemoveAll();
                XmlElement error = reply.CreateElement("ERROR");
                error.InnerText = e.Message;
                response.AppendChild(error);
            }
            return reply.OuterXml;
        }

        private static XmlElement Add(XmlElement parent, string name, params string[] attributes)
        {
            XmlElement e = parent.OwnerDocument.CreateElement(name);
            for (int i = 0; i + 1 < attributes.Length; i += 2)
                e.SetAttribute(attributes[i], attributes[i + 1]);
            parent.AppendChild(e);
            return e;
        }

        private static string N(double d) { return d.ToString("R", Inv); }

        private static XmlElement Envelope(XmlElement parent, double xmin, double ymin, double xmax, double ymax)
        {
            return Add(parent, "ENVELOPE", "minx", N(xmin), "miny", N(ymin), "maxx", N(xmax), "maxy", N(ymax));
        }

        private void ClientServices(XmlElement response)
        {
            XmlElement services = Add(response, "SERVICES");
            lock (Services)
                foreach (ImsService s in Services)
                    Add(services, "SERVICE", "NAME", s.Name, "TYPE", s.Type, "SERVICEGROUP", s.Type + "1", "STATUS", s.Status, "ACCESS", "PUBLIC");
        }

        private void ServiceInfo(ImsService service, XmlElement body, XmlElement response)
        {
            bool fields = body.GetAttribute("fields") != "false";
            bool envelopes = body.GetAttribute("envelope") != "false";
            XmlElement info = Add(response, "SERVICEINFO");
            XmlElement env = Add(info, "ENVIRONMENT");
            // The locale is fixed at en/US in this stub, while a real server reports the locale it
            // runs under.
            Add(env, "LOCALE", "language", "en", "country", "US");
            Add(env, "SEPARATORS", "cs", " ", "ts", ";");
            Add(env, "CAPABILITIES", "servertype", service.Type.ToLowerInvariant());
            XmlElement props = Add(info, "PROPERTIES");
            Envelope(props, service.XMin, service.YMin, service.XMax, service.YMax).SetAttribute("name", "Initial_Extent");
            Envelope(props, service.XMin, service.YMin, service.XMax, service.YMax).SetAttribute("name", "Extent_Limit");
            Add(props, "MAPUNITS", "units", service.Units);
            Add(props, "BACKGROUND", "color", "255,255,255");
            foreach (ImsLayer layer in service.Layers)
            {
                XmlElement li = Add(info, "LAYERINFO", "type", "featureclass", "name", layer.Name, "id", layer.Id, "visible", layer.Visible ? "true" : "false");
                // Every layer is reported with a point feature class in this stub, whereas a real
                // image service reports each layer's own geometry type, such as line or polygon.
                XmlElement fc = Add(li, "FCLASS", "type", "point");
                if (envelopes && layer.Features.Count > 0)
                    Envelope(fc, layer.Features.Min(f => f.X), layer.Features.Min(f => f.Y), layer.Features.Max(f => f.X), layer.Features.Max(f => f.Y));
                if (fields)
                {
                    Add(fc, "FIELD", "name", "#SHAPE#", "type", "-98");
                    Add(fc, "FIELD", "name", "#ID#", "type", "-99");
                    foreach (KeyValuePair<string, string> f in layer.Fields)
                        Add(fc, "FIELD", "name", f.Key, "type", f.Value);
                }
                // the square its features are drawn with
                Add(Add(li, "SIMPLERENDERER"), "SIMPLEMARKERSYMBOL", "color", layer.Color.R + "," + layer.Color.G + "," + layer.Color.B, "type", "square", "width", "5");
            }
        }

        /// <summary>An ArcXML colour "r,g,b"; null for an empty text.</summary>
        private static Color? RgbColor(string rgb)
        {
            if (string.IsNullOrEmpty(rgb))
                return null;
            string[] parts = rgb.Split(',');
            return Color.FromArgb(int.Parse(parts[0], Inv), int.Parse(parts[1], Inv), int.Parse(parts[2], Inv));
        }

        private static double Attr(XmlElement e, string name)
        {
            return double.Parse(e.GetAttribute(name), Inv);
        }

        private void Image(ImsService service, XmlElement body, XmlElement response)
        {
            XmlElement props = body["PROPERTIES"];
            XmlElement envElm = props == null ? null : props["ENVELOPE"];
            double xmin = service.XMin, ymin = service.YMin, xmax = service.XMax, ymax = service.YMax;
            if (envElm != null)
            {
                xmin = Attr(envElm, "minx"); ymin = Attr(envElm, "miny"); xmax = Attr(envElm, "maxx"); ymax = Attr(envElm, "maxy");
            }
            XmlElement size = props == null ? null : props["IMAGESIZE"];
            int width = size == null ? 400 : int.Parse(size.GetAttribute("width"), Inv);
            int height = size == null ? 300 : int.Parse(size.GetAttribute("height"), Inv);

            // Unless told not to, the extent is widened to the image's aspect around its centre.
            if (envElm == null || envElm.GetAttribute("reaspect") != "false")
            {
                double w = xmax - xmin, h = ymax - ymin;
                double ratio = (double)width / height;
                if (w / h < ratio) { double nw = h * ratio; xmin -= (nw - w) / 2; xmax += (nw - w) / 2; }
                else if (w / h > ratio) { double nh = w / ratio; ymin -= (nh - h) / 2; ymax += (nh - h) / 2; }
            }

            // layer visibility from the request's LAYERDEFs, the service's own otherwise
            Dictionary<string, bool> visible = service.Layers.ToDictionary(l => l.Id, l => l.Visible);
            if (props != null && props["LAYERLIST"] != null)
                foreach (XmlElement def in props["LAYERLIST"].GetElementsByTagName("LAYERDEF"))
                    if (visible.ContainsKey(def.GetAttribute("id")) && def.GetAttribute("visible") != "")
                        visible[def.GetAttribute("id")] = XmlConvert.ToBoolean(def.GetAttribute("visible"));

            // the BACKGROUND's color fills the image (white without one); pixels of its transcolor are left see-through
            XmlElement background = props == null ? null : props["BACKGROUND"];
            Color fill = RgbColor(background == null ? "" : background.GetAttribute("color")) ?? Color.White;
            Color? transparent = RgbColor(background == null ? "" : background.GetAttribute("transcolor"));

            string name = "map_" + Interlocked.Increment(ref imageCount) + ".png";
            using (Bitmap bmp = new Bitmap(width, height))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(fill);
                foreach (ImsLayer layer in service.Layers)
                {
                    if (!visible[layer.Id]) continue;
                    // This stub draws each feature of a visible layer as a 5-pixel square in the
                    // layer's Color and reads only the visible attribute of a LAYERDEF, so any
                    // renderer a request sends is ignored; a real image service draws with the
                    // renderers the request or the service gives.
                    using (Brush b = new SolidBrush(layer.Color))
                        foreach (ImsFeature f in layer.Features)
                        {
                            float px = (float)((f.X - xmin) * width / (xmax - xmin));
                            float py = (float)((ymax - f.Y) * height / (ymax - ymin));
                            g.FillRectangle(b, px - 2, py - 2, 5, 5);
                        }
                }
                if (transparent != null)
                    bmp.MakeTransparent(transparent.Value);
                bmp.Save(Path.Combine(outputDir, name), System.Drawing.Imaging.ImageFormat.Png);
            }

            XmlElement output = props == null ? null : props["OUTPUT"];
            XmlElement image = Add(response, "IMAGE");
            Envelope(image, xmin, ymin, xmax, ymax);
            XmlElement outElm = Add(image, "OUTPUT", "url", OutputUrl + name, "file", Path.Combine(outputDir, name),
                "width", width.ToString(Inv), "height", height.ToString(Inv));
            if (output != null && output.GetAttribute("type") != "")
                outElm.SetAttribute("type", output.GetAttribute("type"));
        }

        private void Features(ImsService service, XmlElement body, XmlElement response)
        {
            XmlElement layerElm = body["LAYER"];
            ImsLayer layer = layerElm == null ? null : service.Layer(layerElm.GetAttribute("id"));
            if (layer == null)
                throw new InvalidOperationException("Layer not found: " + (layerElm == null ? "" : layerElm.GetAttribute("id")));
            XmlElement query = body["SPATIALQUERY"] ?? body["QUERY"];
            string where = query == null ? null : query.GetAttribute("where");
            XmlElement filter = query == null ? null : query["SPATIALFILTER"];

            List<ImsFeature> hits = new List<ImsFeature>();
            foreach (ImsFeature f in layer.Features)
                if (WhereClause.Matches(where, f.Attributes) && (filter == null || Inside(filter, f)))
                    hits.Add(f);

            int begin = body.GetAttribute("beginrecord") == "" ? 1 : Math.Max(1, int.Parse(body.GetAttribute("beginrecord"), Inv));
            int limit = body.GetAttribute("featurelimit") == "" ? int.MaxValue : int.Parse(body.GetAttribute("featurelimit"), Inv);
            bool skip = body.GetAttribute("skipfeatures") == "true";
            bool geometry = body.GetAttribute("geometry") != "false";
            List<ImsFeature> page = hits.Skip(begin - 1).Take(limit).ToList();
            bool hasMore = begin - 1 + page.Count < hits.Count;

            XmlElement features = Add(response, "FEATURES");
            if (body.GetAttribute("globalenvelope") == "true" && hits.Count > 0)
                Envelope(features, hits.Min(f => f.X), hits.Min(f => f.Y), hits.Max(f => f.X), hits.Max(f => f.Y));
            if (!skip)
                foreach (ImsFeature f in page)
                {
                    XmlElement fe = Add(features, "FEATURE");
                    XmlElement fields = Add(fe, "FIELDS");
                    Add(fields, "FIELD", "name", "#ID#", "value", (layer.Features.IndexOf(f) + 1).ToString(Inv));
                    foreach (KeyValuePair<string, string> field in layer.Fields)
                    {
                        string v;
                        Add(fields, "FIELD", "name", field.Key, "value", f.Attributes.TryGetValue(field.Key, out v) ? v : "");
                    }
                    if (geometry)
                    {
                        Add(fields, "FIELD", "name", "#SHAPE#", "value", "[Geometry]");
                        Add(Add(fe, "MULTIPOINT"), "POINT", "x", N(f.X), "y", N(f.Y));
                    }
                }
            Add(features, "FEATURECOUNT", "count", (skip ? hits.Count : page.Count).ToString(Inv), "hasmore", hasMore ? "true" : "false");
        }

        /// <summary>Whether a point feature meets a SPATIALFILTER (envelope, polygon, or point with a buffer distance).</summary>
        private static bool Inside(XmlElement filter, ImsFeature f)
        {
            double tolerance = 0;
            XmlElement buffer = filter["BUFFER"];
            if (buffer != null)
                tolerance = Attr(buffer, "distance");
            foreach (XmlNode n in filter.ChildNodes)
            {
                XmlElement g = n as XmlElement;
                if (g == null || g.Name == "BUFFER") continue;
                switch (g.Name)
                {
                    case "ENVELOPE":
                        return f.X >= Attr(g, "minx") - tolerance && f.X <= Attr(g, "maxx") + tolerance &&
                               f.Y >= Attr(g, "miny") - tolerance && f.Y <= Attr(g, "maxy") + tolerance;
                    case "POINT":
                        return Math.Sqrt(Math.Pow(f.X - Attr(g, "x"), 2) + Math.Pow(f.Y - Attr(g, "y"), 2)) <= tolerance;
                    case "MULTIPOINT":
                        foreach (XmlElement p in g.GetElementsByTagName("POINT"))
                            if (Math.Sqrt(Math.Pow(f.X - Attr(p, "x"), 2) + Math.Pow(f.Y - Attr(p, "y"), 2)) <= tolerance)
                                return true;
                        return false;
                    case "POLYGON":
                        foreach (XmlElement ring in g.GetElementsByTagName("RING"))
                        {
                            List<XmlElement> pts = ring.ChildNodes.OfType<XmlElement>().Where(p => p.Name == "POINT").ToList();
                            bool inside = false;
                            for (int i = 0, j = pts.Count - 1; i < pts.Count; j = i++)
                            {
                                double xi = Attr(pts[i], "x"), yi = Attr(pts[i], "y"), xj = Attr(pts[j], "x"), yj = Attr(pts[j], "y");
                                if ((yi > f.Y) != (yj > f.Y) && f.X < (xj - xi) * (f.Y - yi) / (yj - yi) + xi)
                                    inside = !inside;
                            }
                            if (inside) return true;
                        }
                        return false;
                }
            }
            return false;
        }

        #endregion
    }
}
