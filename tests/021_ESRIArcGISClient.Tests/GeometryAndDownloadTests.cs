/*
 * Checks two client behaviours that depend on timing: a multipoint's extent read inside its
 * points' change event, and how the symbol downloader handles several callbacks for one image when
 * one of them asks for the image again.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using ESRI.ArcGIS.Client.Geometry;
using Xunit;

namespace ESRI.ArcGIS.Client.Tests
{
    public class GeometryAndDownloadTests
    {
        [Fact]
        public void ExtentReadDuringAPointChangeShowsTheChange()
        {
            var multiPoint = new MultiPoint(new[] { new MapPoint(0, 0), new MapPoint(10, 10) });
            Assert.Equal(10, multiPoint.Extent.XMax);
            var seen = new List<double>();
            multiPoint.Points.CollectionChanged += (s, e) => seen.Add(multiPoint.Extent.XMax);

            multiPoint.Points.RemoveAt(1);
            multiPoint.Points.Add(new MapPoint(20, 20));
            multiPoint.Points[1] = new MapPoint(5, 5);

            // Traced: removing (10,10) leaves only (0,0), so XMax is 0; adding (20,20) makes it
            // 20; replacing index 1 with (5,5) brings it to 5. A stale extent would repeat the
            // earlier value instead.
            Assert.Equal(new List<double> { 0, 20, 5 }, seen);
        }

        [Fact]
        public void ASymbolRequestedAgainFromItsCallbackIsServedAndSoAreTheOthers()
        {
            var bothAsked = new ManualResetEventSlim();
            using (var server = new RestStandIn((path, p) => { bothAsked.Wait(10000); return "{}"; }))
            {
                var download = Type.GetType("ESRI.ArcGIS.Client.Utils.SymbolDownloader, ESRI.ArcGIS.Client")
                    .GetMethod("DownloadSymbolImageAsync", BindingFlags.Static | BindingFlags.Public);
                string uri = server.BaseUrl + "symbol.png";
                var served = new List<string>();
                var done = new CountdownEvent(3);
                Action<byte[], object> retry = (bytes, cookie) => { lock (served) served.Add("retry"); done.Signal(); };
                Action<byte[], object> first = (bytes, cookie) =>
                {
                    lock (served) served.Add("first");
                    download.Invoke(null, new object[] { uri, null, retry });
                    done.Signal();
                };
                Action<byte[], object> second = (bytes, cookie) => { lock (served) served.Add("second"); done.Signal(); };

                download.Invoke(null, new object[] { uri, null, first });
                download.Invoke(null, new object[] { uri, null, second });
                bothAsked.Set();

                Assert.True(done.Wait(10000), string.Join(",", served));
                // The retry, asked from inside first, must still be served, and only after second.
                Assert.Equal(new[] { "first", "second", "retry" }, served);
            }
        }
    }
}
