// Stand-in for the mobile GIS SDK: MapDocumentConnection (ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Services.Protocols;
using ESRI.ArcGIS.Mobile.CatalogServices;

namespace ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization
{
    /// <summary>
    /// Connection to a mobile service (a published map document). The stand-in exchanges JSON
    /// with the service by HTTP POST: Url + "/schema" for the spatial reference and feature
    /// sources, Url + "/sync" for the edits and features of one source.
    /// </summary>
    public class MapDocumentConnection
    {
        private readonly ServiceProtocol _webClientProtocol = new ServiceProtocol();

        public MapDocumentConnection()
        {
            WebClientProtocolType = WebClientProtocolType.Default;
        }

        public string Url { get; set; }

        public TokenCredential TokenCredential { get; set; }

        /// <summary>
        /// The web protocol settings: credentials, timeout and user agent of the requests.
        /// </summary>
        public HttpWebClientProtocol WebClientProtocol
        {
            get { return _webClientProtocol; }
        }

        public WebClientProtocolType WebClientProtocolType { get; set; }

        public bool IsValid
        {
            get
            {
                Uri uri;
                return !string.IsNullOrEmpty(Url) && Uri.TryCreate(Url, UriKind.Absolute, out uri);
            }
        }

        /// <summary>
        /// Creates the cache folder and its feature sources from the service's description.
        /// </summary>
        /// <summary>
        /// Creates the service's cache (its schema) in the folder at path.
        /// </summary>
        public void CreateCache(string path)
        {
            CreateCache(new MobileCache(path));
        }

        public void CreateCache(MobileCache mobileCache)
        {
            if (mobileCache == null)
                throw new ArgumentNullException("mobileCache");
            IDictionary<string, object> schema = Post("schema", new Dictionary<string, object>());
            Directory.CreateDirectory(mobileCache.StoragePath);
            mobileCache.SpatialReference = CacheStore.SpatialReferenceFromJson(schema);
            foreach (IDictionary<string, object> description in (System.Collections.IEnumerable)schema["featureSources"])
                mobileCache.AddFeatureSource(CacheStore.CreateSource(mobileCache, description));
            mobileCache.Save();
        }

        /// <summary>
        /// Holds the web settings (address, credentials, timeout) of the connection's requests.
        /// </summary>
        private sealed class ServiceProtocol : HttpWebClientProtocol
        {
        }

        /// <summary>
        /// Sends a JSON request to Url + "/" + operation and returns the JSON answer; an answer
        /// with an "error" object is thrown as a WebException.
        /// </summary>
        internal IDictionary<string, object> Post(string operation, IDictionary<string, object> body)
        {
            JsonSerializer.JavaScriptSerializer serializer = new JsonSerializer.JavaScriptSerializer();
            if (TokenCredential != null && !body.ContainsKey("username"))
            {
                body["username"] = TokenCredential.UserName;
                body["password"] = TokenCredential.Password;
            }
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url.TrimEnd('/') + "/" + operation);
            request.Method = "POST";
            request.ContentType = "application/json";
            request.Timeout = _webClientProtocol.Timeout;
            if (_webClientProtocol.Credentials != null)
                request.Credentials = _webClientProtocol.Credentials;
            byte[] bytes = Encoding.UTF8.GetBytes(serializer.Serialize(body));
            request.ContentLength = bytes.Length;
            using (Stream stream = request.GetRequestStream())
                stream.Write(bytes, 0, bytes.Length);
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                IDictionary<string, object> result = (IDictionary<string, object>)serializer.DeserializeObject(reader.ReadToEnd());
                IDictionary<string, object> error = result.ContainsKey("error") ? result["error"] as IDictionary<string, object> : null;
                if (error != null)
                    throw new WebException(error.ContainsKey("message") ? error["message"] as string : "The mobile service reported an error.");
                return result;
            }
        }
    }
}
