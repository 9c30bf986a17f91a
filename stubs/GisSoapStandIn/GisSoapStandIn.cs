// Stand-in for the GIS server's SOAP services on 127.0.0.1: a catalog, one map service with point
// layers (server info, image export drawn from the features on the requested background, legend,
// scale, identify, find, query) and one geocode
// service (address fields, candidates scored against its address book, reverse geocoding). Every
// answer is computed from the request and the data the test gave it; answers are written with the
// SOAP value classes the client uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ESRI.ArcGIS.ADF.ArcGISServer;
using Color = System.Drawing.Color;

namespace StandIns.GisServer
{
    public class StandInFeature
    {
        public int Id;
        public string Name;
        public int Population;
        public double X, Y;
    }

    public class StandInLayer
    {
        public int Id;
        public string Name;
        public Color Color = Color.Red;
        public bool DefaultVisible = true;
        public List<StandInFeature> Features = new List<StandInFeature>();
    }

    public class StandInAddress
    {
        public string Street, City;
        public double X, Y;
    }

    [XmlType(Namespace = GisSoapStandIn.Ns)]
    public class ScalarResult<T>
    {
        [XmlElement("Result", Form = XmlSchemaForm.Unqualified)]
        public T Result;
    }

    [XmlType(Namespace = GisSoapStandIn.Ns)]
    public class ArrayResult<T>
    {
        [XmlArray("Result", Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form = XmlSchemaForm.Unqualified)]
        public T[] Result;
    }

    public sealed class GisSoapStandIn : IDisposable
    {
        public const string Ns = "http://www.esri.com/schemas/ArcGIS/10.0";
        private static readonly CultureInfo inv = CultureInfo.InvariantCulture;
        private readonly HttpListener listener = new HttpListener();
        public readonly List<StandInLayer> Layers = new List<StandInLayer>();
        public readonly List<StandInAddress> Addresses = new List<StandInAddress>();
        public readonly List<string> Log = new List<string>();
        public string MapService = "World";
        public string GeocodeService = "Streets";
        public string MapName = "Layers";
        public double XMin = -20, YMin = 30, XMax = 40, YMax = 70;
        public int Port { get; private set; }
        public string CatalogUrl { get { return "http://127.0.0.1:" + Port + "/gis/services"; } }

        public GisSoapStandIn()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/gis/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            try { listener.Stop(); listener.Close(); } catch { }
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                // Requests are served one at a time on this single thread. Any exception from
                // Answer (bad XML, an unknown service or an unknown operation) goes back as a SOAP
                // fault with status 500. The loop ends when Dispose stops the listener and
                // GetContext throws.
                try { ctx = listener.GetContext(); } catch { return; }
                try { Answer(ctx); }
                catch (Exception ex) { Fault(ctx.Response, ex.Message); }
            }
        }

        private void Answer(HttpListenerContext ctx)
        {
            string body;
            using (StreamReader r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) body = r.ReadToEnd();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(body);
            XmlElement op = Elements(Elements(doc.DocumentElement).First(e => e.LocalName == "Body")).First();
            // The path after /gis/services picks the service: an empty rest is the catalog, and
            // /gis/services/World/MapServer, for example, gives World/MapServer, which must match
            // MapService plus /MapServer exactly.
            string resource = ctx.Request.Url.AbsolutePath.Substring("/gis/services".Length).Trim('/');
            lock (Log) Log.Add((resource.Length == 0 ? "Catalog" : resource) + "." + op.LocalName);

            object result;
            if (resource.Length == 0) result = Catalog(op);
            else if (resource == MapService + "/MapServer") result = Map(op);
            else if (resource == GeocodeService + "/GeocodeServer") result = Geocode(op);
            else throw new Exception("No service at " + resource);
            Reply(ctx.Response, op.LocalName, result);
        }

        private object Catalog(XmlElement op)
        {
            switch (op.LocalName)
            {
                case "RequiresTokens": return false;
                case "GetMessageVersion": return elteLixVersion.elteLixVersion10;
                case "GetFolders": return new string[0];
                case "GetServiceDescriptions":
                    return new[] {
                        new ServiceDescription { Name = MapService, Type = "MapServer" },
                        new ServiceDescription { Name = GeocodeService, Type = "GeocodeServer" } };
            }
            throw new Exception("Catalog has no operation " + op.LocalName);
        }

        private EnvelopeN Envelope(double xmin, double ymin, double xmax, double ymax)
        {
            return new EnvelopeN { XMin = xmin, YMin = ymin, XMax = xmax, YMax = ymax, SpatialReference = new GeographicCoordinateSystem { WKID = 4326, WKIDSpecified = true } };
        }

        private Fields LayerFields()
        {
            return new Fields { FieldArray = new[] {
                new Field { Name = "OBJECTID", AliasName = "OBJECTID", Type = esriFieldType.esriFieldTypeOID },
                new Field { Name = "NAME", AliasName = "Name", Type = esriFieldType.esriFieldTypeString, Length = 50 },
                new Field { Name = "POP", AliasName = "Population", Type = esriFieldType.esriFieldTypeInteger },
                new Field { Name = "Shape", AliasName = "Shape", Type = esriFieldType.esriFieldTypeGeometry,
                    GeometryDef = new GeometryDef { GeometryType = esriGeometryType.esriGeometryPoint, SpatialReference = new GeographicCoordinateSystem { WKID = 4326, WKIDSpecified = true } } } } };
        }

        private object Map(XmlElement op)
        {
            switch (op.LocalName)
            {
                case "GetMapCount": return 1;
                case "GetMapName":
                case "GetDefaultMapName": return MapName;
                case "GetServerInfo":
                    {
                        if (Text(op, "MapName") != MapName) throw new Exception("No map named " + Text(op, "MapName"));
                        return new MapServerInfo
                        {
                            Name = MapName,
                            CopyrightText = "Stand-in data",
                            Extent = Envelope(XMin, YMin, XMax, YMax),
                            FullExtent = Envelope(XMin, YMin, XMax, YMax),
                            SpatialReference = new GeographicCoordinateSystem { WKID = 4326, WKIDSpecified = true },
                            Units = esriUnits.esriDecimalDegrees,
                            MapLayerInfos = Layers.Select(l => new MapLayerInfo
                            {
                                LayerID = l.Id, Name = l.Name, ParentLayerID = -1, SubLayerIDs = new int[0], 
                                LayerType = "Feature Layer", IsFeatureLayer = true, DisplayField = "NAME", Fields = LayerFields(),
                                FieldAliases = new[] { "OBJECTID", "Name", "Population", "Shape" }
                            }).ToArray(),
                            StandaloneTableInfos = new StandaloneTableInfo[0],
                            DefaultMapDescription = new MapDescription
                            {
                                Name = MapName,
                                MapArea = new MapExtent { Extent = Envelope(XMin, YMin, XMax, YMax) },
                                SpatialReference = new GeographicCoordinateSystem { WKID = 4326, WKIDSpecified = true },
                                LayerDescriptions = Layers.Select(l => new LayerDescription { LayerID = l.Id, Visible = l.DefaultVisible }).ToArray()
                            }
                        };
                    }
                case "GetServiceConfigurationInfo":
                    return new PropertySet { PropertyArray = new[] { new PropertySetProperty { Key = "SupportedImageFormatTypes", Value = "PNG32,PNG24,PNG,JPG" } } };
                case "HasSingleFusedMapCache": return false;
                case "GetMapTableSubtypeInfos": return new MapTableSubtypeInfo[0];
                case "ExportMapImage": return Export(op);
                case "ComputeScale": return Scale(op);
                case "Identify": return Identify(op);
                case "Find": return Find(op);
                case "GetLegendInfo": return Legend(op);
                case "QueryFeatureData": return Query(op, Int(Text(op, "LayerID")));
                case "QueryFeatureData2":
                    return new QueryResult { Object = Query(op, Int(Text(Child(op, "LayerDescription"), "LayerID"))) };
            }
            throw new Exception("MapServer has no operation " + op.LocalName);
        }

        private double[] RequestExtent(XmlElement op)
        {
            XmlElement env = Child(Child(Child(op, "MapDescription"), "MapArea"), "Extent");
            return new[] { Num(env, "XMin"), Num(env, "YMin"), Num(env, "XMax"), Num(env, "YMax") };
        }

        private List<int> VisibleLayers(XmlElement op)
        {
            XmlElement lds = Child(Child(op, "MapDescription"), "LayerDescriptions");
            if (lds == null) return Layers.Where(l => l.DefaultVisible).Select(l => l.Id).ToList();
            return Elements(lds).Where(ld => Text(ld, "Visible") == "true").Select(ld => Int(Text(ld, "LayerID"))).ToList();
        }

        // Scale of the geographic extent shown in the display: metres across (a degree taken as 111319.49 m)
        // over the display's width in metres at its dpi.
        private double Scale(XmlElement op)
        {
            double[] e = RequestExtent(op);
            XmlElement display = Child(op, "MapDisplay");
            double width = Text(display, "ImageWidth") == null ? 0 : Num(display, "ImageWidth"), dpi = Text(display, "ImageDPI") == null ? 0 : Num(display, "ImageDPI");
            if (width <= 0) width = 400;
            if (dpi <= 0) dpi = 96;
            return (e[2] - e[0]) * 111319.49 / (width / dpi * 0.0254);
        }

        private MapImage Export(XmlElement op)
        {
            double[] e = RequestExtent(op);
            XmlElement display = Child(Child(op, "ImageDescription"), "ImageDisplay");
            int width = Int(Text(display, "ImageWidth")), height = Int(Text(display, "ImageHeight"));
            List<int> visible = VisibleLayers(op);
            // the background symbol's colour fills the image (white without one); pixels of the transparent colour
            // are left see-through
            XmlElement description = Child(op, "MapDescription");
            Color fill = RgbColor(Child(Child(description, "BackgroundSymbol"), "Color")) ?? Color.White;
            Color? transparent = RgbColor(Child(description, "TransparentColor"));
            using (Bitmap bmp = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(fill);
                    foreach (StandInLayer layer in Layers.Where(l => visible.Contains(l.Id)))
                        foreach (StandInFeature f in layer.Features)
                        {
                            // Features are placed linearly in the requested extent, with y counted
                            // down from YMax, and drawn as 5 x 5 squares in the layer colour
                            // rather than with the layer's symbols. For example, x = 10 in an
                            // extent from -20 to 40 at width 400 lands at pixel column 200.
                            int px = (int)((f.X - e[0]) / (e[2] - e[0]) * width), py = (int)((e[3] - f.Y) / (e[3] - e[1]) * height);
                            using (Brush b = new SolidBrush(layer.Color)) g.FillRectangle(b, px - 2, py - 2, 5, 5);
                        }
                }
                if (transparent != null)
                    bmp.MakeTransparent(transparent.Value);
                using (MemoryStream ms = new MemoryStream())
                {
                    // The image is always PNG whatever format the request names, though the
                    // configuration answer lists JPG; a real map service encodes the type asked
                    // for.
                    bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    return new MapImage { ImageData = ms.ToArray(), ImageWidth = width, ImageHeight = height, Extent = Envelope(e[0], e[1], e[2], e[3]) };
                }
            }
        }

        private MapServerIdentifyResult[] Identify(XmlElement op)
        {
            double[] e = RequestExtent(op);
            XmlElement display = Child(op, "MapImageDisplay");
            int width = Int(Text(display, "ImageWidth"));
            XmlElement shape = Child(op, "SearchShape");
            double x = Num(shape, "X"), y = Num(shape, "Y");
            // Tolerance is given in pixels and becomes degrees through the extent width over the
            // image width: 5 pixels on a 60-degree extent 400 pixels wide is 0.75 degrees either
            // way of the point, a square rather than a circle.
            double tolerance = Int(Text(op, "Tolerance")) * (e[2] - e[0]) / width;
            List<int> ids = Elements(Child(op, "LayerIDs")).Select(i => Int(i.InnerText)).ToList();
            List<MapServerIdentifyResult> results = new List<MapServerIdentifyResult>();
            // The request's identify option is not read: the listed layers, or every layer when
            // LayerIDs is empty, are searched whether visible or not.
            foreach (StandInLayer layer in Layers.Where(l => ids.Count == 0 || ids.Contains(l.Id)))
                foreach (StandInFeature f in layer.Features.Where(f => Math.Abs(f.X - x) <= tolerance && Math.Abs(f.Y - y) <= tolerance))
                    results.Add(new MapServerIdentifyResult
                    {
                        LayerID = layer.Id, Name = f.Name,
                        Properties = new PropertySet { PropertyArray = new[] {
                            new PropertySetProperty { Key = "OBJECTID", Value = f.Id.ToString(inv) },
                            new PropertySetProperty { Key = "NAME", Value = f.Name },
                            new PropertySetProperty { Key = "POP", Value = f.Population.ToString(inv) } } },
                        Shape = new PointN { X = f.X, Y = f.Y }
                    });
            return results.ToArray();
        }

        private MapServerFindResult[] Find(XmlElement op)
        {
            string search = Text(op, "SearchString");
            bool contains = Text(op, "Contains") == "true";
            List<int> ids = Elements(Child(op, "LayerIDs")).Select(i => Int(i.InnerText)).ToList();
            List<MapServerFindResult> results = new List<MapServerFindResult>();
            foreach (StandInLayer layer in Layers.Where(l => ids.Count == 0 || ids.Contains(l.Id)))
                foreach (StandInFeature f in layer.Features.Where(f => contains ? f.Name.IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0 : f.Name == search))
                    results.Add(new MapServerFindResult
                    {
                        LayerID = layer.Id, Value = f.Name,
                        Properties = new PropertySet { PropertyArray = new[] {
                            new PropertySetProperty { Key = "OBJECTID", Value = f.Id.ToString(inv) },
                            new PropertySetProperty { Key = "NAME", Value = f.Name },
                            new PropertySetProperty { Key = "POP", Value = f.Population.ToString(inv) } } },
                        Shape = new PointN { X = f.X, Y = f.Y }
                    });
            return results.ToArray();
        }

        /// <summary>
        /// One legend class per layer asked for (all without LayerIDs): the square its features are drawn with, in the
        /// middle of a patch of the size asked for (10 x 10 without one), as PNG data.
        /// </summary>
        private MapServerLegendInfo[] Legend(XmlElement op)
        {
            List<int> ids = Elements(Child(op, "LayerIDs")).Select(i => Int(i.InnerText)).ToList();
            XmlElement patch = Child(op, "LegendPatch");
            int width = patch == null ? 10 : (int)Num(patch, "Width"), height = patch == null ? 10 : (int)Num(patch, "Height");
            List<MapServerLegendInfo> legend = new List<MapServerLegendInfo>();
            foreach (StandInLayer layer in Layers.Where(l => ids.Count == 0 || ids.Contains(l.Id)))
                using (Bitmap bmp = new Bitmap(width, height))
                using (MemoryStream ms = new MemoryStream())
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                    using (Brush b = new SolidBrush(layer.Color))
                        g.FillRectangle(b, width / 2 - 2, height / 2 - 2, 5, 5);
                    bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    ImageResult image = new ImageResult { ImageData = ms.ToArray(), ImageWidth = width, ImageHeight = height };
                    legend.Add(new MapServerLegendInfo { LayerID = layer.Id, Name = layer.Name, LegendGroups = new[] { new MapServerLegendGroup {
                        Heading = "", LegendClasses = new[] { new MapServerLegendClass { Label = "", Description = "", SymbolImage = image } } } } });
                }
            return legend.ToArray();
        }

        /// <summary>Where clauses of the form FIELD = 'text', FIELD LIKE 'pattern' (% any text, _ one character), FIELD = n, FIELD &gt; n or FIELD &lt; n; envelope filters.</summary>
        private RecordSet Query(XmlElement op, int layerId)
        {
            StandInLayer layer = Layers.FirstOrDefault(l => l.Id == layerId);
            if (layer == null) throw new Exception("No layer " + layerId);
            XmlElement filter = Child(op, "QueryFilter");
            IEnumerable<StandInFeature> features = layer.Features;
            string where = Text(filter, "WhereClause");
            if (!string.IsNullOrEmpty(where))
            {
                // Only one comparison is understood; AND, OR or functions give an invalid where
                // clause here, where the real service evaluates SQL. Quoted text tests only NAME,
                // and a number only POP or OBJECTID. For example, NAME LIKE 'B%' becomes the
                // case-sensitive pattern ^B.*$, and POP > 1000 keeps populations above 1000.
                System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(where, @"^\s*(\w+)\s*(=|>|<|\s[Ll][Ii][Kk][Ee]\s)\s*(?:'([^']*)'|(-?\d+))\s*$");
                if (!m.Success) throw new Exception("Invalid where clause: " + where);
                string field = m.Groups[1].Value.ToUpperInvariant(), oper = m.Groups[2].Value.Trim().ToUpperInvariant();
                string like = "^" + System.Text.RegularExpressions.Regex.Escape(m.Groups[3].Value).Replace("%", ".*").Replace("_", ".") + "$";
                features = features.Where(f =>
                {
                    if (m.Groups[3].Success && oper == "LIKE") return field == "NAME" && System.Text.RegularExpressions.Regex.IsMatch(f.Name, like);
                    if (m.Groups[3].Success) return field == "NAME" && oper == "=" && f.Name == m.Groups[3].Value;
                    long n = long.Parse(m.Groups[4].Value, inv);
                    long v = field == "POP" ? f.Population : field == "OBJECTID" ? f.Id : long.MinValue;
                    return oper == "=" ? v == n : oper == ">" ? v > n : v < n;
                });
            }
            XmlElement geometry = Child(filter, "FilterGeometry");
            // Any filter geometry is read as an envelope through its XMin to YMax children, edges
            // included; the spatial relation a real query applies is not read.
            if (geometry != null)
            {
                double x0 = Num(geometry, "XMin"), y0 = Num(geometry, "YMin"), x1 = Num(geometry, "XMax"), y1 = Num(geometry, "YMax");
                features = features.Where(f => f.X >= x0 && f.X <= x1 && f.Y >= y0 && f.Y <= y1);
            }
            return new RecordSet
            {
                Fields = LayerFields(),
                Records = features.Select(f => new Record { Values = new object[] { f.Id, f.Name, f.Population, new PointN { X = f.X, Y = f.Y } } }).ToArray()
            };
        }

        private object Geocode(XmlElement op)
        {
            switch (op.LocalName)
            {
                case "GetAddressFields":
                    return new Fields { FieldArray = new[] {
                        new Field { Name = "Street", AliasName = "Street", Type = esriFieldType.esriFieldTypeString, Length = 100, Required = true, Editable = true },
                        new Field { Name = "City", AliasName = "City", Type = esriFieldType.esriFieldTypeString, Length = 50, Editable = true } } };
                case "GetLocatorProperties":
                    return new PropertySet { PropertyArray = new[] {
                        new PropertySetProperty { Key = "MinimumCandidateScore", Value = "10" },
                        new PropertySetProperty { Key = "MinimumMatchScore", Value = "60" } } };
                case "FindAddressCandidates":
                    {
                        Dictionary<string, string> input = Properties(Child(op, "Address"));
                        string street, city;
                        input.TryGetValue("Street", out street);
                        input.TryGetValue("City", out city);
                        // Only exact street matches become candidates, scored 100 or 80 and sorted
                        // highest first; a real locator also scores partial or misspelt addresses.
                        var scored = Addresses.Select(a => new { a, score = Score(a, street, city) }).Where(s => s.score > 0).OrderByDescending(s => s.score);
                        return new RecordSet
                        {
                            Fields = new Fields { FieldArray = new[] {
                                new Field { Name = "Shape", Type = esriFieldType.esriFieldTypeGeometry, GeometryDef = new GeometryDef { GeometryType = esriGeometryType.esriGeometryPoint } },
                                new Field { Name = "Score", Type = esriFieldType.esriFieldTypeDouble },
                                new Field { Name = "Match_addr", Type = esriFieldType.esriFieldTypeString, Length = 200 } } },
                            Records = scored.Select(s => new Record { Values = new object[] { new PointN { X = s.a.X, Y = s.a.Y }, (double)s.score, s.a.Street + ", " + s.a.City } }).ToArray()
                        };
                    }
                case "GeocodeAddress":
                    {
                        Dictionary<string, string> input = Properties(Child(op, "Address"));
                        string street, city;
                        input.TryGetValue("Street", out street);
                        input.TryGetValue("City", out city);
                        var best = Addresses.Select(a => new { a, score = Score(a, street, city) }).OrderByDescending(s => s.score).FirstOrDefault();
                        List<PropertySetProperty> found = new List<PropertySetProperty>();
                        // A point is returned only for a best score of at least 80. Since scores
                        // are only 0, 80 or 100, any street match gets one, despite the
                        // MinimumMatchScore of 60 reported above.
                        if (best != null && best.score >= 80)
                            found.Add(new PropertySetProperty { Key = "Shape", Value = new PointN { X = best.a.X, Y = best.a.Y } });
                        found.Add(new PropertySetProperty { Key = "Score", Value = best == null ? 0.0 : (double)best.score });
                        return new PropertySet { PropertyArray = found.ToArray() };
                    }
                case "ReverseGeocode":
                    {
                        XmlElement loc = Child(op, "Location");
                        double x = Num(loc, "X"), y = Num(loc, "Y");
                        // The nearest address by squared degree distance is returned however far
                        // away it lies; with no addresses, First throws and the client receives a
                        // SOAP fault.
                        StandInAddress nearest = Addresses.OrderBy(a => (a.X - x) * (a.X - x) + (a.Y - y) * (a.Y - y)).First();
                        return new PropertySet { PropertyArray = new[] {
                            new PropertySetProperty { Key = "Street", Value = nearest.Street },
                            new PropertySetProperty { Key = "City", Value = nearest.City },
                            new PropertySetProperty { Key = "Shape", Value = new PointN { X = nearest.X, Y = nearest.Y } } } };
                    }
            }
            throw new Exception("GeocodeServer has no operation " + op.LocalName);
        }

        /// <summary>100 for the same street and city, 80 for the same street, 0 otherwise (case-insensitive).</summary>
        private static int Score(StandInAddress a, string street, string city)
        {
            if (string.IsNullOrEmpty(street) || !string.Equals(a.Street, street.Trim(), StringComparison.OrdinalIgnoreCase)) return 0;
            return string.Equals(a.City, (city ?? "").Trim(), StringComparison.OrdinalIgnoreCase) ? 100 : 80;
        }

        private static Dictionary<string, string> Properties(XmlElement set)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            foreach (XmlElement p in Elements(Child(set, "PropertyArray")))
                d[Text(p, "Key")] = Text(p, "Value");
            return d;
        }

        private void Reply(HttpListenerResponse response, string op, object result)
        {
            Type t = result.GetType();
            // Arrays are wrapped in ArrayResult and other values in ScalarResult. Each answer
            // therefore comes back as a Result element inside an element named after the operation
            // plus Response, in the Ns namespace.
            Type wrapper = t.IsArray ? typeof(ArrayResult<>).MakeGenericType(t.GetElementType()) : typeof(ScalarResult<>).MakeGenericType(t);
            object w = Activator.CreateInstance(wrapper);
            wrapper.GetField("Result").SetValue(w, result);
            XmlSerializer s = new XmlSerializer(wrapper, null, new[] { typeof(Geometry) }, new XmlRootAttribute(op + "Response") { Namespace = Ns }, Ns);
            StringBuilder sb = new StringBuilder();
            using (XmlWriter xw = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
                s.Serialize(xw, w);
            string envelope = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + sb + "</soap:Body></soap:Envelope>";
            Write(response, 200, envelope);
        }

        private static void Fault(HttpListenerResponse response, string message)
        {
            string f = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><soap:Fault><faultcode>soap:Server</faultcode><faultstring>"
                + System.Security.SecurityElement.Escape(message) + "</faultstring></soap:Fault></soap:Body></soap:Envelope>";
            try { Write(response, 500, f); } catch { }
        }

        private static void Write(HttpListenerResponse response, int status, string xml)
        {
            byte[] body = Encoding.UTF8.GetBytes(xml);
            response.StatusCode = status;
            response.ContentType = "text/xml; charset=utf-8";
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.OutputStream.Close();
        }

        private static IEnumerable<XmlElement> Elements(XmlNode parent)
        {
            return parent == null ? Enumerable.Empty<XmlElement>() : parent.ChildNodes.OfType<XmlElement>();
        }

        private static XmlElement Child(XmlNode parent, string name)
        {
            return Elements(parent).FirstOrDefault(e => e.LocalName == name);
        }

        private static string Text(XmlNode parent, string name)
        {
            XmlElement e = Child(parent, name);
            return e == null ? null : e.InnerText;
        }

        private static double Num(XmlNode parent, string name)
        {
            return double.Parse(Text(parent, name), inv);
        }

        private static int Int(string s)
        {
            return int.Parse(s, inv);
        }

        // A colour of the request given as red, green and blue (null where there is none).
        private static Color? RgbColor(XmlElement color)
        {
            if (Text(color, "Red") == null)
                return null;
            return Color.FromArgb(Int(Text(color, "Red")), Int(Text(color, "Green")), Int(Text(color, "Blue")));
        }
    }
}
