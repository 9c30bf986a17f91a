// Stand-in for the mobile GIS SDK: ServerCatalog (ESRI.ArcGIS.Mobile.CatalogServices).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Web.Script.Serialization;
using ESRI.ArcGIS.Mobile.Exceptions;

namespace ESRI.ArcGIS.Mobile.CatalogServices
{
    /// <summary>
    /// The services of a GIS server. GetServiceItemInfo reads a service's description
    /// (its URL with f=json), sending the catalog's credentials; a token the server refuses is
    /// reported as a TokenCredentialException. The listings (GetServicesInfo,
    /// GetServicesItemInfos) and the security facts (IsTokenBasedSecurity, TokenServicesUrl) are
    /// read from the server's REST catalog (URL?f=json, URL/info?f=json) and kept until Refresh.
    /// </summary>
    public class ServerCatalog
    {
        public ServerCatalog(string url)
        {
            if (string.IsNullOrEmpty(url))
                throw new ArgumentNullException("url");
            Url = url;
        }

        public string Url { get; private set; }

        public TokenCredential TokenCredential { get; set; }

        public ICredentials Credentials { get; set; }

        private Dictionary<string, object> _info;

        /// <summary>
        /// A catalog for the server at url with the given credentials.
        /// </summary>
        public static ServerCatalog Create(string url, TokenCredential tokenCredential, ICredentials credentials)
        {
            return new ServerCatalog(url) { TokenCredential = tokenCredential, Credentials = credentials };
        }

        /// <summary>
        /// Whether the server hands out tokens (authInfo.isTokenBasedSecurity of URL/info).
        /// </summary>
        public bool IsTokenBasedSecurity
        {
            get
            {
                object value;
                return AuthInfo().TryGetValue("isTokenBasedSecurity", out value) && value is bool && (bool)value;
            }
        }

        /// <summary>
        /// The address tokens are requested from (authInfo.tokenServicesUrl of URL/info).
        /// </summary>
        public string TokenServicesUrl
        {
            get
            {
                object value;
                return AuthInfo().TryGetValue("tokenServicesUrl", out value) ? value as string : null;
            }
        }

        /// <summary>
        /// Forgets what was read, so the next call asks the server again.
        /// </summary>
        public void Refresh()
        {
            _info = null;
        }

        /// <summary>
        /// All services of the catalog, the services of each folder in a ServiceFolder.
        /// </summary>
        public ServiceFolder GetServicesInfo()
        {
            ServiceFolder root = new ServiceFolder(null, Url);
            Dictionary<string, object> listing = ReadJson(Url);
            AddServices(root.Services, listing);
            foreach (string folderName in Strings(listing, "folders"))
            {
                string folderUrl = Url.TrimEnd('/') + "/" + folderName;
                ServiceFolder folder = new ServiceFolder(folderName, folderUrl);
                AddServices(folder.Services, ReadJson(folderUrl));
                root.Services.Add(folder);
            }
            return root;
        }

        /// <summary>
        /// The services of one type (e.g. "mapserver", compared ignoring case), each read with its
        /// description; the services of each folder in a ServiceItemFolder.
        /// </summary>
        public ServiceItemFolder GetServicesItemInfos(string serverType)
        {
            ServiceItemFolder root = new ServiceItemFolder(null, Url);
            Dictionary<string, object> listing = ReadJson(Url);
            AddItems(root.Services, listing, serverType);
            foreach (string folderName in Strings(listing, "folders"))
            {
                string folderUrl = Url.TrimEnd('/') + "/" + folderName;
                ServiceItemFolder folder = new ServiceItemFolder(folderName, folderUrl);
                AddItems(folder.Services, ReadJson(folderUrl), serverType);
                root.Services.Add(folder);
            }
            return root;
        }

        private void AddServices(IList<ServiceInfo> services, Dictionary<string, object> listing)
        {
            foreach (Dictionary<string, object> service in Objects(listing, "services"))
            {
                string name = service["name"] as string;
                string type = service["type"] as string;
                services.Add(new ServiceInfo(name, ServiceUrl(name, type)) { ServerType = type, ServiceType = ServiceInfoType.Service });
            }
        }

        private void AddItems(IList<ServiceItemInfo> services, Dictionary<string, object> listing, string serverType)
        {
            foreach (Dictionary<string, object> service in Objects(listing, "services"))
            {
                string name = service["name"] as string;
                string type = service["type"] as string;
                if (string.Compare(type, serverType, StringComparison.OrdinalIgnoreCase) != 0)
                    continue;
                ServiceItemInfo item = new ServiceItemInfo(name, ServiceUrl(name, type)) { ServerType = type, ServiceType = ServiceInfoType.MapService };
                object fused;
                if (ReadJson(item.Url).TryGetValue("singleFusedMapCache", out fused) && fused is bool)
                    item.IsSingleFusedCacheMap = (bool)fused;
                services.Add(item);
            }
        }

        private string ServiceUrl(string name, string type)
        {
            // Folder services are listed as "folder/name" and live under the catalog root.
            string root = Url.TrimEnd('/');
            int rest = root.IndexOf("/rest/services", StringComparison.OrdinalIgnoreCase);
            if (rest >= 0)
                root = root.Substring(0, rest + "/rest/services".Length);
            return root + "/" + name + "/" + type;
        }

        private Dictionary<string, object> AuthInfo()
        {
            if (_info == null)
            {
                string root = Url.TrimEnd('/');
                int rest = root.IndexOf("/rest", StringComparison.OrdinalIgnoreCase);
                string infoUrl = (rest >= 0 ? root.Substring(0, rest + "/rest".Length) : root) + "/info";
                _info = ReadJson(infoUrl);
            }
            object authInfo;
            if (_info.TryGetValue("authInfo", out authInfo) && authInfo is Dictionary<string, object>)
                return (Dictionary<string, object>)authInfo;
            return new Dictionary<string, object>();
        }

        private Dictionary<string, object> ReadJson(string url)
        {
            url += (url.Contains("?") ? "&" : "?") + "f=json";
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Timeout = 60000;
            if (Credentials != null)
                request.Credentials = Credentials;
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                Dictionary<string, object> json = new JavaScriptSerializer().DeserializeObject(reader.ReadToEnd()) as Dictionary<string, object>;
                return json ?? new Dictionary<string, object>();
            }
        }

        private static IEnumerable<string> Strings(Dictionary<string, object> json, string key)
        {
            object value;
            if (json.TryGetValue(key, out value) && value is IEnumerable)
                foreach (object item in (IEnumerable)value)
                    if (item is string)
                        yield return (string)item;
        }

        private static IEnumerable<Dictionary<string, object>> Objects(Dictionary<string, object> json, string key)
        {
            object value;
            if (json.TryGetValue(key, out value) && value is IEnumerable)
                foreach (object item in (IEnumerable)value)
                    if (item is Dictionary<string, object>)
                        yield return (Dictionary<string, object>)item;
        }

        public void GetServiceItemInfo(ServiceInfo serviceInfo)
        {
            string url = serviceInfo.Url ?? Url;
            url += (url.Contains("?") ? "&" : "?") + "f=json";
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Timeout = 60000;
            if (Credentials != null)
                request.Credentials = Credentials;
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                string text = reader.ReadToEnd();
                if (TokenCredential != null && text.Contains("\"error\"") && (text.Contains("498") || text.Contains("499")))
                    throw new TokenCredentialException("The server refused the token.");
                serviceInfo.Description = text;
            }
        }
    }
}
