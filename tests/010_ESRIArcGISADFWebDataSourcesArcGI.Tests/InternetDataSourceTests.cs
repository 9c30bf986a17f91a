/*
 * These tests build a GISDataSourceInternet against the local SOAP server held in `server` and
 * drive it as the summary describes. The constructor fills that server with two point layers and
 * three street addresses. The tests then create resources and functionalities, and check the
 * images, tables, points and the server's call log that come back. xUnit makes a new class
 * instance for each test, so each test gets its own server, which `Dispose` stops. Some tests
 * change or stop the server partway through to make later calls fail.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer;
using ESRI.ArcGIS.ADF.Web.Geometry;
using StandIns.GisServer;
using Xunit;

namespace GisServerDataSource.Tests
{
    /// <summary>
    /// The GIS server "Internet" data source driven the way the resource managers and map control
    /// drive it (data source, map and geocode resources, their functionalities) against the SOAP
    /// stand-in on 127.0.0.1.
    /// </summary>
    public class InternetDataSourceTests : IDisposable
    {
        /// <summary>
        /// The server starts when this field is set and is stopped in `Dispose`. The validation
        /// tests stop it earlier so that later calls fail.
        /// </summary>
        private readonly GisSoapStandIn server = new GisSoapStandIn();

        public InternetDataSourceTests()
        {
            // Layer 0 is drawn red and layer 1 blue. Berlin and Madrid are over 1,000,000 and
            // Bergen is not, which the where-clause query relies on. Bergen and Berlin are the
            // names that contain "Ber", which the find relies on.
            StandInLayer cities = new StandInLayer { Id = 0, Name = "Cities", Color = Color.Red };
            cities.Features.Add(new StandInFeature { Id = 1, Name = "Berlin", Population = 3600000, X = 13.4, Y = 52.5 });
            cities.Features.Add(new StandInFeature { Id = 2, Name = "Madrid", Population = 3300000, X = -3.7, Y = 40.4 });
            cities.Features.Add(new StandInFeature { Id = 3, Name = "Bergen", Population = 285000, X = 5.3, Y = 60.4 });
            StandInLayer airports = new StandInLayer { Id = 1, Name = "Airports", Color = Color.Blue };
            airports.Features.Add(new StandInFeature { Id = 1, Name = "Schiphol", Population = 0, X = 4.8, Y = 52.3 });
            server.Layers.Add(cities);
            server.Layers.Add(airports);
            // Two addresses share a street, so a candidate search for "Unter den Linden 1" yields
            // 2 rows. Potsdam (13.05, 52.4) is the nearest address to the reverse-geocode point
            // (13.0, 52.39): about 0.05 away, against about 0.41 for Berlin.
            server.Addresses.Add(new StandInAddress { Street = "Unter den Linden 1", City = "Berlin", X = 13.39, Y = 52.51 });
            server.Addresses.Add(new StandInAddress { Street = "Unter den Linden 1", City = "Potsdam", X = 13.05, Y = 52.4 });
            server.Addresses.Add(new StandInAddress { Street = "Gran Via 1", City = "Madrid", X = -3.70, Y = 40.42 });
        }

        /// <summary>
        /// xUnit calls this after each test. It shuts the server so its port is free for the next
        /// one.
        /// </summary>
        public void Dispose()
        {
            server.Dispose();
        }

        /// <summary>
        /// Builds the data source from its catalog URL, with no identity. It loads an empty state
        /// before `Initialize`, and every test starts from here.
        /// </summary>
        private GISDataSourceInternet DataSource()
        {
            GISDataSourceInternet dataSource = new GISDataSourceInternet("Server", string.Empty, server.CatalogUrl);
            dataSource.LoadState(new Hashtable());
            dataSource.Initialize();
            return dataSource;
        }

        /// <summary>
        /// Keeps one order throughout: the resource is added to `dataSource.Resources` before its
        /// `Initialize`, and each functionality is added to `Functionalities` before its own
        /// `Initialize`. The 400x300 descriptor set here is the image size later draws assert.
        /// "Map1" is the id that `Identify`, `Query` and `Find` pass to reach this map.
        /// </summary>
        private MapResourceInternet MapResource(GISDataSourceInternet dataSource, out MapFunctionality map, out QueryFunctionality query)
        {
            MapResourceInternet resource = new MapResourceInternet("World", dataSource);
            resource.ResourceDefinition = MapResourceBase.ToResourceDefinition(server.MapService, null);
            dataSource.Resources.Add(resource);
            resource.Initialize();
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
        /// Maps a map coordinate to a pixel by linear scaling within the image extent, with y
        /// flipped because pixel rows grow downward. For extent (-20,30,40,70) at 400x300, Berlin
        /// gives px = 33.4/60*400 ≈ 222 and py = 17.5/40*300 ≈ 131. The point must lie inside the
        /// extent, since x = XMax maps to bmp.Width, which `GetPixel` rejects.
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
        public void MapDrawIdentifyQueryAndGeocode()
        {
            GISDataSourceInternet dataSource = DataSource();
            MapFunctionality map;
            QueryFunctionality query;
            MapResourceInternet resource = MapResource(dataSource, out map, out query);
            // The data frame name is read from the map service during `Initialize`.
            Assert.Equal("Layers", resource.DataFrame);

            // draw
            MapImage image = map.DrawExtent(new Envelope(-20, 30, 40, 70));
            // `server.Log` records each service and method called, so this shows the draw went
            // through ExportMapImage on "World".
            Assert.Contains("World/MapServer.ExportMapImage", server.Log);
            using (Bitmap bmp = new Bitmap(new MemoryStream(image.MimeData.Bytes)))
                Assert.Equal(new Size(400, 300), bmp.Size);
            // Each feature is expected in its layer's colour: red for Cities, blue for Airports.
            Assert.Equal(Color.Red.ToArgb(), PixelAt(image, 13.4, 52.5).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), PixelAt(image, 4.8, 52.3).ToArgb());

            // identify at Berlin
            DataTable[] found = query.Identify("Map1", new ESRI.ArcGIS.ADF.Web.Geometry.Point(13.4, 52.5), 3, IdentifyOption.AllLayers, null);
            // The 3-pixel tolerance around Berlin hits only Cities. The test expects a layer with
            // no hit to give no table at all, hence a single table with a single row.
            DataTable cities = Assert.Single(found);
            Assert.Equal("Berlin", Assert.Single(cities.Rows.Cast<DataRow>())["NAME"]);

            // attribute query
            DataTable big = query.Query("Map1", "0", new ESRI.ArcGIS.ADF.Web.QueryFilter { WhereClause = "POP > 1000000" });
            // Names are sorted before comparing, so the order the server returns rows in does not
            // matter.
            Assert.Equal(new[] { "Berlin", "Madrid" }, big.Rows.Cast<DataRow>().Select(r => (string)r["NAME"]).OrderBy(n => n).ToArray());

            // geocode
            GeocodeResourceInternet streets = new GeocodeResourceInternet("Streets", dataSource);
            // A geocode resource takes the service name as its definition directly, unlike the map
            // resource, which goes through `ToResourceDefinition`.
            streets.ResourceDefinition = server.GeocodeService;
            dataSource.Resources.Add(streets);
            streets.Initialize();
            GeocodeFunctionality geocode = (GeocodeFunctionality)streets.CreateFunctionality(typeof(IGeocodeFunctionality), "Geocode1");
            geocode.Initialize();
            // The address fields are expected in this order.
            Assert.Equal(new[] { "Street", "City" }, geocode.GetAddressFields().Select(f => f.Name).ToArray());
            DataTable candidates = geocode.FindAddressCandidates(new List<ESRI.ArcGIS.ADF.Web.Geocode.AddressValue> {
                new ESRI.ArcGIS.ADF.Web.Geocode.AddressValue("Street", "Unter den Linden 1"),
                new ESRI.ArcGIS.ADF.Web.Geocode.AddressValue("City", "Berlin") }, false, true);
            // Both addresses on "Unter den Linden 1" come back. The Berlin one comes first, with
            // Match_addr written as "street, city".
            Assert.Equal(2, candidates.Rows.Count);
            Assert.Equal("Unter den Linden 1, Berlin", candidates.Rows[0]["Match_addr"]);
        }

        [Fact]
        public void HiddenLayersAreLeftOutOfTheImage()
        {
            MapFunctionality map;
            QueryFunctionality query;
            MapResource(DataSource(), out map, out query);
            // Layer "1" is Airports. Once it is hidden, the Schiphol pixel shows the white
            // background while the Cities features still draw.
            map.SetLayerVisibility("1", false);
            Assert.False(map.GetLayerVisibility("1"));
            MapImage image = map.DrawExtent(new Envelope(-20, 30, 40, 70));
            Assert.Equal(Color.White.ToArgb(), PixelAt(image, 4.8, 52.3).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), PixelAt(image, 13.4, 52.5).ToArgb());
        }

        [Fact]
        public void FindAndSpatialQueryAndAFailingQuery()
        {
            MapFunctionality map;
            QueryFunctionality query;
            MapResource(DataSource(), out map, out query);

            // The search looks only in NAME of layer 0, as a contains match: "Ber" finds Bergen
            // and Berlin but not Madrid.
            FindParameters find = new FindParameters { FindString = "Ber", UseSqlContains = true, MaxRecords = 10 };
            find.LayersAndFields.Add(0, new[] { "NAME" });
            DataTable found = Assert.Single(query.Find("Map1", find));
            Assert.Equal(new[] { "Bergen", "Berlin" }, found.Rows.Cast<DataRow>().Select(r => r["NAME"].ToString()).OrderBy(n => n).ToArray());
            // MaxRecords caps the two matches at one row.
            find.MaxRecords = 1;
            Assert.Equal(1, Assert.Single(query.Find("Map1", find)).Rows.Count);

            // The envelope x 0..20, y 50..65 holds Berlin (13.4, 52.5) and Bergen (5.3, 60.4). It
            // does not hold Madrid, whose y is 40.4.
            ESRI.ArcGIS.ADF.Web.SpatialFilter inside = new ESRI.ArcGIS.ADF.Web.SpatialFilter { Geometry = new Envelope(0, 50, 20, 65) };
            DataTable north = query.Query("Map1", "0", inside);
            Assert.Equal(new[] { "Bergen", "Berlin" }, north.Rows.Cast<DataRow>().Select(r => (string)r["NAME"]).OrderBy(n => n).ToArray());

            // the server refuses the where clause on every query form it is asked: no table
            Assert.Null(query.Query("Map1", "0", new ESRI.ArcGIS.ADF.Web.QueryFilter { WhereClause = "NAME IN ('Bergen', 'Berlin')" }));
            // The log shows that the QueryFeatureData2 form was tried before null came back.
            Assert.Contains("World/MapServer.QueryFeatureData2", server.Log);
        }

        [Fact]
        public void GeocodeMatchesReverseGeocodesAndReportsFailuresAsNull()
        {
            GISDataSourceInternet dataSource = DataSource();
            GeocodeResourceInternet streets = new GeocodeResourceInternet("Streets", dataSource);
            streets.ResourceDefinition = server.GeocodeService;
            streets.Initialize();
            GeocodeFunctionality geocode = (GeocodeFunctionality)streets.CreateFunctionality(typeof(IGeocodeFunctionality), "Geocode1");
            geocode.Initialize();

            // The lower-case "gran via 1" is expected to match "Gran Via 1", giving Madrid's point
            // to 6 decimals.
            ESRI.ArcGIS.ADF.Web.Geometry.Point match = geocode.GeocodeAddress(new List<ESRI.ArcGIS.ADF.Web.Geocode.AddressValue> {
                new ESRI.ArcGIS.ADF.Web.Geocode.AddressValue("Street", "gran via 1"),
                new ESRI.ArcGIS.ADF.Web.Geocode.AddressValue("City", "Madrid") });
            Assert.Equal(-3.70, match.X, 6);
            Assert.Equal(40.42, match.Y, 6);
            // An address that matches nothing gives null rather than an exception.
            Assert.Null(geocode.GeocodeAddress(new List<ESRI.ArcGIS.ADF.Web.Geocode.AddressValue> {
                new ESRI.ArcGIS.ADF.Web.Geocode.AddressValue("Street", "Nowhere 9") }));

            // The nearest stored address to (13.0, 52.39) is Potsdam, so its City field is
            // returned.
            var address = geocode.ReverseGeocode(new ESRI.ArcGIS.ADF.Web.Geometry.Point(13.0, 52.39), false);
            Assert.Equal("Potsdam", address.Single(a => a.FieldID == "City").Value);

            // The server now answers under another service name while the resource still names the
            // old one. The candidate search therefore fails and reports null.
            server.GeocodeService = "Moved";
            Assert.Null(geocode.FindAddressCandidates(new List<ESRI.ArcGIS.ADF.Web.Geocode.AddressValue> {
                new ESRI.ArcGIS.ADF.Web.Geocode.AddressValue("Street", "Gran Via 1") }, false, true));
        }

        [Fact]
        public void IdentifyKeepsAFeatureWhoseAttributeIsEmpty()
        {
            // An extra city with a null name, placed at (30, 35) far from the others, so an
            // identify there hits only it.
            server.Layers[0].Features.Add(new StandInFeature { Id = 4, Name = null, Population = 0, X = 30, Y = 35 });
            MapFunctionality map;
            QueryFunctionality query;
            MapResource(DataSource(), out map, out query);
            DataTable[] found = query.Identify("Map1", new ESRI.ArcGIS.ADF.Web.Geometry.Point(30, 35), 3, IdentifyOption.AllLayers, null);
            DataRow row = Assert.Single(Assert.Single(found).Rows.Cast<DataRow>());
            // The null attribute comes back as DBNull and the row is kept.
            Assert.Equal(DBNull.Value, row["NAME"]);
            Assert.Equal("4", row["OBJECTID"].ToString());
        }

        [Fact]
        public void ATransparentDrawLeavesTheSharedMapDescriptionAsItWas()
        {
            MapFunctionality map;
            QueryFunctionality query;
            MapResourceInternet resource = MapResource(DataSource(), out map, out query);
            // Without state kept on the functionality, the draw reads the resource's shared
            // MapDescription.
            Assert.False(map.MaintainsState);
            object before = resource.MapDescription.BackgroundSymbol;
            // A transparent background changes the background for this draw only. The test checks
            // that the shared symbol object is still the very same reference afterwards.
            map.DisplaySettings.ImageDescriptor.TransparentColor = Color.FromArgb(254, 254, 254);
            map.DisplaySettings.ImageDescriptor.TransparentBackground = true;
            Assert.NotNull(map.DrawExtent(new Envelope(-20, 30, 40, 70)));
            Assert.Same(before, resource.MapDescription.BackgroundSymbol);
        }

        [Fact]
        public void AValidationThatFailsPutsTheUsualTimeoutBack()
        {
            MapFunctionality map;
            QueryFunctionality query;
            MapResourceInternet resource = MapResource(DataSource(), out map, out query);
            // Records the proxy's normal timeout, so the check below can tell that the shorter
            // validation timeout was undone.
            int usual = resource.MapServerProxy.Timeout;
            // `Always` makes `Validate` contact the server on this call.
            resource.ValidationInterval = ValidationInterval.Always;
            resource.ValidationTimeout = usual / 2;
            // With the server gone, validation throws. The timeout must be restored even on that
            // failure path.
            server.Dispose();
            Assert.ThrowsAny<Exception>(() => resource.Validate());
            Assert.Equal(usual, resource.MapServerProxy.Timeout);
        }

        [Fact]
        public void AGeocodeValidationThatFailsPutsTheUsualTimeoutBack()
        {
            GeocodeResourceInternet streets = new GeocodeResourceInternet("Streets", DataSource());
            streets.ResourceDefinition = server.GeocodeService;
            streets.Initialize();
            // The same check as for the map resource, but on the geocode server proxy.
            int usual = streets.GeocodeServerProxy.Timeout;
            streets.ValidationInterval = ValidationInterval.Always;
            streets.ValidationTimeout = usual / 2;
            server.Dispose();
            Assert.ThrowsAny<Exception>(() => streets.Validate());
            Assert.Equal(usual, streets.GeocodeServerProxy.Timeout);
        }

        [Fact]
        public void CatalogDiscoveryAndDefinitionRules()
        {
            GISDataSourceInternet dataSource = DataSource();
            WebResourceLocation images = new WebResourceLocation { UseEmbeddedResources = false, WebLocation = "/aspnet_client/images/" };
            string error;
            // The tree is requested for map and geocode services, with images served from a web
            // folder rather than embedded. No error text is expected.
            DataSourceInfoTree tree = dataSource.GetDataSourceInfo(new[] { ResourceType.Map, ResourceType.Geocode }, images, true, out error);
            Assert.Null(error);
            Assert.Contains("Catalog.GetServiceDescriptions", server.Log);
            Assert.NotEmpty(tree.Nodes);

            // an Internet data source is addressed by its catalog URL, not a host name
            NotSupportedException wrong = Assert.Throws<NotSupportedException>(() => dataSource.DataSourceDefinition = "gisserver01");
            // The message names the required http prefix.
            Assert.Contains("must start with http", wrong.Message);
        }
    }
}
