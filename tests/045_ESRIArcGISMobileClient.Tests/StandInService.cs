/*
 * Stands in for a mobile service on loopback HTTP. The constructor finds a free port, starts the
 * listener on it, seeds two features and starts a background thread running Serve. Serve handles
 * one request at a time: it reads the posted JSON and stores each entry of "adds" as a new feature
 * with the next id. It records each add's geometry as JSON and answers with the new ids, plus
 * every stored feature when "download" is true. Dispose closes the listener, which ends the
 * serving loop through the caught exceptions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using ESRI.ArcGIS.Mobile.JsonSerializer;

namespace ESRI.ArcGIS.Mobile.Client.Tests
{
    /// <summary>
    /// A mobile service on 127.0.0.1 keeping its poles in memory: /sync takes the posted
    /// adds (giving them ids from 100 up) and answers all its features when asked to.
    /// </summary>
    internal sealed class StandInService : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly List<Dictionary<string, object>> _features = new List<Dictionary<string, object>>();
        /// <summary>
        /// Starts above the seeded ids 1 and 7: the first add gets 100, the second 101.
        /// </summary>
        private int _nextFid = 100;

        internal StandInService()
        {
            // Port 0 makes the system pick a free port; the probe is stopped so the HttpListener
            // can bind that port.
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

        /// <summary>
        /// The geometry of each add received, as the JSON it came in.
        /// </summary>
        internal List<string> AddedGeometries { get; } = new List<string>();

        private void Feature(int fid, string name, double x, double y)
        {
            Dictionary<string, object> attributes = new Dictionary<string, object>();
            attributes["NAME"] = name;
            Dictionary<string, object> geometry = new Dictionary<string, object>();
            // A list of parts, each a list of [x, y] points, so the seeded pole serializes as
            // {"parts":[[[1000,2000]]]}.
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
                // GetContext blocks until a request comes; closing the listener in Dispose makes
                // it throw, and returning ends the thread.
                try { context = _listener.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                IDictionary<string, object> request;
                using (StreamReader reader = new StreamReader(context.Request.InputStream))
                    request = (IDictionary<string, object>)json.DeserializeObject(reader.ReadToEnd());
                Dictionary<string, object> answer = new Dictionary<string, object>();
                List<object> addResults = new List<object>();
                // The body must hold an "adds" list and a "download" boolean, or the casts here
                // and below throw.
                foreach (IDictionary<string, object> add in (IEnumerable)request["adds"])
                {
                    // Copies the posted add so giving it an fid leaves the original untouched; the
                    // recorded geometry comes from the original.
                    Dictionary<string, object> stored = new Dictionary<string, object>(add);
                    stored["fid"] = _nextFid++;
                    _features.Add(stored);
                    addResults.Add(stored["fid"]);
                    AddedGeometries.Add(json.Serialize(add["geometry"]));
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
}
