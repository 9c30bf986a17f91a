using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Hosting;
using Xunit;

namespace ESRIArcGISADFWebUIWebControls.Tests
{
    /// <summary>
    /// The part's example page as a web site: the page, its web.config and data sources config in a folder made by
    /// the test, the part's assemblies in its bin/.
    /// </summary>
    public class WebSiteFixture : IDisposable
    {
        public readonly string Root;
        public readonly AspNetHost Host;

        public WebSiteFixture()
        {
            Root = Path.Combine(Path.GetTempPath(), "webcontrols-" + Guid.NewGuid().ToString("N"));
            string bin = Path.Combine(Root, "bin");
            Directory.CreateDirectory(bin);
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in Directory.GetFiles(baseDir, "*.dll"))
                File.Copy(file, Path.Combine(bin, Path.GetFileName(file)));
            foreach (string file in Directory.GetFiles(Path.Combine(baseDir, "site")))
                File.Copy(file, Path.Combine(Root, Path.GetFileName(file)));
            Host = (AspNetHost)ApplicationHost.CreateApplicationHost(typeof(AspNetHost), "/", Root);
        }

        public void Dispose()
        {
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }

    public class WebControlsPageTests : IClassFixture<WebSiteFixture>
    {
        private readonly AspNetHost host;

        public WebControlsPageTests(WebSiteFixture fixture)
        {
            host = fixture.Host;
        }

        // Job 1: the page renders the map resource manager, the map, the toolbar and the scale bar.
        [Fact]
        public void PageRendersTheControls()
        {
            string[] response = host.Get("Default.aspx", "");
            Assert.True(response[0] == "200", response[2]);
            string html = response[2];
            Assert.Contains("id=\"Map1\"", html);
            Assert.Contains("Toolbar1", html);
            Assert.Contains("ScaleBar1", html);
        }

        // Job 3: a map callback, as the page's callback script sends it (a POST of the page's form with the map's
        // callback ID and argument), zooms the map and answers with callback results that carry the new extent.
        [Fact]
        public void MapCallbackZoomsAndReturnsTheNewExtent()
        {
            string answer = MapCallback("EventArg=ScrollWheelZoom&coords=2");
            string results = answer.Substring(answer.IndexOf('['));
            // Zooming in twice around the centre of 0,0,100,100 gives 25,25,75,75.
            Assert.Contains("{\"controlType\":\"Map\",\"controlID\":\"Map1\",\"eventArg\":\"setextent\",\"parameters\":[25,25,75,75]}", results);
        }

        // The toolbar's zoom in tool, registered on its buddy map, runs on the map's callback: the dragged rectangle
        // (map units) becomes the map's extent.
        [Fact]
        public void ToolbarZoomInToolRunsOnTheMapCallback()
        {
            string results = MapCallback("EventArg=DragRectangle&coords=10:10|30:40&Map1_mode=MapZoomIn");
            Match extent = Regex.Match(results, "\"setextent\",\"parameters\":\\[([-0-9.E]+),([-0-9.E]+),([-0-9.E]+),([-0-9.E]+)\\]");
            Assert.True(extent.Success, results);
            double xmin = double.Parse(extent.Groups[1].Value, CultureInfo.InvariantCulture);
            double ymin = double.Parse(extent.Groups[2].Value, CultureInfo.InvariantCulture);
            double xmax = double.Parse(extent.Groups[3].Value, CultureInfo.InvariantCulture);
            double ymax = double.Parse(extent.Groups[4].Value, CultureInfo.InvariantCulture);
            Assert.True(xmin <= 10.5 && ymin <= 10.5 && xmax >= 29.5 && ymax >= 39.5 && xmax - xmin < 50, results);
        }

        private string MapCallback(string argument)
        {
            string[] page = host.Get("Default.aspx", "");
            Assert.Equal("200", page[0]);
            StringBuilder form = new StringBuilder();
            foreach (Match hidden in Regex.Matches(page[2], "<input type=\"hidden\" name=\"(__[A-Z]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                form.Append(hidden.Groups[1].Value).Append('=').Append(HttpUtility.UrlEncode(HttpUtility.HtmlDecode(hidden.Groups[2].Value))).Append('&');
            form.Append("__CALLBACKID=Map1&__CALLBACKPARAM=").Append(HttpUtility.UrlEncode(argument));
            string[] answer = host.Send("Default.aspx", "", form.ToString());
            Assert.True(answer[0] == "200", answer[2]);
            return answer[2];
        }

        // The map handler names what is missing or unknown instead of drawing.
        [Fact]
        public void MapHandlerReportsMissingAndUnknownParameters()
        {
            Assert.Equal("200", host.Get("Default.aspx", "")[0]);
            string handler = "ESRI.ArcGIS.ADF.Web.UI.WebControls.MapHandler.ashx";
            Assert.Contains("ManagerID", host.Get(handler, "MapID=Map1&PageID=%2fDefault.aspx")[2]);
            Assert.Contains("Resource Nowhere not found",
                host.Get(handler, "MapID=Map1&ManagerID=MapResourceManager1&PageID=%2fDefault.aspx&Operation=DrawExtent&ResourceID=Nowhere")[2]);
            Assert.Contains("Extent not specified",
                host.Get(handler, "MapID=Map1&ManagerID=MapResourceManager1&PageID=%2fDefault.aspx&Operation=DrawExtent&ResourceID=Graphics&Width=10&Height=10")[2]);
        }

        // Job 2: the map's graphics layer is drawn through the map handler, which answers with the URL of the image
        // it stored; the image handler returns that image.
        [Fact]
        public void MapHandlerDrawsTheGraphicsLayer()
        {
            Assert.Equal("200", host.Get("Default.aspx", "")[0]);
            string[] drawn = host.Get("ESRI.ArcGIS.ADF.Web.UI.WebControls.MapHandler.ashx",
                "MapID=Map1&ManagerID=MapResourceManager1&PageID=%2fDefault.aspx&Operation=DrawExtent&ResourceID=Graphics&Extent=0,0,100,100&Width=100&Height=100");
            Assert.True(drawn[2].Contains("\"code\":200"), drawn[2]);
            Dictionary<string, object> answer = (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(drawn[2]);
            string url = (string)answer["url"];
            int q = url.IndexOf('?');
            string[] image = host.Get(url.Substring(0, q), url.Substring(q + 1));
            Assert.True(image[1].StartsWith("image/"), url + " " + image[0] + " " + image[1] + " " + image[2].Substring(0, Math.Min(3000, image[2].Length)));
            using (Bitmap bitmap = new Bitmap(new MemoryStream(Convert.FromBase64String(image[2]))))
            {
                Assert.Equal(100, bitmap.Width);
                Color atDepot = bitmap.GetPixel(25, 75);
                Assert.True(atDepot.R > 200 && atDepot.G < 60 && atDepot.A > 200, "depot " + atDepot);
                Assert.Equal(0, bitmap.GetPixel(50, 50).A);
            }
        }
    }
}

namespace ESRIArcGISADFWebUIWebControls.Tests
{
    using ESRI.ArcGIS.ADF.Web.UI.WebControls;

    public class ResourceItemCollectionTests
    {
        // The map listens to these events to add, remove and move layers; items loaded before the manager's init
        // (from markup or state) raise none, and a removing handler can keep the item.
        [Fact]
        public void EventsAreRaisedOnlyAfterInitAndRemovingCanBeCancelled()
        {
            GISResourceItemCollection<MapResourceItem> items = new GISResourceItemCollection<MapResourceItem>();
            System.Collections.Generic.List<string> seen = new System.Collections.Generic.List<string>();
            items.ResourceItemAdded += delegate(object s, ResourceItemAddedEventArgs e) { seen.Add("added " + e.Item.Name); };
            items.ResourceItemInserted += delegate(object s, ResourceItemInsertedEventArgs e) { seen.Add("inserted " + e.Item.Name + "@" + e.Index); };
            items.ResourceItemMoved += delegate(object s, ResourceItemMovedEventArgs e) { seen.Add("moved " + e.Item.Name + " " + e.FromIndex + ">" + e.ToIndex); };
            items.ResourceItemRemoving += delegate(object s, ResourceItemRemovingEventArgs e) { e.Cancel = e.Item.Name == "keep"; };
            items.ResourceItemRemoved += delegate(object s, ResourceItemRemovedEventArgs e) { seen.Add("removed " + e.Item.Name); };

            items.Add(new MapResourceItem { Name = "keep" });
            Assert.Empty(seen);

            items.OnInit();
            items.Add(new MapResourceItem { Name = "b" });
            items.Insert(0, new MapResourceItem { Name = "a" });
            items.Move(items.Find("a"), 2);
            items.Remove(items.Find("keep"));
            items.Remove(items.Find("b"));

            Assert.Equal(new[] { "added b", "inserted a@0", "moved a 0>2", "removed b" }, seen.ToArray());
            Assert.Equal(2, items.Count);
            Assert.Equal("keep", items[0].Name);
        }
    }
}
