/*
 * Runs the WMS data source against a WmsStandIn server on the local machine serving two layers:
 * queryable cities with two features and non-queryable rivers with one. Open repeats a map page's
 * setup (data source, map resource with a 400-by-300 PNG24 image, then map and query
 * functionalities, each added before its Initialize), and the tests read the server's logged
 * requests to see what was sent. xUnit makes a new instance per test, so each test has its own
 * server and Dispose shuts it down.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.DataSources.OGCWMSService;
using ESRI.ArcGIS.ADF.Web.Geometry;
using StandIns.Wms;
using Xunit;

namespace OGCWMSService.Tests
{
    /// <summary>
    /// The WMS data source driven the way the map resource manager and map control drive it
    /// (data source, resource, map / query / table-of-contents functionalities) against the
    /// stand-in WMS on 127.0.0.1.
    /// </summary>
    public class WmsDataSourceTests : IDisposable
    {
        /// <summary>
        /// The tests change this server's version and layer list; since each test gets a new
        /// instance, those changes reach only that test.
        /// </summary>
        private readonly WmsStandIn wms = new WmsStandIn();

        public WmsDataSourceTests()
        {
            WmsLayer cities = new WmsLayer("cities", "Cities") { Color = Color.Red };
            cities.Features.Add(new WmsFeature("Berlin", 13.4, 52.5));
            cities.Features.Add(new WmsFeature("Madrid", -3.7, 40.4));
            // Rivers is not queryable, which the identify checks rely on: only cities may appear
            // in QUERY_LAYERS.
            WmsLayer rivers = new WmsLayer("rivers", "Rivers") { Queryable = false, Color = Color.Blue };
            rivers.Features.Add(new WmsFeature("Danube mouth", 29.6, 45.2));
            wms.Layers.Add(cities);
            wms.Layers.Add(rivers);
        }

        public void Dispose()
        {
            wms.Dispose();
        }

        private static MapResource Open(string definition, out MapFunctionality map, out QueryFunctionality query)
        {
            // The definition, the service URL with an optional query string, goes both to the data
            // source and to ResourceInfo.
            GISDataSource dataSource = new GISDataSource("WMS", string.Empty, definition);
            dataSource.LoadState(new Hashtable());
            dataSource.Initialize();
            MapResource resource = (MapResource)dataSource.CreateResource(new ResourceInfo(definition, ResourceType.Map, false, true), "Wms");
            dataSource.Resources.Add(resource);
            resource.Initialize();
            // The image size is set only after resource.Initialize; the draw test checks this
            // 400-by-300 size on the returned bitmap.
            resource.DisplaySettings.ImageDescriptor = new ImageDescriptor(ImageFormat.PNG24, 400, 300);
            map = (MapFunctionality)resource.CreateFunctionality(typeof(IMapFunctionality), "Map1");
            resource.Functionalities.Add(map);
            map.Initialize();
            query = (QueryFunctionality)resource.CreateFunctionality(typeof(IQueryFunctionality), "Query1");
            resource.Functionalities.Add(query);
            query.Initialize();
            return resource;
        }

        /// <summary>
        /// Maps a map coordinate to a pixel by linear scaling against ImageExtent, flipping y since
        /// rows count from the top. For extent -20,30 to 40,70 at 400 by 300, Berlin at 13.4,52.5
        /// gives px = 33.4 / 60 * 400 = 222 and py = 17.5 / 40 * 300 = 131.
        /// </summary>
        private static Color PixelAt(MapImage image, double x, double y)
        {
            Envelope e = image.ImageExtent;
            using (Bitmap bmp = new Bitmap(new MemoryStream(image.MimeData.Bytes)))
            {
                int px = (int)((x - e.XMin) / (e.XMax - e.XMin) * bmp.Width);
                int py = (int)((e.YMax - y) / (e.YMax - e.YMin) * bmp.Height);
                return bmp.GetPixel(px, py);
            }
        }

        [Fact]
        public void CapabilitiesDrawAndIdentify()
        {
            MapFunctionality map;
            QueryFunctionality query;
            MapResource resource = Open(wms.Url, out map, out query);
            Assert.True(resource.Initialized);

            // capabilities: extent, spatial reference and layers
            Envelope full = resource.MapInformation.DefaultExtent;
            Assert.Equal(new[] { -20.0, 30.0, 40.0, 70.0 }, new[] { full.XMin, full.YMin, full.XMax, full.YMax });
            Assert.Equal(Units.DecimalDegrees, map.Units);
            string[] ids, names;
            map.GetLayers(out ids, out names);
            // Layer names come back as Rivers then Cities, the reverse of the order the server
            // lists them in, while GetMap below asks for cities,rivers.
            Assert.Equal(new[] { "Rivers", "Cities" }, names);

            // draw
            MapImage image = map.DrawExtent(new Envelope(-20, 30, 40, 70));
            // Requests.Last() is the request the draw just sent, keyed by parameter name; a
            // parameter that was not sent reads as null, as the SRS check in the 1.3 test shows.
            var getMap = wms.Requests.Last();
            Assert.Equal("GetMap", getMap["REQUEST"]);
            Assert.Equal("cities,rivers", getMap["LAYERS"]);
            Assert.Equal("image/png", getMap["FORMAT"]);
            Assert.Equal("EPSG:4326", getMap["SRS"]);
            using (Bitmap bmp = new Bitmap(new MemoryStream(image.MimeData.Bytes)))
            {
                Assert.Equal(new Size(400, 300), bmp.Size);
            }
            Assert.Equal(Color.Red.ToArgb(), PixelAt(image, 13.4, 52.5).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), PixelAt(image, 29.6, 45.2).ToArgb());
            Assert.Equal(new[] { 1, 2 }, image.VisibleLayers);

            // identify at Berlin: only the queryable layer is asked
            DataTable[] tables = query.Identify("Map1", new ESRI.ArcGIS.ADF.Web.Geometry.Point(13.4, 52.5), 3, IdentifyOption.AllLayers, null);
            // Identify sends GetFeatureInfo for cities alone because rivers is not queryable, so
            // exactly one table, named after the layer, comes back.
            var info = wms.Requests.Last();
            Assert.Equal("GetFeatureInfo", info["REQUEST"]);
            Assert.Equal("cities", info["QUERY_LAYERS"]);
            DataTable cities = Assert.Single(tables);
            Assert.Equal("cities", cities.TableName);
            Assert.Equal("Berlin", Assert.Single(cities.Rows.Cast<DataRow>())["NAME"]);
        }

        [Fact]
        public void Version13SendsLatitudeFirstBoxesAndPixelAsIJ()
        {
            // The version is set before Open so the capabilities and the requests checked below
            // are in 1.3.0 form.
            wms.Version = "1.3.0";
            MapFunctionality map;
            QueryFunctionality query;
            MapResource resource = Open(wms.Url, out map, out query);

            // the 1.3 EPSG:4326 bounding box is read back in x/y order
            Envelope full = resource.MapInformation.DefaultExtent;
            Assert.Equal(new[] { -20.0, 30.0, 40.0, 70.0 }, new[] { full.XMin, full.YMin, full.XMax, full.YMax });

            MapImage image = map.DrawExtent(new Envelope(-20, 30, 40, 70));
            var getMap = wms.Requests.Last();
            Assert.Equal("EPSG:4326", getMap["CRS"]);
            Assert.Null(getMap["SRS"]);
            // With 1.3 and EPSG:4326 the box is latitude first, so the longitudes -20 and 40 sit
            // at positions 1 and 3, and positions 0 and 2 hold latitudes, checked loosely as above
            // 20 and below 80.
            double[] box = getMap["BBOX"].Split(',').Select(double.Parse).ToArray();
            Assert.Equal(-20.0, box[1]);
            Assert.Equal(40.0, box[3]);
            Assert.True(box[0] > 20 && box[2] < 80, "latitude first: " + getMap["BBOX"]);
            Assert.Equal(Color.Red.ToArgb(), PixelAt(image, -3.7, 40.4).ToArgb());

            DataTable[] tables = query.Identify("Map1", new ESRI.ArcGIS.ADF.Web.Geometry.Point(-3.7, 40.4), 3, IdentifyOption.AllLayers, null);
            Assert.NotNull(wms.Requests.Last()["I"]);
            Assert.Equal("Madrid", Assert.Single(Assert.Single(tables).Rows.Cast<DataRow>())["NAME"]);
        }

        [Fact]
        public void LayerSubsetInTheDefinitionLimitsDrawingAndContents()
        {
            MapFunctionality map;
            QueryFunctionality query;
            // A query string on the service URL narrows the layers, and the resource keeps just
            // that query as its ServiceDefinition.
            MapResource resource = Open(wms.Url + "?layers=rivers", out map, out query);
            Assert.Equal("layers=rivers", resource.ServiceDefinition);

            map.DrawExtent(new Envelope(-20, 30, 40, 70));
            Assert.Equal("rivers", wms.Requests.Last()["LAYERS"]);
            // The layers= part must not be passed on: no logged GetCapabilities request may carry
            // a layers parameter.
            Assert.DoesNotContain(wms.Requests, r => r["REQUEST"] == "GetCapabilities" && r["layers"] != null);

            IMapTocFunctionality toc = (IMapTocFunctionality)resource.CreateFunctionality(typeof(IMapTocFunctionality), "Toc1");
            // The table of contents lists only the layer named in the definition, so the frame has
            // a single entry.
            TocDataFrame frame = Assert.Single(toc.GetMapContents("Map1", WebImageFormat.PNG24, true, false));
            Assert.Equal("Rivers", frame[0].Name);
            Assert.Equal(1, frame.Count);

            // switching a layer on adds it to the next request
            map.SetLayerVisibility("1", true);
            // Layer id "1" is the one outside the subset; once it is switched on, the next GetMap
            // asks for both layers.
            Assert.True(map.GetLayerVisibility("1"));
            map.DrawExtent(new Envelope(-20, 30, 40, 70));
            Assert.Equal("cities,rivers", wms.Requests.Last()["LAYERS"]);
        }

        [Fact]
        public void ServiceErrorsAndUnsupportedRequests()
        {
            MapFunctionality map;
            QueryFunctionality query;
            MapResource resource = Open(wms.Url, out map, out query);

            // the service drops a layer it listed: its exception text reaches the caller, or is drawn
            wms.Layers.RemoveAt(0);
            // With the first layer removed the server rejects the GetMap for cities, and its
            // exception text must reach the caller's message.
            Exception error = Assert.ThrowsAny<Exception>(() => map.DrawExtent(new Envelope(-20, 30, 40, 70)));
            Assert.Contains("Layer not defined: cities", error.Message);
            // With DisplayErrorAsImage the same failure comes back as a PNG image instead of an
            // exception.
            resource.DisplayErrorAsImage = true;
            MapImage shown = map.DrawExtent(new Envelope(-20, 30, 40, 70));
            Assert.Equal("image/png", shown.MimeData.ContentType);

            // identify takes points only; find and query answer with the not-supported table
            Assert.Throws<NotSupportedException>(() => query.Identify("Map1", new Envelope(0, 40, 1, 41), 3, IdentifyOption.AllLayers, null));
            // Query answers with a two-column table rather than throwing, and Supports reports
            // query as unsupported and identify, given in lower case, as supported.
            DataTable notSupported = query.Query("Map1", "1", new QueryFilter { MaxRecords = 5 });
            Assert.Equal(2, notSupported.Columns.Count);
            Assert.False(query.Supports("Query"));
            Assert.True(query.Supports("identify"));

            // a service that does not answer: the resource stays uninitialized and discovery says why
            string dead = "http://127.0.0.1:" + wms.Port + "/wms";
            // The server is shut down first, so the URL built from its port points at nothing;
            // GetDataSourceInfo then hands back the fixed message through its out parameter
            // without throwing.
            wms.Dispose();
            GISDataSource gone = new GISDataSource("Gone", string.Empty, dead);
            string message;
            WebResourceLocation images = new WebResourceLocation { UseEmbeddedResources = false, WebLocation = "/aspnet_client/images/" };
            gone.GetDataSourceInfo(new[] { ResourceType.Map }, images, false, out message);
            Assert.Equal("The WMS service URL is not valid or the service does not answer.", message);
        }

        [Fact]
        public void MapUnitsComeFromTheEpsgTables()
        {
            MapFunctionality map;
            QueryFunctionality query;
            Open(wms.Url, out map, out query);
            map.MaintainsState = true;
            // Units follow the EPSG code of the spatial reference set on the map; a code the
            // tables do not know, 12345 here, gives Units.Unknown.
            map.SpatialReference = new ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference(32633);
            Assert.Equal(Units.Meters, map.Units);
            map.SpatialReference = new ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference(2263);
            Assert.Equal(Units.Feet, map.Units);
            map.SpatialReference = new ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference(4269);
            Assert.Equal(Units.DecimalDegrees, map.Units);
            map.SpatialReference = new ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference(12345);
            Assert.Equal(Units.Unknown, map.Units);
        }
    }
}
