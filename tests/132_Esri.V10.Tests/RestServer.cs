/*
 * Starts an HttpListener on a free loopback port when constructed and serves it on a background
 * thread. For each request the query string and the form body are merged into one collection,
 * recorded together with the path, and passed to the handler. The handler's string is sent back as
 * a 200 JSON response, or as an empty 404 when it returns null. Requests are recorded before the
 * handler runs, and Dispose stops the listener, which ends the serving loop.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;

namespace Esri.ArcGISRuntime.V10.Tests
{
    /// <summary>
    /// A REST server on 127.0.0.1 for the tests: it records each request (path and query or form
    /// parameters) and answers with what the test's handler returns for it.
    /// </summary>
    internal sealed class RestServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        /// <summary>
        /// Receives the absolute path and the merged parameters; returning null means 404.
        /// </summary>
        private readonly Func<string, NameValueCollection, string> _handler;
        private readonly Thread _thread;

        public RestServer(Func<string, NameValueCollection, string> handler)
        {
            _handler = handler;
            int port = FreePort();
            // HttpListener prefixes must end with a slash, and the same slash lets tests append
            // relative paths to BaseUri.
            BaseUri = new Uri("http://127.0.0.1:" + port + "/");
            _listener.Prefixes.Add(BaseUri.ToString());
            _listener.Start();
            // A background thread does not keep the test process alive if a server is never
            // disposed.
            _thread = new Thread(Serve) { IsBackground = true };
            _thread.Start();
        }

        public Uri BaseUri { get; private set; }

        public List<KeyValuePair<string, NameValueCollection>> Requests { get; } = new List<KeyValuePair<string, NameValueCollection>>();

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    // GetContext blocks until a request arrives; once Dispose stops the listener
                    // it throws, and returning here ends the thread.
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                NameValueCollection parameters = HttpUtility.ParseQueryString(context.Request.Url.Query);
                if (context.Request.HasEntityBody)
                {
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    {
                        // Body parameters are appended after the query string's; a name present in
                        // both keeps both values, which the indexer returns joined by a comma.
                        parameters.Add(HttpUtility.ParseQueryString(reader.ReadToEnd()));
                    }
                }
                string path = context.Request.Url.AbsolutePath;
                // The list is written from this thread and read by the tests, so each addition
                // takes a lock on the list itself.
                lock (Requests)
                {
                    Requests.Add(new KeyValuePair<string, NameValueCollection>(path, parameters));
                }
                string body = _handler(path, parameters);
                byte[] bytes = Encoding.UTF8.GetBytes(body ?? string.Empty);
                context.Response.StatusCode = body == null ? 404 : 200;
                context.Response.ContentType = "application/json";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private static int FreePort()
        {
            // Binding to port 0 makes the system pick an unused port; the probe is then stopped so
            // that HttpListener can bind the same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Dispose()
        {
            _listener.Stop();
            _listener.Close();
        }
    }
}
