// Written from its callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;

namespace ESRI.ArcGIS.Mapping.ArcGISOnline
{
    /// <summary>
    /// Sends one request to the portal's REST API (f=json, the user's token) on a worker thread and hands
    /// back the parsed reply or the error, through the proxy the settings name.
    /// </summary>
    internal static class PortalRequest
    {
        /// <summary>
        /// Sends one portal REST call and hands back the parsed reply or an error. Send queues the
        /// work on a thread-pool thread and runs the callback there. SendNow does the blocking
        /// exchange: it adds f=json and the token, sends GET with a query string or POST with a
        /// form or multipart body, and uses the configured proxy. A reply holding an error object
        /// is reported as an error even though the HTTP call succeeded, and the parsed json is
        /// passed along with it.
        /// </summary>
        public static void Send(string url, IDictionary<string, string> parameters, bool post, string token,
            Action<IDictionary<string, object>, Exception> callback, byte[] file = null, string fileParameter = null)
        {
            ThreadPool.QueueUserWorkItem(_ =>
            {
                IDictionary<string, object> json = null;
                Exception error = null;
                try
                {
                    json = JsonValues.Parse(SendNow(url, parameters, post, token, file, fileParameter));
                    error = JsonValues.GetError(json);
                }
                catch (Exception ex)
                {
                    // Network, HTTP status and parse failures all end up here. In those cases json
                    // stays null, so the callback sees only the error.
                    error = ex;
                }
                if (callback != null)
                    callback(json, error);
            });
        }

        internal static string SendNow(string url, IDictionary<string, string> parameters, bool post, string token, byte[] file, string fileParameter)
        {
            // The caller's dictionary is copied, so adding f and token leaves it unchanged. These
            // two keys override any entries of the same name.
            var all = new Dictionary<string, string>(parameters ?? new Dictionary<string, string>());
            all["f"] = "json";
            if (!string.IsNullOrEmpty(token))
                all["token"] = token;
            // Entries with null values are dropped, so optional parameters can be passed as null.
            // Example: q="a b" gives q=a+b.
            string query = string.Join("&", all.Where(p => p.Value != null).Select(p => HttpUtility.UrlEncode(p.Key) + "=" + HttpUtility.UrlEncode(p.Value)));

            // For GET, the query is joined with & when the URL already has one, and with ?
            // otherwise. For POST, the URL is used as given and the parameters go in the body.
            var request = (HttpWebRequest)WebRequest.Create(post ? url : url + (url.Contains("?") ? "&" : "?") + query);
            string proxy = Five20Environment.ConfigurationUrls.ProxyServer;
            if (!string.IsNullOrEmpty(proxy))
                request.Proxy = new WebProxy(proxy);
            if (post)
            {
                request.Method = "POST";
                byte[] body;
                if (file != null)
                {
                    string boundary = "----------" + Guid.NewGuid().ToString("N");
                    request.ContentType = "multipart/form-data; boundary=" + boundary;
                    body = BuildMultipart(boundary, all, file, fileParameter);
                }
                else
                {
                    request.ContentType = "application/x-www-form-urlencoded";
                    body = Encoding.UTF8.GetBytes(query);
                }
                // ContentLength has to be set before the request stream is opened.
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
            }
            // A non-success HTTP status makes GetResponse throw a WebException, which Send reports
            // as the error.
            using (WebResponse response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }

        /// <summary>
        /// Writes each non-null parameter as its own form-data part, then the file bytes unchanged
        /// in a part named fileParameter, labelled image/png with the filename fileParameter.png.
        /// </summary>
        private static byte[] BuildMultipart(string boundary, IDictionary<string, string> parameters, byte[] file, string fileParameter)
        {
            using (var body = new MemoryStream())
            {
                Action<string> write = text => { byte[] bytes = Encoding.UTF8.GetBytes(text); body.Write(bytes, 0, bytes.Length); };
                foreach (var parameter in parameters.Where(p => p.Value != null))
                    write("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + parameter.Key + "\"\r\n\r\n" + parameter.Value + "\r\n");
                write("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + fileParameter + "\"; filename=\"" + fileParameter + ".png\"\r\nContent-Type: image/png\r\n\r\n");
                body.Write(file, 0, file.Length);
                // A CRLF ends the file bytes. The delimiter ending in -- marks the last part.
                write("\r\n--" + boundary + "--\r\n");
                return body.ToArray();
            }
        }
    }
}
