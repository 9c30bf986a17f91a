// Stands in for the map server's REST endpoints the tasks call: an HttpListener on 127.0.0.1 that
// answers each request from its own parameters.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;

namespace ESRI.ArcGIS.Client.Tests
{
    internal sealed class RestStandIn : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Func<string, NameValueCollection, string> answer;
        private readonly Thread thread;

        public RestStandIn(Func<string, NameValueCollection, string> answer)
        {
            this.answer = answer;
            // Port 0 makes the system pick a free loopback port. The probe is stopped at once so
            // the HttpListener can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // HttpListener prefixes must end in "/", which also lets tests append "arcgis/..."
            // with no leading slash.
            BaseUrl = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            // A background thread does not keep the test process alive after the tests end.
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public string BaseUrl { get; private set; }

        /// <summary>The parameters of each request, in order (query string and form body).</summary>
        public List<NameValueCollection> Requests = new List<NameValueCollection>();

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                // Dispose closes the listener, which makes GetContext throw one of these two
                // exceptions, and the loop then returns.
                try { context = listener.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                // The query string and any form body are merged into one collection. A name that
                // appears in both keeps both of its values.
                var parameters = HttpUtility.ParseQueryString(context.Request.Url.Query);
                if (context.Request.HasEntityBody)
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        parameters.Add(HttpUtility.ParseQueryString(reader.ReadToEnd()));
                // The list is locked because the test thread reads Requests while this thread adds
                // to it.
                lock (Requests) Requests.Add(parameters);
                string body;
                try { body = answer(context.Request.Url.AbsolutePath, parameters); }
                catch (Exception ex) { body = "{\"error\":{\"code\":400,\"message\":\"" + ex.Message.Replace("\"", "'") + "\"}}"; }
                var bytes = Encoding.UTF8.GetBytes(body);
                context.Response.ContentType = "application/json";
                // Requests are served one at a time. Closing the output stream ends each response
                // before the next GetContext.
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.OutputStream.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
