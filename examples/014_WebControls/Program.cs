using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;
using System.Web.Script.Serialization;
using System.Xml;
using ImsStandIn;
using StandIns.GisServer;
using StandIns.Wms;

namespace WebControls.Example
{
    /// <summary>
    /// Serves this folder (Default.aspx, web.config, the data sources configs, bin/) the way a web server does, for
    /// machines where xsp4 does not start. First starts the stand-in GIS server, IMS and WMS servers on 127.0.0.1 and
    /// writes MapResources.xml naming them for the page; then requests the page, each map resource's image through
    /// the map handler (stacked into map.png), and a zoom callback of the map, and writes what comes back to the
    /// output folder given (default: the current folder).
    /// </summary>
    public static class Program
    {
        // The resources the page adds besides its graphics resource: name, data source type, data source
        // definition, resource definition (filled in once the servers are started).
        private static readonly string[][] Servers = new string[3][];

        public static int Main(string[] args)
        {
            string site = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
            string output = args.Length > 0 ? args[0] : Directory.GetCurrentDirectory();
            Directory.CreateDirectory(output);
            string resources = Path.Combine(site, "MapResources.xml");
            using (GisSoapStandIn gis = new GisSoapStandIn())
            using (ImsServer ims = new ImsServer())
            using (WmsStandIn wms = new WmsStandIn())
            {
                StartServers(gis, ims, wms);
                WriteResources(resources);
                try
                {
                    return Run(site, output);
                }
                finally
                {
                    // The addresses are this run's: the page serves its graphics resource alone without them.
                    File.Delete(resources);
                }
            }
        }

        // The three servers on 127.0.0.1, each with a layer of points inside the map's extent (0,0 - 100,100).
        private static void StartServers(GisSoapStandIn gis, ImsServer ims, WmsStandIn wms)
        {
            gis.XMin = 0; gis.YMin = 0; gis.XMax = 100; gis.YMax = 100;
            StandInLayer cities = new StandInLayer { Id = 0, Name = "Cities", Color = Color.Blue };
            cities.Features.Add(new StandInFeature { Id = 1, Name = "Northtown", Population = 12000, X = 20, Y = 80 });
            cities.Features.Add(new StandInFeature { Id = 2, Name = "Southport", Population = 8000, X = 80, Y = 20 });
            gis.Layers.Add(cities);
            Servers[0] = new[] { "GisServer", "ArcGIS Server Internet", gis.CatalogUrl,
                ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.MapResourceBase.ToResourceDefinition(gis.MapService, null) };

            ImsService world = new ImsService("World", 0, 0, 100, 100);
            ImsLayer wells = new ImsLayer("0", "Wells", "NAME", "12");
            wells.Color = Color.Green;
            wells.Add(50, 50, "Central well");
            wells.Add(40, 60, "Old well");
            world.Layers.Add(wells);
            ims.Services.Add(world);
            Servers[1] = new[] { "Ims", "ArcIMS", ims.ServletUrl, "World" };

            wms.XMin = 0; wms.YMin = 0; wms.XMax = 100; wms.YMax = 100;
            WmsLayer towers = new WmsLayer("towers", "Towers") { Color = Color.Orange };
            towers.Features.Add(new WmsFeature("Hill tower", 60, 40));
            towers.Features.Add(new WmsFeature("Coast tower", 90, 90));
            wms.Layers.Add(towers);
            Servers[2] = new[] { "Wms", "OGC (WMS) Service", wms.Url, wms.Url };
            foreach (string[] server in Servers)
                Console.WriteLine("{0} ({1}) at {2}", server[0], server[1], server[2]);
        }

        // The page reads this file and adds one map resource item per entry.
        private static void WriteResources(string path)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("MapResources");
            doc.AppendChild(root);
            foreach (string[] server in Servers)
            {
                XmlElement definition = doc.CreateElement("Definition");
                definition.SetAttribute("DataSourceDefinition", server[2]);
                definition.SetAttribute("DataSourceType", server[1]);
                definition.SetAttribute("Identity", "");
                definition.SetAttribute("ResourceDefinition", server[3]);
                definition.SetAttribute("DataSourceShared", "True");
                XmlElement item = doc.CreateElement("Resource");
                item.SetAttribute("Name", server[0]);
                item.SetAttribute("Definition", definition.OuterXml);
                item.SetAttribute("DisplaySettings", "Visible=True;Transparency=0;DisplayInTableOfContents=True;ImageFormat=PNG24;Width=400;Height=400;Dpi=96;TransparentBackground=True;TransparentColor=#FFFFFF;ReturnMimeData=True;");
                root.AppendChild(item);
            }
            doc.Save(path);
        }

        private static int Run(string site, string output)
        {
            Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", site);

            string[] page = host.Send("Default.aspx", "", null);
            File.WriteAllText(Path.Combine(output, "Default.html"), page[2]);
            Console.WriteLine("Default.aspx: {0}, {1} characters -> Default.html", page[0], page[2].Length);

            // Each resource drawn through the map handler, as the map's client script asks for it; the images are
            // stacked into map.png, the first resource on top, as the browser stacks them.
            List<string> ids = new List<string> { "Graphics" };
            foreach (string[] server in Servers)
                ids.Add(server[0]);
            using (Bitmap map = new Bitmap(400, 400))
            {
                using (Graphics g = Graphics.FromImage(map))
                {
                    g.Clear(Color.White);
                    for (int i = ids.Count - 1; i >= 0; i--)
                    {
                        byte[] png = Draw(host, ids[i], output);
                        if (png == null)
                            continue;
                        using (Bitmap layer = new Bitmap(new MemoryStream(png)))
                            g.DrawImage(layer, 0, 0, 400, 400);
                    }
                }
                map.Save(Path.Combine(output, "map.png"), System.Drawing.Imaging.ImageFormat.Png);
                Console.WriteLine("{0} resources -> map.png", ids.Count);
            }

            string form = "";
            foreach (Match hidden in Regex.Matches(page[2], "<input type=\"hidden\" name=\"(__[A-Z]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                form += hidden.Groups[1].Value + "=" + HttpUtility.UrlEncode(HttpUtility.HtmlDecode(hidden.Groups[2].Value)) + "&";
            form += "__CALLBACKID=Map1&__CALLBACKPARAM=" + HttpUtility.UrlEncode("EventArg=ScrollWheelZoom&coords=2");
            string[] callback = host.Send("Default.aspx", "", form);
            Console.WriteLine("Map callback (zoom in x2): {0} {1}", callback[0], callback[2]);
            return page[0] == "200" ? 0 : 1;
        }

        // Asks the map handler to draw one resource over the map's extent and fetches the image it points at.
        private static byte[] Draw(Host host, string resourceID, string output)
        {
            string[] drawn = host.Send("ESRI.ArcGIS.ADF.Web.UI.WebControls.MapHandler.ashx",
                "MapID=Map1&ManagerID=MapResourceManager1&PageID=%2fDefault.aspx&Operation=DrawExtent&ResourceID=" + resourceID + "&Extent=0,0,100,100&Width=400&Height=400", null);
            Console.WriteLine("MapHandler {0}: {1} {2}", resourceID, drawn[0], drawn[2].Length > 300 ? drawn[2].Substring(0, 300) : drawn[2]);
            Dictionary<string, object> answer = new JavaScriptSerializer().DeserializeObject(drawn[2]) as Dictionary<string, object>;
            if (answer == null || !answer.ContainsKey("url"))
                return null;
            string url = (string)answer["url"];
            byte[] png;
            int q = url.IndexOf('?');
            if (url.StartsWith("http://"))
                png = new System.Net.WebClient().DownloadData(url);
            else
            {
                string[] image = host.Send(url.Substring(0, q).TrimStart('/'), url.Substring(q + 1), null);
                if (!image[1].StartsWith("image/"))
                    return null;
                png = Convert.FromBase64String(image[2]);
            }
            File.WriteAllBytes(Path.Combine(output, "map-" + resourceID + ".png"), png);
            Console.WriteLine("  {0} -> map-{1}.png ({2} bytes)", q > 0 ? url.Substring(0, q) : url, resourceID, png.Length);
            return png;
        }
    }

    /// <summary>
    /// Runs in the web site's application domain and hands requests to HttpRuntime, keeping the session cookie
    /// between requests like a browser.
    /// </summary>
    public class Host : MarshalByRefObject
    {
        private string cookie;

        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>A GET (form null) or a POST of form data: returns status, content type and body (Base64 for images).</summary>
        public string[] Send(string page, string query, string form)
        {
            MemoryStream body = new MemoryStream();
            Request request = new Request(page, query, form, cookie, body);
            HttpRuntime.ProcessRequest(request);
            request.Done.WaitOne(30000);
            if (request.SetCookie != null)
                cookie = request.SetCookie;
            string type = request.ContentType ?? string.Empty;
            byte[] bytes = body.ToArray();
            return new[] { request.Status.ToString(), type, type.StartsWith("image/") ? Convert.ToBase64String(bytes) : System.Text.Encoding.UTF8.GetString(bytes) };
        }

        private class Request : SimpleWorkerRequest
        {
            public int Status = 200;
            public string ContentType;
            public string SetCookie;
            public readonly System.Threading.ManualResetEvent Done = new System.Threading.ManualResetEvent(false);
            private readonly string path;
            private readonly byte[] form;
            private readonly string cookie;
            private readonly Stream output;

            public Request(string page, string query, string form, string cookie, Stream output)
                : base(page, query, TextWriter.Null)
            {
                path = "/" + page;
                this.form = form == null ? null : System.Text.Encoding.UTF8.GetBytes(form);
                this.cookie = cookie;
                this.output = output;
            }

            public override string GetUriPath() { return path; }
            public override string GetFilePath() { return path; }
            public override string GetPathInfo() { return ""; }
            public override string GetHttpVerbName() { return form == null ? "GET" : "POST"; }
            public override byte[] GetPreloadedEntityBody() { return form; }
            public override bool IsEntireEntityBodyIsPreloaded() { return true; }

            public override string GetKnownRequestHeader(int index)
            {
                if (index == HeaderCookie)
                    return cookie;
                if (form != null && index == HeaderContentType)
                    return "application/x-www-form-urlencoded";
                if (form != null && index == HeaderContentLength)
                    return form.Length.ToString();
                return base.GetKnownRequestHeader(index);
            }

            public override void SendStatus(int statusCode, string statusDescription) { Status = statusCode; }

            public override void SendKnownResponseHeader(int index, string value)
            {
                if (index == HeaderContentType)
                    ContentType = value;
                if (index == HeaderSetCookie)
                    SetCookie = value.Split(';')[0];
            }

            public override void SendUnknownResponseHeader(string name, string value)
            {
                if (string.Equals(name, "Set-Cookie", StringComparison.OrdinalIgnoreCase))
                    SetCookie = value.Split(';')[0];
                if (string.Equals(name, "Content-Type", StringComparison.OrdinalIgnoreCase))
                    ContentType = value;
            }

            public override void SendResponseFromMemory(byte[] data, int length) { output.Write(data, 0, length); }
            public override void EndOfRequest() { Done.Set(); }
        }
    }
}
