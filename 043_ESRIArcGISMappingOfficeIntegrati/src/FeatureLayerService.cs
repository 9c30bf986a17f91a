// Written from its callers.
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;
using ESRI.ArcGIS.Mapping.ArcGISOnline;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// One feature layer of a service (…/FeatureServer/n): its geometry type and capabilities, and the
    /// two changes the publisher makes to a hosted layer: its capabilities (through the admin endpoint)
    /// and deleting all its features.
    /// </summary>
    public class FeatureLayerService : ArcGISService
    {
        public FeatureLayerService(IDictionary<string, object> json)
        {
            GeometryType = Convert.ToString(Get(json, "geometryType"));
            Capabilities = Convert.ToString(Get(json, "capabilities"));
            object hasStaticData = Get(json, "hasStaticData");
            // Only a JSON boolean true sets HasStaticData. A missing key or a string such as
            // "true" leaves it false.
            HasStaticData = hasStaticData is bool && (bool)hasStaticData;
        }

        public string GeometryType { get; private set; }

        public string Capabilities { get; private set; }

        public bool HasStaticData { get; private set; }

        /// <summary>
        /// Sets the capabilities and static-data flag of the hosted service the layer belongs to.
        /// </summary>
        public static void SetCapabilities(string layerUrl, string capabilities, bool hasStaticData, Action onComplete, Action<Exception> onFailed)
        {
            // This strips the trailing layer index to get the service URL: ".../FeatureServer/3/"
            // becomes ".../FeatureServer".
            string serviceUrl = System.Text.RegularExpressions.Regex.Replace(layerUrl.TrimEnd('/'), @"/\d+$", string.Empty);
            // The admin endpoint is formed by text substitution:
            // ".../rest/services/x/FeatureServer" becomes
            // ".../rest/admin/services/x/FeatureServer/updateDefinition". A URL without
            // "/rest/services/" only gets the suffix appended.
            string adminUrl = serviceUrl.Replace("/rest/services/", "/rest/admin/services/") + "/updateDefinition";
            // The definition is sent as JSON text, which is then form-encoded as the value of the
            // updateDefinition field.
            string definition = new JavaScriptSerializer().Serialize(new Dictionary<string, object> { { "capabilities", capabilities }, { "hasStaticData", hasStaticData } });
            Post(adminUrl, "updateDefinition=" + HttpUtility.UrlEncode(definition), onComplete, onFailed);
        }

        /// <summary>
        /// Deletes every feature of the layer.
        /// </summary>
        public static void Clear(string layerUrl, Action onComplete, Action<Exception> onFailed)
        {
            // The where clause 1=1 matches every row, so every feature of the layer is deleted.
            Post(layerUrl.TrimEnd('/') + "/deleteFeatures", "where=" + HttpUtility.UrlEncode("1=1"), onComplete, onFailed);
        }

        private static void Post(string url, string body, Action onComplete, Action<Exception> onFailed)
        {
            // The token is read on the caller's thread before the work is queued. When it is
            // empty, the token parameter is left out and the request goes without one.
            string token = Five20Environment.ArcGISOnline.User.GetToken();
            string data = body + "&f=json" + (string.IsNullOrEmpty(token) ? string.Empty : "&token=" + HttpUtility.UrlEncode(token));
            // The request runs on a thread-pool thread, so onComplete and onFailed are invoked off
            // the caller's thread. A caller that touches UI from them must marshal back itself.
            ThreadPool.QueueUserWorkItem(_ =>
            {
                Exception error = null;
                try
                {
                    string response;
                    using (var client = new WebClient())
                    {
                        client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                        response = client.UploadString(url, data);
                    }
                    var json = new JavaScriptSerializer().DeserializeObject(response) as IDictionary<string, object>;
                    // An error object in the response body counts as a failure even though
                    // UploadString returned normally. Its message becomes the exception text.
                    var reported = Get(json, "error") as IDictionary<string, object>;
                    if (reported != null)
                        error = new InvalidOperationException(Convert.ToString(Get(reported, "message")));
                }
                catch (Exception ex)
                {
                    // Network, HTTP-status and parse exceptions all end up here, so none escape
                    // the worker thread. They are reported through onFailed instead.
                    error = ex;
                }
                // One call produces one outcome: onComplete on success, otherwise onFailed. A null
                // callback for that outcome means the result is simply dropped.
                if (error == null)
                {
                    if (onComplete != null)
                        onComplete();
                }
                else if (onFailed != null)
                {
                    onFailed(error);
                }
            });
        }
    }
}
