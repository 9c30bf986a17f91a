using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.CatalogServices;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Exceptions;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Defines a MobileCacheMapLayer info object.
    /// </summary>
    [XmlRootAttribute("MobileCache")]
    public class MobileCacheMapLayerInfo : CacheMapLayerInfo
    {
        /// <summary>
        /// Fixed Constant for CacheDir name from .NET 9.3 release
        /// </summary>
        private const string CacheDirName93 = "MobileServiceCache";

        /// <summary>
        /// Initializes a new instance of the MobileCacheLayerInfo class
        /// </summary>
        internal MobileCacheMapLayerInfo()
        {
        }

        /// <summary>
        /// Initializes a new instance of the MobileCacheLayerInfo class
        /// </summary>
        /// <param name="mobileServiceUrl">The mobile service url</param>
        internal MobileCacheMapLayerInfo(string mobileServiceUrl) : this()
        {
            // The parameterless constructor sets nothing, so the connection is normally null here;
            // the check only matters if that constructor ever assigns one.
            if (this.MobileServiceConnection == null)
            {
                this.MobileServiceConnection = new MobileServiceConnection();
            }

            this.MobileServiceConnection.Url = mobileServiceUrl;
            // The cache directory name is derived from the URL, so the same service always maps to
            // the same folder under the project directory. A URL without a "services/" segment
            // yields null here.
            this.CacheDirectory = GetCacheDirFromMobileServiceUrl(mobileServiceUrl);
        }

        /// <summary>
        /// Gets a bool that is true if there is a service for the map layer.
        /// </summary>
        public override bool HasService
        {
            get
            {
                return (this.MobileServiceConnection != null) && (!string.IsNullOrEmpty(this.MobileServiceConnection.Url));
            }
        }

        /// <summary>
        /// Gets the URL of the service that the map layer is obtaining data from. Returns null if there is no service for the map layer.
        /// </summary>
        public override string Url
        {
            get
            {
                if (!this.HasService)
                {
                    return null;
                }

                return this.MobileServiceConnection.Url;
            }
        }

        /// <summary>
        /// Initializes this layer info so that it can be used by the client application. 
        /// </summary>
        /// <param name="credentialsCallback">Callback used to request credentials when required</param>
        public override void Initialize(CredentialsRequiredCallback credentialsCallback)
        {
            // Create cache dir 
            string cacheDir = Path.Combine(MobileApplication.Current.Project.ProjectFile.FileInfo.DirectoryName, this.CacheDirectory);
            // Creation failures are wrapped so callers see one initialization exception type
            // rather than raw IO or permission errors.
            if (!Directory.Exists(cacheDir))
            {
                try
                {
                    Directory.CreateDirectory(cacheDir);
                }
                catch (Exception e)
                {
                    throw new MobileCacheMapLayerInitializationException(Resources.ErrorCreatingMobileCacheDirectory, e);
                }
            }

            // Create mobile cache
            this.MobileCache = new MobileCache(cacheDir);

            // Try to open the mobile cache
            this.TryToOpenMobileCache(credentialsCallback);

            // Create mobile cache map layer
            try
            {
                // Opening must succeed before the layer is built; TryToOpenMobileCache throws on
                // failure, so this line is reached only with an open cache.
                this.MobileCacheMapLayer = new MobileCacheMapLayer(this.MobileCache);
            }
            // The mobile cache's database schema is invalid
            catch (ArgumentException e)
            {
                // An ArgumentException here is surfaced as a project open failure, stopping the
                // project rather than just this layer.
                throw new ProjectOpenException(e.Message);
            }
            // All other exceptions thrown are the result of not being able to deserialize the map bounds.
            // This is alright since the map bounds will just be recalculated if a map bounds could not be read from the mobile cache.
#pragma warning disable 168
            catch (Exception)
#pragma warning restore 168
            {
            }
        }

        /// <summary>
        /// Tries to open the mobile cache and prompt for credentials if necessary
        /// </summary>
        /// <param name="credentialsCallback">Called when credentials are required in order to open the mobile cache</param>
        private void TryToOpenMobileCache(CredentialsRequiredCallback credentialsCallback)
        {
            try
            {
                //create MobileCache if does not exists based on information of MobileServiceConnection
                if (!this.MobileCache.CacheExists)
                {
                    // A cache can only be created from the server when a usable connection exists;
                    // otherwise a missing cache cannot be opened at all.
                    if (this.MobileServiceConnection != null && this.MobileServiceConnection.IsValid)
                    {
                        // CreateCache contacts the server, so this is where token and web
                        // credential failures, and the WebException cases below, come from.
                        this.MobileServiceConnection.CreateCache(this.MobileCache);
                    }
                    else
                    {
                        throw new InvalidOperationException(Resources.ErrorOpeningMobileCache);
                    }
                }

                this.MobileCache.Open();
            }
            // Thrown when the version file cannot be found (maybe either not a mobile cache or the mobile cache is new)
            catch (FileNotFoundException e)
            {
                throw new MobileCacheMapLayerInitializationException(Resources.ErrorOpeningMobileCache, e);
            }
            // The cache version is of a newer version
            catch (IOException e)
            {
                throw new MobileCacheMapLayerInitializationException(Resources.ErrorOpeningMobileCache, e);
            }
            // The user failed authentication
            // Token Credential
            catch (ESRI.ArcGIS.Mobile.Exceptions.TokenCredentialException e)
            {
                if (credentialsCallback == null)
                {
                    throw new MobileCacheMapLayerInitializationException(Resources.ErrorOpeningMobileCache, e);
                }

                // The callback may return null or a credential of another type; either case ends
                // the retry loop with an exception.
                TokenCredential tokenCredential = credentialsCallback(CredentialsType.TokenCredentials, this.MobileServiceConnection) as TokenCredential;
                if (tokenCredential != null)
                {
                    this.MobileServiceConnection.TokenCredential = tokenCredential;
                    // Retries recursively with the new token. Each failed attempt prompts again,
                    // so the loop ends only when the open succeeds, the user supplies nothing, or
                    // another error occurs.
                    this.TryToOpenMobileCache(credentialsCallback);
                }
                else
                {
                    throw new MobileCacheMapLayerInitializationException(Resources.ErrorOpeningMobileCache, e);
                }
            }            
            // Thrown when the user could not connect for quite some reason (no access to the network, proxy error, etc.)
            catch (WebException webException)
            {
                // Web Credential
                if (Utility.CheckForWebServiceSecurity(webException))
                {
                    if (credentialsCallback == null)
                    {
                        throw new MobileCacheMapLayerInitializationException(Resources.ErrorOpeningMobileCache, webException);
                    }

                    NetworkCredential credential = credentialsCallback(CredentialsType.WebCredentials, this.MobileServiceConnection) as NetworkCredential;
                    if (credential != null)
                    {
                        // Web credentials go on the connection's protocol object so the recursive
                        // retry sends them with the next request.
                        this.MobileServiceConnection.WebClientProtocol.Credentials = credential;
                        // Same recursive retry as the token path; a cancelled prompt (null
                        // credential) is what stops it.
                        this.TryToOpenMobileCache(credentialsCallback);
                    }
                    else
                    {
                        throw new MobileCacheMapLayerInitializationException(Resources.ErrorOpeningMobileCache, webException);
                    }
                }                
                else
                {
                    // Connection failures get their own message so the user can tell a network
                    // problem from a service problem.
                    if (webException.Status == WebExceptionStatus.ConnectFailure)
                    {
                        throw new MobileCacheMapLayerInitializationException(Resources.CannotConnectToServer, webException);
                    }

                    if (webException.Status == WebExceptionStatus.ProtocolError)
                    {
                        // ProtocolError means the server answered, so Response holds the HTTP
                        // response here.
                        HttpWebResponse response = (HttpWebResponse)webException.Response;
                        // Only 404 gets the "service does not exist or is down" message; other
                        // HTTP errors fall through to the generic one.
                        if ((int)response.StatusCode == 404)
                        {
                            throw new MobileCacheMapLayerInitializationException(Resources.CannotConnectServiceDoesNotExistOrIsDown, webException);
                        }
                    }

                    // Some other web exception 
                    throw new MobileCacheMapLayerInitializationException(Resources.ErrorOpeningMobileCache, webException);
                }
            }            
            // The version number of the mobile cache changed
#pragma warning disable 168
            catch (InvalidOperationException ioe)
#pragma warning restore 168
            {
                // This also catches the InvalidOperationException thrown above when no valid
                // connection is available.
                throw new MobileCacheMapLayerInitializationException(Resources.ErrorOpeningMobileCache, ioe);
            }
            catch (MobileCacheMapLayerInitializationException)
            {
                // Rethrown as is so exceptions already wrapped by a nested retry are not wrapped a
                // second time by the general catch below.
                throw;
            }
            // Some other exception occurred
            catch (Exception e)
            {
                throw new MobileCacheMapLayerInitializationException(Resources.ErrorOpeningMobileCache, e);
            }
        }

        /// <summary>
        /// Gets the mobile service connection
        /// </summary>
        public MobileServiceConnection MobileServiceConnection
        {
            get;
            private set;
        }
        #region Serialization

        /// <summary>
        /// Reads this connection info from an XML file.
        /// </summary>
        /// <param name="reader">An XML Reader</param>
        [Obsolete("Use ReadJson method")]
        public override void ReadXml(XmlReader reader)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }

            // Version 0 files store the URL under "url" and have no per-service directory name;
            // both cases are handled below.
            int version = Utility.GetProjectSchemaVersion(reader);

            this.CacheDirectory = reader.GetAttribute("cacheDirectory");

            string mobileServiceUrl = reader.GetAttribute("mobileServiceUrl");

            if (version == 0)
            {
                mobileServiceUrl = reader.GetAttribute("url");
            }

            if (!string.IsNullOrEmpty(mobileServiceUrl))
            {
                this.MobileServiceConnection = new MobileServiceConnection();
                this.MobileServiceConnection.Url = mobileServiceUrl;
            }

            string webClientProtocolType = reader.GetAttribute("webClientProtocolType");

            if (!string.IsNullOrEmpty(webClientProtocolType))
            {
                // This assumes the URL attribute created a connection. If webClientProtocolType is
                // present without a URL, MobileServiceConnection is null here.
                this.MobileServiceConnection.WebClientProtocolType = (WebClientProtocolType)Enum.Parse(typeof(WebClientProtocolType), webClientProtocolType, true);
            }

            string checkSum = reader.GetAttribute("checksum");
            if (!string.IsNullOrEmpty(checkSum))
            {
                // Parsed with the en-US culture so a checksum written on one device reads the same
                // under any regional setting.
                this.Checksum = Convert.ToInt64(checkSum, Utility.EnglishUSCulture.NumberFormat);
            }

            string visible = reader.GetAttribute("visible");
            if (!string.IsNullOrEmpty(visible))
            {
                this.Visible = Convert.ToBoolean(visible, Utility.EnglishUSCulture.NumberFormat);
            }

            // An empty element has no children; one Read moves past it so the caller's reader
            // stays in step.
            if (reader.IsEmptyElement)
            {
                reader.Read();
            }
            else
            {
                reader.Read();
                // Walks the child elements: "Layers" is handed to FeatureSourceInfos, unknown
                // elements are skipped, and the parent's end element is consumed before leaving.
                while (true)
                {
                    if (reader.Name == "Layers")
                    {
                        this.FeatureSourceInfos.ReadXml(reader);
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement)
                    {
                        // Read off the end element, and exit
                        reader.Read();
                        break;
                    }
                    else if (reader.EOF)
                    {
                        break;
                    }
                    else
                    {
                        reader.Skip();
                    }
                }
            }

            // CacheDir deserialization
            if (string.IsNullOrEmpty(this.CacheDirectory))
            {
                // Older files with no directory attribute fall back to the fixed folder name those
                // files used, so existing caches stay reachable.
                if (version == 0)
                {
                    this.CacheDirectory = MobileCacheMapLayerInfo.CacheDirName93;
                }
                else
                {
                    // For newer files the name is rebuilt from the URL. This needs a connection;
                    // with neither a directory nor a URL in the file, MobileServiceConnection is
                    // null here.
                    this.CacheDirectory = GetCacheDirFromMobileServiceUrl(this.MobileServiceConnection.Url);
                }
            }
        }

        /// <summary>
        /// Gets the name of the cache directory to be used for MobileServiceConnection
        /// </summary>
        /// <param name="mobileServiceUrl">Full url of the Mobile Service</param>
        /// <returns>The name of the cache directory</returns>
        private static string GetCacheDirFromMobileServiceUrl(string mobileServiceUrl)
        {
            if (string.IsNullOrEmpty(mobileServiceUrl))
            {
                return null;
            }

            Uri uri = new Uri(mobileServiceUrl);
            string cacheDirName = null;

            string hostname = uri.Host;
            string serviceName = null;
            int handlersIndex = -1;

            // Finds the first "services/" path segment, compared case-insensitively. Segments keep
            // their trailing slash, which is why "/" is part of the compared value.
            for (int i = 0; i < uri.Segments.Length; i++)
            {
                var segment = uri.Segments[i];
                if (segment.ToLower() == "services/")
                {
                    handlersIndex = i;
                    break;
                }
            }

            if (handlersIndex >= 0)
            {
                serviceName = uri.Segments[handlersIndex + 1];
                serviceName = serviceName.Replace("/", string.Empty);

                cacheDirName = string.Format("{0}_{1}", hostname, serviceName);
            }

            return cacheDirName;
        }

        /// <summary>
        /// Writes this object's data to an XML file.
        /// </summary>
        /// <param name="writer">An XML Writer</param>
        [Obsolete("Use WriteJson method")]
        public override void WriteXml(XmlWriter writer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }

            writer.WriteAttributeString("cacheDirectory", this.CacheDirectory);
            if (this.MobileServiceConnection != null)
            {
                writer.WriteAttributeString("mobileServiceUrl", this.MobileServiceConnection.Url);
                writer.WriteAttributeString("webClientProtocolType", this.MobileServiceConnection.WebClientProtocolType.ToString());
            }

            // A zero checksum is left out, matching ReadXml, which leaves Checksum unset when the
            // attribute is absent.
            if (this.Checksum != 0)
            {
                writer.WriteAttributeString("checksum", this.Checksum.ToString(Utility.EnglishUSCulture.NumberFormat));
            }

            // Written on every save; ReadXml converts it with Convert.ToBoolean, which accepts the
            // "True"/"False" text that bool.ToString produces.
            writer.WriteAttributeString("visible", this.Visible.ToString());

            XmlSerializer ser = new XmlSerializer(typeof(FeatureSourceInfoCollection));
            ser.Serialize(writer, this.FeatureSourceInfos);
        }
        #endregion

        #region Serialization Json

        /// <summary>
        /// Deserialize the data from JSON format.
        /// </summary>
        /// <param name="readData">global dictionary of applictation objects</param>               
        public override void ReadJson(IDictionary<string, object> readData)
        {
            // A dictionary without this key leaves the object unchanged, including the base class
            // state, because base.ReadJson is skipped.
            if (!readData.ContainsKey("mobileCache"))
            {
                return;
            }

            // The result of "as" is not null-checked, so a "mobileCache" value that is not a
            // Dictionary<string, object> fails on the next line.
            Dictionary<string, object> layerReadData = readData["mobileCache"] as Dictionary<string, object>;

            if (layerReadData.ContainsKey("mobileServiceUrl"))
            {
                string mobileServiceUrl = layerReadData["mobileServiceUrl"] as string;
                if (!string.IsNullOrEmpty(mobileServiceUrl))
                {
                    this.MobileServiceConnection = new MobileServiceConnection();
                    this.MobileServiceConnection.Url = mobileServiceUrl;
                }

                if (layerReadData.ContainsKey("webClientProtocolType"))
                {
                    // Like ReadXml, this needs the URL to have produced a connection; with an
                    // empty URL the connection stays null.
                    this.MobileServiceConnection.WebClientProtocolType = (WebClientProtocolType)Enum.Parse(typeof(WebClientProtocolType), layerReadData["webClientProtocolType"] as string, true); 
                }
            }
            base.ReadJson(layerReadData);
        }    

        /// <summary>
        /// Serialize the data to JSON format.
        /// </summary>
        /// <param name="writeData">global dictionary of applictation objects</param>
        public override void WriteJson(IDictionary<string, object> writeData)
        {
            Dictionary<string, object> layerWriteData = new Dictionary<string, object>();
            // Add throws if "mobileCache" is already present, so each dictionary can take only one
            // layer of this kind.
            writeData.Add("mobileCache", layerWriteData);

            if (this.MobileServiceConnection != null)
            {
                layerWriteData.Add("mobileServiceUrl", this.MobileServiceConnection.Url);
                layerWriteData.Add("webClientProtocolType", this.MobileServiceConnection.WebClientProtocolType.ToString());
            }

            // Base fields are nested inside the layer's own dictionary, which ReadJson mirrors by
            // passing layerReadData to base.ReadJson.
            base.WriteJson(layerWriteData);
        }

        #endregion
    }
}
