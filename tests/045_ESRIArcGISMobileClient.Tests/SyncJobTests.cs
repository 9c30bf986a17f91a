using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.JsonSerializer;
using Xunit;

namespace ESRI.ArcGIS.Mobile.Client.Tests
{
    [Collection("Application")]
    public class SyncJobTests
    {
        /// <summary>
        /// A mobile service on 127.0.0.1 keeping its poles in memory: /sync takes the posted
        /// adds (giving them ids from 100 up) and answers all its features when asked to.
        /// </summary>
        private sealed class StandInService : IDisposable
        {
            private readonly HttpListener _listener = new HttpListener();
            private readonly List<Dictionary<string, object>> _features = new List<Dictionary<string, object>>();
            private int _nextFid = 100;

            internal StandInService()
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                Url = "http://127.0.0.1:" + port + "/mobile/";
                _listener.Prefixes.Add(Url);
                _listener.Start();
                Feature(1, "Pole A", 1000, 2000);
                Feature(7, "Pole Z", 1700, 2700);
                new Thread(Serve) { IsBackground = true }.Start();
            }

            internal string Url { get; private set; }

            internal int AddsReceived { get; private set; }

            private void Feature(int fid, string name, double x, double y)
            {
                Dictionary<string, object> attributes = new Dictionary<string, object>();
                attributes["NAME"] = name;
                Dictionary<string, object> geometry = new Dictionary<string, object>();
                geometry["parts"] = new object[] { new object[] { new object[] { x, y } } };
                Dictionary<string, object> feature = new Dictionary<string, object>();
                feature["fid"] = fid;
                feature["geometry"] = geometry;
                feature["attributes"] = attributes;
                _features.Add(feature);
            }

            private void Serve()
            {
                JavaScriptSerializer json = new JavaScriptSerializer();
                while (_listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = _listener.GetContext(); }
                    catch (HttpListenerException) { return; }
                    catch (ObjectDisposedException) { return; }
                    IDictionary<string, object> request;
                    using (StreamReader reader = new StreamReader(context.Request.InputStream))
                        request = (IDictionary<string, object>)json.DeserializeObject(reader.ReadToEnd());
                    Dictionary<string, object> answer = new Dictionary<string, object>();
                    List<object> addResults = new List<object>();
                    foreach (IDictionary<string, object> add in (IEnumerable)request["adds"])
                    {
                        Dictionary<string, object> stored = new Dictionary<string, object>(add);
                        stored["fid"] = _nextFid++;
                        _features.Add(stored);
                        addResults.Add(stored["fid"]);
                        AddsReceived++;
                    }
                    answer["addResults"] = addResults;
                    if ((bool)request["download"])
                        answer["features"] = _features;
                    byte[] bytes = Encoding.UTF8.GetBytes(json.Serialize(answer));
                    context.Response.ContentType = "application/json";
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
            }

            public void Dispose()
            {
                _listener.Close();
            }
        }

        private static void Run(Action<EventHandler> start, Action<EventHandler> stop, Action action)
        {
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                EventHandler handler = delegate { done.Set(); };
                start(handler);
                action();
                Assert.True(done.WaitOne(30000));
                stop(handler);
            }
        }

        // Job 6: posting sends the collected feature to the mobile service, which gives it its
        // id; getting data brings the service's features into the cache.
        [Fact]
        public void PostingAndGettingDataExchangeFeaturesWithTheService()
        {
            using (StandInService service = new StandInService())
            {
                FeatureSource poles = Open.SampleProject(service.Url);
                Feature collected = new Feature(new FeatureType(poles, 0, "Poles"));
                collected.Geometry = new Point(new Coordinate(1200, 2200));
                collected.FeatureDataRow["NAME"] = "Pole C";
                Assert.True(collected.SaveEdits());

                SynchronizationHelper helper = new SynchronizationHelper(null);
                List<FeatureSource> sources = new List<FeatureSource> { poles };
                Run(h => helper.UploadCompleted += h, h => helper.UploadCompleted -= h, () => helper.Upload(sources));

                Assert.Equal(string.Empty, helper.UploadErrors);
                Assert.Equal(1, service.AddsReceived);
                Assert.False(poles.HasEdits);
                Assert.Equal(1, poles.GetDataTable(new QueryFilter("NAME = 'Pole C' AND OBJECTID = 100")).Rows.Count);

                Run(h => helper.DownloadCompleted += h, h => helper.DownloadCompleted -= h, () => helper.Download(null, sources));

                Assert.Equal(string.Empty, helper.DownloadErrors);
                Assert.Equal(1, poles.GetDataTable(new QueryFilter("NAME = 'Pole Z'")).Rows.Count);
                Assert.Equal(0, poles.GetDataTable(new QueryFilter("NAME = 'Pole B'")).Rows.Count);
                Assert.Equal(3, poles.GetFeatureCount());
            }
        }
    }
}
