/*
 * Runs IdentifyTask against a RestServer in two tests. The first sends a click east of the
 * dateline and expects the task to normalize it back into the world before sending, then reads the
 * polygon answer into a result item. The second sets a German culture, whose decimal separator is
 * a comma, and checks that a fractional DPI still goes out with a point.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Geometry;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using Esri.ArcGISRuntime.Tasks.Query;
using Xunit;

namespace Esri.ArcGISRuntime.V10.Tests
{
    /// <summary>
    /// The 10.2 identify task against a map service on 127.0.0.1.
    /// </summary>
    public class IdentifyTaskTests
    {
        [Fact]
        public async Task ExecuteAsync_SendsTheNormalizedClickAndTheMapAndReadsTheItems()
        {
            const string answer = @"{ ""results"": [ {
                ""layerId"": 2, ""layerName"": ""Parcels"", ""displayFieldName"": ""APN"", ""value"": ""123-45"",
                ""attributes"": { ""APN"": ""123-45"", ""AREA"": 512.5 },
                ""geometryType"": ""esriGeometryPolygon"",
                ""geometry"": { ""rings"": [ [ [0,0], [0,10], [10,10], [10,0], [0,0] ] ], ""spatialReference"": { ""wkid"": 3857 } } } ] }";
            using (var server = new RestServer((path, p) => path.EndsWith("/identify") ? answer : null))
            {
                var task = new IdentifyTask(new Uri(server.BaseUri, "server/rest/services/Land/MapServer"));
                // A click on the next copy of the world east of the dateline: the task normalizes it
                // back (AutoNormalize is on by default) before sending it.
                const double worldWidth = 2 * 20037508.342788905;
                // x is 5 plus one world width. Normalized it comes back to 5, which the request
                // check below expects to three decimal places.
                var click = new MapPoint(5 + worldWidth, 5, SpatialReferences.WebMercator);
                var extent = new Envelope(-100, -50, 100, 50, SpatialReferences.WebMercator);
                // The two numbers after the tolerance of 3 reach imageDisplay in reverse order, as
                // the second test's 800,400 shows.
                var parameters = new IdentifyParameters(click, extent, 3, 400, 800);

                IdentifyResult result = await task.ExecuteAsync(parameters);

                var request = server.Requests.Single();
                Assert.Equal("/server/rest/services/Land/MapServer/identify", request.Key);
                Assert.Equal("esriGeometryPoint", request.Value["geometryType"]);
                // The geometry parameter is JSON text; JavaScriptSerializer parses it into a
                // dictionary so x and y can be compared as numbers.
                var sentPoint = (IDictionary<string, object>)new JavaScriptSerializer().DeserializeObject(request.Value["geometry"]);
                // The precision of 3 absorbs the floating-point rounding left after removing the
                // large world width.
                Assert.Equal(5, Convert.ToDouble(sentPoint["x"]), 3);
                Assert.Equal(5, Convert.ToDouble(sentPoint["y"]));
                Assert.Equal("3", request.Value["tolerance"]);
                Assert.Equal("json", request.Value["f"]);

                var item = result.Results.Single();
                Assert.Equal(2, item.LayerID);
                Assert.Equal("123-45", item.Value);
                // The rings answer becomes a Polygon with one part, an x extent from 0 to 10, and
                // wkid 3857.
                var polygon = Assert.IsType<Polygon>(item.Feature.Geometry);
                Assert.Single(polygon.Parts);
                Assert.Equal(0, polygon.Extent.XMin);
                Assert.Equal(10, polygon.Extent.XMax);
                Assert.Equal(3857, polygon.SpatialReference.Wkid);
                Assert.Equal(512.5, Convert.ToDouble(item.Feature.Attributes["AREA"]));
            }
        }

        [Fact]
        public async Task ExecuteAsync_SendsAFractionalDpiWithADecimalPointUnderACommaCulture()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // de-DE formats 120.5 as 120,5, so a request built with culture-sensitive formatting
            // would fail the imageDisplay check.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                using (var server = new RestServer((path, p) => @"{ ""results"": [] }"))
                {
                    var task = new IdentifyTask(new Uri(server.BaseUri, "server/rest/services/Land/MapServer"));
                    var extent = new Envelope(-100, -50, 100, 50, SpatialReferences.WebMercator);
                    var parameters = new IdentifyParameters(new MapPoint(5, 5, SpatialReferences.WebMercator), extent, 3, 400, 800, 120.5f);

                    await task.ExecuteAsync(parameters);

                    Assert.Equal("800,400,120.5", server.Requests.Single().Value["imageDisplay"]);
                }
            }
            finally
            {
                // The thread's culture is restored even when an assert fails, so later tests on
                // this thread keep their formatting.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
