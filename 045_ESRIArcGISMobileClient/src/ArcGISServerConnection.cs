/*
 * Talks to an ArcGIS Server REST endpoint at PackageSource.Url to list packages, read a project
 * file's text and download package data to a file. The three public fetch methods share one flow.
 * On first use they call GenerateToken to obtain _token from TokenCredential and append it to the
 * query. They then send a request with a 60-second timeout, a fixed user agent and the optional
 * NetworkCredential. A settings PropertyChanged handler keeps PackageSource in step with the
 * current application source and signs out when its URL changes. After SignOut, PackageSource is
 * null, so GenerateToken throws until the handler assigns a source again.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using System.ComponentModel;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.JsonSerializer;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.CatalogServices;
using ESRI.ArcGIS.Mobile.Client.ArcGisOnlineServices;
using ESRI.ArcGIS.Mobile.Client.MobileContentServices;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Represents a logical connection to an ArcGIS Server REST Services endpoint. 
    /// </summary>    
    /// <remarks>
    /// <para>An ArcGISServerConnection object provide access to the published Mobile Services
    /// for a Mobile Project hosted on ArcGIS Server.</para>    
    /// </remarks>
    internal class ArcGISServerConnection
    {
        private const string _referer = "www.vendor.example/mobile";
        /// <summary>
        /// Set only by GenerateToken and cleared by SignOut; a non-empty value is what IsSignedIn
        /// reports and what every request appends.
        /// </summary>
        private string _token;

        #region Constructors
        /// <summary>
        /// Creates a new instance of <see cref="ArcGISServerConnection"/>.
        /// </summary>
        /// <param name="source">ArcGIS Server configuration.</param>
        public ArcGISServerConnection(ProjectPackageSource source)
        {
            PackageSource = source;
            // Every settings property change reaches OnPackageSourceChanged, which replaces
            // PackageSource and drops the token when the server URL differs.
            MobileApplication.Current.Settings.PropertyChanged +=new PropertyChangedEventHandler(OnPackageSourceChanged);
        }
        #endregion
        #region Properties
        /// <summary>
        /// Gets the Package source configuration.
        /// </summary>
        public ProjectPackageSource PackageSource { get; private set; }

        /// <summary>
        /// Gets or sets the network credentials.
        /// </summary>
        public NetworkCredential NetworkCredential { get; set; }

        /// <summary>
        /// Gets or sets ArcGIS server credentials. 
        /// </summary>
        /// <remarks>If arcgis server service secured, a token is generated based on 
        /// credentials. The token is used for all subsequent requests.</remarks>
        public TokenCredential TokenCredential { get; set; }
        #endregion

        #region Public methods
        /// <summary>
        /// Returns all the publicly available packages.
        /// </summary>
        /// <returns>A list of packages hosted on ArcGIS Server.</returns>
        /// <exception cref="WebException"></exception>
        /// <exception cref="JsonException"></exception>
        /// <exception cref="UnauthorizedAccessException"></exception>
        public FolderCollection GetAllItems()
        {
            FolderCollection packages = null;
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            // The URL already carries a query (f=json), so the token below is joined with "&"; the
            // other two methods build paths without a query and use "?".
            string restURL = PackageSource.Url + "/content/allItems?f=json&type=Windows Mobile Package";

            // A token is requested only while none is held. With no TokenCredential, GenerateToken
            // returns without setting one, so this retry happens on each call and the request goes
            // out without a token.
            if(_token == null)
            {
                GenerateToken();
            }
            if (_token != null)
            {
                restURL = restURL + "&token=" + _token;
            }
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(restURL);
            request.Timeout = 60000;
            request.UserAgent = "ArcGIS Mobile Client";
            if (NetworkCredential != null)
                request.Credentials = NetworkCredential;
            // An HTTP error status surfaces here as a WebException before any body is read.
            WebResponse response = request.GetResponse();
            try
            {
                using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                {
                    string resultText = sr.ReadToEnd();

                    // Any occurrence of the text "error" triggers a parse as a plain dictionary.
                    // Only a top-level "error" object throws. For example,
                    // {"error":{"code":403,"message":"m"}} becomes JsonException(403, "m"). Text
                    // that merely contains the word falls through to normal deserialization.
                    if (resultText.Contains("error"))
                    {
                        var errorResponse = serializer.Deserialize<Dictionary<string, object>>(resultText);
                        var errorMessage = errorResponse.ContainsKey("error") ? errorResponse["error"] as Dictionary<string, object> : null;
                        if (errorMessage != null)
                        {
                            throw new JsonException(Convert.ToInt32(errorMessage["code"]), (string)errorMessage["message"]);
                        }
                    }
                    // Deserialization runs only when no error object was found; the resulting
                    // collection is returned after the response is closed in the finally block.
                    packages = serializer.Deserialize<FolderCollection>(resultText);
                }
            }
            finally
            {
                response.Close();
            }
            return packages;

        }

        /// <summary>
        /// Returns the AMP content information.
        /// </summary>
        /// <param name="itemID">The package id.</param>
        /// <param name="projectFileName">The mobile project file name.</param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        /// <exception cref="WebException"></exception>
        /// <exception cref="UnauthorizedAccessException"></exception>
        public string GetAmpContent(string itemID, string projectFileName)
        {
            string file = null;
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            string restURL = PackageSource.Url + string.Format("/content/items/{0}/info/project/{1}", itemID, projectFileName);

            if (_token == null)
            {
                GenerateToken();
            }
            if (_token != null)
            {
                restURL = restURL + "?token=" + _token;
            }
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(restURL);
            request.Timeout = 60000;
            request.UserAgent = "ArcGIS Mobile Client";
            if (NetworkCredential != null)
                request.Credentials = NetworkCredential;
            WebResponse response = request.GetResponse();
            try
            {
                using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                {
                    // The whole body is returned unparsed, so a server error reply comes back as
                    // JSON text rather than an exception.
                    file = sr.ReadToEnd();
                }
            }
            finally
            {
                response.Close();
            }
            return file;

        }
        /// <summary>
        /// Returns the package content.
        /// </summary>
        /// <param name="itemID">The package id.</param>
        /// <param name="outputPath">The output file.</param>
        /// <exception cref="WebException"></exception>
        /// <exception cref="JsonException"></exception>
        /// <exception cref="UnauthorizedAccessException"></exception>
        public void GetPackageContent(string itemID, string outputPath)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            string restURL = PackageSource.Url + string.Format("/content/items/{0}/data", itemID);

            if (_token == null)
            {
                GenerateToken();
            }
            if (_token != null)
            {
                restURL = restURL + "?token=" + _token;
            }
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(restURL);
            request.Timeout = 60000;
            request.UserAgent = "ArcGIS Mobile Client";
            if (NetworkCredential != null)
                request.Credentials = NetworkCredential;

            WebResponse response = null;
            Stream inputStream = null; 
            try
            {
                response = request.GetResponse();

                // Package data is binary, so a plain-text reply is treated as a possible JSON
                // error. The match requires "text/plain;" with the semicolon, so "text/plain;
                // charset=utf-8" is checked and a bare "text/plain" is not.
                if (response.ContentType.ToLower().Contains("text/plain;"))
                {
                    using (var sr = new StreamReader(response.GetResponseStream()))
                    {
                        string resultText = sr.ReadToEnd();
                        var jsonResponse = serializer.Deserialize<Dictionary<string, object>>(resultText);
                        if (jsonResponse.ContainsKey("error"))
                        {
                            jsonResponse = jsonResponse["error"] as Dictionary<string, object>;
                            if (jsonResponse != null)
                            {
                                throw new JsonException(Convert.ToInt32(jsonResponse["code"]), (string)jsonResponse["message"]);
                            }
                        }
                    }
                }

                // The response stream goes straight to WriteStreamToFile; the finally block closes
                // both the response and the stream even when the write fails.
                inputStream = response.GetResponseStream();
                WriteStreamToFile(inputStream, outputPath);
            }
            finally
            {
                if (response != null)
                {
                    response.Close();
                }

                if (inputStream != null)
                {
                    inputStream.Close();
                }
            }
        }

        /// <summary>
        /// Gets whether the client is connected to ArcGIS Server.
        /// </summary>
        public bool IsSignedIn
        {
            get
            {
                // True only after GenerateToken produced a non-empty token; credentials alone do
                // not count.
                return (!string.IsNullOrEmpty(_token));
            }
        }

        /// <summary>
        /// Signs out of ArcGIS Server.
        /// </summary>
        public void SignOut()
        {
            _token = null;
            TokenCredential = null;
            // Clearing PackageSource means the next fetch throws InvalidOperationException from
            // GenerateToken, unless a settings change has supplied a new source first.
            PackageSource = null;
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Copies the stream to a file at path in 1024-byte chunks. File.Create replaces any
        /// existing file there. A 2500-byte stream is read as 1024, 1024, 452 and then 0; the final
        /// zero-length write is harmless and ends the loop. On failure the output is still closed,
        /// leaving a partial file.
        /// </summary>
        private void WriteStreamToFile(Stream inputStream, string path)
        {
            if (inputStream == null)
            {
                throw new ArgumentNullException("inputStream");
            }

            Stream output = null;
            try
            {
                output = File.Create(path);
                int read = 0;
                byte[] buffer = new byte[1024];
                
                do
                {
                    read = inputStream.Read(buffer, 0, buffer.Length);
                    output.Write(buffer, 0, read);
                }
                while (read > 0);
                
            }
            finally
            {
                if (output != null)
                {
                    output.Close();
                }
            }
        }

        /// <summary>
        /// Generates a token for the credentials.
        /// </summary>
        private void GenerateToken()
        {
            // The source check comes before the credential check, so a signed-out connection fails
            // here even when no token would be needed.
            if (PackageSource == null)
            {
                throw new InvalidOperationException("Package source is not valid");
            }
            if (TokenCredential == null)
            {
                return;
            }
            // Only the scheme and authority (host and port) of the source URL are kept, so any
            // path on PackageSource.Url is replaced by /arcgis/tokens/generateToken on the same
            // server.
            Uri uri = new Uri(PackageSource.Url);

            //generate the token using the tokenservices url
            _token = Utility.GenerateToken(string.Format("{0}://{1}/arcgis/tokens/generateToken", uri.Scheme, uri.Authority), TokenCredential.UserName, TokenCredential.Password);
        }

        private static byte[] ReadStreamData(Stream stream)
        {
            using (MemoryStream memoryStream = new MemoryStream(64 * 1024)) // A page is usually 4K...so allocate 16 to begin with.
            {
                byte[] buffer = new byte[4096];
                int count = 0;
                while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    memoryStream.Write(buffer, 0, count);
                }
                return memoryStream.ToArray();
            }
        }

        private static T Deserialize<T>(string value)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            T json = serializer.Deserialize<T>(value);
            return json;
        }

        private static string RequestJSON(string url)
        {
            return RequestJSON(url, null, null);
        }

        private static string RequestJSON(string url, string referer, string token)
        {
            if (!string.IsNullOrEmpty(token))
            {
                url += string.Format("&token={0}", token);
            }
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Timeout = 60000;
            if (!string.IsNullOrEmpty(referer))
            {
                request.Referer = referer;
            }
            string resultText = null;

            WebResponse response = request.GetResponse();
            if (response == null)
            {
                throw new JsonException(Convert.ToInt32(HttpStatusCode.InternalServerError), Resources.WebResponseError);
            }
            using (StreamReader sr = new StreamReader(response.GetResponseStream()))
            {
                resultText = sr.ReadToEnd();
            }
            return resultText;

        }

        private static void CheckForJsonException(string response)
        {
            if (string.IsNullOrEmpty(response))
            {
                throw new JsonException(Convert.ToInt32(HttpStatusCode.InternalServerError), Resources.WebResponseError);
            }
            Deserialize<JsonExceptionInfo>(response);
        }

        #endregion

        /// <summary>
        /// Runs for every settings property, not only the package source. A null current source
        /// clears PackageSource but leaves the token. A new or different URL signs out first, so a
        /// token never carries over to another server. The same URL keeps the token and only
        /// refreshes the source object.
        /// </summary>
        private void OnPackageSourceChanged(object sender, PropertyChangedEventArgs e)
        {
            if (MobileApplication.Current.Settings.CurrentPackageSource == null)
            {
                PackageSource = null;
                return;
            }
            if (PackageSource == null || MobileApplication.Current.Settings.CurrentPackageSource.Url != PackageSource.Url)
            {
                //Sign off
                SignOut();
            }
            
            PackageSource = MobileApplication.Current.Settings.CurrentPackageSource;
        }
    }
}
