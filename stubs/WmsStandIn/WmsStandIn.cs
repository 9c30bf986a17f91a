// Stand-in for a WMS map service on 127.0.0.1: capabilities (1.1.1 or 1.3.0) listing the layers it
// was given, GetMap drawing a PNG of the requested size (each visible layer's points placed from the
// request's BBOX), GetFeatureInfo answering with the features nearest the requested pixel as GML,
// each layer's legend image (a swatch of its colour) and ServiceException documents for unknown
// layers. Every answer is computed from the request.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;

namespace StandIns.Wms
{
    public class WmsFeature
    {
        public string Name;
        public double X, Y;
        public WmsFeature(string name, double x, double y) { Name = name; X = x; Y = y; }
    }

    public class WmsLayer
    {
        public string Name, Title;
        public bool Queryable = true;
        public Color Color = Color.Blue;
        public List<WmsFeature> Features = new List<WmsFeature>();
        public WmsLayer(string name, string title) { Name = name; Title = title; }
    }

    public sealed class WmsStandIn : IDisposable
    {
        private static readonly CultureInfo inv = CultureInfo.InvariantCulture;
        private readonly HttpListener listener = new HttpListener();
        private readonly Thread thread;
        public readonly List<WmsLayer> Layers = new List<WmsLayer>();
        public readonly List<NameValueCollection> Requests = new List<NameValueCollection>();
        public string Version = "1.1.1";
        public double XMin = -20, YMin = 30, XMax = 40, YMax = 70;
        public int Port { get; private set; }
        public string Url { get { return "http://127.0.0.1:" + Port + "/wms"; } }

        public WmsStandIn()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public void Dispose()
        {
            try { listener.Stop(); listener.Close(); } catch { }
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch { return; }
                try { Answer(context); }
                catch (Exception ex) { Write(context.Response, "text/plain", Encoding.UTF8.GetBytes(ex.ToString()), 500); }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            // Parameter names are case-insensitive in WMS
            NameValueCollection raw = HttpUtility.ParseQueryString(context.Request.Url.Query);
            NameValueCollection q = new NameValueCollection(StringComparer.OrdinalIgnoreCase);
            foreach (string key in raw.AllKeys) if (key != null) q[key] = raw[key];
            lock (Requests) Requests.Add(q);

            if (q["legend"] != null) { Legend(context.Response, q["legend"]); return; }
            switch ((q["REQUEST"] ?? "").ToLowerInvariant())
            {
                case "getcapabilities": Write(context.Response, "text/xml", Encoding.UTF8.GetBytes(Capabilities()), 200); break;
                // GetMap here ignores FORMAT and STYLES and always returns PNG, even though the
                // capabilities also list image/jpeg. A WMS server that follows the standard
                // returns the format asked for, or an InvalidFormat exception.
                case "getmap": GetMap(context.Response, q); break;
                case "getfeatureinfo": GetFeatureInfo(context.Response, q); break;
                default: Exception(context.Response, "Unknown request " + q["REQUEST"]); break;
            }
        }

        private string Capabilities()
        {
            bool v13 = Version.StartsWith("1.3");
            string srs = v13 ? "CRS" : "SRS";
            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\"?>");
            sb.AppendFormat("<{0} version=\"{1}\" xmlns:xlink=\"http://www.w3.org/1999/xlink\"{2}>", v13 ? "WMS_Capabilities" : "WMT_MS_Capabilities", Version, v13 ? " xmlns=\"http://www.opengis.net/wms\"" : "");
            sb.Append("<Service><Name>WMS</Name><Title>Stand-in map service</Title><Abstract>Test service</Abstract>");
            sb.AppendFormat("<OnlineResource xlink:type=\"simple\" xlink:href=\"{0}\"/>", Url);
            sb.Append("<ContactInformation><ContactPersonPrimary><ContactPerson>Tester</ContactPerson><ContactOrganization>Lab</ContactOrganization></ContactPersonPrimary></ContactInformation>");
            sb.Append("</Service><Capability><Request>");
            sb.AppendFormat("<GetCapabilities><Format>text/xml</Format>{0}</GetCapabilities>", Dcp());
            sb.AppendFormat("<GetMap><Format>image/png</Format><Format>image/jpeg</Format>{0}</GetMap>", Dcp());
            sb.AppendFormat("<GetFeatureInfo><Format>text/plain</Format><Format>application/vnd.ogc.gml</Format>{0}</GetFeatureInfo>", Dcp());
            sb.Append("</Request><Layer><Title>All layers</Title>");
            sb.AppendFormat("<{0}>EPSG:4326</{0}><{0}>EPSG:3857</{0}>", srs);
            if (v13)
            {
                sb.AppendFormat(inv, "<EX_GeographicBoundingBox><westBoundLongitude>{0}</westBoundLongitude><eastBoundLongitude>{2}</eastBoundLongitude><southBoundLatitude>{1}</southBoundLatitude><northBoundLatitude>{3}</northBoundLatitude></EX_GeographicBoundingBox>", XMin, YMin, XMax, YMax);
                // 1.3: EPSG:4326 boxes are written in latitude/longitude order
                sb.AppendFormat(inv, "<BoundingBox CRS=\"EPSG:4326\" minx=\"{1}\" miny=\"{0}\" maxx=\"{3}\" maxy=\"{2}\"/>", XMin, YMin, XMax, YMax);
            }
            else
            {
                sb.AppendFormat(inv, "<LatLonBoundingBox minx=\"{0}\" miny=\"{1}\" maxx=\"{2}\" maxy=\"{3}\"/>", XMin, YMin, XMax, YMax);
                sb.AppendFormat(inv, "<BoundingBox SRS=\"EPSG:4326\" minx=\"{0}\" miny=\"{1}\" maxx=\"{2}\" maxy=\"{3}\"/>", XMin, YMin, XMax, YMax);
            }
            foreach (WmsLayer layer in Layers)
            {
                sb.AppendFormat("<Layer queryable=\"{0}\"><Name>{1}</Name><Title>{2}</Title>", layer.Queryable ? 1 : 0, layer.Name, layer.Title);
                sb.AppendFormat("<Style><Name>default</Name><Title>Default</Title><LegendURL width=\"20\" height=\"20\"><Format>image/png</Format><OnlineResource xlink:type=\"simple\" xlink:href=\"{0}?legend={1}\"/></LegendURL></Style>", Url, layer.Name);
                sb.Append("</Layer>");
            }
            sb.Append("</Layer></Capability>");
            sb.Append(v13 ? "</WMS_Capabilities>" : "</WMT_MS_Capabilities>");
            return sb.ToString();
        }

        private string Dcp()
        {
            return string.Format("<DCPType><HTTP><Get><OnlineResource xlink:type=\"simple\" xlink:href=\"{0}?\"/></Get></HTTP></DCPType>", Url);
        }

        /// <summary>The request's box as x/y, undoing the 1.3 latitude/longitude order for EPSG:4326.</summary>
        private static double[] Box(NameValueCollection q)
        {
            double[] b = q["BBOX"].Split(',').Select(s => double.Parse(s, inv)).ToArray();
            if (q["VERSION"] != null && q["VERSION"].StartsWith("1.3") && q["CRS"] == "EPSG:4326")
            {
                b = new[] { b[1], b[0], b[3], b[2] };
            }
            return b;
        }

        private List<WmsLayer> RequestedLayers(string list, out string unknown)
        {
            unknown = null;
            List<WmsLayer> result = new List<WmsLayer>();
            foreach (string name in (list ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                WmsLayer layer = Layers.FirstOrDefault(l => l.Name == name);
                if (layer == null) { unknown = name; return null; }
                result.Add(layer);
            }
            return result;
        }

        private void GetMap(HttpListenerResponse response, NameValueCollection q)
        {
            string unknown;
            List<WmsLayer> layers = RequestedLayers(q["LAYERS"], out unknown);
            if (layers == null) { Exception(response, "Layer not defined: " + unknown); return; }
            int width = int.Parse(q["WIDTH"], inv), height = int.Parse(q["HEIGHT"], inv);
            // The SRS or CRS parameter is read only to swap the 1.3 EPSG:4326 axes. Features are
            // placed by their raw X and Y whatever system is named, so an EPSG:3857 request gets
            // the same dots. A standard server reprojects to the requested system, or answers an
            // unsupported one with an InvalidSRS or InvalidCRS exception.
            double[] b = Box(q);
            using (Bitmap bmp = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(q["TRANSPARENT"] == "TRUE" ? Color.Transparent : Color.White);
                    foreach (WmsLayer layer in layers)
                        foreach (WmsFeature f in layer.Features)
                        {
                            int px = (int)((f.X - b[0]) / (b[2] - b[0]) * width);
                            int py = (int)((b[3] - f.Y) / (b[3] - b[1]) * height);
                            using (Brush brush = new SolidBrush(layer.Color)) g.FillRectangle(brush, px - 2, py - 2, 5, 5);
                        }
                }
                using (MemoryStream ms = new MemoryStream())
                {
                    bmp.Save(ms, ImageFormat.Png);
                    Write(response, "image/png", ms.ToArray(), 200);
                }
            }
        }

        /// <summary>The legend image the capabilities name for a layer: a 20 x 20 swatch of its colour.</summary>
        private void Legend(HttpListenerResponse response, string name)
        {
            WmsLayer layer = Layers.FirstOrDefault(l => l.Name == name);
            if (layer == null) { Exception(response, "Layer not defined: " + name); return; }
            using (Bitmap bmp = new Bitmap(20, 20))
            using (MemoryStream ms = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(bmp))
                using (Brush brush = new SolidBrush(layer.Color))
                    g.FillRectangle(brush, 5, 5, 10, 10);
                bmp.Save(ms, ImageFormat.Png);
                Write(response, "image/png", ms.ToArray(), 200);
            }
        }

        private void GetFeatureInfo(HttpListenerResponse response, NameValueCollection q)
        {
            string unknown;
            List<WmsLayer> layers = RequestedLayers(q["QUERY_LAYERS"], out unknown);
            if (layers == null) { Exception(response, "Layer not defined: " + unknown); return; }
            bool v13 = q["VERSION"] != null && q["VERSION"].StartsWith("1.3");
            int width = int.Parse(q["WIDTH"], inv), height = int.Parse(q["HEIGHT"], inv);
            int px = int.Parse(q[v13 ? "I" : "X"], inv), py = int.Parse(q[v13 ? "J" : "Y"], inv);
            int count = int.Parse(q["FEATURE_COUNT"] ?? "1", inv);
            double[] b = Box(q);
            double x = b[0] + (px + 0.5) * (b[2] - b[0]) / width;
            double y = b[3] - (py + 0.5) * (b[3] - b[1]) / height;
            double tolerance = 5 * (b[2] - b[0]) / width;
            // This stub ignores INFO_FORMAT and always answers in GML, even though the
            // capabilities also list text/plain. The WMS standard has the server answer in the
            // requested INFO_FORMAT.
            StringBuilder sb = new StringBuilder("<?xml version=\"1.0\"?><msGMLOutput>");
            foreach (WmsLayer layer in layers)
            {
                sb.AppendFormat("<{0}_layer><{0}_name>{0}</{0}_name>", layer.Name);
                foreach (WmsFeature f in layer.Features.Where(f => Math.Abs(f.X - x) <= tolerance && Math.Abs(f.Y - y) <= tolerance).Take(count))
                    sb.AppendFormat(inv, "<{0}_feature><NAME>{1}</NAME><X>{2}</X><Y>{3}</Y></{0}_feature>", layer.Name, f.Name, f.X, f.Y);
                sb.AppendFormat("</{0}_layer>", layer.Name);
            }
            sb.Append("</msGMLOutput>");
            Write(response, "application/vnd.ogc.gml", Encoding.UTF8.GetBytes(sb.ToString()), 200);
        }

        private void Exception(HttpListenerResponse response, string message)
        {
            // The report always says version 1.1.1 and carries no code attribute, even for 1.3.0
            // requests. A standard 1.3.0 server answers with a 1.3.0 report in the OGC namespace,
            // with codes such as LayerNotDefined.
            string xml = "<?xml version=\"1.0\"?><ServiceExceptionReport version=\"1.1.1\"><ServiceException>" + SecurityElement(message) + "</ServiceException></ServiceExceptionReport>";
            Write(response, "application/vnd.ogc.se_xml", Encoding.UTF8.GetBytes(xml), 200);
        }

        private static string SecurityElement(string s) { return System.Security.SecurityElement.Escape(s); }

        private static void Write(HttpListenerResponse response, string contentType, byte[] body, int status)
        {
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.OutputStream.Close();
        }
    }
}
