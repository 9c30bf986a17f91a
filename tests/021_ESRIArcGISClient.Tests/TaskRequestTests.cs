using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Windows;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;
using Xunit;

namespace ESRI.ArcGIS.Client.Tests
{
    public class TaskRequestTests
    {
        /// <summary>
        /// Runs the action with de-DE as the thread's culture, where decimals use a comma; the
        /// finally restores the previous culture even when an assertion inside fails, so later
        /// tests on the thread are unaffected.
        /// </summary>
        private static void InGermanCulture(Action action)
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try { action(); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public async Task ServiceAnswersWithoutAResultEndTheTasks()
        {
            // Only the upload registration gets a refusal; every other path, including the service
            // info request, gets an empty body.
            using (var server = new RestStandIn((path, p) => path.EndsWith("/uploads/register") ? "{\"success\":false}" : ""))
            {
                // An empty answer completes the task with no result instead of leaving it pending.
                var reading = new Locator(server.BaseUrl + "arcgis/rest/services/Streets/GeocodeServer").GetServiceInfoTaskAsync();
                // WhenAny returns whichever task finishes first, so getting reading back means it
                // ended within 10 s rather than the delay winning.
                Assert.Same(reading, await Task.WhenAny(reading, Task.Delay(10000)));
                Assert.Null(reading.Result);

                // A chunked upload whose registration is refused fails instead of waiting forever.
                var upload = new UploadTask(server.BaseUrl + "arcgis/rest/services/Tools/GPServer") { PartSize = 4 };
                var uploading = upload.UploadTaskAsync(new UploadParameters { FileStream = new MemoryStream(new byte[10]), FileName = "a.bin" }, CancellationToken.None);
                Assert.Same(uploading, await Task.WhenAny(uploading, Task.Delay(10000)));
                // A faulted task's Exception is an AggregateException; the message checked is that
                // of the exception it wraps.
                Assert.Equal("The upload could not be registered.", uploading.Exception.InnerException.Message);
            }
        }

        [Fact]
        public async Task LocatorRepliesAreReadWhateverTheirNumbers()
        {
            // Batch geocoding gets one candidate with a fractional score; every other path gets
            // service info whose currentVersion is the integer 10.
            using (var server = new RestStandIn((path, p) => path.EndsWith("/geocodeAddresses")
                ? "{\"spatialReference\":{\"wkid\":4326},\"locations\":[{\"address\":\"MAIN ST\",\"location\":{\"x\":1,\"y\":2},\"score\":79.5}]}"
                : "{\"currentVersion\":10,\"serviceDescription\":\"Streets\"}"))
            {
                var locator = new Locator(server.BaseUrl + "arcgis/rest/services/Streets/GeocodeServer");

                // A whole-number version is a version too.
                Assert.Equal(new Version(10, 0), (await locator.GetServiceInfoTaskAsync()).CurrentVersion);

                // A batch score keeps its value under a culture that writes decimals with a comma.
                InGermanCulture(() =>
                {
                    var found = locator.FindAddresses(new List<IDictionary<string, string>> { new Dictionary<string, string> { { "Street", "Main St" } } }, null);
                    // Under de-DE, a parse that depends on culture would take the point in 79.5 as
                    // a group separator and read 795.
                    Assert.Equal(79.5, found.AddressCandidates[0].Score);
                });
            }
        }

        [Fact]
        public void RequestsAreWrittenTheWayTheServiceReadsThem()
        {
            using (var server = new RestStandIn((path, p) => path.EndsWith("/measure") ? "{}" : "{\"histograms\":[]}"))
            {
                // Distinct values come without geometry, even when the query keeps its default.
                var uri = new QueryTask(server.BaseUrl + "arcgis/rest/services/Cities/MapServer/0").GetRequestUri(new Query { Where = "1=1", ReturnDistinctValues = true, OutFields = { "STATE" } });
                Assert.Equal("false", System.Web.HttpUtility.ParseQueryString(uri.Query)["returnGeometry"]);

                // An unset pixel size is left to the service; under a culture that writes decimals
                // with a comma, a fractional pixel size and a date past whole milliseconds are still
                // written with a point.
                var histograms = new ComputeHistogramsTask(server.BaseUrl + "arcgis/rest/services/Elevation/ImageServer");
                histograms.ComputeHistograms(new Envelope(0, 0, 10, 10), new ComputeHistogramsParameter());
                // The test reads Requests by position, 0, 1 and 2 being the three calls below in
                // order; null here means pixelSize was absent from the first.
                Assert.Null(server.Requests[0]["pixelSize"]);
                var rule = new RenderingRule
                {
                    RasterFunctionName = "Stretch",
                    RasterFunctionArguments = new Dictionary<string, object> { { "Seen", new DateTime(1970, 1, 1, 0, 0, 1, DateTimeKind.Utc).AddTicks(5000) } }
                };
                InGermanCulture(() => histograms.ComputeHistograms(new Envelope(0, 0, 10, 10), new ComputeHistogramsParameter { PixelSize = new Size(0.5, 0.5), RenderingRule = rule }));
                // Under de-DE, 0.5 formatted by culture would be 0,5, producing 0,5,0,5.
                Assert.Equal("0.5,0.5", server.Requests[1]["pixelSize"]);
                var sent = (IDictionary<string, object>)new JavaScriptSerializer().DeserializeObject(server.Requests[1]["renderingRule"]);
                // Worked value: one second past the epoch plus 5000 ticks (0.5 ms) is 1000.5 ms;
                // JavaScriptSerializer reads a number with a fraction as a decimal, hence 1000.5m.
                Assert.Equal(1000.5m, ((IDictionary<string, object>)sent["rasterFunctionArguments"])["Seen"]);
                InGermanCulture(() => new MensurationTask(server.BaseUrl + "arcgis/rest/services/Elevation/ImageServer").Point(new MapPoint(1, 2), new MensurationPointParameter { PixelSize = new Size(0.5, 0.5) }));
                // The mensuration task must write pixelSize the same way, checked on the third
                // request.
                Assert.Equal("0.5,0.5", server.Requests[2]["pixelSize"]);
            }
        }
    }
}
