using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;
using System.Web.Script.Serialization;
using ImsStandIn;
using StandIns.GisServer;
using StandIns.Wms;
using Xunit;

namespace ESRIArcGISADFWebUIWebControls.Tests
{
    /// <summary>
    /// A web site made by the test: a page with a graphics resource and a resource of each server (GIS server, IMS,
    /// WMS stand-ins on 127.0.0.1), a map, a table of contents, task results, a query, a find address and a print
    /// task; the example's web.config and data sources configs (the GIS server's with its geocode resource).
    /// </summary>
    public class FourResourceSiteFixture : IDisposable
    {
        public readonly GisSoapStandIn Gis = new GisSoapStandIn();
        public readonly ImsServer Ims = new ImsServer();
        public readonly WmsStandIn Wms = new WmsStandIn();
        public readonly string Root;
        public readonly AspNetHost Host;

        public FourResourceSiteFixture()
        {
            Gis.XMin = 0; Gis.YMin = 0; Gis.XMax = 100; Gis.YMax = 100;
            StandInLayer cities = new StandInLayer { Id = 0, Name = "Cities", Color = Color.Blue };
            cities.Features.Add(new StandInFeature { Id = 1, Name = "Northtown", Population = 12000, X = 20, Y = 80 });
            cities.Features.Add(new StandInFeature { Id = 2, Name = "Southport", Population = 8000, X = 80, Y = 20 });
            cities.Features.Add(new StandInFeature { Id = 3, Name = "Midvale", Population = 500, X = 50, Y = 30 });
            Gis.Layers.Add(cities);
            Gis.Addresses.Add(new StandInAddress { Street = "Harbour Road 1", City = "Southport", X = 70, Y = 10 });
            ImsService world = new ImsService("World", 0, 0, 100, 100);
            ImsLayer wells = new ImsLayer("0", "Wells", "NAME", "12") { Color = Color.Green };
            wells.Add(50, 50, "Central well");
            world.Layers.Add(wells);
            Ims.Services.Add(world);
            Wms.XMin = 0; Wms.YMin = 0; Wms.XMax = 100; Wms.YMax = 100;
            WmsLayer towers = new WmsLayer("towers", "Towers") { Color = Color.Orange };
            towers.Features.Add(new WmsFeature("Hill tower", 60, 40));
            Wms.Layers.Add(towers);

            Root = Path.Combine(Path.GetTempPath(), "webcontrols-toc-" + Guid.NewGuid().ToString("N"));
            string bin = Path.Combine(Root, "bin");
            Directory.CreateDirectory(bin);
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in Directory.GetFiles(baseDir, "*.dll"))
                File.Copy(file, Path.Combine(bin, Path.GetFileName(file)));
            foreach (string file in Directory.GetFiles(Path.Combine(baseDir, "site"), "*", SearchOption.AllDirectories))
            {
                string copy = Path.Combine(Root, file.Substring(Path.Combine(baseDir, "site").Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            File.WriteAllText(Path.Combine(Root, "ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.config"),
@"<?xml version=""1.0"" encoding=""utf-8""?>
<DataSources>
  <DataSource name=""ArcGIS Server Internet"">
    <Implementation assembly=""ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer"" class=""ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.GISDataSourceInternet"" />
    <Resource type=""Map"">
      <Implementation assembly=""ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer"" class=""ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.MapResourceInternet"" />
    </Resource>
    <Resource type=""Geocode"">
      <Implementation assembly=""ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer"" class=""ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.GeocodeResourceInternet"" />
    </Resource>
  </DataSource>
</DataSources>");

            string gisMap = Definition("ArcGIS Server Internet", Gis.CatalogUrl,
                ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.MapResourceBase.ToResourceDefinition(Gis.MapService, null));
            ESRI.ArcGIS.ADF.Tasks.QueryAttributes query = new ESRI.ArcGIS.ADF.Tasks.QueryAttributes();
            query.MapResourceManager = "MapResourceManager1";
            query.MapResource = "GisServer";
            query.LayerID = "0";
            query.WhereExpressionFormatString = "NAME LIKE '%{0}%'";
            query.FormEntries.Add(new ESRI.ArcGIS.ADF.Tasks.FormEntry { LabelText = "Name", AssociatedField = "NAME", SqlOperator = " LIKE " });
            // the display settings the example page gives its resources
            string settings = Regex.Match(File.ReadAllText(Path.Combine(Root, "Default.aspx")), "DisplaySettings=\"([^\"]*)\"").Groups[1].Value;
            File.WriteAllText(Path.Combine(Root, "Tasks.aspx"),
@"<%@ Page Language=""C#"" %>
<%@ Register Assembly=""ESRI.ArcGIS.ADF.Web.UI.WebControls"" Namespace=""ESRI.ArcGIS.ADF.Web.UI.WebControls"" TagPrefix=""esri"" %>
<%@ Register Assembly=""ESRI.ArcGIS.ADF.Tasks"" Namespace=""ESRI.ArcGIS.ADF.Tasks"" TagPrefix=""esriTasks"" %>
<script runat=""server"">
    protected void MapResourceManager1_ResourceInit(object sender, EventArgs e)
    {
        ESRI.ArcGIS.ADF.Web.UI.WebControls.ResourceInitEventArgs args = e as ESRI.ArcGIS.ADF.Web.UI.WebControls.ResourceInitEventArgs;
        ESRI.ArcGIS.ADF.Web.DataSources.Graphics.MapResource resource = args == null ? null : args.GISResourceItem.Resource as ESRI.ArcGIS.ADF.Web.DataSources.Graphics.MapResource;
        if (resource == null || resource.Graphics.Tables.Contains(""stops"") || args.GISResourceItem.Name != ""Graphics"")
            return;
        ESRI.ArcGIS.ADF.Web.Display.Graphics.FeatureGraphicsLayer stops = new ESRI.ArcGIS.ADF.Web.Display.Graphics.FeatureGraphicsLayer(""stops"", ESRI.ArcGIS.ADF.Web.FeatureType.Point,
            new ESRI.ArcGIS.ADF.Web.Display.Renderer.SimpleRenderer(new ESRI.ArcGIS.ADF.Web.Display.Symbol.SimpleMarkerSymbol(System.Drawing.Color.Red, 15, ESRI.ArcGIS.ADF.Web.Display.Symbol.MarkerSymbolType.Square)));
        stops.Columns.Add(""NAME"", typeof(string));
        stops.Add(new ESRI.ArcGIS.ADF.Web.Geometry.Point(25, 25))[""NAME""] = ""Depot"";
        resource.Graphics.Tables.Add(stops);
        resource.Graphics.DefaultExtent = new ESRI.ArcGIS.ADF.Web.Geometry.Envelope(0, 0, 100, 100);
    }
</script>
<html><body><form id=""form1"" runat=""server"">
<asp:ScriptManager ID=""ScriptManager1"" runat=""server"" />
<esri:MapResourceManager ID=""MapResourceManager1"" runat=""server"" OnResourceInit=""MapResourceManager1_ResourceInit"">
  <ResourceItems>
    <esri:MapResourceItem Name=""Graphics"" Definition=""" + Definition("GraphicsLayer", "In Memory", "") + @""" DisplaySettings=""" + settings + @""" />
    <esri:MapResourceItem Name=""GisServer"" Definition=""" + gisMap + @""" DisplaySettings=""" + settings + @""" />
    <esri:MapResourceItem Name=""Ims"" Definition=""" + Definition("ArcIMS", Ims.ServletUrl, "World") + @""" DisplaySettings=""" + settings + @""" />
    <esri:MapResourceItem Name=""Wms"" Definition=""" + Definition("OGC (WMS) Service", Wms.Url, Wms.Url) + @""" DisplaySettings=""" + settings + @""" />
  </ResourceItems>
</esri:MapResourceManager>
<esri:GeocodeResourceManager ID=""GeocodeResourceManager1"" runat=""server"">
  <ResourceItems>
    <esri:GeocodeResourceItem Name=""Streets"" Definition=""" + Definition("ArcGIS Server Internet", Gis.CatalogUrl, Gis.GeocodeService) + @""" />
  </ResourceItems>
</esri:GeocodeResourceManager>
<esri:Map ID=""Map1"" runat=""server"" MapResourceManager=""MapResourceManager1"" Width=""400px"" Height=""400px"" />
<esri:Toc ID=""Toc1"" runat=""server"" BuddyControl=""Map1"" />
<esri:TaskResults ID=""TaskResults1"" runat=""server"" Map=""Map1"" />
<esriTasks:QueryAttributesTask ID=""QueryAttributesTask1"" runat=""server"" Title=""Query cities"" PredefinedQuery=""" + HttpUtility.HtmlAttributeEncode(query.ToString()) + @""">
  <TaskResultsContainers><esri:BuddyControl Name=""TaskResults1"" /></TaskResultsContainers>
</esriTasks:QueryAttributesTask>
<esriTasks:FindAddressTask ID=""FindAddressTask1"" runat=""server"" Title=""Find address"" ShowResultsAsMapTips=""False"" GeocodeResourceManager=""GeocodeResourceManager1"" GeocodeResource=""Streets"">
  <TaskResultsContainers><esri:BuddyControl Name=""TaskResults1"" /></TaskResultsContainers>
</esriTasks:FindAddressTask>
<esriTasks:PrintTask ID=""PrintTask1"" runat=""server"" Title=""Print"" Map=""Map1"">
  <TaskResultsContainers><esri:BuddyControl Name=""TaskResults1"" /></TaskResultsContainers>
</esriTasks:PrintTask>
</form></body></html>");
            Host = (AspNetHost)ApplicationHost.CreateApplicationHost(typeof(AspNetHost), "/", Root);
        }

        private static string Definition(string type, string dataSource, string resource)
        {
            return HttpUtility.HtmlAttributeEncode(string.Format(
                "<Definition DataSourceDefinition=\"{0}\" DataSourceType=\"{1}\" Identity=\"\" ResourceDefinition=\"{2}\" DataSourceShared=\"True\" />",
                dataSource, type, resource));
        }

        public void Dispose()
        {
            Gis.Dispose();
            Ims.Dispose();
            Wms.Dispose();
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }

    public class TocAndTaskResultsTests : IClassFixture<FourResourceSiteFixture>
    {
        private readonly FourResourceSiteFixture site;

        public TocAndTaskResultsTests(FourResourceSiteFixture fixture)
        {
            site = fixture;
        }

        private string page;

        // The page as a browser loads it (a new session each time the test starts over).
        private string Load()
        {
            string[] response = site.Host.Get("Tasks.aspx", "");
            Assert.True(response[0] == "200", response[2]);
            page = response[2];
            return page;
        }

        // A callback as the controls' client script sends it: the page's form posted with the control's callback ID
        // and argument.
        private string Callback(string control, string argument)
        {
            StringBuilder form = new StringBuilder();
            foreach (Match hidden in Regex.Matches(page, "<input type=\"hidden\" name=\"(__[A-Z]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                form.Append(hidden.Groups[1].Value).Append('=').Append(HttpUtility.UrlEncode(HttpUtility.HtmlDecode(hidden.Groups[2].Value))).Append('&');
            form.Append("__CALLBACKID=").Append(control).Append("&__CALLBACKPARAM=").Append(HttpUtility.UrlEncode(argument));
            string[] answer = site.Host.Send("Tasks.aspx", "", form.ToString());
            Assert.True(answer[0] == "200", answer[2]);
            return answer[2];
        }

        // The map handler draws a resource over the map's extent, as the map's client script asks for it; the image
        // comes from the handler's image store or, for the IMS, from the server's output folder.
        private Bitmap Draw(string resource)
        {
            string[] drawn = site.Host.Get("ESRI.ArcGIS.ADF.Web.UI.WebControls.MapHandler.ashx",
                "MapID=Map1&ManagerID=MapResourceManager1&PageID=%2fTasks.aspx&Operation=DrawExtent&ResourceID=" + HttpUtility.UrlEncode(resource) + "&Extent=0,0,100,100&Width=400&Height=400");
            Assert.True(drawn[2].Contains("\"code\":200"), drawn[2]);
            return Image((string)((Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(drawn[2]))["url"]);
        }

        private Bitmap Image(string url)
        {
            if (url.StartsWith("http://"))
                return new Bitmap(new MemoryStream(new System.Net.WebClient().DownloadData(url)));
            int q = url.IndexOf('?');
            string[] image = q < 0 ? site.Host.Get(url.TrimStart('/'), "") : site.Host.Get(url.Substring(0, q).TrimStart('/'), url.Substring(q + 1));
            Assert.True(image[1].StartsWith("image/"), url + " " + image[1]);
            return new Bitmap(new MemoryStream(Convert.FromBase64String(image[2])));
        }

        // Whether any pixel within 6 pixels of x, y is drawn (not see-through, the results are drawn partly so, and where
        // the colour is given, of it).
        private static bool DrawnNear(Bitmap bitmap, int x, int y, Func<Color, bool> colour)
        {
            for (int i = Math.Max(0, x - 6); i <= Math.Min(bitmap.Width - 1, x + 6); i++)
                for (int j = Math.Max(0, y - 6); j <= Math.Min(bitmap.Height - 1, y + 6); j++)
                {
                    Color c = bitmap.GetPixel(i, j);
                    if (c.A > 60 && colour(c))
                        return true;
                }
            return false;
        }

        // Job: the table of contents lists each resource of its map and their layers when the page loads; unchecking
        // a layer (the callback its check box sends) leaves the layer out of the resource's next image, and a
        // resource with no layer left is drawn as the site's blank image.
        [Fact]
        public void TocListsTheResourcesOnLoadAndItsCheckBoxHidesALayer()
        {
            string html = Load();
            string toc = html.Substring(html.IndexOf("id=\"Toc1\""), html.IndexOf("id=\"TaskResults1\"") - html.IndexOf("id=\"Toc1\""));
            foreach (string entry in new[] { "Graphics", "stops", "GisServer", "Cities", "Ims", "Wells", "Wms", "Towers" })
                Assert.Matches("_textCell\"[^>]*>\\s*" + entry + "\\s*<", toc);
            using (Bitmap before = Draw("Ims"))
                Assert.True(DrawnNear(before, 200, 200, c => c.G > 100 && c.R < 60 && c.B < 60), "the well is drawn at first");

            string wells = Regex.Match(toc, "id=\"(\\w+)_textCell\"[^>]*>\\s*Wells").Groups[1].Value;
            string answer = Callback("Toc1", "EventArg=checked&nodeID=" + wells + "&Value=false");
            Assert.Contains("\"controlID\":\"Map1\",\"eventArg\":\"refreshLayer\",\"parameters\":[\"Map1_Ims\"", answer);
            using (Bitmap after = Draw("Ims"))
                Assert.False(DrawnNear(after, 200, 200, c => c.G > 100 && c.R < 60 && c.B < 60), "the well is left out");

            // with the WMS resource's only layer unchecked, the map handler hands out the site's blank image
            string towers = Regex.Match(toc, "id=\"(\\w+)_textCell\"[^>]*>\\s*Towers").Groups[1].Value;
            Callback("Toc1", "EventArg=checked&nodeID=" + towers + "&Value=false");
            using (Bitmap blank = Draw("Wms"))
                Assert.False(DrawnNear(blank, 0, 0, c => true), "nothing is drawn");
        }

        // Job: the features a query task and a find address task return are listed in the task results under the
        // task's title and input and drawn on the map: the query task's (shown as map tips, its default) as graphics
        // the browser draws with the symbol's image, the found address as a resource of the results that the map is
        // told to refresh, drawn with the default marker of the site's marker symbol catalog.
        [Fact]
        public void FoundAddressAndQueriedFeaturesAreDrawnOnTheMap()
        {
            Load();
            string queried = Callback("QueryAttributesTask1", "EventArg=executeTask&input=town");
            Assert.Contains("Query cities (town)", queried);
            JavaScriptSerializer json = new JavaScriptSerializer();
            Dictionary<string, object> graphics = null;
            foreach (Dictionary<string, object> result in (object[])json.DeserializeObject(queried.Substring(queried.IndexOf('['))))
                if ((string)result["eventArg"] == "addGraphicsLayer")
                    graphics = (Dictionary<string, object>)json.DeserializeObject((string)((object[])result["parameters"])[1]);
            Assert.True(graphics != null, queried);
            Assert.Equal(new[] { "Northtown" }, ((object[])graphics["rows"]).Select(r => (string)((Dictionary<string, object>)((Dictionary<string, object>)r)["attributes"])["NAME"]).ToArray());
            // the rows come selected: drawn with the selected symbol, highlighted with the other
            string selected = (string)((Dictionary<string, object>)graphics["selectedSymbol"])["url"];
            Assert.NotEqual(selected, (string)((Dictionary<string, object>)graphics["highlightSymbol"])["url"]);
            using (Bitmap symbol = Image(selected))
                Assert.True(DrawnNear(symbol, symbol.Width / 2, symbol.Height / 2, c => true), "the symbol's image is drawn");

            string found = Callback("FindAddressTask1", "EventArg=executeTask&input=Harbour Road 1~~~Southport");
            Assert.Contains("Find address (Harbour Road 1, Southport)", found);
            Assert.Contains("\"controlID\":\"Map1\",\"eventArg\":\"refreshLayer\",\"parameters\":[\"Map1_TaskResults1 Point Results\"", found);
            using (Bitmap results = Draw("TaskResults1 Point Results"))
            {
                Assert.True(DrawnNear(results, 280, 360, c => c.B > 150 && c.G > 150 && c.R < 100), "the address (70, 10)");
                Assert.False(DrawnNear(results, 320, 320, c => true), "nothing at Southport (80, 20)");
            }
        }

        // Job: the print task's legend lists each layer of the map with the image of its symbol (the WMS layer's is
        // the legend image its capabilities name).
        [Fact]
        public void PrintedLegendListsEachLayerWithItsSymbol()
        {
            Load();
            string answer = Callback("PrintTask1", "EventArg=executeTask&mapTitle=Towns&resultsOnly=false&includeScaleBar=false&includeNorthArrow=false&includeLegend=true&width=0&quality=0");
            string script = (string)((object[])((Dictionary<string, object>)((object[])new JavaScriptSerializer().DeserializeObject(answer.Substring(answer.IndexOf('['))))[0])["parameters"])[0];
            Match printed = Regex.Match(script, @"_printTaskOnComplete\('([^']*)','[^']*',(\[.*?\]),\[");
            Assert.True(printed.Success, script);
            Dictionary<string, string> legend = new Dictionary<string, string>();
            foreach (Dictionary<string, object> entry in (object[])new JavaScriptSerializer().DeserializeObject(printed.Groups[2].Value))
                legend[(string)entry["label"]] = (string)entry["imageURL"];
            foreach (string layer in new[] { "stops", "Cities", "Wells", "Towers" })
            {
                Assert.False(string.IsNullOrEmpty(legend[layer]), layer + " has no symbol image: " + script);
                using (Bitmap symbol = Image(legend[layer]))
                    Assert.True(symbol.Width > 0);
            }
        }

        // Job: the print task's map holds every resource of the map blended into one image: the graphics, the GIS
        // server's cities, the IMS well and the WMS tower beneath them (the servers' images are see-through in the
        // transparent colour the page's display settings name, which each data source hands its server).
        [Fact]
        public void PrintedMapHoldsEachResource()
        {
            Load();
            string answer = Callback("PrintTask1", "EventArg=executeTask&mapTitle=Towns&resultsOnly=false&includeScaleBar=false&includeNorthArrow=false&includeLegend=false&width=0&quality=0");
            string script = (string)((object[])((Dictionary<string, object>)((object[])new JavaScriptSerializer().DeserializeObject(answer.Substring(answer.IndexOf('['))))[0])["parameters"])[0];
            Match printed = Regex.Match(script, @"_printTaskOnComplete\('([^']*)','([^']*)'");
            Assert.True(printed.Success && printed.Groups[2].Value == "", script);
            using (Bitmap map = Image(printed.Groups[1].Value))
            {
                Assert.True(Holds(map, c => c.R > 200 && c.G < 60 && c.B < 60), "the graphics stop");
                Assert.True(Holds(map, c => c.B > 200 && c.R < 60 && c.G < 60), "the GIS server's cities");
                Assert.True(Holds(map, c => c.G > 100 && c.R < 60 && c.B < 60), "the IMS well");
                Assert.True(Holds(map, c => c.R > 200 && c.G > 120 && c.G < 200 && c.B < 60), "the WMS tower beneath the GIS server and IMS images");
            }
        }

        private static bool Holds(Bitmap bitmap, Func<Color, bool> colour)
        {
            for (int i = 0; i < bitmap.Width; i++)
                for (int j = 0; j < bitmap.Height; j++)
                    if (colour(bitmap.GetPixel(i, j)))
                        return true;
            return false;
        }
    }
}
