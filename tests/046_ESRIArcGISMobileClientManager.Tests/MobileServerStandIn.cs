/*
 * Runs a small HTTP server on a free loopback port that answers three kinds of request: token
 * generation, multipart item upload and item data download. The constructor picks the port, starts
 * the listener and a background thread whose Serve loop takes one request at a time, hands it to
 * Handle and closes the response afterwards. Token, the item dictionary and the id counter are
 * used both from that thread and from tests, which set Token or Items to force a refusal or seed
 * data. Dispose stops the listener, and that ends the loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ESRI.ArcGIS.Mobile.ClientManager.Tests
{
    /// <summary>
    /// Stands in for the mobile server's project repository on 127.0.0.1: it hands out a token
    /// for the user name and password it is given, keeps uploaded packages and serves them back.
    /// </summary>
    internal sealed class MobileServerStandIn : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<string, byte[]> _items = new Dictionary<string, byte[]>();
        private readonly Thread _thread;
        private readonly string _user;
        private readonly string _password;
        private int _nextId;

        public MobileServerStandIn(string user, string password)
        {
            _user = user;
            _password = password;
            // Port 0 makes the system choose a free port, which is read back and released so that
            // HttpListener can take it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUrl = "http://127.0.0.1:" + port + "/";
            _listener.Prefixes.Add(BaseUrl);
            _listener.Start();
            _thread = new Thread(Serve) { IsBackground = true };
            _thread.Start();
        }

        public string BaseUrl { get; private set; }

        /// <summary>
        /// The token handed out; requests carrying another are refused with 403.
        /// </summary>
        public string Token { get; set; }

        public IDictionary<string, byte[]> Items
        {
            get { return _items; }
        }

        /// <summary>
        /// The content type item data is served with; null serves it as application/octet-stream.
        /// </summary>
        public string ItemContentType { get; set; }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                // GetContext throws once the listener is stopped or closed, and that is how
                // Dispose ends this thread.
                try { context = _listener.GetContext(); }
                catch (Exception) { return; }
                // A failure in Handle becomes a 500 response instead of ending the loop.
                try { Handle(context); }
                catch (Exception) { context.Response.StatusCode = 500; }
                context.Response.Close();
            }
        }

        private void Handle(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            byte[] body;
            using (MemoryStream ms = new MemoryStream())
            {
                context.Request.InputStream.CopyTo(ms);
                body = ms.ToArray();
            }

            if (path.EndsWith("/tokens/generateToken"))
            {
                string form = Encoding.UTF8.GetString(body);
                // The posted form is matched with the user name and password URL-escaped, so a
                // password containing & or = matches only when the client sent it escaped.
                bool valid = form.Contains("username=" + Uri.EscapeDataString(_user)) && form.Contains("password=" + Uri.EscapeDataString(_password));
                // Each request replaces Token: a match gives a fresh value and a mismatch clears
                // it, so any token handed out before stops working.
                Token = valid ? "T" + Guid.NewGuid().ToString("N") : null;
                Write(context, "text/plain; charset=utf-8", valid ? "{\"token\":\"" + Token + "\",\"expires\":0}" : "{\"error\":{\"code\":400,\"message\":\"Unable to generate token.\"}}");
                return;
            }

            if (path.EndsWith("/addItem") && context.Request.HttpMethod == "POST")
            {
                // Code page 28591 maps each byte to exactly one character, so indexes found in
                // this string are also byte offsets into body, which the Array.Copy below relies
                // on for binary content.
                string text = Encoding.GetEncoding(28591).GetString(body);
                // The token has to appear as the whole value of a form part named token, between
                // the blank line ending that part's headers and the line break after it.
                if (Token == null || !text.Contains("name=\"token\"\r\n\r\n" + Token + "\r\n"))
                {
                    context.Response.StatusCode = 403;
                    return;
                }
                // Parts are delimited by two dashes followed by the boundary taken from the
                // Content-Type header; the closing delimiter adds two more dashes.
                string boundary = "--" + context.Request.ContentType.Split(new[] { "boundary=" }, StringSplitOptions.None)[1];
                int start = text.IndexOf("filename=\"");
                start = text.IndexOf("\r\n\r\n", start) + 4;
                // The file content starts after the blank line ending the headers of the part with
                // a filename and runs up to the CRLF before the closing delimiter.
                int end = text.IndexOf("\r\n" + boundary + "--", start);
                byte[] file = new byte[end - start];
                Array.Copy(body, start, file, 0, file.Length);
                // Ids run item1, item2 and so on in upload order, counted separately for each
                // server.
                string id = "item" + (++_nextId);
                _items[id] = file;
                Write(context, "text/plain; charset=utf-8", "{\"success\":true,\"id\":\"" + id + "\"}");
                return;
            }

            string[] segments = path.Trim('/').Split('/');
            // Download paths end in items, then an id, then data, so the id is the second-to-last
            // segment: for example .../items/item1/data gives item1.
            if (segments.Length >= 3 && segments[segments.Length - 1] == "data" && segments[segments.Length - 3] == "items")
            {
                byte[] file;
                // A wrong token answers 404 exactly like an unknown id; 403 is sent only by the
                // upload branch.
                if (context.Request.QueryString["token"] != Token || !_items.TryGetValue(segments[segments.Length - 2], out file))
                {
                    context.Response.StatusCode = 404;
                    return;
                }
                context.Response.ContentType = ItemContentType ?? "application/octet-stream";
                context.Response.OutputStream.Write(file, 0, file.Length);
                return;
            }

            context.Response.StatusCode = 404;
        }

        private static void Write(HttpListenerContext context, string contentType, string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            context.Response.ContentType = contentType;
            context.Response.OutputStream.Write(data, 0, data.Length);
        }

        public void Dispose()
        {
            // Stop and Close make the pending GetContext throw, which ends Serve; the thread is a
            // background thread and does not hold the process open.
            _listener.Stop();
            _listener.Close();
        }
    }
}
