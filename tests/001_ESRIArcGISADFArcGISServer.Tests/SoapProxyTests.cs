/*
 * Exercises the SOAP proxies against a local AgsSoapServer that is started in the constructor on a
 * free port and disposed after each test. xUnit creates a new instance per test, so every test
 * gets its own server with the same two map services and an empty call log. The first test walks
 * the catalog listing, default map info and image export, then checks the exact sequence of logged
 * calls. The second checks that a server fault reaches the caller. The third checks only the URLs
 * that ProxyFactory builds.
 */
using System;
using System.Linq;
using System.Web.Services.Protocols;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.ArcGISServer;
using Xunit;

namespace ArcGISServer.Tests
{
    /// <summary>
    /// The SOAP proxies against the stand-in GIS server on 127.0.0.1 (a free port is chosen per test).
    /// </summary>
    public class SoapProxyTests : IDisposable
    {
        private readonly AgsSoapServer.AgsSoapServer server;

        public SoapProxyTests()
        {
            // FreePort supplies the listening port, and service names here use "/" as the folder
            // separator.
            server = new AgsSoapServer.AgsSoapServer(AgsSoapServer.AgsSoapServer.FreePort());
            server.Services.Add(new AgsSoapServer.MapService("World", -180, -90, 180, 90));
            server.Services.Add(new AgsSoapServer.MapService("Samples/Europe", -25, 34, 45, 72));
            server.Start();
        }

        public void Dispose()
        {
            server.Dispose();
        }

        [Fact]
        public void CatalogListsServicesAndMapServiceExportsItsDefaultMap()
        {
            // The null arguments leave out identity and the other options, so no token is used;
            // the log shows this catalog's first request is RequiresTokens.
            Catalog catalog = Catalog.Create(server.CatalogUrl, null, null, null, null);
            ServiceDescription[] services = catalog.GetServiceDescriptions();
            Assert.Equal(new[] { "World", "Samples/Europe" }, services.Select(s => s.Name).ToArray());
            Assert.All(services, s => Assert.Equal("MapServer", s.Type));
            // Folders come from the service names: "Samples/Europe" yields "Samples", while
            // "World" has no folder.
            Assert.Equal(new[] { "Samples" }, catalog.GetFolders());

            MapServerProxy map = MapServerProxy.Create(server.CatalogUrl, "Samples/Europe", null, null, null, null);
            MapServerInfo info = map.GetServerInfo(map.GetDefaultMapName());
            MapDescription description = info.DefaultMapDescription;
            // The casts require the default map area to be a MapExtent holding an EnvelopeN, and
            // the extent must match the bounds the service was registered with.
            EnvelopeN extent = (EnvelopeN)((MapExtent)description.MapArea).Extent;
            Assert.Equal(new[] { -25.0, 34.0, 45.0, 72.0 }, new[] { extent.XMin, extent.YMin, extent.XMax, extent.YMax });
            Assert.Equal(4326, description.SpatialReference.WKID);

            extent.XMax = 5; // zoom to the western part
            ImageDescription image = new ImageDescription
            {
                ImageType = new ImageType { ImageFormat = esriImageFormat.esriImagePNG, ImageReturnType = esriImageReturnType.esriImageReturnMimeData },
                ImageDisplay = new ImageDisplay { ImageWidth = 300, ImageHeight = 380, ImageDPI = 96 },
            };
            // The export is asked for with XMax set to 5, and the check on the result's extent
            // expects that value back.
            MapImage result = map.ExportMapImage(description, image);

            Assert.Equal(300, result.ImageWidth);
            Assert.Equal(380, result.ImageHeight);
            Assert.Equal(5.0, ((EnvelopeN)result.Extent).XMax);
            // The first four bytes must be the start of the PNG signature, so the returned MIME
            // data is a PNG file.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, result.ImageData.Take(4).ToArray());
            // In a PNG, bytes 16 to 19 are the big-endian width field of the IHDR chunk (8-byte
            // signature, then 4-byte length and 4-byte type), so the encoded width must be 300.
            Assert.Equal(300, (result.ImageData[16] << 24) | (result.ImageData[17] << 16) | (result.ImageData[18] << 8) | result.ImageData[19]);
            // Exact equality with the log fixes both the order and the count of requests, so any
            // extra or missing server call fails the test.
            Assert.Equal(new[] { "Catalog.RequiresTokens", "Catalog.GetServiceDescriptions", "Catalog.GetFolders",
                "Samples/Europe/MapServer.GetDefaultMapName", "Samples/Europe/MapServer.GetServerInfo", "Samples/Europe/MapServer.ExportMapImage" },
                server.Log.ToArray());
        }

        [Fact]
        public void ServerFaultsReachTheCallerAsSoapExceptions()
        {
            MapServerProxy map = MapServerProxy.Create(server.CatalogUrl, "World", null, null, null, null);
            // ThrowsAny also accepts subclasses of SoapException, and the message must name the
            // unknown map.
            SoapException fault = Assert.ThrowsAny<SoapException>(() => map.GetServerInfo("NoSuchMap"));
            Assert.Contains("NoSuchMap", fault.Message);
        }

        [Fact]
        public void ExtensionServicesAreAddressedUnderTheirMapService()
        {
            SoapHttpClientProtocol na = ProxyFactory.Create(server.CatalogUrl, "Routing", null, null, null, null, "NAServer");
            Assert.IsType<NAServerProxy>(na);
            // An extension type is addressed under the service's MapServer path; "Routing" is not
            // registered on the server, because the proxy is only built and never called.
            Assert.Equal(server.CatalogUrl + "/Routing/MapServer/NAServer", na.Url);

            SoapHttpClientProtocol map = ProxyFactory.Create(server.CatalogUrl + "?token=abc", "World", null, null, null, null, "MapServer");
            // A query string on the catalog URL moves to the end of the service URL, after the
            // service path.
            Assert.Equal(server.CatalogUrl + "/World/MapServer?token=abc", map.Url);
        }
    }
}
