/*
 * Lists, downloads, uploads and shares the items in a user's content on an ArcGIS Online or portal
 * site through its REST endpoints. A ServerCatalog, an access token and the resolved user name are
 * built lazily and cached. Setting DataSource or UserCredential, or any property change on the
 * credentials, clears all three so the next call rebuilds them. Public operations first call
 * GenerateArcGISOnlineToken, which must run before UserName is read because UserName consults the
 * catalog. They then build URLs from DataSource.ResourceLocation and send them through GetItems,
 * GetPackageData or HttpPost, and the first two regenerate the token and retry when the server
 * reports it expired. GetProjectsInfo caches a tree of ContentItem collections in _contents, which
 * GetFolderItems fills folder by folder and UploadItem updates in place, while thumbnails load on
 * a thread-pool thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Net;
using System.Threading;
using System.Collections.Specialized;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Data;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;
using ESRI.ArcGIS.Mobile.CatalogServices;
using ESRI.ArcGIS.Mobile.ClientManager.Model;

namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
    /// <summary>
    /// This class is used to list, download, upload and share the package items stored in an ArcGIS Online or portal site
    /// </summary>
    public class ArcGISOnlineProjectPackage : IOnlineProjectController
    {
        /// <summary>
        /// Access token appended to request URLs and form bodies; null means none has been
        /// generated since the last reset, and GenerateArcGISOnlineToken only fetches a new one
        /// while it is null or empty.
        /// </summary>
        private string _token = null;
        /// <summary>
        /// Query suffix formatted with the owner name, e.g. owner "user1" gives
        /// "?f=json&amp;owner=user1"; every listing URL appends it, so later parameters must start
        /// with "&amp;".
        /// </summary>
        private string _queryString = "?f=json&owner={0}";
        /// <summary>
        /// Cached result of GetProjectsInfo, kept across calls until a refresh is requested;
        /// UploadItem inserts new items into it directly. Resetting DataSource or credentials does
        /// not clear it.
        /// </summary>
        private ObservableCollection<ContentItem> _contents = new ObservableCollection<ContentItem>();
        private ProjectDataSource _dataSource = null;
        private UserCredentials _credentials = null;
        /// <summary>
        /// Catalog of the site's REST root, created on first token generation; it supplies
        /// TokenServicesUrl and IsTokenBasedSecurity, the latter read by UserName.
        /// </summary>
        private ServerCatalog _catalog = null;
        /// <summary>
        /// Cached result of the UserName property; null forces it to be derived again on the next
        /// read.
        /// </summary>
        private string _userName = null;


        /// <summary>
        /// Gets or sets the ProjectDataSource instance
        /// </summary>
        public ProjectDataSource DataSource
        {
            get { return _dataSource; }
            // The cached catalog, token and user name belong to the previous site, so they are
            // dropped and rebuilt against the new location on the next call.
            set
            {
                _dataSource = value;
                _catalog = null;
                _token = null;
                _userName = null;
            }
        }

        /// <summary>
        /// User credential used to get content from an ArcGIS Online or portal site
        /// </summary>
        public UserCredentials UserCredential
        {
            get { return _credentials; }
            set { 
                // The handler is removed from the old credentials before the new ones are hooked
                // up, so a replaced credentials object can no longer reset this instance; null is
                // accepted and simply leaves nothing subscribed.
                if(_credentials != null)
                    _credentials.PropertyChanged -= new PropertyChangedEventHandler(OnCredentialsChanged);
                _credentials = value;
                if (_credentials != null)
                    _credentials.PropertyChanged += new PropertyChangedEventHandler(OnCredentialsChanged);
                _catalog = null;
                _token = null;
                _userName = null;
            }
        }

        /// <summary>
        /// Any property change on the credentials makes the cached token, catalog and user name
        /// stale, so all three are cleared and rebuilt lazily on the next operation.
        /// </summary>
        private void OnCredentialsChanged(object sender, PropertyChangedEventArgs e)
        {
            _userName = null;
            _token = null;
            _catalog = null;
        }

        /// <summary>
        /// Gets or sets the ArcGISProjectSubtype of the dataSource ArcGISOnline/ArcGISServer/AGOLPortal
        /// </summary>
        /// <value>The type of the online package.</value>
        public ArcGISProjectSubtype ArcGISProjectSubtype { get; set; }

        /// <summary>
        /// Fetches the raw bytes of an item URL, looping so that an expired-token reply is answered
        /// by generating a new token and sending the same request again; there is no cap on
        /// retries.
        /// </summary>
        private byte[] GetPackageData(string itemUrl)
        {
            while (true)
            {
                // Only the portal subtype may go on without a token, relying on the network
                // credentials set below; any other subtype throws with code 499.
                if (_token == null && this.ArcGISProjectSubtype != ArcGISProjectSubtype.ArcGISPortal)
                    throw new JsonException(Resources.TokenCredentialRequired, 499);

                // The token is appended with f=unchanged so the data is returned as stored;
                // without a token the item URL is requested as is.
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(_token == null ? itemUrl : itemUrl + "?f=unchanged&token=" + _token);
                request.Timeout = 50000;
                request.Referer = "http://www.gisvendor.example/arcgis";
                request.UserAgent = "MobileProjectCenter";
                request.KeepAlive = true;
                // Either the Windows credentials of the logged-in user or the network credential
                // held by UserCredential, following the same rule as every other request here.
                request.Credentials = UserCredential.UseLoggedInNetworkCredential ? CredentialCache.DefaultNetworkCredentials : UserCredential.GetNetworkCredential();

                using (WebResponse response = request.GetResponse())
                {
                    if (response == null)
                        throw new JsonException() { Code = 500, Message = string.Format(Resources.WebResponseError, itemUrl) };

                    // A text/plain reply is taken as a JSON message rather than package data;
                    // every other content type is read as the package bytes below.
                    if (response.ContentType.ToLower().Contains("text/plain;"))
                    {
                        // Some kind of JSON error message or token expired
                        StreamReader reader = new StreamReader(response.GetResponseStream());
                        string jsonString = null;
                        try
                        {
                            jsonString = reader.ReadToEnd();
                            // Error code 498 is what CheckIfTokenExpiredException detects;
                            // clearing _token first is required because GenerateArcGISOnlineToken
                            // returns early while a token is present.
                            if (CheckIfTokenExpiredException(jsonString))
                            {
                                _token = null;
                                GenerateArcGISOnlineToken();
                                continue;
                            }
                            // If the text is not a recognised error object, nothing is thrown here
                            // and the text already read is returned as package data.
                            ThrowJsonException(jsonString);
                            return reader.CurrentEncoding.GetBytes(jsonString);
                        }
                        finally
                        {
                            if (reader != null)
                                reader.Dispose();
                        }
                    }
                    // Otherwise, the requested item is the package data, read it
                    using (Stream dataStream = response.GetResponseStream())
                    {
                        // The whole body is buffered in memory before DownloadItem writes it out.
                        return ReadData(dataStream);
                    }
                }
            }
        }

        /// <summary>
        /// Reads a portion of a data stream. This method will continue to read until all data is complete.
        /// </summary>
        /// <param name="stream">A Stream object.</param>
        /// <returns>An array of type byte[].</returns>
        private byte[] ReadData(Stream stream)
        {
            // Copies the stream in 4 KB chunks into a growable buffer until Read returns 0. For
            // example, a 10,000-byte stream is read as 4096, 4096 and 1808 bytes, then 0, giving a
            // 10,000-byte array.
            using (MemoryStream ms = new MemoryStream(65536))
            {
                byte[] bytes = new byte[4096];
                int numBytes;
                while ((numBytes = stream.Read(bytes, 0, bytes.Length)) > 0)
                {
                    ms.Write(bytes, 0, numBytes);
                }
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Reads the reply to the addItem POST in UploadItem and returns the new item's id. The
        /// JSON is parsed twice: first as an error object, which is thrown, then as ResponseData
        /// for its id.
        /// </summary>
        private string ReadResponse(WebResponse response)
        {
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                string jsonString = reader.ReadToEnd();
                System.Web.Script.Serialization.JavaScriptSerializer serialiser = new System.Web.Script.Serialization.JavaScriptSerializer();
                // Only text/plain replies are parsed; any other content type falls through and
                // returns null, which UploadItem then places into its status URL as the item id.
                if (response != null && response.ContentType.ToLower().Contains("text/plain;"))
                {
                    // Received a response back from the service. Checking to see
                    // if it is an error object or an object with the item's info.
                    JsonExceptionInfo exceptionInfo = serialiser.Deserialize<JsonExceptionInfo>(jsonString);
                    if (exceptionInfo != null && exceptionInfo.Error != null)
                    {
                        // Threw an error, so the operation was not complete.
                        throw exceptionInfo.Error;
                    }
                    // The item was published successfully
                    ResponseData itemData = serialiser.Deserialize<ResponseData>(jsonString);
                    return itemData.id;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns true only when the text parses into an error object whose code is 498; any other
        /// error, or a non-error body, gives false.
        /// </summary>
        private bool CheckIfTokenExpiredException(string jsonresponseString)
        {
            System.Web.Script.Serialization.JavaScriptSerializer serialiser = new System.Web.Script.Serialization.JavaScriptSerializer();
            JsonExceptionInfo exceptionInfo = serialiser.Deserialize<JsonExceptionInfo>(jsonresponseString);
            return exceptionInfo != null && exceptionInfo.Error != null && exceptionInfo.Error.Code == 498; 

        }

        /// <summary>
        /// Throws the parsed error object when the text holds one and returns normally otherwise,
        /// so callers use it as a check step before trusting a reply.
        /// </summary>
        private void ThrowJsonException(string response)
        {
            System.Web.Script.Serialization.JavaScriptSerializer serialiser = new System.Web.Script.Serialization.JavaScriptSerializer();
            JsonExceptionInfo exceptionInfo = serialiser.Deserialize<JsonExceptionInfo>(response);
            if (exceptionInfo != null && exceptionInfo.Error != null)
            {
                throw exceptionInfo.Error;
            }
        }

        /// <summary>
        /// Retrieves the JSON response of the given url, regenerating the token if it has expired.
        /// </summary>
        /// <returns></returns>
        private string GetItems(string url)
        {
            // Each pass re-checks the token and rebuilds the URL, so a token regenerated after a
            // 498 reply is picked up on the retry.
            while (true)
            {
                if (_token == null && this.ArcGISProjectSubtype != ArcGISProjectSubtype.ArcGISPortal)
                    throw new JsonException(Resources.TokenCredentialRequired, 499);

                // Reading UserName can derive and cache it, which needs _catalog;
                // GenerateArcGISOnlineToken must therefore have run since the last reset.
                if (string.IsNullOrEmpty(UserName))
                    throw new InvalidOperationException("Invalid credentials");

                // The URL already carries a query string, so the token is joined with "&" rather
                // than "?".
                string newUrl = url;
                if (_token != null)
                    newUrl = newUrl + "&token=" + _token;

                // Create the request for the item information
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(newUrl);
                request.Timeout = 50000;
                request.Referer = "http://www.gisvendor.example/arcgis";
                request.UserAgent = "MobileProjectCenter";
                request.KeepAlive = true;
                request.Credentials = UserCredential.UseLoggedInNetworkCredential ? CredentialCache.DefaultNetworkCredentials : UserCredential.GetNetworkCredential();

                // Get the response     
                WebResponse response = request.GetResponse();
                // A null response yields null, which callers such as GetProjectsInfo treat as an
                // empty result.
                if (response == null)
                    return null;

                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    string jsonString = reader.ReadToEnd();
                    // Only the 498 case is handled here; any other error body is returned to the
                    // caller as ordinary text for it to check.
                    if (CheckIfTokenExpiredException(jsonString))
                    {
                        _token = null;
                        GenerateArcGISOnlineToken();
                        continue;
                    }
                    return jsonString;
                }
            }
        }

        /// <summary>
        /// Constructs a URL to get a user's items with a catalog
        /// Should be something like MyContent ("items":["id":"0","id":"1",...])
        /// </summary>
        /// <returns></returns>
        private string GetAllItemsUrl(string username)
        {
            // Both placeholders are the user name. For "user1" the inner format gives
            // "?f=json&owner=user1" and the outer one gives
            // "/content/users/user1?f=json&owner=user1".
            string path = string.Format("/content/users/{1}{0}", string.Format(_queryString, username), username);
            return DataSource.ResourceLocation + path;
        }

        /// <summary>
        /// Gets the thumbnails for the items kicking off a background thread to perform all read operations
        /// from the network.
        /// </summary>
        /// <param name="items"></param>
        private void GetThumbNails(ObservableCollection<ContentItem> items)
        {
            // Runs on a thread-pool thread and returns at once. Each item's ThumbnailImageSource
            // is set from that thread as its image arrives, in the order of the collection.
            ThreadPool.QueueUserWorkItem(d =>
            {
                try
                {
                    foreach (ContentItem item in items)
                    {
                        try
                        {
                            // Folders and groups have no image, and items without a thumbnail name
                            // would produce an invalid info URL, so both are skipped.
                            if (item is ContentItemCollection || string.IsNullOrEmpty(item.Thumbnail))
                                continue; // no thumbnail image

                            // Thumbnails are fetched from the item's info resource with f=image;
                            // unlike the other requests, no network credentials are attached.
                            string itemUrl = DataSource.ResourceLocation + string.Format("/content/items/{0}/info/{1}", item.ID, item.Thumbnail) + "?f=image&token=" + _token;
                            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(itemUrl);
                            request.Timeout = 50000;
                            request.Referer = "http://www.gisvendor.example/arcgis";
                            request.UserAgent = "MobileProjectCenter";
                            request.KeepAlive = true;
                            WebResponse response = request.GetResponse();
                            if (response == null)
                                continue;

                            using (Stream imageStream = response.GetResponseStream())
                            {
                                BitmapDecoder decoder = null;
                                // The decoder is picked by a substring of the content type: PNG,
                                // then JPEG, with BMP as the fallback for anything else. OnLoad
                                // decodes the image fully at creation, so the frame stays usable
                                // after the response stream is disposed.
                                if (response.ContentType.Contains("png"))
                                    decoder = new PngBitmapDecoder(imageStream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
                                else if (response.ContentType.Contains("jpeg") || response.ContentType.Contains("jpg"))
                                    decoder = new JpegBitmapDecoder(imageStream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
                                else
                                    decoder = new BmpBitmapDecoder(imageStream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
                                if (decoder != null)
                                {
                                    // Found thumbnail image ready to display
                                    item.ThumbnailImageSource = decoder.Frames[0];
                                }
                            }
                        }
                        catch (System.Net.Sockets.SocketException) { break; }
                        catch (WebException webEx)
                        {
                            // A socket error or a failed name or proxy resolution stops the whole
                            // loop, since later requests to the same host would fail the same way.
                            // Other web errors, and any other exception, skip only the current
                            // item.
                            if (webEx.Status == WebExceptionStatus.NameResolutionFailure || webEx.Status == WebExceptionStatus.ProxyNameResolutionFailure)
                                break;
                        }
                        catch { }
                    }
                }
                catch { }
            });
        }

        /// <summary>
        /// Returns at once when a token is cached. Otherwise it builds the catalog if needed and
        /// asks its token service for a new token; callers test _token for null afterwards.
        /// </summary>
        private void GenerateArcGISOnlineToken()
        {
            if (!string.IsNullOrEmpty(_token))
                return;
            if (_catalog == null)
            {
                string resourceLocation = DataSource.ResourceLocation;
                // The catalog needs the REST root. A location ending in "/portal/" has its outer
                // slashes trimmed and becomes ".../portal/rest", while a location already
                // containing "/rest" is used unchanged.
                if (!resourceLocation.Contains("/rest"))
                    resourceLocation = resourceLocation.Trim(new char[] { '/' }) + "/rest";
                _catalog = ServerCatalog.Create(resourceLocation, UserCredential.GetTokenCredential(), UserCredential.UseLoggedInNetworkCredential ? CredentialCache.DefaultNetworkCredentials : UserCredential.GetNetworkCredential());
            }
            _token = Utility.GenerateToken(_catalog.TokenServicesUrl, UserCredential);
        }

        /// <summary>
        /// Loads the user's community profile, including group membership, through GetItems so an
        /// expired token is renewed. An empty reply gives null.
        /// </summary>
        private User GetUserInfo(string username)
        {
            string url = string.Format("{0}/community/users/{1}?f=json", DataSource.ResourceLocation, username);
            string userInfo = GetItems(url);
            if (string.IsNullOrEmpty(userInfo))
                return null;
            return Utility.Deserialize<User>(userInfo);
        }

        /// <summary>
        /// Sends a UTF-8 form-urlencoded POST and returns the trimmed body, or null when there is
        /// no response. ContentLength is set from the encoded byte count, which is why the bytes
        /// are produced before the stream is opened.
        /// </summary>
        private string HttpPost(string url, string Parameters)
        {
            WebRequest req = WebRequest.Create(url);
            req.Method = "POST";
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(Parameters);
            req.ContentType = "application/x-www-form-urlencoded";
            req.ContentLength = bytes.Length;
            req.Credentials = UserCredential.UseLoggedInNetworkCredential ? CredentialCache.DefaultNetworkCredentials : UserCredential.GetNetworkCredential();
            
            Stream os = req.GetRequestStream();
            os.Write(bytes, 0, bytes.Length); // Push it out there
            os.Close();

            WebResponse resp = req.GetResponse();
            if (resp == null)
                return null;

            StreamReader sr = new StreamReader(resp.GetResponseStream());
            return sr.ReadToEnd().Trim();
        }

        /// <summary>
        /// Same shape as GetAllItemsUrl but under /community. For "user1" it gives
        /// "/community/users/user1?f=json&amp;owner=user1", whose reply GetUsersGroups reads as a
        /// User with its groups.
        /// </summary>
        private string GetGroupItemsUrl(string username)
        {
            string path = string.Format("/community/users/{1}{0}", string.Format(_queryString, username), username);
            return DataSource.ResourceLocation + path;
        }

        /// <summary>
        /// Posts to the share endpoint of an item, using the folder form of the path only when a
        /// folder id is given.
        /// </summary>
        private string ShareUserItem(string username, string folderId, string id, bool bEveryone, string shareGroups)
        {
            GenerateArcGISOnlineToken();
            if (_token == null && this.ArcGISProjectSubtype != ArcGISProjectSubtype.ArcGISPortal)
                throw new JsonException(Resources.TokenCredentialRequired, 499);

            // bool.ToString yields "True" or "False", so it is lowercased to the literal the
            // endpoint expects.
            string sbEveryone = string.Format("everyone={0}", bEveryone.ToString().ToLower());
            string sbGroups = string.Format("groups={0}", shareGroups);
            string path = null;
            if (string.IsNullOrEmpty(folderId))
                path = string.Format("/content/users/{0}/items/{1}/share", username, id);
            else
                path = string.Format("/content/users/{0}/{1}/items/{2}/share", username, folderId, id);
            // The body starts with "&", e.g. "&f=json&everyone=true&groups=g1,g2&token=..." for
            // public sharing with two groups; the raw reply is returned for the caller to check.
            string responseString = HttpPost(DataSource.ResourceLocation + path, string.Format("&f=json&{1}&{2}&token={0}", _token, sbEveryone, sbGroups));
            return responseString;
        }

        /// <summary>
        /// Counterpart of ShareUserItem that removes the item from the given groups. It sends no
        /// everyone flag, so public visibility is left as ShareUserItem set it.
        /// </summary>
        private string UnshareUserItem(string username, string folderId, string id, string unshareGroups)
        {
            GenerateArcGISOnlineToken();
            if (_token == null && this.ArcGISProjectSubtype != ArcGISProjectSubtype.ArcGISPortal)
                throw new JsonException(Resources.TokenCredentialRequired, 499);

            string sbGroups = string.Format("groups={0}", unshareGroups);
            string path = null;
            if (string.IsNullOrEmpty(folderId))
                path = string.Format("/content/users/{0}/items/{1}/unshare", username, id);
            else
                path = string.Format("/content/users/{0}/{1}/items/{2}/unshare", username, folderId, id);
            string responseString = HttpPost(DataSource.ResourceLocation + path, string.Format("&f=json&{1}&token={0}", _token, sbGroups));
            return responseString;
        }

        /// <summary>
        /// This method downloads the data of an item to the given file path.
        /// </summary>        
        public bool DownloadItem(string itemId, string folderId, string filePath)
        {
            // The token is generated up front because GetPackageData refuses to run without one
            // outside the portal subtype.
            GenerateArcGISOnlineToken();
            if (_token == null && this.ArcGISProjectSubtype != ArcGISProjectSubtype.ArcGISPortal)
                throw new JsonException(Resources.TokenCredentialRequired, 499);

            // Any existing file is deleted first because FileMode.CreateNew throws when the file
            // already exists.
            if (File.Exists(filePath))
                File.Delete(filePath);

            using (FileStream fs = new FileStream(filePath, FileMode.CreateNew, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite))
            {
                // Item data is requested from the shared /content/items path, so folderId plays no
                // part in the download URL.
                byte[] data = GetPackageData(DataSource.ResourceLocation + string.Format("/content/items/{0}/data", itemId));
                if (data != null)
                    fs.Write(data, 0, data.Length);
                else
                    return false;
            }
            return true;
        }

        /// <summary>
        /// This method uploads the package to ArcGIS Online and waits until the upload is processed.
        /// </summary>
        /// <param name="filePath">String path to the package to upload.</param>        
        public string UploadItem(string filePath, string folderId, ESRI.ArcGIS.Mobile.Client.PackageItemInfo info)
        {
            // Uploads the file as a multipart form to addItem with async processing, then polls
            // the item status until the server finishes, and finally adds the new item to the
            // cached _contents tree. It returns the id reported by the status reply.
            GenerateArcGISOnlineToken();
            if (_token == null && this.ArcGISProjectSubtype != ArcGISProjectSubtype.ArcGISPortal)
                throw new JsonException(Resources.TokenCredentialRequired, 499);

            string url = null;
            // An empty folder, or one whose id equals the user name (ignoring case), means the
            // root of the user's content; the root collection built by GetProjectsInfo uses the
            // user name as its id.
            if (string.IsNullOrEmpty(folderId) || string.Compare(UserName, folderId, true) == 0)
                url = string.Format("/content/users/{0}/addItem", UserName);
            else
                url = string.Format("/content/users/{0}/{1}/addItem", UserName, folderId);

            url = DataSource.ResourceLocation + url;
            // A GUID without dashes gives a 32-character hex boundary, which is not expected to
            // occur inside the form fields or the file bytes.
            string boundaryString = Guid.NewGuid().ToString().Replace("-", ""); //All part of a form response
            string newline = "\r\n"; //Must be a carriage return and then a new line
            string fileName = Path.GetFileName(filePath);

            // Test server connection for valid credentials
            if (this.ArcGISProjectSubtype == ArcGISProjectSubtype.ArcGISPortal)
            {
                // On a portal a HEAD request is made first, so bad credentials fail quickly
                // through the thrown WebException before any file data is streamed.
                HttpWebRequest testserverconnection = (HttpWebRequest)HttpWebRequest.Create(url) as HttpWebRequest;                
                testserverconnection.Credentials = UserCredential.UseLoggedInNetworkCredential ? CredentialCache.DefaultNetworkCredentials : UserCredential.GetNetworkCredential(); 
                testserverconnection.PreAuthenticate = true;
                testserverconnection.UserAgent = "Upload Test";
                testserverconnection.Method = "HEAD";
                testserverconnection.Timeout = 10000;
                HttpWebResponse serverconnectiontest = (HttpWebResponse)testserverconnection.GetResponse();
                serverconnectiontest.Close();
            }

            // The upload request attaches network credentials only on a portal; other subtypes
            // authenticate through the token in the form.
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url) as HttpWebRequest;
            if (this.ArcGISProjectSubtype == ArcGISProjectSubtype.ArcGISPortal)
            {
                request.PreAuthenticate = true;
                request.Credentials = UserCredential.UseLoggedInNetworkCredential ? CredentialCache.DefaultNetworkCredentials : UserCredential.GetNetworkCredential();
            }
            request.ContentType = "multipart/form-data; boundary=" + boundaryString;
            request.Method = "POST";
            // Disabling the 100-continue handshake, buffering and keep-alive, sending chunked and
            // waiting without a timeout let large files stream straight from disk to the network.
            request.ServicePoint.Expect100Continue = false;
            request.Referer = "http://www.gisvendor.example/arcgis";
            request.AllowWriteStreamBuffering = false;
            request.UserAgent = "MobileProjectCenter";
            request.KeepAlive = false;
            request.SendChunked = true;
            request.Timeout = Timeout.Infinite;

            // Add keys to the POST data
            NameValueCollection postData = new NameValueCollection();
            // async=true makes the server return at once and process the item in the background,
            // which is why the status loop below exists; overwrite=true replaces an item with the
            // same name.
            postData.Add("async", "true");
            if (_token != null)
                postData.Add("token", _token);
            postData.Add("overwrite", "true");
            postData.Add("f", "json");

            StringBuilder sb = new StringBuilder();
            // Each key becomes one form part: the boundary line, a Content-Disposition header, a
            // blank line, then the value.
            foreach (string key in postData.Keys)
            {
                sb.Append("--" + boundaryString + newline);
                sb.AppendFormat("Content-Disposition: form-data; name=\"{0}\"{1}{1}{2}{1}", key, newline, postData[key]);
            }

            // Add a key for the file, and attach the header
            sb.Append("--" + boundaryString + newline);
            // The file part's header is written last with the file name, and the raw file bytes
            // follow it directly in the stream.
            sb.AppendFormat("Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"{2}", "file", fileName, newline);
            sb.Append("Content-Type: application/octet-stream" + newline + newline);

            byte[] startByte = System.Text.Encoding.UTF8.GetBytes(sb.ToString());
            // Closing delimiter written after the file bytes: a newline, then the boundary wrapped
            // in "--" on both sides.
            byte[] endByte = System.Text.Encoding.UTF8.GetBytes(newline + "--" + boundaryString + "--" + newline);

            // Set the latest content length in the request header
            FileInfo fileInformation = new FileInfo(filePath);
            // Content length is the header bytes plus the closing bytes plus the file size; for
            // 300 header bytes, 40 closing bytes and a 1,000,000-byte file that gives 1,000,340.
            request.ContentLength = startByte.Length + endByte.Length + fileInformation.Length;

            // Upload the form data
            using (Stream stream = request.GetRequestStream())
            {
                // Add the beginning data for the file upload
                stream.Write(startByte, 0, startByte.Length);
                stream.Flush();

                // Upload the file
                using (FileStream fileStream = new FileStream(filePath, FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                {
                    byte[] buffer = new byte[4096];
                    int bytesRead = 0;
                    while ((bytesRead = fileStream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        // Write each buffer of information to the stream
                        stream.Write(buffer, 0, bytesRead);
                        stream.Flush();
                    }
                }

                // Add the ending data for the file's data
                stream.Write(endByte, 0, endByte.Length);
                stream.Flush();
            }
            // The addItem reply supplies the id that the status URL needs.
            string itemId = ReadResponse(request.GetResponse());
            url = DataSource.ResourceLocation + string.Format("/content/users/{0}/items/{1}/status?f=json&token={2}", UserName, itemId, _token);
            // Polls every 3 seconds until the server reports "completed" or "failed", or replies
            // with an error object. There is no upper limit on the number of polls.
            while (true)
            {
                HttpWebRequest reqStatus = (HttpWebRequest)HttpWebRequest.Create(url) as HttpWebRequest;
                reqStatus.UserAgent = "MobileProjectCenter";
                reqStatus.Credentials = UserCredential.UseLoggedInNetworkCredential ? CredentialCache.DefaultNetworkCredentials : UserCredential.GetNetworkCredential();
                WebResponse response = reqStatus.GetResponse();
                if (response == null)
                    throw new WebException(string.Format(Resources.WebResponseError, url));
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    string statusString = reader.ReadToEnd();
                    // An error object in the status reply is thrown at once and ends the upload
                    // with that error.
                    ThrowJsonException(statusString);
                    UploadStatus status = Utility.Deserialize<UploadStatus>(statusString);
                    // A "failed" status is turned into a JsonException carrying the server's
                    // message and code 0.
                    if (status.Status == "failed")
                        throw new JsonException(status.StatusMessage, 0);
                    if (status.Status == "completed")
                    {
                        // The id from the finished status replaces the one from addItem and
                        // becomes the return value.
                        itemId = status.ItemId;
                        break;
                    }
                }
                Thread.Sleep(3000);// Wait 3 seconds
            }

            // The cache update is best effort: any exception is swallowed so that a completed
            // upload still returns its id.
            try
            {
                ContentItem newItem= new ContentItem() 
                { 
                    ID = itemId, 
                    Title = info.Title, 
                    SpatialReference=info.SpatialReference,
                    ItemType = info.Type, 
                    Item = info.Name==null?info.Title:info.Name,
                    ParentFolder = folderId,
                    Thumbnail = info.ThumbnailName, 
                    ThumbnailImageSource = info.ThumbnailImageSource 
                };
                // Without a folder the item is inserted at index 0 of _contents itself, alongside
                // the top-level collections rather than inside them.
                if (string.IsNullOrEmpty(folderId))
                    _contents.Insert(0, newItem);
                else
                {
                    foreach (ContentItem contentItem in _contents)
                    {
                        // Only top-level entries whose exact type is ContentItemCollection and
                        // whose id matches the folder (ignoring case) receive the item; when none
                        // matches, the cache is left unchanged.
                        if (string.Compare(contentItem.ID, folderId, true) == 0 && contentItem.GetType() == typeof(ContentItemCollection))
                        {
                            ((ContentItemCollection)contentItem).ChildItems.Insert(0, newItem);
                            break;
                        }
                    }
                }
            }
            catch { }
            return itemId;
        }

        #region IOnlineProjectController Members

        private string UserName
        {
            get
            {
                if (_userName == null)
                {
                    // _catalog must already exist here, which is why callers generate the token
                    // before reading UserName.
                    if (_catalog.IsTokenBasedSecurity && !string.IsNullOrEmpty(UserCredential.GetTokenUserName()))
                        _userName = UserCredential.GetTokenUserName();
                    else if (UserCredential.UseLoggedInNetworkCredential)
                        _userName = string.Format("{0}@{1}", System.Environment.UserName, System.Environment.UserDomainName.ToUpper());
                    else
                    {
                        string username = UserCredential.GetNetworkUserName();
                        if (username == null)
                            _userName = null;
                        else
                        {
                            // A name without a backslash yields a single element and is used
                            // unchanged; with a domain prefix, the part after the first backslash
                            // is the user and the prefix is uppercased as the domain.
                            string[] userInfo = username.Split(new char[] { '\\' });
                            if (userInfo == null)
                                _userName = null;
                            else if (userInfo.Length > 1)
                                _userName = string.Format("{0}@{1}", userInfo[1], userInfo[0].ToUpper());
                            else
                                _userName = userInfo[0];
                        }
                    }
                }
                return _userName;
            }
        }
        /// <summary>
        /// This method will return a collection of ContentItems with the user's items, folders and groups.
        /// </summary>
        /// <param name="refresh"></param>
        /// <param name="itemTypeFilter"></param>
        public ObservableCollection<ContentItem> GetProjectsInfo(bool refresh, string itemTypeFilter)
        {
            // Without refresh, a cached non-empty tree is returned as is and no request is made.
            if (refresh)
                _contents.Clear();
            if (_contents.Count > 0)
                return _contents;

            // Must come before UserName, which reads the catalog this call creates.
            GenerateArcGISOnlineToken();

            string username = UserName;
            string url = GetAllItemsUrl(username);

            //Get the items that match the query and create the objects based on the type
            string stringResponse = GetItems(url);
            // An empty reply returns _contents unchanged, which is empty after a refresh.
            if (string.IsNullOrEmpty(stringResponse))
                return _contents;

            // The personal root uses the user name as both id and title. It is added before the
            // reply is checked, so an error reply still leaves it in _contents.
            ContentItemCollection personal = new ContentItemCollection(username, username);
            _contents.Add(personal);

            ThrowJsonException(stringResponse);

            Folder WebObj = Utility.Deserialize<Folder>(stringResponse);
            if (WebObj == null)
                return _contents;

            List<ContentItem> files = new List<ContentItem>();
            foreach (ContentItem item in WebObj.Items)
            {
                // The type filter is matched case-sensitively; matching items get their file
                // extension stripped and fall back to the title when they have no name.
                if (string.Compare(item.Type, itemTypeFilter, false) == 0)
                {
                    item.Item = System.IO.Path.GetFileNameWithoutExtension(item.Item);
                    if (string.IsNullOrEmpty(item.Name))
                        item.Name = item.Title;
                    files.Add(item);
                }
            }
            // The server query type is listed newest upload first, and every other type
            // alphabetically by title.
            if (itemTypeFilter == Utility.ServerQueryTypeName)
                SortByDateTime(personal, files);
            else
                SortByTitle(personal, files);

            // A fresh list collects folders and groups, so they are sorted among themselves and
            // appended after the items.
            files = new List<ContentItem>();
            foreach (FolderInfo folder in WebObj.Folders)
            {
                ContentItemCollection collection = new ContentItemCollection(folder.ID, folder.Title);
                // Each folder gets one placeholder child named "dummy"; the real contents are
                // loaded later by GetFolderItems.
                collection.ChildItems.Add(new ContentItem("dummy", "dummy"));
                files.Add(collection);
            }

            // Group membership is fetched only for the feature-service filter; groups are marked
            // IsGroup so GetFolderItems routes them to GetGroupContents.
            if (itemTypeFilter == Utility.FeatureServerQueryType)
            {
                User user = GetUserInfo(username);
                if (user != null && user.Groups != null)
                {
                    foreach (GroupItem usersGroup in user.Groups)
                    {
                        ContentItemCollection group = new ContentItemCollection(usersGroup.ID, usersGroup.Title) { IsGroup = true };
                        group.ChildItems.Add(new ContentItem("dummy", "dummy"));
                        files.Add(group);
                    }
                }
            }
            SortByTitle(personal, files);

            // Only the root's direct children have their thumbnails fetched here; folder and group
            // contents get theirs when loaded.
            GetThumbNails(personal.ChildItems);

            return _contents;
        }

        /// <summary>
        /// This method will sort a list of ContentItems by their upload date/time. Latest items come first.
        /// The sorted items are added to the parent. This method uses the ListCollectionView utility to
        /// sort the items by their "UploadedDateTime" property.
        /// </summary>
        /// <param name="parent">The collection the sorted items are added to.</param>
        /// <param name="sortedItems">A list of unsorted ContentItems.</param>
        private void SortByDateTime(ContentItemCollection parent, List<ContentItem> sortedItems)
        {
            // The view sorts by reflecting on the named property, and enumerating it yields the
            // items in sorted order. The items are appended after any children the parent already
            // has.
            ListCollectionView sortedList = new ListCollectionView(sortedItems);
            SortDescription upDateTimeDescription = new SortDescription("UploadedDateTime", ListSortDirection.Descending);
            sortedList.SortDescriptions.Add(upDateTimeDescription);
            foreach (ContentItem item in sortedList)
                parent.ChildItems.Add(item);
        }

        /// <summary>
        /// This method will sort a list of ContentItems alphabetically by their Title. The sorted
        /// items are added to the parent. This method uses the ListCollectionView utility to 
        /// sort the items by their "Title" property.
        /// </summary>
        /// <param name="parent">The collection the sorted items are added to.</param>
        /// <param name="sortedItems">A list of unsorted ContentItems.</param>
        private void SortByTitle(ContentItemCollection parent, List<ContentItem> sortedItems)
        {
            // Same mechanism as SortByDateTime, ascending on Title; the result is appended without
            // clearing the parent.
            ListCollectionView sortedList = new ListCollectionView(sortedItems);
            SortDescription titleDescription = new SortDescription("Title", ListSortDirection.Ascending);
            sortedList.SortDescriptions.Add(titleDescription);
            foreach (ContentItem item in sortedList)
                parent.ChildItems.Add(item);
        }

        /// <summary>
        /// This method will retrieve the items of the specified folder or group.
        /// This is used for populating the items in the folders and subfolders in the "contents pane".
        /// </summary>
        public void GetFolderItems(ContentItemCollection folder, string itemTypeFilter)
        {
            // Groups have their own endpoint and filtering, so they are handed off entirely.
            if (folder.IsGroup)
            {
                GetGroupContents(folder, itemTypeFilter);
                return;
            }
            string username = UserName;
            string url = null;
            // A real folder id is placed in the path, e.g.
            // "/content/users/user1/abc?f=json&owner=user1". An empty id, or the user-name root,
            // gives "/content/users/user1/?f=json&owner=user1".
            if (!string.IsNullOrEmpty(folder.ID) && string.Compare(username, folder.ID, true) != 0)
                url = string.Format("/content/users/{0}/{1}{2}", username, folder.ID, string.Format(_queryString, username));
            else
                url = string.Format("/content/users/{0}/{1}", username, string.Format(_queryString, username));
            url = DataSource.ResourceLocation + url;

            List<ContentItem> files = new List<ContentItem>();
            // The reply is deserialized without an error check, so an error body yields a Folder
            // without items to iterate.
            Folder WebObj = Utility.Deserialize<Folder>(GetItems(url));
            foreach (ContentItem item in WebObj.Items)
            {
                if (string.Compare(item.Type, itemTypeFilter, false) == 0)
                {
                    item.Item = System.IO.Path.GetFileNameWithoutExtension(item.Item);
                    if (string.IsNullOrEmpty(item.Name))
                        item.Name = item.Title;
                    // Each item records its folder id, which UploadItem and the sharing methods
                    // use to pick the folder form of a path.
                    item.ParentFolder = folder.ID;
                    files.Add(item);
                }
            }
            if (itemTypeFilter == Utility.ServerQueryTypeName)
                SortByDateTime(folder, files);
            else
                SortByTitle(folder, files);
            // Thumbnails are requested only when the folder has children; the placeholder from
            // GetProjectsInfo counts as one and is skipped by GetThumbNails because it has no
            // thumbnail name.
            if( folder.ChildItems.Count > 0)
                GetThumbNails(folder.ChildItems);
        }

        /// <summary>
        /// Lists a group's items through /content/groups. Unlike the folder listings, items without
        /// a name keep an empty name here.
        /// </summary>
        private void GetGroupContents(ContentItemCollection folder, string itemTypeFilter)
        {
            string username = UserName;
            string url = string.Format("/content/groups/{0}?f=json", folder.ID);
            url = DataSource.ResourceLocation + url;
            string jsonString = GetItems(url);
            Folder WebObj = Utility.Deserialize<Folder>(jsonString);
            List<ContentItem> files = new List<ContentItem>();
            foreach (ContentItem item in WebObj.Items)
            {
                // Items owned by the current user (ignoring case) are left out of group listings,
                // and the type must match case-sensitively.
                if( string.Compare(username,item.Owner,true)!=0 && string.Compare(item.Type,itemTypeFilter,false)==0)
                {
                    item.Item = System.IO.Path.GetFileNameWithoutExtension(item.Item);
                    item.ParentFolder = folder.ID;
                    files.Add(item);
                }
            }
            if (itemTypeFilter == Utility.ServerQueryTypeName)
                SortByDateTime(folder, files);
            else
                SortByTitle(folder, files);
            if (folder.ChildItems.Count > 0)
                GetThumbNails(folder.ChildItems);
        }

        /// <summary>
        /// This method will save the sharing choice of the data item published previously on the ArcGIS Online
        /// It currently calls two methods to accommodate settings for everyone or/and groups
        /// </summary>
        /// <param name="folderId">Folder that contains the item</param>
        /// <param name="itemId">Unique id of the item to share</param>
        /// <param name="bPublic">True if shared with Everyone, False is private</param>
        /// <param name="shareGroups">String of comma delimitted list of groups to share</param>
        /// <param name="nonShareGroups">String of comma delimitted list of groups to NOT share</param>
        public void SaveItemsSharingInformation(string folderId, string itemId,  bool bPublic, string shareGroups, string nonShareGroups)
        {
            // Both lists are needed because sharing and unsharing always run as a pair; a null in
            // either makes the whole call a no-op.
            if (shareGroups == null || nonShareGroups == null)
                return;
            GenerateArcGISOnlineToken();
            if (_token == null && this.ArcGISProjectSubtype != ArcGISProjectSubtype.ArcGISPortal)
                throw new JsonException(Resources.TokenCredentialRequired, 499);

            string username = UserName;
            // The root collection's id is the user name, and it maps to the path without a folder.
            if (string.Compare(username, folderId, true) == 0)
                folderId = null;
            // Sharing runs before unsharing; an empty reply from the share step ends the call
            // without unsharing.
            string responseString = ShareUserItem(username, folderId, itemId, bPublic, shareGroups);
            if (string.IsNullOrEmpty(responseString))
                return;
            ThrowJsonException(responseString);
            string responseString2 = UnshareUserItem(username, folderId, itemId, nonShareGroups);
            if (!string.IsNullOrEmpty(responseString2))
                ThrowJsonException(responseString2);
        }

        /// <summary>
        /// This method gets the groups of which the user is a member
        /// </summary>
        /// <param name="usersGroups">receives the user's groups sorted by title</param>
        public void GetUsersGroups(ref List<GroupItem> usersGroups)
        {
            // A null list cannot be filled and is ignored. Otherwise the caller's list is cleared
            // first, so every early return leaves it empty.
            if (usersGroups == null)
                return;
            usersGroups.Clear();

            GenerateArcGISOnlineToken();
            if (_token == null && this.ArcGISProjectSubtype != ArcGISProjectSubtype.ArcGISPortal)
                throw new JsonException(Resources.TokenCredentialRequired, 499);

            string username = UserName;
            string url = GetGroupItemsUrl(username);
            string responseString = GetItems(url);
            if (string.IsNullOrEmpty(responseString))
                return;
            User WebObj = Utility.Deserialize<User>(responseString);
            if (WebObj == null)
                return;
            if (WebObj.Groups == null)
                return;

            // The caller's reference is replaced by a copy of the server's list and then sorted by
            // title with a culture-sensitive string comparison.
            usersGroups = WebObj.Groups.GetRange(0, WebObj.Groups.Count);
            usersGroups.Sort(new Comparison<GroupItem>((x, y) => { return string.Compare(x.Title, y.Title); }));
        }
        #endregion

        /// <summary>
        /// Internal class to track the upload status
        /// </summary>
        private struct UploadStatus
        {
            /// <summary>
            /// Filled from the status reply; "completed" and "failed" end the polling in
            /// UploadItem, and any other value keeps it going.
            /// </summary>
            public string Status { get; set; }
            public string StatusMessage { get; set; }
            public string ItemId { get; set; }
        }
    }
}
