/*
 * Runs QueryTask and Locator against a RestStandIn whose answers are computed from the request
 * parameters. This lets the tests check both the parameters the client sends and how it reads the
 * results, error bodies and missing input. AnswerQuery counts the points of the static Points
 * layer, and the geometry tests round-trip polygons, points and polylines through ToJson and
 * FromJson.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Script.Serialization;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;
using Xunit;

namespace ESRI.ArcGIS.Client.Tests
{
    public class RestTaskTests
    {
        // A tiny feature layer held by the stand-in server: points with a POP attribute.
        private static readonly double[][] Points = { new[] { 1.0, 1.0, 100 }, new[] { 2.0, 2.0, 250 }, new[] { 5.0, 5.0, 400 }, new[] { 8.0, 1.0, 50 } };

        /// <summary>
        /// The deserializer returns ints or decimals depending on the JSON, so the invariant
        /// conversion reads any of them as a double.
        /// </summary>
        private static double Num(object o)
        {
            return Convert.ToDouble(o, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Counts the layer's points inside the request's envelope whose POP passes "POP > n".
        /// </summary>
        private static string AnswerQuery(string path, System.Collections.Specialized.NameValueCollection p)
        {
            // Any path other than layer 0's query gets a 404 error body.
            if (!path.EndsWith("/MapServer/0/query")) return "{\"error\":{\"code\":404,\"message\":\"Not found\"}}";
            var env = (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(p["geometry"]);
            // "POP > 200" gives a minPop of 200, since Substring(6) drops the "POP > " prefix.
            // With no matching where clause, double.MinValue lets every POP pass.
            double minPop = p["where"] != null && p["where"].StartsWith("POP > ") ? double.Parse(p["where"].Substring(6), CultureInfo.InvariantCulture) : double.MinValue;
            // The envelope bounds are inclusive. For the envelope 0,0 to 6,6 with POP > 200: (1,1)
            // fails at 100, (2,2) passes at 250, (5,5) passes at 400, and (8,1) lies outside x.
            // That gives a count of 2.
            int count = Points.Count(pt => pt[0] >= Num(env["xmin"]) && pt[0] <= Num(env["xmax"]) && pt[1] >= Num(env["ymin"]) && pt[1] <= Num(env["ymax"]) && pt[2] > minPop);
            return "{\"count\":" + count + "}";
        }

        [Fact]
        public void QueryTaskCountsFeaturesTheServiceMatches()
        {
            using (var server = new RestStandIn(AnswerQuery))
            {
                var task = new QueryTask(server.BaseUrl + "arcgis/rest/services/Cities/MapServer/0");
                var query = new Query
                {
                    Geometry = new Envelope(0, 0, 6, 6) { SpatialReference = new SpatialReference(4326) },
                    Where = "POP > 200"
                };

                int count = task.ExecuteCount(query);

                Assert.Equal(2, count);
                // Single also checks that the count took exactly one request.
                var sent = server.Requests.Single();
                Assert.Equal("true", sent["returnCountOnly"]);
                Assert.Equal("json", sent["f"]);
                Assert.Equal("esriGeometryEnvelope", sent["geometryType"]);
                Assert.Equal("4326", sent["inSR"]);
                Assert.Equal("esriSpatialRelIntersects", sent["spatialRel"]);
            }
        }

        [Fact]
        public void LocatorReadsTheCandidatesOfAnAddress()
        {
            using (var server = new RestStandIn((path, p) =>
            {
                Assert.EndsWith("/GeocodeServer/findAddressCandidates", path);
                var outSR = (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(p["outSR"]);
                // The answer echoes the outSR wkid, the uppercased SingleLine address, and
                // outFields as the Loc_name value. The assertions can therefore trace each one
                // back to the parameters that were sent.
                return "{\"spatialReference\":{\"wkid\":" + outSR["wkid"] + "},\"candidates\":[" +
                       "{\"address\":\"" + p["SingleLine"].ToUpperInvariant() + "\",\"location\":{\"x\":-117.195,\"y\":34.057},\"score\":100,\"attributes\":{\"Loc_name\":\"" + p["outFields"] + "\"}}," +
                       "{\"address\":\"MAIN ST\",\"location\":{\"x\":-117.2,\"y\":34.06},\"score\":79.5}]}";
            }))
            {
                var locator = new Locator(server.BaseUrl + "arcgis/rest/services/World/GeocodeServer");
                var parameters = new AddressToLocationsParameters { OutSpatialReference = new SpatialReference(4326) };
                parameters.Address.Add("SingleLine", "380 New York St");
                parameters.OutFields.Add("Loc_name");

                var candidates = locator.AddressToLocations(parameters);

                Assert.Equal(2, candidates.Count);
                Assert.Equal("380 NEW YORK ST", candidates[0].Address);
                Assert.Equal(-117.195, candidates[0].Location.X, 6);
                Assert.Equal(34.057, candidates[0].Location.Y, 6);
                Assert.Equal(4326, candidates[0].Location.SpatialReference.WKID);
                Assert.Equal(100, candidates[0].Score);
                Assert.Equal("Loc_name", candidates[0].Attributes["Loc_name"]);
                // The second candidate's score of 79.5 is expected back as 80.
                Assert.Equal(80, candidates[1].Score);
                // A candidate with no attributes object is read as an empty collection.
                Assert.Empty(candidates[1].Attributes);
            }
        }

        [Fact]
        public void ServiceErrorsAndMissingInputStopTheTasks()
        {
            // Paths containing /Rivers/ get a 500 error with details but no message. All other
            // paths get a 498 error with a message.
            using (var server = new RestStandIn((path, p) => path.Contains("/Rivers/")
                ? "{\"error\":{\"code\":500,\"details\":[\"Unable to complete operation.\"]}}"
                : "{\"error\":{\"code\":498,\"message\":\"Invalid token.\",\"details\":[]}}"))
            {
                // An error answer becomes a ServiceException carrying the service's code and message.
                var task = new QueryTask(server.BaseUrl + "arcgis/rest/services/Cities/MapServer/0") { Token = "expired" };
                var ex = Assert.Throws<ServiceException>(() => task.ExecuteCount(new Query { Where = "1=1" }));
                Assert.Equal(498, ex.Code);
                Assert.Equal("Invalid token.", ex.Message);
                // The task's Token goes out as the token parameter.
                Assert.Equal("expired", server.Requests.Single()["token"]);

                // Missing input is refused before any request is sent.
                var locator = new Locator(server.BaseUrl + "arcgis/rest/services/World/GeocodeServer");
                Assert.Throws<ArgumentException>(() => locator.AddressToLocations(new AddressToLocationsParameters()));
                // A QueryTask created without a URL refuses to execute.
                Assert.Throws<InvalidOperationException>(() => new QueryTask().ExecuteCount(new Query()));
                // Only the first request reached the server, so both refusals happened before
                // anything was sent.
                Assert.Single(server.Requests);

                // An error without a message reads as its code followed by the details.
                ex = Assert.Throws<ServiceException>(() => new QueryTask(server.BaseUrl + "arcgis/rest/services/Rivers/MapServer/0").ExecuteCount(new Query { Where = "1=1" }));
                // With no message, the code and each detail line are joined by "\n".
                Assert.Equal("Error code 500\nUnable to complete operation.", ex.Message);
            }
        }

        [Fact]
        public void GeometriesSurviveTheirRestJson()
        {
            var polygon = new Polygon { SpatialReference = new SpatialReference(102100) };
            polygon.Rings.Add(new PointCollection { new MapPoint(0, 0), new MapPoint(0, 10.5), new MapPoint(10, 10), new MapPoint(0, 0) });
            var back = (Polygon)Geometry.Geometry.FromJson(polygon.ToJson());
            Assert.Equal(102100, back.SpatialReference.WKID);
            Assert.Equal(new[] { 0.0, 0.0, 10.0, 0.0 }, back.Rings[0].Select(p => p.X).ToArray());
            Assert.Equal(10.5, back.Rings[0][1].Y);
            // The extents are compared through ToString, which covers all four bounds at once.
            Assert.Equal(new Envelope(0, 0, 10, 10.5).ToString(), back.Extent.ToString());

            // A spatial reference may carry WKT instead of a wkid, and the escaped quotes inside
            // it must come back unescaped.
            var point = (MapPoint)Geometry.Geometry.FromJson("{\"x\":1,\"y\":2.5,\"z\":3,\"spatialReference\":{\"wkt\":\"PROJCS[\\\"x\\\"]\"}}");
            Assert.Equal(1, point.X);
            Assert.Equal(3, point.Z);
            Assert.Equal("PROJCS[\"x\"]", point.SpatialReference.WKT);

            var line = (Polyline)Geometry.Geometry.FromJson("{\"paths\":[[[0,0],[3,4]],[[1e3,-2]]]}");
            Assert.Equal(2, line.Paths.Count);
            // Exponent notation is read as a number: 1e3 gives 1000.
            Assert.Equal(1000, line.Paths[1][0].X);
            // JSON without any known geometry keys cannot be turned into a geometry.
            Assert.Throws<NotSupportedException>(() => Geometry.Geometry.FromJson("{\"foo\":1}"));
        }
    }
}
