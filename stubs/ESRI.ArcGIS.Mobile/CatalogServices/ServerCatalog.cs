// Stand-in for the mobile GIS SDK: ServerCatalog (ESRI.ArcGIS.Mobile.CatalogServices).
using System;
using System.IO;
using System.Net;
using ESRI.ArcGIS.Mobile.Exceptions;

namespace ESRI.ArcGIS.Mobile.CatalogServices
{
    /// <summary>
    /// The services of a GIS server. GetServiceItemInfo reads a service's description
    /// (its URL with f=json), sending the catalog's credentials; a token the server refuses is
    /// reported as a TokenCredentialException.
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
