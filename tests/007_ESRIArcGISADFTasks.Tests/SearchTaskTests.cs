using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer;
using ESRIArcGISADFWebUIWebControls.Tests;
using StandIns.GisServer;
using Xunit;

namespace ESRIArcGISADFTasks.Tests
{
    /// <summary>
    /// A web site made by the test: a page with a map resource manager whose resource is a map service of the GIS
    /// server stand-in on 127.0.0.1, a map, a task results control and a search task; the data sources configs name
    /// the GIS server Internet data source and the graphics layer one (the task results draw in a graphics
    /// resource); the assemblies in bin/.
    /// </summary>
    public class SearchSiteFixture : IDisposable
    {
        public readonly GisSoapStandIn Server = new GisSoapStandIn();
        public readonly ScaleAnsweringFront Front;
        public readonly string Root;
        public readonly AspNetHost Host;

        public SearchSiteFixture()
        {
            StandInLayer cities = new StandInLayer { Id = 0, Name = "Cities", Color = Color.Red };
            cities.Features.Add(new StandInFeature { Id = 1, Name = "Berlin", Population = 3600000, X = 13.4, Y = 52.5 });
            cities.Features.Add(new StandInFeature { Id = 2, Name = "Madrid", Population = 3300000, X = -3.7, Y = 40.4 });
            cities.Features.Add(new StandInFeature { Id = 3, Name = "Bergen", Population = 285000, X = 5.3, Y = 60.4 });
            Server.Layers.Add(cities);
            Front = new ScaleAnsweringFront(Server.Port);

            Root = Path.Combine(Path.GetTempPath(), "searchtask-" + Guid.NewGuid().ToString("N"));
            string bin = Path.Combine(Root, "bin");
            Directory.CreateDirectory(bin);
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
                File.Copy(file, Path.Combine(bin, Path.GetFileName(file)));
            File.WriteAllText(Path.Combine(Root, "ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.config"),
@"<?xml version=""1.0"" encoding=""utf-8""?>
<DataSources>
  <DataSource name=""ArcGIS Server Internet"">
    <Implementation assembly=""ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer"" class=""ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.GISDataSourceInternet"" />
    <Resource type=""Map"">
      <Implementation assembly=""ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer"" class=""ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.MapResourceInternet"" />
    </Resource>
  </DataSource>
</DataSources>");
            File.WriteAllText(Path.Combine(Root, "ESRI.ArcGIS.ADF.Web.DataSources.GraphicsLayer.config"),
@"<?xml version=""1.0"" encoding=""utf-8""?>
<DataSources>
  <DataSource name=""GraphicsLayer"">
    <Implementation assembly=""ESRI.ArcGIS.ADF.Web.DataSources.Graphics"" class=""ESRI.ArcGIS.ADF.Web.DataSources.Graphics.GISDataSource"" />
    <Resource type=""Map"">
      <Implementation assembly=""ESRI.ArcGIS.ADF.Web.DataSources.Graphics"" class=""ESRI.ArcGIS.ADF.Web.DataSources.Graphics.MapResource"" />
    </Resource>
  </DataSource>
</DataSources>");
            File.WriteAllText(Path.Combine(Root, "web.config"),
@"<?xml version=""1.0""?>
<configuration>
  <system.web>
    <compilation debug=""true"" />
    <customErrors mode=""Off"" />
    <sessionState mode=""InProc"" />
    <pages>
      <controls>
        <add tagPrefix=""asp"" namespace=""System.Web.UI"" assembly=""System.Web.Extensions, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"" />
      </controls>
    </pages>
  </system.web>
</configuration>");
            string definition = HttpUtility.HtmlAttributeEncode(string.Format(
                "<Definition DataSourceDefinition=\"{0}\" DataSourceType=\"ArcGIS Server Internet\" Identity=\"\" ResourceDefinition=\"{1}\" DataSourceShared=\"True\" />",
                Front.CatalogUrl, MapResourceBase.ToResourceDefinition(Server.MapService, null)));
            File.WriteAllText(Path.Combine(Root, "Search.aspx"),
@"<%@ Page Language=""C#"" %>
<%@ Register Assembly=""ESRI.ArcGIS.ADF.Web.UI.WebControls"" Namespace=""ESRI.ArcGIS.ADF.Web.UI.WebControls"" TagPrefix=""esri"" %>
<%@ Register Assembly=""ESRI.ArcGIS.ADF.Tasks"" Namespace=""ESRI.ArcGIS.ADF.Tasks"" TagPrefix=""esriTasks"" %>
<html><body><form id=""form1"" runat=""server"">
<asp:ScriptManager ID=""ScriptManager1"" runat=""server"" />
<esri:MapResourceManager ID=""MapResourceManager1"" runat=""server"">
  <ResourceItems>
    <esri:MapResourceItem Name=""World"" Definition=""" + definition + @"""
      DisplaySettings=""Visible=True;Transparency=0;DisplayInTableOfContents=True;ImageFormat=PNG24;Width=400;Height=300;Dpi=96;TransparentBackground=False;ReturnMimeData=True;"" />
  </ResourceItems>
</esri:MapResourceManager>
<esri:Map ID=""Map1"" runat=""server"" MapResourceManager=""MapResourceManager1"" Width=""400px"" Height=""300px"" />
<esri:TaskResults ID=""TaskResults1"" runat=""server"" Map=""Map1"" />
<esriTasks:SearchAttributesTask ID=""SearchAttributesTask1"" runat=""server"" Title=""Search cities""
    SearchFields=""MapResourceManager1:::World:::0:::NAME"">
  <TaskResultsContainers><esri:BuddyControl Name=""TaskResults1"" /></TaskResultsContainers>
</esriTasks:SearchAttributesTask>
</form></body></html>");
            // a query task with no predefined query and a find address task with no geocode resource: forms without inputs
            File.WriteAllText(Path.Combine(Root, "Tasks.aspx"),
@"<%@ Page Language=""C#"" %>
<%@ Register Assembly=""ESRI.ArcGIS.ADF.Tasks"" Namespace=""ESRI.ArcGIS.ADF.Tasks"" TagPrefix=""esriTasks"" %>
<html><body><form id=""form1"" runat=""server"">
<asp:ScriptManager ID=""ScriptManager1"" runat=""server"" />
<esriTasks:QueryAttributesTask ID=""QueryAttributesTask1"" runat=""server"" Title=""Query cities"" />
<esriTasks:FindAddressTask ID=""FindAddressTask1"" runat=""server"" Title=""Find address"" />
</form></body></html>");
            Host = (AspNetHost)ApplicationHost.CreateApplicationHost(typeof(AspNetHost), "/", Root);
        }

        public void Dispose()
        {
            Front.Dispose();
            Server.Dispose();
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }

    public class SearchTaskTests : IClassFixture<SearchSiteFixture>
    {
        private readonly SearchSiteFixture site;

        public SearchTaskTests(SearchSiteFixture fixture)
        {
            site = fixture;
        }

        // Job: the search task, run on its callback the way its client script sends it, finds the features of the
        // GIS server map service whose NAME contains the text and shows them in the task results control and on the
        // map.
        [Fact]
        public void SearchTaskFindsFeaturesOnTheServerAndShowsThemInTaskResults()
        {
            string[] page = site.Host.Get("Search.aspx", "");
            Assert.True(page[0] == "200", page[2]);
            StringBuilder form = new StringBuilder();
            foreach (Match hidden in Regex.Matches(page[2], "<input type=\"hidden\" name=\"(__[A-Z]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                form.Append(hidden.Groups[1].Value).Append('=').Append(HttpUtility.UrlEncode(HttpUtility.HtmlDecode(hidden.Groups[2].Value))).Append('&');
            form.Append("__CALLBACKID=SearchAttributesTask1&__CALLBACKPARAM=").Append(HttpUtility.UrlEncode("EventArg=executeTask&searchText=Ber"));

            string[] answer = site.Host.Send("Search.aspx", "", form.ToString());
            Assert.True(answer[0] == "200", answer[2]);
            Assert.Contains("\"controlID\":\"TaskResults1\"", answer[2]);
            Assert.Contains("Berlin", answer[2]);
            Assert.Contains("Bergen", answer[2]);
            Assert.DoesNotContain("Madrid", answer[2]);
            // shown as map tips (the default), the results go to the map as graphics the browser draws
            Assert.Contains("\"controlID\":\"Map1\",\"eventArg\":\"addGraphicsLayer\"", answer[2]);
            Assert.Contains("World/MapServer.Find", string.Join("\n", site.Server.Log.ToArray()));
        }

        // Job: a task whose form has no inputs (a query task with no predefined query yet, a find address task whose
        // geocode resource is not there) opens on the shown callback its panel sends.
        [Fact]
        public void TasksWithoutInputsShowOnTheirCallback()
        {
            string[] page = site.Host.Get("Tasks.aspx", "");
            Assert.True(page[0] == "200", page[2]);
            StringBuilder form = new StringBuilder();
            foreach (Match hidden in Regex.Matches(page[2], "<input type=\"hidden\" name=\"(__[A-Z]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                form.Append(hidden.Groups[1].Value).Append('=').Append(HttpUtility.UrlEncode(HttpUtility.HtmlDecode(hidden.Groups[2].Value))).Append('&');
            foreach (string task in new string[] { "QueryAttributesTask1", "FindAddressTask1" })
            {
                string[] answer = site.Host.Send("Tasks.aspx", "", form + "__CALLBACKID=" + task + "&__CALLBACKPARAM=" + HttpUtility.UrlEncode("EventArg=shown"));
                Assert.True(answer[0] == "200", answer[2]);
                // a callback that throws answers "e" and the exception's text
                Assert.False(answer[2].StartsWith("e"), answer[2]);
                Assert.DoesNotContain("focus()", answer[2]);
            }
        }
    }
}
