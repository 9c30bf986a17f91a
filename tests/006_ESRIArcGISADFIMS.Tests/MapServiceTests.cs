/*
 * Runs the IMS object model against a local ImsServer over TCP and HTTP. Each test gets a fresh
 * server whose "World" service holds one point layer of four cities with NAME and POP fields. The
 * server records each request in Log and keeps the last request text, which the tests read back.
 * The tests cover loading, drawing, querying, identify with paging, feature counts, selection
 * layers, full-extent recalculation, number formatting under another culture, and errors.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using ESRI.ArcGIS.ADF.Connection.IMS;
using ESRI.ArcGIS.ADF.IMS.Carto;
using ESRI.ArcGIS.ADF.IMS.Carto.Layer;
using ESRI.ArcGIS.ADF.IMS.Geometry;
using ImsStandIn;
using Xunit;

#pragma warning disable 618 // the connection classes are marked obsolete

namespace IMS.Tests
{
    /// <summary>
    /// The IMS object model against the stand-in IMS server on 127.0.0.1 (free ports chosen per test).
    /// </summary>
    public class MapServiceTests : IDisposable
    {
        private readonly ImsServer server = new ImsServer();

        public MapServiceTests()
        {
            ImsService world = new ImsService("World", -20, 30, 40, 60);
            ImsLayer cities = new ImsLayer("0", "Cities", "NAME", "12", "POP", "4");
            cities.Add(2.35, 48.86, "Paris", "2148000");
            cities.Add(-0.13, 51.51, "London", "8982000");
            cities.Add(13.40, 52.52, "Berlin", "3645000");
            cities.Add(12.50, 41.90, "Rome", "2873000");
            world.Layers.Add(cities);
            server.Services.Add(world);
        }

        public void Dispose()
        {
            server.Dispose();
        }

        /// <summary>
        /// Builds a TCP connection to the server's TCP port for the named service; each call
        /// returns a new connection.
        /// </summary>
        private TCPConnection Tcp(string service)
        {
            return new TCPConnection("127.0.0.1", server.TcpPort) { ServiceName = service };
        }

        [Fact]
        public void MapServiceLoadsDrawsAndQueriesOverTcp()
        {
            MapService service = new MapService(Tcp("World"), null, true);
            // The default extent must equal the bounds the service was created with.
            Assert.Equal(new[] { -20.0, 30.0, 40.0, 60.0 }, new[] { service.DefaultExtent.XMin, service.DefaultExtent.YMin, service.DefaultExtent.XMax, service.DefaultExtent.YMax });

            MapView view = new MapView(service);
            FeatureLayer cities = (FeatureLayer)view.Layers[0];
            Assert.Equal("Cities", cities.Name);
            Assert.Equal(ESRI.ArcGIS.ADF.IMS.FeatureType.Point, cities.Type);
            view.ImageDescriptor.Width = 300;
            view.ImageDescriptor.Height = 300;
            // The requested extent is 20 wide and 15 high; fitting it to a 300 x 300 image raises
            // the height to 20 around its center 47.5, giving 37.5 to 57.5.
            ESRI.ArcGIS.ADF.Web.CartoImage image = view.Draw(new Envelope(0, 40, 20, 55));

            // the server widened the 20 x 15 extent to the square image, and drew it
            Assert.Equal(new[] { 0.0, 37.5, 20.0, 57.5 }, new[] { view.Extent.XMin, view.Extent.YMin, view.Extent.XMax, view.Extent.YMax });
            // The image is served from the server's output URL and downloaded over HTTP for pixel
            // checks.
            Assert.StartsWith(server.OutputUrl, image.Url);
            using (Bitmap bmp = new Bitmap(new MemoryStream(new WebClient().DownloadData(image.Url))))
            {
                Assert.Equal(300, bmp.Width);
                // ToScreenPoint maps Paris into pixel coordinates of the drawn extent, and the
                // pixel there must be red.
                System.Drawing.Point paris = new ESRI.ArcGIS.ADF.IMS.Geometry.Point(2.35, 48.86).ToScreenPoint(view.Extent, 300, 300);
                Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(paris.X, paris.Y).ToArgb());
            }

            // POP > 3000000 keeps London (8982000) and Berlin (3645000) and drops Paris (2148000)
            // and Rome (2873000); the rows follow the layer's insertion order.
            FeatureTable big = cities.Query(new QueryParameters(new Filter("POP > 3000000")));
            Assert.Equal(new[] { "London", "Berlin" }, big.Rows.Cast<DataRow>().Select(r => (string)r["NAME"]).ToArray());
            // POP arrives typed as int, not as text.
            Assert.IsType<int>(big.Rows[0]["POP"]);
            // Exactly three requests were made: service info on load, one image, and one query.
            Assert.Equal(new[] { "World:GET_SERVICE_INFO", "World:GET_IMAGE", "World:GET_FEATURES:Query" }, server.Log.ToArray());
        }

        [Fact]
        public void IdentifySearchesAroundThePointAndPagesWithHasMore()
        {
            // This test reaches the same service over HTTP through the servlet URL.
            MapService service = new MapService(new HTTPConnection(server.ServletUrl) { ServiceName = "World" }, null, true);
            MapView view = new MapView(service);
            view.Draw(new Envelope(-20, 30, 40, 60));
            FeatureLayer cities = (FeatureLayer)view.Layers[0];

            FeatureTable near = cities.Identify(new ESRI.ArcGIS.ADF.IMS.Geometry.Point(3, 49), 5);
            // Only Paris comes back, and the row has no "#SHAPE#" column because geometries were
            // not requested.
            Assert.Equal("Paris", Assert.Single(near.Rows.Cast<DataRow>())["NAME"]);
            Assert.Null(near.Columns["#SHAPE#"]);

            // The case-insensitive match on "r" hits Paris, Berlin and Rome but not London.
            // FeatureLimit 2 keeps the first two in layer order, and HasMore is true because Rome
            // is left over.
            QueryParameters firstTwo = new QueryParameters(new Filter("UPPER(NAME) LIKE UPPER('%r%')")) { FeatureLimit = 2, ReturnGeometries = true };
            FeatureTable page = cities.Query(firstTwo);
            Assert.Equal(new[] { "Paris", "Berlin" }, page.Rows.Cast<DataRow>().Select(r => (string)r["NAME"]).ToArray());
            Assert.True(page.HasMore);
            // With ReturnGeometries set, the point geometry arrives as a Multipoint in "#SHAPE#".
            Multipoint berlin = Assert.IsType<Multipoint>(page.Rows[1]["#SHAPE#"]);
            Assert.Equal(13.40, berlin.Points[0].X);
        }

        [Fact]
        public void FeatureCountSendsApostrophesOfTheWhereExpressionOnce()
        {
            MapView view = new MapView(new MapService(Tcp("World"), null, true));
            FeatureLayer cities = (FeatureLayer)view.Layers[0];

            // A count of exactly 1 shows that the quoted literal 'Paris' matched just as written.
            Assert.Equal(1, cities.GetFeatureCount(new Filter("NAME = 'Paris'"), null));
        }

        [Fact]
        public void ClearSelectionLayersRemovesEverySelectionOfTheLayer()
        {
            MapView view = new MapView(new MapService(Tcp("World"), null, true));
            FeatureLayer cities = (FeatureLayer)view.Layers[0];
            // The two selection layers derived from cities are added after it.
            view.Layers.Add(cities.CreateSelectionLayer(new Filter("POP > 3000000"), null, "big"));
            view.Layers.Add(cities.CreateSelectionLayer(new Filter("NAME = 'Rome'"), null, "rome"));

            view.ClearSelectionLayers(cities);

            // Clearing removed both selection layers, leaving only the source layer at index 0.
            Assert.Equal(1, view.Layers.Count);
            Assert.Same(cities, view.Layers[0]);
        }

        [Fact]
        public void RemovingALayerShrinksTheFullExtentBack()
        {
            MapView view = new MapView(new MapService(Tcp("World"), null, true));
            // A layer with an empty dataset but an explicit extent far from the cities widens the
            // view's full extent to XMax 110.
            FeatureLayer far = new FeatureLayer("far", new ESRI.ArcGIS.ADF.IMS.Data.FeatureDataset()) { FullExtent = new Envelope(100, 100, 110, 110) };
            view.Layers.Add(far);
            Assert.Equal(110.0, view.FullExtent.XMax);

            view.Layers.Remove(far);

            // back to the cities' own extent
            Assert.Equal(new[] { -0.13, 41.90, 13.40, 52.52 }, new[] { view.FullExtent.XMin, view.FullExtent.YMin, view.FullExtent.XMax, view.FullExtent.YMax });
        }

        [Fact]
        public void RequestsKeepAPeriodAsDecimalSeparatorUnderACommaCulture()
        {
            MapView view = new MapView(new MapService(Tcp("World"), null, true));
            FeatureLayer cities = (FeatureLayer)view.Layers[0];
            // A transparency of 50 is expected to be sent as 0.5, that is 50 / 100.
            cities.Renderer = new ESRI.ArcGIS.ADF.IMS.Display.Renderer.SimpleRenderer(new ESRI.ArcGIS.ADF.IMS.Display.Symbol.SimpleMarkerSymbol(Color.Blue, 6) { Transparency = 50 });
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma as the decimal separator, so a culture-dependent format would
            // send "0,5".
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                view.Draw(new Envelope(0, 40, 20, 55));
            }
            finally
            {
                // The culture is restored in finally so that later code on this thread does not
                // run under de-DE.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }

            Assert.Contains("transparency=\"0.5\"", server.LastRequest);
        }

        [Fact]
        public void ServerErrorsAreRaisedToTheCaller()
        {
            // An unknown service name makes the constructor throw, with the name in the message.
            Exception e = Assert.ThrowsAny<Exception>(() => new MapService(Tcp("Nowhere"), null, true));
            Assert.Contains("Nowhere", e.Message);

            // Nothing answers on this FreePort port, so IsAlive is false and building a MapService
            // throws TCPConnectionException.
            TCPConnection closed = new TCPConnection("127.0.0.1", ImsServer.FreePort()) { ServiceName = "World" };
            Assert.False(closed.IsAlive());
            Assert.Throws<TCPConnectionException>(() => new MapService(closed, null, true));
        }
    }
}
