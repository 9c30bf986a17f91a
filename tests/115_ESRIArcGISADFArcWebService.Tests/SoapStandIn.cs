// Stands in for the hosted web services (MapImage, Utility) the proxies call: a SOAP 1.1 endpoint on 127.0.0.1
// that answers document/literal requests from what they carry.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace ArcWebService.Tests
{
    /// <summary>
    /// Serves requests one at a time on a single background thread, while the test fills Tokens and
    /// MarkerSets before making calls and reads Log after them.
    /// </summary>
    public sealed class SoapStandIn : IDisposable
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        /// <summary>
        /// Arguments are read, and replies written, in this namespace; an argument element in any
        /// other namespace reads as missing.
        /// </summary>
        private static readonly XNamespace Svc = "http://www.arcwebservices.com/v2006_1";

        private readonly HttpListener listener = new HttpListener();
        private readonly Thread thread;
        /// <summary>
        /// Maps each saved map id to the stored mapArea XML; later lookups check only that the id
        /// exists.
        /// </summary>
        private readonly Dictionary<string, string> savedMaps = new Dictionary<string, string>();

        /// <summary>
        /// One entry per parsed request in arrival order, added under a lock by the serving thread.
        /// </summary>
        public readonly List<string> Log = new List<string>();
        public readonly HashSet<string> Tokens = new HashSet<string>();
        public readonly Dictionary<string, string[]> MarkerSets = new Dictionary<string, string[]>();
        public string BaseUrl { get; }

        public SoapStandIn()
        {
            // Binding to port 0 lets the OS pick a free port, which is read and released before
            // HttpListener takes it for the prefix.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUrl = "http://127.0.0.1:" + port + "/services/";
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            // A background thread, so a loop still blocked in GetContext does not keep the process
            // alive.
            thread = new Thread(Loop) { IsBackground = true };
            thread.Start();
        }

        public void Dispose()
        {
            // Closing the listener makes the pending GetContext throw, which ends Loop.
            listener.Close();
        }

        private void Loop()
        {
            while (true)
            {
                HttpListenerContext ctx;
                // Any exception from GetContext, including the one raised after Close, returns
                // from the loop.
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                string reply;
                int status = 200;
                try
                {
                    XDocument request = XDocument.Load(ctx.Request.InputStream);
                    // The operation is the first child of the SOAP Body; its local name picks the
                    // branch in Answer.
                    XElement call = request.Root.Element(Soap + "Body").Elements().First();
                    lock (Log) Log.Add(ctx.Request.Url.AbsolutePath + " " + call.Name.LocalName + " " + ctx.Request.Headers["SOAPAction"]);
                    reply = Envelope(Answer(ctx.Request.Url.AbsolutePath, call));
                }
                catch (InvalidOperationException e)
                {
                    status = 500;
                    reply = Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message)));
                }
                byte[] body = Encoding.UTF8.GetBytes(reply);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                // The length is the UTF-8 byte count, not the string length, and is set before the
                // body is written.
                ctx.Response.ContentLength64 = body.Length;
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
        }

        private static string Envelope(XElement content)
        {
            // Wraps the content in Envelope and Body, declaring the soap prefix on the envelope.
            return new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", content))).ToString();
        }

        private string Arg(XElement call, string name)
        {
            XElement e = call.Element(Svc + name);
            // Null when the argument is absent; callers substitute an empty string before looking
            // it up.
            return e == null ? null : e.Value;
        }

        private void CheckToken(XElement call)
        {
            string token = Arg(call, "token");
            // A missing token is checked as the empty string, which passes only if the test added
            // an empty token.
            if (!Tokens.Contains(token ?? ""))
                throw new InvalidOperationException("Invalid or expired token '" + token + "'");
        }

        private XElement Answer(string path, XElement call)
        {
            string op = call.Name.LocalName;
            XElement response = new XElement(Svc + (op + "Response"));
            switch (op)
            {
                case "getVersion":
                    // the version is the path segment the service is published under
                    response.Add(new XElement(Svc + "out", path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries)[1]));
                    break;
                case "getMarkerNames":
                    CheckToken(call);
                    string[] names;
                    if (!MarkerSets.TryGetValue(Arg(call, "iconDataSource") ?? "", out names))
                        throw new InvalidOperationException("Unknown icon data source '" + Arg(call, "iconDataSource") + "'");
                    // Each name becomes a string element inside out, the array form the proxy
                    // reads back.
                    response.Add(new XElement(Svc + "out", names.Select(n => new XElement(Svc + "string", n))));
                    break;
                case "saveMap":
                    CheckToken(call);
                    // Ids follow the count of saved maps: the first save gives map1, the second
                    // map2.
                    string id = "map" + (savedMaps.Count + 1);
                    savedMaps[id] = call.Element(Svc + "mapArea").ToString();
                    response.Add(new XElement(Svc + "out", id));
                    break;
                case "getSavedMap":
                    CheckToken(call);
                    if (!savedMaps.ContainsKey(Arg(call, "savedMapID") ?? ""))
                        throw new InvalidOperationException("No saved map '" + Arg(call, "savedMapID") + "'");
                    // The reply carries an empty out element; only the id's presence is checked.
                    response.Add(new XElement(Svc + "out"));
                    break;
                default:
                    throw new InvalidOperationException("Operation '" + op + "' not served");
            }
            return response;
        }
    }
}
