/*
 * These tests drive the IMS GISDataSource against an ImsServer on 127.0.0.1. The constructor gives
 * that server one service, "World", holding one point layer of three cities. `CreateResource`
 * builds the data source, then the map resource, then its map functionality, in that order. The
 * tests check draws by downloading `image.Url`, queries and finds on layer "0", the identify
 * tolerance, and the ArcXML of the last request. Geocoding runs through `GeocodingFront`, an
 * HttpListener placed in front of the server that answers geocode requests itself and forwards
 * everything else. Each test gets its own server, which `Dispose` stops.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.DataSources.IMS;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ImsStandIn;
using Xunit;
using Point = ESRI.ArcGIS.ADF.Web.Geometry.Point;

namespace WebDataSourcesIMS.Tests
{
    /// <summary>
    /// The IMS data source driven the way the resource managers and map controls drive it, against the
    /// stand-in IMS server on 127.0.0.1 (the data source definition names its URL).
    /// </summary>
    public class ImsDataSourceTests : IDisposable
    {
        /// <summary>
        /// One server per test instance. `Dispose` stops it.
        /// </summary>
        private readonly ImsServer server = new ImsServer();

        public ImsDataSourceTests()
        {
            // The four numbers are the service extent as xmin, ymin, xmax, ymax. The first test
            // reads -20 back as DefaultExtent.XMin, and the identify comment's 60 degrees is 40 -
            // (-20).
            ImsService world = new ImsService("World", -20, 30, 40, 60);
            // "0" is the layer id that queries, finds and visibility calls use.
            ImsLayer cities = new ImsLayer("0", "Cities", "NAME", "12", "POP", "4");
            // Only London and Berlin exceed 3,000,000, and they come back in the order they are
            // added here. In the draw extent (0,45,20,55), Paris at (2.35, 48.86) is the feature
            // the pixel checks look at.
            cities.Add(2.35, 48.86, "Paris", "2148000");
            cities.Add(-0.13, 51.51, "London", "8982000");
            cities.Add(13.40, 52.52, "Berlin", "3645000");
            world.Layers.Add(cities);
            server.Services.Add(world);
        }

        /// <summary>
        /// Called by xUnit after each test. It releases the server's listener.
        /// </summary>
        public void Dispose()
        {
            server.Dispose();
        }

        // As a map resource manager does: data source from its definition, a resource for the chosen
        // service, display settings, then the functionality the map control asks for.
        private MapResource CreateResource(out MapFunctionality map)
        {
            // The servlet URL is the data source definition. Empty state is loaded before
            // `Initialize`.
            GISDataSource dataSource = new GISDataSource("ims", server.ServletUrl);
            dataSource.LoadState(new Hashtable());
            dataSource.Initialize();

            // The resource is created from a ResourceInfo naming the service "World" as a map
            // resource.
            MapResource resource = (MapResource)dataSource.CreateResource(new ResourceInfo("World", ResourceType.Map, false, true), "Map1");
            DisplaySettings settings = new DisplaySettings();
            // 200x100 pixels over the 20x10-degree extents the tests draw gives 10 pixels per
            // degree in both directions.
            settings.ImageDescriptor = new ImageDescriptor(ImageFormat.PNG24, 200, 100, 96);
            resource.DisplaySettings = settings;
            // Display settings are set before `Initialize`, so the resource starts with this image
            // size.
            resource.Initialize();

            // "map" is the id the query calls pass. The functionality joins `Functionalities`
            // before its `Initialize`.
            map = (MapFunctionality)resource.CreateFunctionality(typeof(IMapFunctionality), "map");
            resource.Functionalities.Add(map);
            map.Initialize();
            return resource;
        }

        [Fact]
        public void MapResourceDrawsTheServiceAndQueriesALayer()
        {
            MapFunctionality map;
            MapResource resource = CreateResource(out map);
            Assert.Equal(-20.0, resource.MapInformation.DefaultExtent.XMin);

            MapImage image = map.DrawExtent(new Envelope(0, 45, 20, 55));
            // The requested extent has the image's 2:1 shape, and the test expects it back
            // unchanged.
            Assert.Equal(new[] { 0.0, 45.0, 20.0, 55.0 }, new[] { image.ImageExtent.XMin, image.ImageExtent.YMin, image.ImageExtent.XMax, image.ImageExtent.YMax });
            // The draw returns a URL instead of bytes, so the image is fetched over HTTP.
            using (Bitmap bmp = new Bitmap(new MemoryStream(new WebClient().DownloadData(image.Url))))
            {
                Assert.Equal(200, bmp.Width);
                Assert.Equal(100, bmp.Height);
                // Paris at (2.35, 48.86): 10 pixels per degree from the top left corner (0, 55)
                Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(24, 61).ToArgb());
            }

            // The query functionality is added but never initialized, and the query still has to
            // work.
            QueryFunctionality query = (QueryFunctionality)resource.CreateFunctionality(typeof(IQueryFunctionality), "query");
            resource.Functionalities.Add(query);
            QueryFilter filter = new QueryFilter();
            filter.WhereClause = "POP > 3000000";
            // Asks for an "ADF Geometry" column. Points come back in it as Multipoint.
            filter.ReturnADFGeometries = true;
            DataTable big = query.Query("map", "0", filter);
            Assert.Equal(new[] { "London", "Berlin" }, big.Rows.Cast<DataRow>().Select(r => (string)r["NAME"]).ToArray());
            // Row 1 is Berlin, following the order the layer holds.
            Multipoint berlin = Assert.IsType<Multipoint>(big.Rows[1]["ADF Geometry"]);
            Assert.Equal(13.40, berlin.Points[0].X);
        }

        [Fact]
        public void FindWithoutLayersSearchesTheTextFieldsOfEveryLayer()
        {
            MapFunctionality map;
            MapResource resource = CreateResource(out map);
            QueryFunctionality query = (QueryFunctionality)resource.CreateFunctionality(typeof(IQueryFunctionality), "query");
            resource.Functionalities.Add(query);

            // With no LayersAndFields set, every layer's text fields are searched. "lon" matching
            // "London" means the contains match ignores case; Paris and Berlin have no "lon".
            FindParameters find = new FindParameters { FindString = "lon", UseSqlContains = true, MaxRecords = 10 };
            DataTable found = Assert.Single(query.Find("map", find));
            Assert.Equal("London", Assert.Single(found.Rows.Cast<DataRow>())["NAME"]);
        }

        [Fact]
        public void AGeocodeFunctionalityWrittenToXmlReadsBackItsScores()
        {
            // The data source is never initialized. Writing and reading the XML needs only names
            // and settings.
            GISDataSource dataSource = new GISDataSource("ims", server.ServletUrl);
            GeocodeResource streets = new GeocodeResource("Streets", dataSource);
            streets.ResourceDefinition = "Streets@World";
            GeocodeFunctionality geocode = new GeocodeFunctionality("Geocode1", streets);
            geocode.MinCandidateScore = 40;
            geocode.MinMatchScore = 70;
            geocode.ShowAllCandidates = true;
            System.Text.StringBuilder xml = new System.Text.StringBuilder();
            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(xml))
            {
                // `WriteXml` is called inside an element the test opens, so the reader's
                // `MoveToContent` lands on that element before `ReadXml`.
                writer.WriteStartElement("Functionality");
                geocode.WriteXml(writer);
                writer.WriteEndElement();
            }

            // The parameterless constructor is filled only from the XML.
            GeocodeFunctionality read = new GeocodeFunctionality();
            using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(new StringReader(xml.ToString())))
            {
                reader.MoveToContent();
                read.ReadXml(reader);
            }
            // The name and all three score settings survive the round trip.
            Assert.Equal(new object[] { "Geocode1", 40, 70, true }, new object[] { read.Name, read.MinCandidateScore, read.MinMatchScore, read.ShowAllCandidates });
            // the resource comes back as a map resource, which has no geocoder
            Assert.Null(read.GetAddressFields());
        }

        [Fact]
        public void LayerVisibilityGoesIntoTheNextDraw()
        {
            MapFunctionality map;
            CreateResource(out map);
            // Hides Cities; the state is held on the functionality until the next draw.
            map.SetLayerVisibility("0", false);
            Assert.False(map.GetLayerVisibility("0"));

            MapImage image = map.DrawExtent(new Envelope(0, 45, 20, 55));
            // `LastRequest` holds the most recent ArcXML body. The hidden layer shows up there as
            // a LAYERDEF with visible="false", and Paris's pixel then stays white.
            Assert.Contains("<LAYERDEF id=\"0\" visible=\"false\"", server.LastRequest);
            using (Bitmap bmp = new Bitmap(new MemoryStream(new WebClient().DownloadData(image.Url))))
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(24, 61).ToArgb());
        }

        [Fact]
        public void IdentifyTurnsThePixelToleranceIntoAMapEnvelope()
        {
            MapFunctionality map;
            MapResource resource = CreateResource(out map);
            // A draw is made first, so the map functionality has an image size when identify
            // converts pixels to map units.
            map.DrawExtent(new Envelope(0, 45, 20, 55));
            QueryFunctionality query = (QueryFunctionality)resource.CreateFunctionality(typeof(IQueryFunctionality), "query");
            resource.Functionalities.Add(query);

            // 200 pixels across 60 degrees (the service extent): 3 pixels are 0.9 degrees
            DataTable[] found = query.Identify("map", new Point(3, 49.5), 3, IdentifyOption.AllLayers, null);
            // From (3, 49.5), Paris at (2.35, 48.86) is 0.65 and 0.64 degrees away, both within
            // 0.9, so it is found.
            Assert.Equal("Paris", Assert.Single(Assert.Single(found).Rows.Cast<DataRow>())["NAME"]);
            // At (3.5, 49.5) the x distance is 1.15 degrees, beyond 0.9, so no row comes back.
            Assert.Empty(query.Identify("map", new Point(3.5, 49.5), 3, IdentifyOption.AllLayers, null).SelectMany(t => t.Rows.Cast<DataRow>()));

            // Only a point can be identified; an envelope throws.
            Assert.Throws<NotSupportedException>(() => query.Identify("map", new Envelope(0, 0, 1, 1), 3, IdentifyOption.AllLayers, null));
        }

        [Fact]
        public void FieldTypeCodesMapToTheirIntegerSizes()
        {
            // ArcXML field types: 4 is an integer, 5 a small integer, as the feature tables read them
            Assert.Equal("Int32", ESRI.ArcGIS.ADF.Web.DataSources.IMS.Converter.ToADFFieldTypeName("4"));
            Assert.Equal("Int16", ESRI.ArcGIS.ADF.Web.DataSources.IMS.Converter.ToADFFieldTypeName("5"));
        }

        [Fact]
        public void GeocodeAddressThenCandidatesOnTheSameResource()
        {
            // All traffic for this test goes through the front, which is closed when the using
            // block ends.
            using (GeocodingFront front = new GeocodingFront(server))
            {
                GISDataSource dataSource = new GISDataSource("ims", front.Url);
                dataSource.LoadState(new Hashtable());
                dataSource.Initialize();
                // "Cities@World" names the layer and service to geocode against.
                GeocodeResource streets = (GeocodeResource)dataSource.CreateResource(new ResourceInfo("Cities@World", ResourceType.Geocode, false, true), "Streets");
                streets.Initialize();
                GeocodeFunctionality geocode = (GeocodeFunctionality)streets.CreateFunctionality(typeof(IGeocodeFunctionality), "Geocode1");
                geocode.Initialize();
                var address = new System.Collections.Generic.List<ESRI.ArcGIS.ADF.Web.Geocode.AddressValue> {
                    new ESRI.ArcGIS.ADF.Web.Geocode.AddressValue("STREET", "Main St") };

                // no output spatial reference set: the best candidate stays in the map's coordinates
                Point best = geocode.GeocodeAddress(address);
                // The first candidate, at (1,1), has the top score of 99 and is taken as the best
                // match.
                Assert.Equal(1.0, best.X);
                // Three candidates come back, the most the front ever sends.
                Assert.Equal(3, geocode.FindAddressCandidates(address, false, false).Rows.Count);
            }
        }

        /// <summary>
        /// Sits before the stand-in server and adds a geocoder to each layer: the layers are marked
        /// geocodable, the geocode service info names one input, and GET_GEOCODE answers with three
        /// candidates at (1,1), (2,2), (3,3), or fewer when maxcandidates asks for fewer.
        /// </summary>
        private sealed class GeocodingFront : IDisposable
        {
            /// <summary>
            /// Answers on its own free port. `Dispose` closes it.
            /// </summary>
            private readonly HttpListener http = new HttpListener();
            /// <summary>
            /// Receives every request that is not a geocode request.
            /// </summary>
            private readonly ImsServer server;
            public readonly string Url;

            public GeocodingFront(ImsServer server)
            {
                this.server = server;
                // HttpListener prefixes must end in "/". The servlet path goes under that prefix.
                string prefix = "http://127.0.0.1:" + ImsServer.FreePort() + "/";
                Url = prefix + "servlet/com.esri.esrimap.Esrimap";
                http.Prefixes.Add(prefix);
                http.Start();
                // A background thread, so an open listener does not keep the test process alive.
                new System.Threading.Thread(Serve) { IsBackground = true }.Start();
            }

            /// <summary>
            /// Serves one request at a time. `GetContext` throws once `Dispose` closes the
            /// listener, and that ends the loop.
            /// </summary>
            private void Serve()
            {
                while (true)
                {
                    HttpListenerContext ctx;
                    try { ctx = http.GetContext(); }
                    catch (Exception) { return; }
                    string request = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                    string reply;
                    // There are three kinds of reply. A GET_GEOCODE body gets candidates. A query
                    // string with CustomService=Geocode gets service info naming one input,
                    // STREET. Anything else is answered by the server for its ServiceName, with a
                    // Geocode EXTENSION put before each FCLASS so every layer looks geocodable.
                    if (request.Contains("GET_GEOCODE"))
                    {
                        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                        doc.LoadXml(request);
                        // `int.Parse` throws if the request carries no maxcandidates attribute.
                        int max = int.Parse(((System.Xml.XmlElement)doc.GetElementsByTagName("GET_GEOCODE")[0]).GetAttribute("maxcandidates"));
                        // Candidate i scores 100 - i, reads "i Main St" and lies at (i, i). For
                        // example, maxcandidates 2 gives scores 99 and 98 at (1,1) and (2,2).
                        reply = string.Concat(Enumerable.Range(1, Math.Min(3, max)).Select(i =>
                            "<FEATURE><FIELD name=\"SCORE\"><FIELDVALUE valuestring=\"" + (100 - i) + "\"/></FIELD>" +
                            "<FIELD name=\"ADDRESSFOUND\"><FIELDVALUE valuestring=\"" + i + " Main St\"/></FIELD>" +
                            "<FIELD name=\"#SHAPE#\"><FIELDVALUE><POINT x=\"" + i + "\" y=\"" + i + "\"/></FIELDVALUE></FIELD></FEATURE>"));
                        // The candidates are wrapped as the GEOCODE response for layer 0.
                        reply = "<ARCXML version=\"1.1\"><RESPONSE><GEOCODE><LAYER id=\"0\">" + reply + "</LAYER></GEOCODE></RESPONSE></ARCXML>";
                    }
                    else if (ctx.Request.QueryString["CustomService"] == "Geocode")
                        reply = "<ARCXML version=\"1.1\"><RESPONSE><SERVICEINFO><LAYERINFO id=\"0\"><EXTENSION type=\"Geocode\">" +
                            "<GCSTYLE name=\"STREETS\"><GCINPUT id=\"STREET\" label=\"Street\"/></GCSTYLE></EXTENSION></LAYERINFO></SERVICEINFO></RESPONSE></ARCXML>";
                    else
                        reply = server.Answer(ctx.Request.QueryString["ServiceName"], null, request).Replace("<FCLASS", "<EXTENSION type=\"Geocode\" /><FCLASS");
                    // Every reply is sent as UTF-8 XML.
                    byte[] body = System.Text.Encoding.UTF8.GetBytes(reply);
                    ctx.Response.ContentType = "text/xml; charset=UTF-8";
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                    // Closing the response sends it and frees the context for the next loop.
                    ctx.Response.Close();
                }
            }

            /// <summary>
            /// Stops the listener. The blocked `GetContext` then throws and the serving thread
            /// returns.
            /// </summary>
            public void Dispose()
            {
                http.Close();
            }
        }
    }
}
