// Written from its callers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Mapping.ArcGISOnline;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// A REST service (or service layer) as its JSON description tells it: a feature service with its
    /// layers, a feature layer, a map service (tiled or dynamic) or an image service.
    /// GetServiceInfoAsync reads the description and hands back the matching kind.
    /// </summary>
    public class ArcGISService
    {
        public string Url { get; set; }

        public IDictionary<string, object> Json { get; protected set; }

        /// <summary>
        /// Reads url?f=json (through the proxy where one is given, with the signed-in user's token) on a
        /// worker thread; the event carries the service, or null and the error.
        /// </summary>
        public static void GetServiceInfoAsync(string url, string proxyUrl, EventHandler<ServiceEventArgs> callback)
        {
            ThreadPool.QueueUserWorkItem(_ =>
            {
                ArcGISService service = null;
                Exception error = null;
                try
                {
                    service = FromJson(url, Download(url, proxyUrl));
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                if (callback != null)
                    callback(null, new ServiceEventArgs { Service = service, Error = error });
            });
        }

        internal static string Download(string url, string proxyUrl)
        {
            string token = Five20Environment.ArcGISOnline.User.GetToken();
            string request = url + (url.Contains("?") ? "&" : "?") + "f=json" + (string.IsNullOrEmpty(token) ? string.Empty : "&token=" + HttpUtility.UrlEncode(token));
            if (!string.IsNullOrEmpty(proxyUrl))
                request = proxyUrl + "?" + request;
            using (var client = new WebClient())
            {
                client.Encoding = System.Text.Encoding.UTF8;
                return client.DownloadString(request);
            }
        }

        /// <summary>
        /// The kind of service is taken from the URL (…/FeatureServer, …/FeatureServer/n, …/MapServer,
        /// …/MapServer/n, …/ImageServer) and the description's own members. A description holding an
        /// error gives an exception.
        /// </summary>
        public static ArcGISService FromJson(string url, string json)
        {
            var values = new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.DeserializeObject(json) as IDictionary<string, object>;
            if (values == null)
                throw new InvalidOperationException("The service description could not be read.");
            var error = values.ContainsKey("error") ? values["error"] as IDictionary<string, object> : null;
            if (error != null)
                throw new InvalidOperationException(error.ContainsKey("message") ? Convert.ToString(error["message"]) : "The service reported an error.");

            string path = Regex.Replace(url ?? string.Empty, @"[?#].*$", string.Empty).TrimEnd('/');
            ArcGISService service;
            if (Regex.IsMatch(path, @"/(FeatureServer|MapServer)/\d+$", RegexOptions.IgnoreCase) || values.ContainsKey("geometryType"))
                service = new FeatureLayerService(values);
            else if (path.EndsWith("/FeatureServer", StringComparison.OrdinalIgnoreCase))
                service = new FeatureService(values);
            else if (path.EndsWith("/ImageServer", StringComparison.OrdinalIgnoreCase))
                service = new ImageService(values);
            else if (path.EndsWith("/MapServer", StringComparison.OrdinalIgnoreCase))
                service = new MapService(values);
            else
                service = new ArcGISService();
            service.Url = path;
            service.Json = values;
            return service;
        }

        internal static object Get(IDictionary<string, object> json, string key)
        {
            object value;
            return json != null && json.TryGetValue(key, out value) ? value : null;
        }

        internal static double GetDouble(IDictionary<string, object> json, string key)
        {
            object value = Get(json, key);
            return value == null ? 0.0 : Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        internal static IEnumerable<IDictionary<string, object>> GetList(IDictionary<string, object> json, string key)
        {
            var list = Get(json, key) as System.Collections.IEnumerable;
            return list == null ? Enumerable.Empty<IDictionary<string, object>>() : list.OfType<IDictionary<string, object>>();
        }

        internal static SpatialReference GetSpatialReference(IDictionary<string, object> json)
        {
            var sr = json as IDictionary<string, object>;
            if (sr == null)
                return null;
            object wkid = Get(sr, "latestWkid") ?? Get(sr, "wkid");
            if (wkid != null)
                return new SpatialReference(Convert.ToInt32(wkid, CultureInfo.InvariantCulture));
            object wkt = Get(sr, "wkt");
            return wkt == null ? null : new SpatialReference(Convert.ToString(wkt));
        }
    }
}
