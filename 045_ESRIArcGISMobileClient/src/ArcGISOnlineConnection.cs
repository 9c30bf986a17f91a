using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.JsonSerializer;
using ESRI.ArcGIS.Mobile.Client.ArcGisOnlineServices;
using ESRI.ArcGIS.Mobile.CatalogServices;
using ESRI.ArcGIS.Mobile.Client.MobileContentServices;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Connection to the online sharing site chosen as package source: signs in with a user name
    /// and password (a token) or with network credentials, and lists the packages it offers.
    /// </summary>
    internal class ArcGISOnlineConnection
    {
        private string _token;

        /// <summary>
        /// Gets the sharing URL of the current package source.
        /// </summary>
        public string Url
        {
            get
            {
                ProjectPackageSource source = MobileApplication.Current.Settings.CurrentPackageSource;
                return source == null ? null : source.Url;
            }
        }

        /// <summary>
        /// Gets or sets whether the site asked for network (HTTP) credentials.
        /// </summary>
        public bool RequiresNetworkCredentials { get; set; }

        public NetworkCredential NetworkCredential { get; set; }

        public TokenCredential TokenCredential { get; set; }

        public bool IsSignedIn
        {
            get { return !string.IsNullOrEmpty(_token) || (RequiresNetworkCredentials && NetworkCredential != null); }
        }

        /// <summary>
        /// Signs in with the credentials held. Without any, it throws so that the caller asks for them.
        /// </summary>
        /// <exception cref="WebException"></exception>
        /// <exception cref="JsonException"></exception>
        public void TrySignIn()
        {
            if (TokenCredential != null)
            {
                _token = Utility.GenerateToken(Url + "/generateToken", TokenCredential.UserName, TokenCredential.Password);
                return;
            }
            if (RequiresNetworkCredentials && NetworkCredential != null)
                return;
            throw new UnauthorizedAccessException(Properties.Resources.LoginFailed);
        }

        public void SignOut()
        {
            _token = null;
            TokenCredential = null;
            NetworkCredential = null;
        }

        /// <summary>
        /// Returns the packages the signed-in user can reach.
        /// </summary>
        public FolderCollection GetAllItems()
        {
            string restURL = Url + "/content/allItems?f=json&type=Windows Mobile Package";
            if (_token != null)
                restURL = restURL + "&token=" + _token;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(restURL);
            request.Timeout = 60000;
            request.UserAgent = "ArcGIS Mobile Client";
            if (NetworkCredential != null)
                request.Credentials = NetworkCredential;
            using (WebResponse response = request.GetResponse())
            using (StreamReader sr = new StreamReader(response.GetResponseStream()))
            {
                string resultText = sr.ReadToEnd();
                return new JavaScriptSerializer().Deserialize<FolderCollection>(resultText);
            }
        }
    }
}
