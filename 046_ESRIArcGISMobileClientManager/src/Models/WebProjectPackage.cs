namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.IO;
    using System.Net;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization.Json;
    using System.Security.Cryptography.X509Certificates;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;
    using System.Text;
    using System.Threading;
    using System.Web.Script.Serialization;
    using System.Windows.Data;
    using System.Windows.Media.Imaging;
    using ESRI.ArcGIS.Mobile.ClientManager.Model;
    using Utility = ESRI.ArcGIS.Mobile.ClientManager.Utility;
    using ESRI.ArcGIS.Mobile.CatalogServices;
    using ESRI.ArcGIS.Mobile.Client;
    using Properties;

    /// <summary>
    /// Represents a project package in AGS repository.
    /// It provices interfaces to communicate with User &amp; Group AGS server.
    /// </summary>
    public class WebProjectPackage : IOnlineProjectController
    {
        private ProjectDataSource _dataSource;
        private UserCredentials _credentails;
        /// <summary>
        /// Cached token appended to requests; null or empty means GenerateToken must fetch a new
        /// one before the next listing or upload.
        /// </summary>
        private string _token = null;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Data source for this version repo,
        /// contains the uri to the version repo
        /// </summary>
        public ProjectDataSource DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                _dataSource = value;
                // Any change of data source, credentials, or a credential property clears the
                // token, so the next request asks the new server or user for a fresh one.
                _token = null;  //clear _token to force a token update
            }
        }

        /// <summary>
        /// The user credentails on the AGS version repository
        /// </summary>
        public UserCredentials UserCredential
        {
            get
            {
                return _credentails;
            }
            set
            {
                if (_credentails != null)
                {
                    // The handler is moved from the old credentials object to the new one, so
                    // edits to a replaced object no longer clear the token.
                    _credentails.PropertyChanged -= new PropertyChangedEventHandler(OnCredentailsPropertyChanged);
                }
                _credentails = value;
                if (_credentails != null)
                {
                    _credentails.PropertyChanged += new PropertyChangedEventHandler(OnCredentailsPropertyChanged);
                }
                _token = null; //clear _token to force a token update
            }
        }

        private void OnCredentailsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            _token = null; //clear _token to force a token update
        }

        public bool HasToken
        {
            get { return _token != null; }
        }
        private byte[] ReadData(Stream stream)
        {
            byte[] buffer;
            // The response is buffered fully in memory. The 64 KB starting capacity only avoids
            // early regrowth and is not a size limit.
            using (MemoryStream streamRead = new MemoryStream(65536))
            {
                buffer = new byte[4096];
                int bytesRead;
                while ((bytesRead = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    streamRead.Write(buffer, 0, bytesRead);
                }
                return streamRead.ToArray();
            }
        }

        private void GenerateToken()
        {
            // This does nothing while a token is cached. Tokens always come from the generateToken
            // endpoint at the server root, whatever path the resource location has.
            if (!String.IsNullOrEmpty(_token))
                return;

            // Use the server root of the resource location to generate the token
            Uri contentUri = new Uri(DataSource.ResourceLocation);
            string tokenUrl = contentUri.Scheme + "://" + contentUri.Authority;
            _token = Utility.GenerateToken(tokenUrl + "/arcgis/tokens/generateToken", UserCredential);
        }

        /// <summary>
        /// Generate the url to save a project. This function
        /// construct the server repo url by the given folderid.
        /// </summary>
        /// <param name="folderId">The folder id to save the project in server repo.</param>
        /// <returns>The server url based on the folder id.</returns>
        private string GetSaveUrl(string folderId)
        {
            string subfolderId = "Projects"; //default project saving folder            
            if (!String.IsNullOrEmpty(folderId)) //non default project saving folder
            {
                subfolderId = folderId;
            }

            Uri contentUri = new Uri(DataSource.ResourceLocation);
            string serverUri = contentUri.Scheme + "://" + contentUri.Authority;
            // Find "content" segment in the given Uri and cache the server location
            int indexOfContent = Utility.FindUriSegment(contentUri, "content");
            if (indexOfContent > 0)
            {
                for (int i = 0; i < indexOfContent; i++)
                {
                    serverUri += contentUri.Segments[i];
                }
                return serverUri + "admin/WindowsMobile/" + subfolderId + "/addItem";
            }
            else
            {
                return DataSource.ResourceLocation + "/admin/WindowsMobile/" + subfolderId + "/addItem";
            }
        }

		//Get the login url; checks for all cases when "login" is not appended
        private string GetLoginUrl()
        {
            Uri resourceUri = new Uri(DataSource.ResourceLocation);
            string serverUri = resourceUri.Scheme + "://" + resourceUri.Authority;
            int indexOfLogin = Utility.FindUriSegment(resourceUri, "login");
            // A location that already points at login is used as it is. Otherwise the login url is
            // placed next to an existing "admin" segment, or appended as "/admin/login".
            if (indexOfLogin > 0)
            {
                return DataSource.ResourceLocation;
            }

            int indexOfAdmin = Utility.FindUriSegment(resourceUri, "admin");
            if (indexOfAdmin > 0)
            {
                for (int i = 0; i < indexOfAdmin; i++)
                {
                    serverUri += resourceUri.Segments[i];
                }
                return serverUri.TrimEnd('/') + "/login";
            }
            else
            {
                 return DataSource.ResourceLocation + "/admin/login";
            }
        }

        /// <summary>
        /// Download project package from server.
        /// </summary>
        /// <param name="itemUrl">The url of the item.</param>
        /// <returns>PRJ file content.</returns>
        private byte[] GetPackageData(string itemUrl)
        {
            string tokenAppender = "?f=json";

            // The token goes in the query string after f=json. Without a cached token, the request
            // relies on the HTTP credentials alone.
            if (!String.IsNullOrEmpty(_token))
            {
                tokenAppender += String.Format("&token={0}", _token);
            }

            // Create a request to the file portion of the Uri and assign it the appropriate headers
            var request = WebRequest.Create(itemUrl + tokenAppender) as HttpWebRequest;
            request.ContentType = "application/octet-stream";
            request.Timeout = 50000;
            request.UserAgent = "MobileProjectCenter";
            request.KeepAlive = true;
            NetworkCredential networkCredential = null;
            if (UserCredential != null)
            {
               networkCredential = UserCredential.GetNetworkCredential(); 
            }

            // When the logged-in Windows identity is chosen, it replaces the stored user name and
            // password for HTTP authentication.
            if (UserCredential != null && UserCredential.UseLoggedInNetworkCredential)            
            {
                request.Credentials = CredentialCache.DefaultNetworkCredentials;
            }
            else
            {
                request.Credentials = networkCredential;
            }

            // Get the response
            using (var responseGet = request.GetResponse())
            {
                if (responseGet == null)
                    throw new JsonException() { Code = (int)System.Net.HttpStatusCode.InternalServerError, Message = String.Format(Resources.WebResponseError, itemUrl) };

                // Get the stream containing all content returned
                using (Stream content = responseGet.GetResponseStream())
                {
                    //grab all the bytes
                    byte[] data = ReadData(content);
                    // The server reports errors as text/plain JSON. In that case, the JSON error is
                    // thrown instead of being saved as package bytes; other text is the package.
                    if (responseGet.ContentType.ToLower().Contains("text/plain;"))
                        ThrowJsonException(new StreamReader(new MemoryStream(data)).ReadToEnd());
                    return data;
                }
            }
        }

        private string ReadResponse(WebResponse response)
        {
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                var resultJson = reader.ReadToEnd();
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                if (response != null && response.ContentType.ToLower().Contains("text/plain;"))
                {
                    JsonExceptionInfo jsonError = serializer.Deserialize<JsonExceptionInfo>(resultJson);
                    if (jsonError != null && jsonError.Error != null)
                    {
                        if (Utility.CheckForTokenSecurity(jsonError.Error))
                        {
                            _token = null;
                        }

                        throw jsonError.Error;
                    }
                    else
                    {
                        ResponseData rd = serializer.Deserialize<ResponseData>(resultJson);
                        return rd.id;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Helper function that throws a Json Exception from the text of a text/plain reply
        /// </summary>
        /// <param name="resultJson"></param>
        private void ThrowJsonException(string resultJson)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            // If a Json exception was thrown, parse it and throw the corresponding exception
            JsonExceptionInfo jsonError = serializer.Deserialize<JsonExceptionInfo>(resultJson);
            if (jsonError != null && jsonError.Error != null)
            {
                if (Utility.CheckForTokenSecurity(jsonError.Error))
                {
                    _token = null;
                }

                throw jsonError.Error;
            }
        }

        /// <summary>
        /// Construct the server url that will query all projects as well as its folders.
        /// </summary>
        /// <returns>The server url to for querying all projects as well as its folders.</returns>
        private string GetAllItemsUrl()
        {
            string queryOption = "?f=json&type=" + Utility.ServerQueryTypeName;
            string queryExtension = String.Empty;
            Uri resourceUri = new Uri(DataSource.ResourceLocation);
            int indexOfContent = Utility.FindUriSegment(resourceUri, "content");
            int indexofAllItem = Utility.FindUriSegment(resourceUri, "allitems");
            // The allitems, content and items checks let the resource location point at the server
            // root, the content folder, or the endpoint itself. Only the missing path segments are
            // appended.
            if (indexofAllItem > 0)
            {
                return DataSource.ResourceLocation + queryOption;
            }
            if (indexOfContent > 0)
            {
                queryExtension = "/allItems" + queryOption; ;
            }
            else
            {
                queryExtension = "/content/allItems" + queryOption; ;
            }

            return DataSource.ResourceLocation + queryExtension;
        }

        /// <summary>
        /// Construct the server url that will query the given item.
        /// </summary>
        /// <param name="itemId">The id of the given folder.</param>
        /// <returns>The server ulr for querying the given item.</returns>
        private string GetItemUrl(string itemId)
        {
            string itemPath = String.Empty;
            Uri resourceUri = new Uri(DataSource.ResourceLocation);
            // Find "data" segment in the given Uri
            int indexOfData = Utility.FindUriSegment(resourceUri, "data");
            // A location that already ends at an item's data is returned unchanged, so every
            // itemId then downloads that same item.
            if (indexOfData > 0)
            {
                return DataSource.ResourceLocation;
            }
            string queryOption = String.Format("/{0}/data", itemId);
            int indexOfContent = Utility.FindUriSegment(resourceUri, "content");
            int indexOfItems = Utility.FindUriSegment(resourceUri, "items");
            if (indexOfItems > 0)
            {
                return DataSource.ResourceLocation + queryOption;
            }
            if (indexOfContent > 0)
            {
                itemPath = "/items" + queryOption;
            }
            else
            {
                itemPath = "/content/items" + queryOption;
            }
            return DataSource.ResourceLocation + itemPath;
        }

        private void GetThumbNails(ObservableCollection<ContentItem> items)
        {
            // All thumbnail requests for one folder run one after another on a single pool thread.
            // UserCredential is read when the work item runs, not when it is queued.
            ThreadPool.QueueUserWorkItem(delegate
            {
                NetworkCredential networkCredential = null;
                if (UserCredential != null)
                {
                    networkCredential = UserCredential.GetNetworkCredential();
                }

                foreach (ContentItem ci in items)
                {
                    try
                    {
                        // Folders, and items with no thumbnail name or no url, are skipped. The
                        // thumbnail url is built by swapping the "/data" segment of the item url
                        // for "/info/<thumbnail>".
                        if (ci is ContentItemCollection || String.IsNullOrEmpty(ci.Thumbnail) || String.IsNullOrEmpty(ci.Url))
                            continue;
                        string strThumbnailUrl = ci.Url.Replace("/data", "/info/" + ci.Thumbnail);
                        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(strThumbnailUrl);
                        request.Timeout = 50000;
                        request.Referer = "http://www.vendor.example/gis";
                        request.UserAgent = "MobileProjectCenter";
                        if (UserCredential != null && UserCredential.UseLoggedInNetworkCredential)
                        {
                            request.Credentials = CredentialCache.DefaultNetworkCredentials;
                        }
                        else
                        {
                            request.Credentials = networkCredential;
                        }
                        request.KeepAlive = true;
                        WebResponse imageResponse = request.GetResponse();
                        if (imageResponse == null)
                            continue;

                        using (Stream imageStream = imageResponse.GetResponseStream())
                        {
                            // OnLoad decodes the whole image before the stream is disposed. Only
                            // JPEG thumbnails decode here; any other format throws and is skipped
                            // by the general catch.
                            var bitmapDecoderImage = new JpegBitmapDecoder(imageStream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
                            ci.ThumbnailImageSource = bitmapDecoderImage.Frames[0];
                        }
                    }
                    catch (System.Net.Sockets.SocketException)
                    {
                        // A socket failure means the server is unreachable, so the rest of the
                        // thumbnails are abandoned instead of each failing separately.
                        break;
                    }
                    catch (WebException webe)
                    {
                        // Only name-resolution failures stop the loop. Other web errors skip just
                        // this item and move on to the next.
                        if (webe.Status == WebExceptionStatus.NameResolutionFailure || webe.Status == WebExceptionStatus.ProxyNameResolutionFailure)
                        {
                            //just let us break if we cannot resolve the error, otherwise we will spit out several web exceptions
                            break;
                        }
                    }
                    catch
                    {
                        //We dont' want to ruin the project manager just because the thumbnail could not be loaded
                        continue;
                    }
                }
            });
        }

        /// <summary>
        /// Posts the user credentials to the login url and throws the server error if any.
        /// </summary>
        private void VerifyLogin()
        {
            string sLoginUrl = GetLoginUrl();
            var request = WebRequest.Create(sLoginUrl) as HttpWebRequest;
            NetworkCredential networkCredential = null;
            if (UserCredential != null)
            {
                networkCredential = UserCredential.GetNetworkCredential();                 
            }

            if (UserCredential != null && UserCredential.UseLoggedInNetworkCredential)
            {
                request.Credentials = CredentialCache.DefaultNetworkCredentials;
            }
            else
            {
                request.Credentials = networkCredential;
            }
            request.ContentType = "application/x-www-form-urlencoded";
            request.Method = "POST";
            request.UserAgent = "MobileProjectCenter";
            string postData = "&f=json";
            // Unlike the checks above, this line reads UserCredential without a null check, so
            // VerifyLogin needs credentials to be set.
            TokenCredential tokenCred = UserCredential.GetTokenCredential();
            if (tokenCred!=null)
            {
               if (!String.IsNullOrEmpty(tokenCred.UserName))
               {
                   postData += "&username=" + Uri.EscapeDataString(tokenCred.UserName);
               }

              if (!String.IsNullOrEmpty(tokenCred.Password))
              {
                   postData += "&password=" + Uri.EscapeDataString(tokenCred.Password);
              }
            }

            // ContentLength counts characters. This equals the byte count only because the values
            // are escaped with EscapeDataString and written as ASCII.
            request.ContentLength = postData.Length;
            using (StreamWriter writer = new StreamWriter(request.GetRequestStream(), Encoding.ASCII))
            {
 	            writer.Write(postData);
                writer.Flush();
            }

            using (WebResponse respGet = request.GetResponse())
            {
                using (var reader = new StreamReader(respGet.GetResponseStream()))
                {
                    var resultJson = reader.ReadToEnd();
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    if (respGet != null && respGet.ContentType.ToLower().Contains("text/plain;"))
                    {
                        JsonExceptionInfo jsonError = serializer.Deserialize<JsonExceptionInfo>(resultJson);
                        if (jsonError != null && jsonError.Error != null)
                        {
                            if (Utility.CheckForTokenSecurity(jsonError.Error))
                            {
                                _token = null;
                            }

                            throw jsonError.Error;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends a HTTP request to the given url, appending the token if there is one
        /// </summary>
        /// <param name="url"></param>
        /// <param name="credential"></param>
        /// <returns></returns>
        private string RequestJSON(string url, UserCredentials credential)
        {
            try
            {
                WebResponse response = null;
                string tempUrl = url;
                // The token is generated lazily before the request and appended with "&", so the
                // url must already hold a query string.
                if (String.IsNullOrEmpty(_token))
                {
                    GenerateToken();
                }

                if (!String.IsNullOrEmpty(_token))
                {
                    tempUrl = url + String.Format("&token={0}", _token);
                }

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(tempUrl);
                request.Timeout = 50000;
                request.UserAgent = "MobileProjectCenter";
                request.KeepAlive = true;
                if (credential != null)
                {   
                   if (credential.UseLoggedInNetworkCredential)
                    {
                        request.Credentials = CredentialCache.DefaultNetworkCredentials;
                    }
                    else
                    {
                        request.Credentials = credential.GetNetworkCredential(); 
                    }
                }
                response = request.GetResponse();
                if (response == null)
                    throw new JsonException() { Code = (int)System.Net.HttpStatusCode.InternalServerError, Message = String.Format(Resources.WebResponseError, url) };
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (WebException exception)
            {
                // Token-related web errors clear the cached token so the next call regenerates it;
                // the exception is still rethrown to the caller.
                if (Utility.CheckForTokenSecurity(exception))
                {
                    _token = null;
                }

                throw exception;
            }
        }

        /// <summary>
        /// Sort the project items based on the its upload time.
        /// </summary>
        /// <param name="parent">The folder that contain the given project items.</param>
        /// <param name="sortedItems">The project items that need to be sorted.</param>
        private void SortByDateTime(ContentItemCollection parent, List<ContentItem> sortedItems)
        {
            var collectionView = new ListCollectionView(sortedItems);
            var dateDescription = new SortDescription("UploadedDateTime", ListSortDirection.Descending);
            // Newest uploads come first. Items are appended to the folder in that order, so
            // existing children stay ahead of them.
            collectionView.SortDescriptions.Add(dateDescription);
            foreach (var item in collectionView)
            {
                parent.ChildItems.Add((ContentItem)item);
            }
        }

        /// <summary>
        /// Sort the project items based on the its title.
        /// </summary>
        /// <param name="parent">The folder that contain the given project items.</param>
        /// <param name="sortedItems">The project items that need to be sorted.</param>
        private void SortByTitle(ObservableCollection<ContentItem> parent, List<ContentItem> sortedItems)
        {
            var collectionView = new ListCollectionView(sortedItems);
            // Folders are added to the result in ascending title order.
            var titleDescription = new SortDescription("Title", ListSortDirection.Ascending);
            collectionView.SortDescriptions.Add(titleDescription);
            foreach (var item in collectionView)
            {
                parent.Add((ContentItem)item);
            }
        }

		#region IOnlineProjectController Members

        /// <summary>
        /// Get all project items from server repo.
        /// </summary>
        /// <returns>The collection of project item in server repo.</returns>
        public ObservableCollection<ContentItem> GetProjectsInfo()
        {
            ObservableCollection<ContentItem> projects = new ObservableCollection<ContentItem>();
            ContentItemCollection folder = null;

            if (DataSource == null || DataSource.ResourceLocation == null)
                return projects;

            string url = GetAllItemsUrl();
            string resultJson = null;

            //read the entire response
            resultJson = RequestJSON(url, UserCredential);

            if (string.IsNullOrEmpty(resultJson))
            {
                return projects;
            }

            // This is a cheap text check before full parsing. A response that merely contains the
            // word "error" is parsed as an error, and is only thrown if an Error object is
            // actually present.
            if (resultJson.Contains("error"))
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                // If a Json exception was thrown, parse it and throw the corresponding exception
                JsonExceptionInfo jsonError = serializer.Deserialize<JsonExceptionInfo>(resultJson);
                if (jsonError != null && jsonError.Error != null)
                {
                    if (Utility.CheckForTokenSecurity(jsonError.Error))
                    {
                        _token = null;
                    }

                    throw jsonError.Error;
                }
            }

            #region Parse the Project response
            // sortedProjects is declared outside the folder loop and cleared for each folder, so
            // each folder's SortByDateTime adds only that folder's own items.
            List<ContentItem> sortedProjects = new List<ContentItem>();
            List<ContentItem> sortedFolders = new List<ContentItem>();
            var folders = new List<Folder>(Utility.Deserialize<FolderCollection>(resultJson).ItemFolders);
            foreach (Folder whatFolder in folders)
            {
                folder = new ContentItemCollection(whatFolder.CurrentFolder.ID, whatFolder.CurrentFolder.Title);
                if (whatFolder.Items != null)
                {
                    sortedProjects.Clear();
                    foreach (ContentItem prj in whatFolder.Items)
                    {
                        // Each project records the id of the folder it came from, so later
                        // operations can find its location in the repository.
                        prj.ParentFolder = whatFolder.CurrentFolder.ID;
                        // The package file name is kept without its extension; for example,
                        // "Survey.zip" becomes "Survey".
                        prj.Item = System.IO.Path.GetFileNameWithoutExtension(prj.Item);
                        sortedProjects.Add(prj);
                    }
                    SortByDateTime(folder, sortedProjects);
                }
                sortedFolders.Add(folder);
                // Thumbnails load on a pool thread while the listing returns. ThumbnailImageSource
                // is set on items the caller may already be showing.
                GetThumbNails(folder.ChildItems);//get the thumnail if there is one
            }
            SortByTitle(projects, sortedFolders);
            #endregion
            return projects;
        }

        /// <summary>
        /// Download project package from server.
        /// </summary>
        /// <param name="itemId">The id of the project item.</param>
        /// <param name="folderId">The folder id of the project item in server repo.</param>
        /// <param name="filePath">The path to save the downloaded data.</param>
        /// <returns>True if it sucesses; False otherwise.</returns>
        public bool DownloadItem(string itemId, string folderId, string filePath)
        {
            // Any existing file is removed first so that FileMode.CreateNew can succeed. If the
            // download then throws, an empty file is left at filePath.
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
            using (FileStream fileStream = new FileStream(filePath, FileMode.CreateNew, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                byte[] fileData = GetPackageData(GetItemUrl(itemId));
                if (fileData != null)
                {
                    fileStream.Write(fileData, 0, fileData.Length);
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Upload project package to server.
        /// </summary>
        /// <param name="filePath">The path of the upload file.</param>
        /// <param name="folderId">The folder id of the upload project item in server repo.</param>
        /// <param name="info">The project item information</param>
        /// <returns>The item id it succeeded, return null it failed.</returns>
        public string UploadItem(string filePath, string folderId, PackageItemInfo info)
        {
            var url = GetSaveUrl(folderId);

            if (String.IsNullOrEmpty(_token))
            {
                GenerateToken();
            }

            // The boundary is a GUID with the dashes removed, giving 32 hex characters. This makes
            // it very unlikely to appear inside the uploaded package bytes.
            string boundary = Guid.NewGuid().ToString().Replace("-", "");
            const string crLf = "\r\n";
            string fileName = System.IO.Path.GetFileName(filePath);
            bool useNtlm = true;
            int ntlmTry = 0;
            while (true)
            {
                var request = WebRequest.Create(url) as HttpWebRequest;
                if (UserCredential != null)
                {                    
                    if (UserCredential.UseLoggedInNetworkCredential)
                    {
                        request.Credentials = CredentialCache.DefaultNetworkCredentials;
                    }
                    else
                    {
                        request.Credentials = UserCredential.GetNetworkCredential();
                    }
                }
                request.ContentType = "multipart/form-data; boundary=" + boundary;
                request.Method = "POST";
                // Expect100Continue is turned off so the body is sent straight away, without
                // waiting for an interim 100 response first.
                request.ServicePoint.Expect100Continue = false;
                // An infinite timeout lets large package uploads run without being cut off by the
                // default request timeout.
                request.Timeout = -1;
                request.Referer = "http://www.vendor.example/gis";
                request.UserAgent = "MobileProjectCenter";
                // The first attempt streams the body chunked with no write buffering and
                // preauthentication. If IIS answers 401, the loop retries once with these settings
                // off, so the default buffered request can complete the authentication handshake.
                if (useNtlm)
                {
                    request.PreAuthenticate = true;
                    request.AllowWriteStreamBuffering = false;
                    request.SendChunked = true;
                    request.KeepAlive = false;
                }

                var postData = new NameValueCollection();

                if (!String.IsNullOrEmpty(_token))
                {
                    postData.Add("token", _token);
                }
                postData.Add("overwrite", "true");
                postData.Add("f", "json");

                
                var formItemBuilder = new StringBuilder();
                // Each form field becomes its own part: a boundary line, a Content-Disposition
                // header, a blank line, then the value. The file part is always written last,
                // after these fields.
                foreach (string key in postData.Keys)
                {
                    formItemBuilder.Append("--" + boundary + crLf);
                    formItemBuilder.AppendFormat("Content-Disposition: form-data; name=\"{0}\"{1}{1}{2}{1}", key, crLf, postData[key]);
                }

                formItemBuilder.Append("--" + boundary + crLf);
                formItemBuilder.AppendFormat("Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"{2}", "file", fileName, crLf);
                formItemBuilder.Append("Content-Type: application/octet-stream" + crLf + crLf);

                byte[] formItemBytes = System.Text.Encoding.UTF8.GetBytes(formItemBuilder.ToString());
                // The closing boundary has a trailing "--". The leading CRLF ends the file
                // content, so the file bytes themselves need no terminator.
                byte[] footerBytes = System.Text.Encoding.UTF8.GetBytes(string.Format("{0}--{1}--{2}", crLf, boundary, crLf));

                var fileInfo = new FileInfo(filePath);
                // ContentLength must equal the exact bytes written: the header parts, then the raw
                // file, then the footer. For example, 300 header bytes, a 1,000,000 byte file and
                // 40 footer bytes give 1,000,340. The file must not change size between this line
                // and the copy below.
                request.ContentLength = formItemBytes.Length + footerBytes.Length + fileInfo.Length;

                using (Stream requestStream = request.GetRequestStream())
                {
                    requestStream.Write(formItemBytes, 0, formItemBytes.Length);
                    requestStream.Flush();
                    using (var fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        byte[] buffer = new byte[4096];
                        int bytesRead;
                        //Write the file bytes to the web service
                        while ((bytesRead = fileStream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            requestStream.Write(buffer, 0, bytesRead);
                            requestStream.Flush();
                        }
                    }
                    requestStream.Write(footerBytes, 0, footerBytes.Length);
                    requestStream.Flush();
                }

                string itemId = null;
                // isDone stays true unless the NTLM fallback was chosen. Every other path either
                // returns the item id or throws.
                bool isDone = true;
                try
                {
                    // ReadResponse returns the new item id only for a text/plain response with no
                    // error. Any other content type gives null, which UploadItem passes on to the
                    // caller.
                    itemId = ReadResponse(request.GetResponse());
                }
                catch(WebException webeFullUploadFailure)
                {
                    HttpWebResponse httpWebResp = webeFullUploadFailure.Response as HttpWebResponse;
                    if (httpWebResp == null) //if we got here, it was a big error.
                    {
                        throw webeFullUploadFailure;
                    }
                    else
                    {
                        // ntlmTry caps the fallback at one retry. A second 401 falls through and
                        // is rethrown, so the while(true) loop cannot spin forever.
                        if (ntlmTry < 1 && httpWebResp.Server.Contains("IIS") && httpWebResp.StatusCode == HttpStatusCode.Unauthorized)
                        {
                            useNtlm = false;
                            ntlmTry++;
                            isDone = false;
                        }
                        else
                        {
                            // A 403 while a token was in use is treated as an expired or bad
                            // token. The token is cleared so the next call regenerates it, and the
                            // caller gets a JsonException with code 499.
                            if (_token != null && ((HttpWebResponse)webeFullUploadFailure.Response).StatusCode == HttpStatusCode.Forbidden)
                            {
                                //token might have expired, this could be Invalid Credentials error.
                                _token = null;
                                throw new JsonException("Invalid credentials", 499);
                            }
                            throw webeFullUploadFailure;
                        }
                    }
                }
                if (isDone)
                {
                    return itemId;
                }
            }
        }
		#endregion
		
        #region INotifyPropertyChanged Members
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

    }

    /// <summary>
    /// The lower-case property names match the keys in the upload JSON response, so
    /// JavaScriptSerializer can bind them.
    /// </summary>
    internal struct ResponseData
    {
        public bool success { get; set; }
        public string id { get; set; }
    }
}
