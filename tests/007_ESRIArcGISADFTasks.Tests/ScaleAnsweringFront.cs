/*
 * Runs a small HTTP proxy on a free loopback port that parses each request body as XML. A
 * ComputeScale operation in the ArcGIS 10.0 namespace is answered here with a computed scale in a
 * SOAP envelope. Any other body is re-posted to the port given at construction, keeping the path,
 * query, content type and SOAPAction, and the answer's status and body are copied back. The
 * constructor picks the port, starts the listener and starts a background thread running Serve,
 * which hands each context to Answer, which replies through Write. Dispose stops the listener,
 * which makes GetContext throw and ends that thread.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace ESRIArcGISADFTasks.Tests
{
    /// <summary>
    /// Sits in front of the GIS server stand-in of the 010 tests: answers MapServer.ComputeScale (which the map asks
    /// for when its extent is set and which that stand-in does not know) and hands every other request on unchanged.
    /// </summary>
    public sealed class ScaleAnsweringFront : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        /// <summary>
        /// Base URL with no path; each forwarded request appends its own path and query.
        /// </summary>
        private readonly string behind;
        public int Port { get; private set; }
        /// <summary>
        /// Lies under the /gis/ prefix, so requests to it reach this listener.
        /// </summary>
        public string CatalogUrl { get { return "http://127.0.0.1:" + Port + "/gis/services"; } }

        public ScaleAnsweringFront(int behindPort)
        {
            behind = "http://127.0.0.1:" + behindPort;
            // Port 0 lets the OS pick a free port; the probe is stopped at once so HttpListener
            // can bind that number.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/gis/");
            listener.Start();
            // A background thread does not keep the test process alive after the tests end.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            try { listener.Stop(); listener.Close(); } catch { }
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                // Once the listener is stopped, GetContext throws and the thread returns.
                try { ctx = listener.GetContext(); } catch { return; }
                // Requests are handled one at a time on this thread; a failing one only has its
                // own response aborted.
                try { Answer(ctx); } catch { try { ctx.Response.Abort(); } catch { } }
            }
        }

        private void Answer(HttpListenerContext ctx)
        {
            byte[] body;
            // The body is read in full because it is both parsed and, for other operations,
            // forwarded byte for byte.
            using (MemoryStream m = new MemoryStream()) { ctx.Request.InputStream.CopyTo(m); body = m.ToArray(); }
            XmlDocument doc = new XmlDocument();
            // A body that is not XML, including an empty one, throws here, and Serve aborts the
            // response.
            doc.LoadXml(Encoding.UTF8.GetString(body));
            XmlNodeList ops = doc.GetElementsByTagName("ComputeScale", "http://www.esri.com/schemas/ArcGIS/10.0");
            if (ops.Count > 0)
            {
                Write(ctx.Response, 200, Scale((XmlElement)ops[0]));
                return;
            }
            // Always sent as POST, whatever the incoming method was.
            HttpWebRequest on = (HttpWebRequest)WebRequest.Create(behind + ctx.Request.Url.PathAndQuery);
            on.Method = "POST";
            on.ContentType = ctx.Request.ContentType;
            on.Headers["SOAPAction"] = ctx.Request.Headers["SOAPAction"];
            using (Stream s = on.GetRequestStream()) s.Write(body, 0, body.Length);
            HttpWebResponse answer;
            // Non-success statuses arrive as a WebException carrying the response, so error
            // statuses and faults are passed back. Failures with no response propagate to Serve.
            try { answer = (HttpWebResponse)on.GetResponse(); }
            catch (WebException ex) when (ex.Response != null) { answer = (HttpWebResponse)ex.Response; }
            using (answer)
            using (StreamReader r = new StreamReader(answer.GetResponseStream(), Encoding.UTF8))
                Write(ctx.Response, (int)answer.StatusCode, r.ReadToEnd());
        }

        // Scale of a geographic extent shown in the image: metres across (a degree taken as 111319.49 m) over the
        // image's width in metres at its dpi.
        private static string Scale(XmlElement op)
        {
            // Worked example: XMin -180, XMax 180, width 400, dpi 96 gives 360 × 111319.49 ≈
            // 40,075,016 m over 400/96 × 0.0254 ≈ 0.10583 m, a scale of about 378.66 million.
            double xmin = Number(op, "XMin"), xmax = Number(op, "XMax"), width = Number(op, "ImageWidth"), dpi = Number(op, "ImageDPI");
            // Number returns 0 for a missing or unparsable value, so such input falls back to 400
            // pixels and 96 dpi.
            if (width <= 0) width = 400;
            if (dpi <= 0) dpi = 96;
            double scale = (xmax - xmin) * 111319.49 / (width / dpi * 0.0254);
            // "R" with the invariant culture gives a round-trippable number with a '.' decimal
            // point.
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<ComputeScaleResponse xmlns=\"http://www.esri.com/schemas/ArcGIS/10.0\"><Result xmlns=\"\">"
                + scale.ToString("R", CultureInfo.InvariantCulture) + "</Result></ComputeScaleResponse></soap:Body></soap:Envelope>";
        }

        private static double Number(XmlElement op, string name)
        {
            // Matches the name at any depth below the operation and uses the first match.
            XmlNodeList found = op.GetElementsByTagName(name);
            double value;
            return found.Count > 0 && double.TryParse(found[0].InnerText, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        private static void Write(HttpListenerResponse response, int status, string xml)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(xml);
            response.StatusCode = status;
            response.ContentType = "text/xml; charset=utf-8";
            // Length is set before writing; closing the output stream ends the response.
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.OutputStream.Close();
        }
    }
}
