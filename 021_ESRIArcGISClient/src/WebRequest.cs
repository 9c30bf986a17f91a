using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Cache;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// The HTTP transport of the tasks and layers: sends Parameters to Url as a GET query (or a
    /// form POST when the URL would grow too long, or when ForcePost is set), optionally through a
    /// proxy page (ProxyUrl?url), and hands back the answer as text or as a stream, either
    /// synchronously (Request, RequestData) or through the Completed event.
    /// </summary>
    internal class WebRequest
    {
        /// <summary>
        /// Longest URL sent as a GET; longer requests are posted.
        /// </summary>
        private const int MaxGetUrlLength = 2047;

        private CancellationTokenSource cancellation;
        private int busy;

        /// <summary>
        /// Gets or sets the URL of the resource.
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Gets or sets the query or form parameters.
        /// </summary>
        public IDictionary<string, string> Parameters { get; set; }

        /// <summary>
        /// Gets or sets the proxy page the request goes through (proxy?url).
        /// </summary>
        public string ProxyUrl { get; set; }

        /// <summary>
        /// When true the request is always posted.
        /// </summary>
        public bool ForcePost { get; set; }

        /// <summary>
        /// When true the request is always a GET, however long.
        /// </summary>
        public bool ForceGet { get; set; }

        /// <summary>
        /// The streams posted as a multipart form by Upload.
        /// </summary>
        public IEnumerable<ArcGISWebClient.StreamContent> StreamContents { get; set; }

        /// <summary>
        /// When true, a credential challenge is not resolved through the identity manager; the
        /// caller handles it.
        /// </summary>
        public bool DisableChallengeMethod { get; set; }

        /// <summary>
        /// Gets or sets the cache policy of the request.
        /// </summary>
        public RequestCachePolicy CachePolicy { get; set; }

        /// <summary>
        /// Gets or sets the HTTP Referer header.
        /// </summary>
        public string Referer { get; set; }

        /// <summary>
        /// True while an asynchronous request runs.
        /// </summary>
        public bool IsBusy { get { return busy != 0; } }

        /// <summary>
        /// Raised when an asynchronous request ends.
        /// </summary>
        public event EventHandler<RequestEventArgs> Completed;

        /// <summary>
        /// The base URL of the running local server (set by the local server when it starts listening).
        /// </summary>
        internal static string LocalServerUrl { get; set; }

        #region URL building
        /// <summary>
        /// Encodes the parameters as name=value pairs joined by &amp;.
        /// </summary>
        public static string GetUrlEncodedQueryString(IDictionary<string, string> parameters)
        {
            if (parameters == null) return string.Empty;
            return string.Join("&", parameters.Where(p => p.Key != null).Select(p => Uri.EscapeDataString(p.Key) + "=" + EscapeLong(p.Value ?? string.Empty)));
        }

        private static string EscapeLong(string value)
        {
            // Uri.EscapeDataString refuses very long strings on older frameworks; escape in chunks.
            const int chunk = 32000;
            if (value.Length <= chunk) return Uri.EscapeDataString(value);
            var sb = new StringBuilder();
            for (int i = 0; i < value.Length; i += chunk)
                sb.Append(Uri.EscapeDataString(value.Substring(i, Math.Min(chunk, value.Length - i))));
            return sb.ToString();
        }

        /// <summary>
        /// Appends the query to the URL (with ? or &amp;).
        /// </summary>
        public static string CreateUrl(string url, string query)
        {
            if (string.IsNullOrEmpty(query)) return url;
            return url + (url.Contains("?") ? "&" : "?") + query;
        }

        /// <summary>
        /// Appends the query to the URL and routes it through the proxy; encodeForProxy escapes the
        /// whole target URL for the proxy's query.
        /// </summary>
        public static string CreateUrl(string url, string query, string proxyUrl, bool encodeForProxy)
        {
            return ProxyEncodeUrlAsString(CreateUrl(url, query), proxyUrl, encodeForProxy);
        }

        /// <summary>
        /// Returns proxyUrl?url (url escaped when encode is true), or the URL itself without a proxy.
        /// </summary>
        public static string ProxyEncodeUrlAsString(string url, string proxyUrl, bool encode)
        {
            if (string.IsNullOrEmpty(proxyUrl)) return url;
            return proxyUrl + (proxyUrl.EndsWith("?") ? string.Empty : "?") + (encode ? Uri.EscapeDataString(url) : url);
        }

        /// <summary>
        /// The full GET URI of a request.
        /// </summary>
        public static Uri GetRequestUri(string url, string proxyUrl, IDictionary<string, string> parameters, bool encodeForProxy)
        {
            return new Uri(CreateUrl(url, GetUrlEncodedQueryString(parameters), proxyUrl, encodeForProxy), UriKind.RelativeOrAbsolute);
        }

        /// <summary>
        /// Guesses a MIME type from a file name.
        /// </summary>
        public static string GetContentType(string filename)
        {
            string ext = string.IsNullOrEmpty(filename) ? string.Empty : Path.GetExtension(filename).ToLowerInvariant();
            switch (ext)
            {
                case ".png": return "image/png";
                case ".jpg":
                case ".jpeg": return "image/jpeg";
                case ".gif": return "image/gif";
                case ".bmp": return "image/bmp";
                case ".tif":
                case ".tiff": return "image/tiff";
                case ".txt": return "text/plain";
                case ".htm":
                case ".html": return "text/html";
                case ".xml": return "text/xml";
                case ".json": return "application/json";
                case ".pdf": return "application/pdf";
                case ".zip": return "application/zip";
                default: return "application/octet-stream";
            }
        }

        /// <summary>
        /// Reads a stream to its end.
        /// </summary>
        public static byte[] StreamToByteArray(Stream stream)
        {
            if (stream == null) return null;
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }
        #endregion

        #region Transport
        private bool UsePost(string query)
        {
            if (ForceGet) return false;
            if (ForcePost) return true;
            return (Url ?? string.Empty).Length + 1 + query.Length > MaxGetUrlLength;
        }

        private HttpWebRequest CreateHttpRequest(ICredentials credentials, X509Certificate clientCertificate, out byte[] body)
        {
            string query = GetUrlEncodedQueryString(Parameters);
            bool post = UsePost(query);
            string target = post ? Url : CreateUrl(Url, query);
            var request = (HttpWebRequest)System.Net.WebRequest.Create(ProxyEncodeUrlAsString(target, ProxyUrl, false));
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            if (credentials != null) request.Credentials = credentials;
            if (clientCertificate != null) request.ClientCertificates.Add(clientCertificate);
            if (CachePolicy != null) request.CachePolicy = CachePolicy;
            if (!string.IsNullOrEmpty(Referer)) request.Referer = Referer;
            body = null;
            if (post)
            {
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                body = Encoding.UTF8.GetBytes(query);
                request.ContentLength = body.Length;
            }
            else
                request.Method = "GET";
            return request;
        }

        private Stream Send(ICredentials credentials, X509Certificate clientCertificate, out WebHeaderCollection headers)
        {
            byte[] body;
            var request = CreateHttpRequest(credentials, clientCertificate, out body);
            if (body != null)
                using (var rs = request.GetRequestStream())
                    rs.Write(body, 0, body.Length);
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex)
            {
                if (ex.Response == null) throw;
                response = (HttpWebResponse)ex.Response;
                if ((int)response.StatusCode >= 400 && (int)response.StatusCode != 500) throw;
            }
            using (response)
            {
                headers = response.Headers;
                using (var rs = response.GetResponseStream())
                {
                    var ms = new MemoryStream();
                    rs.CopyTo(ms);
                    ms.Position = 0;
                    return ms;
                }
            }
        }

        /// <summary>
        /// Sends the request and returns the answer as text.
        /// </summary>
        public string Request(ICredentials credentials, X509Certificate clientCertificate)
        {
            WebHeaderCollection headers;
            using (var stream = Send(credentials, clientCertificate, out headers))
            using (var reader = new StreamReader(stream, Encoding.UTF8))
                return reader.ReadToEnd();
        }

        /// <summary>
        /// Sends the request and returns the answer as a stream.
        /// </summary>
        public Stream RequestData(ICredentials credentials, X509Certificate clientCertificate)
        {
            WebHeaderCollection headers;
            return Send(credentials, clientCertificate, out headers);
        }

        /// <summary>
        /// Starts the request; Completed carries the answer as text.
        /// </summary>
        public void BeginRequest(ICredentials credentials, X509Certificate clientCertificate)
        {
            BeginRequest(null, credentials, clientCertificate);
        }

        /// <summary>
        /// Starts the request; Completed carries the answer as text and the user state.
        /// </summary>
        public void BeginRequest(object userState, ICredentials credentials, X509Certificate clientCertificate)
        {
            Begin(userState, credentials, clientCertificate, false);
        }

        /// <summary>
        /// Starts the request; Completed carries the answer as a stream and the user state.
        /// </summary>
        public void BeginDownload(object userState, ICredentials credentials, X509Certificate clientCertificate)
        {
            Begin(userState, credentials, clientCertificate, true);
        }

        private void Begin(object userState, ICredentials credentials, X509Certificate clientCertificate, bool asStream)
        {
            var cts = new CancellationTokenSource();
            cancellation = cts;
            Interlocked.Exchange(ref busy, 1);
            var context = SynchronizationContext.Current;
            Task.Factory.StartNew(() =>
            {
                RequestEventArgs args;
                try
                {
                    WebHeaderCollection headers;
                    var stream = Send(credentials, clientCertificate, out headers);
                    if (asStream)
                        args = new RequestEventArgs(userState, stream, headers);
                    else
                        using (var reader = new StreamReader(stream, Encoding.UTF8))
                            args = new RequestEventArgs(userState, reader.ReadToEnd(), headers);
                }
                catch (Exception ex)
                {
                    args = new RequestEventArgs(userState, ex, null);
                }
                if (cts.IsCancellationRequested) args.Cancelled = true;
                Complete(args, context);
            }, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default);
        }

        private void Complete(RequestEventArgs args, SynchronizationContext context)
        {
            Interlocked.Exchange(ref busy, 0);
            Action raise = () =>
            {
                var h = Completed;
                if (h != null) h(this, args);
            };
            if (context != null) context.Post(_ => raise(), null);
            else raise();
        }

        /// <summary>
        /// Cancels the running request; its Completed reports Cancelled.
        /// </summary>
        public void CancelAsync()
        {
            var cts = cancellation;
            if (cts != null) cts.Cancel();
        }

        /// <summary>
        /// Posts Parameters and StreamContents as a multipart form; onCompleted gets the answer
        /// stream or the error, onProgress the bytes sent and the total.
        /// </summary>
        public void Upload(CancellationToken cancellationToken, int partSize, Action<Stream, Exception> onCompleted, Action<long, long> onProgress, ICredentials credentials, X509Certificate clientCertificate)
        {
            var context = SynchronizationContext.Current;
            Interlocked.Exchange(ref busy, 1);
            Task.Factory.StartNew(() =>
            {
                Stream result = null;
                Exception error = null;
                try
                {
                    string boundary = "----------" + DateTime.Now.Ticks.ToString("x");
                    var body = new MemoryStream();
                    var enc = Encoding.UTF8;
                    Action<string> write = s => { var b = enc.GetBytes(s); body.Write(b, 0, b.Length); };
                    if (Parameters != null)
                        foreach (var p in Parameters)
                            write("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + p.Key + "\"\r\n\r\n" + p.Value + "\r\n");
                    if (StreamContents != null)
                        foreach (var c in StreamContents)
                        {
                            write("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + c.Name + "\"; filename=\"" + c.Filename + "\"\r\nContent-Type: " + (c.ContentType ?? GetContentType(c.Filename)) + "\r\n\r\n");
                            if (c.Stream != null) c.Stream.CopyTo(body);
                            write("\r\n");
                        }
                    write("--" + boundary + "--\r\n");
                    var request = (HttpWebRequest)System.Net.WebRequest.Create(ProxyEncodeUrlAsString(Url, ProxyUrl, false));
                    request.Method = "POST";
                    request.ContentType = "multipart/form-data; boundary=" + boundary;
                    request.ContentLength = body.Length;
                    if (credentials != null) request.Credentials = credentials;
                    if (clientCertificate != null) request.ClientCertificates.Add(clientCertificate);
                    body.Position = 0;
                    using (var rs = request.GetRequestStream())
                    {
                        var buffer = new byte[Math.Max(1024, Math.Min(partSize, 1 << 20))];
                        long sent = 0;
                        int n;
                        while ((n = body.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            cancellationToken.ThrowIfCancellationRequested();
                            rs.Write(buffer, 0, n);
                            sent += n;
                            if (onProgress != null) onProgress(sent, body.Length);
                        }
                    }
                    using (var response = request.GetResponse())
                    using (var s = response.GetResponseStream())
                    {
                        var ms = new MemoryStream();
                        s.CopyTo(ms);
                        ms.Position = 0;
                        result = ms;
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Interlocked.Exchange(ref busy, 0);
                if (context != null) context.Post(_ => onCompleted(result, error), null);
                else onCompleted(result, error);
            }, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default);
        }

        /// <summary>
        /// A web client that asks for compressed answers and can send a client certificate.
        /// </summary>
        public static WebClient CreateWebClient()
        {
            return new CompressResponseWebClient();
        }

        /// <summary>
        /// A web client that accepts gzip/deflate answers and sends a client certificate when set.
        /// </summary>
        internal sealed class CompressResponseWebClient : WebClient
        {
            public X509Certificate ClientCertificate { get; set; }

            protected override System.Net.WebRequest GetWebRequest(Uri address)
            {
                var request = base.GetWebRequest(address);
                var http = request as HttpWebRequest;
                if (http != null)
                {
                    http.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
                    if (ClientCertificate != null) http.ClientCertificates.Add(ClientCertificate);
                }
                return request;
            }
        }
        #endregion

        /// <summary>
        /// The outcome of an asynchronous request: the text or stream answer, or the error.
        /// </summary>
        public sealed class RequestEventArgs : EventArgs
        {
            public RequestEventArgs(object userState, string result, WebHeaderCollection responseHeaders)
            {
                UserState = userState;
                Result = result;
                ResponseHeaders = responseHeaders;
            }

            public RequestEventArgs(object userState, Stream resultStream, WebHeaderCollection responseHeaders)
            {
                UserState = userState;
                ResultStream = resultStream;
                ResponseHeaders = responseHeaders;
            }

            public RequestEventArgs(object userState, Exception error, WebHeaderCollection responseHeaders)
            {
                UserState = userState;
                Error = error;
                ResponseHeaders = responseHeaders;
            }

            public object UserState { get; private set; }
            public string Result { get; private set; }
            public Stream ResultStream { get; private set; }
            public Exception Error { get; private set; }
            public bool Cancelled { get; internal set; }
            public WebHeaderCollection ResponseHeaders { get; private set; }
        }
    }
}
