using System;
using System.IO;
using System.Web.Hosting;
using Xunit;

namespace WebServices.Tests
{
    /// <summary>
    /// A web root made by the test: the part's assemblies in bin/ and a web.config that registers the rewriting
    /// module and the handler factory for *.agsx, as the server's web services site does.
    /// </summary>
    public class WebRootFixture : IDisposable
    {
        public readonly string Root;
        public readonly AspNetHost Host;

        public WebRootFixture()
        {
            Root = Path.Combine(Path.GetTempPath(), "agsws-" + Guid.NewGuid().ToString("N"));
            string bin = Path.Combine(Root, "bin");
            Directory.CreateDirectory(bin);
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
                File.Copy(file, Path.Combine(bin, Path.GetFileName(file)));
            File.WriteAllText(Path.Combine(Root, "web.config"),
@"<?xml version=""1.0""?>
<configuration>
  <appSettings>
    <add key=""Impersonate"" value=""false"" />
  </appSettings>
  <system.web>
    <customErrors mode=""Off"" />
    <httpModules>
      <add name=""ModuleRewriter"" type=""ESRI.ArcGIS.WebServices.ModuleRewriter, WebServices"" />
      <add name=""Probe"" type=""WebServices.Tests.Probe, 061_WebServices.Tests"" />
    </httpModules>
    <httpHandlers>
      <add verb=""*"" path=""*.agsx"" type=""ESRI.ArcGIS.WebServices.HandlerFactory, WebServices"" />
    </httpHandlers>
  </system.web>
</configuration>");
            Host = (AspNetHost)ApplicationHost.CreateApplicationHost(typeof(AspNetHost), "/", Root);
        }

        public void Dispose()
        {
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }

    public class ModuleAndHandlerFactoryTests : IClassFixture<WebRootFixture>
    {
        /// <summary>The GIS server the site's services.config would name: this machine.</summary>
        private const string GisServerName = "127.0.0.1";

        private readonly AspNetHost host;

        public ModuleAndHandlerFactoryTests(WebRootFixture fixture)
        {
            host = fixture.Host;
        }

        [Fact]
        public void ServicePathsAreRewrittenToAgsxAndHandedToTheirHandlers()
        {
            host.SeedServer(GisServerName, new[] { "MapServer", "GeocodeServer" }, new[] { "KmlServer" }, new[] { "World/MapServer", "Samples/list" });

            // a service: rewritten to its .agsx and handed to the service handler
            string[] service = host.Process("World/MapServer", "wsdl");
            // a cached map tile request of the same service goes to the tile handler
            string[] tile = host.Process("World/MapServer", "mapname=Layers&layer=_alllayers&level=3&row=1&column=2&format=png");
            // a folder: rewritten to the folder's catalog listing
            string[] catalog = host.Process("Samples", "");
            // a service not validated yet: the factory asks the server about it
            string[] unknown = host.Process("Other/GeocodeServer", "");

            Assert.Equal(new[]
            {
                "/World/MapServer.agsx ServiceHandler",
                "/World/MapServer.agsx TileHandler",
                "/Samples/list.agsx CatalogHandler",
            }, host.Seen());
            // every handler then needs the server objects over DCOM, which this machine lacks (no ole32): the
            // handlers answer with an error status, and the unvalidated service fails while the factory looks it up
            Assert.Equal(new[] { "500", "404", "500", "500" }, new[] { service[0], tile[0], catalog[0], unknown[0] });
        }
    }

    /// <summary>Its own web root, so the handlers it sees are only its own.</summary>
    public class ServiceAddressTests : IClassFixture<WebRootFixture>
    {
        private readonly AspNetHost host;

        public ServiceAddressTests(WebRootFixture fixture)
        {
            host = fixture.Host;
        }

        [Fact]
        public void AnExtensionOfATypeThatIsAlsoAServerObjectTypeIsHandedToTheExtensionHandler()
        {
            // KmlServer is both a server object type and an extension type: the part before it tells which
            host.SeedServer("127.0.0.1", new[] { "MapServer", "KmlServer" }, new[] { "KmlServer" }, new[] { "World/MapServer/KmlServer" });

            host.Process("World/MapServer/KmlServer", "");

            Assert.Equal(new[] { "/World/MapServer/KmlServer.agsx SOEServicesHandler" }, host.Seen());
        }
    }
}
