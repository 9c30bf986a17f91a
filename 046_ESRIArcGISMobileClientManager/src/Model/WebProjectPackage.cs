/*
 * Lists, downloads and uploads project packages kept in a server repository over HTTP. The data
 * source's resource location is first normalised: a missing scheme becomes https or http according
 * to IsSecured. Path segments such as content, items, data and admin are then located to build the
 * item-list, item-data, save and token URLs. Open downloads the bytes and opens them as a zip
 * package. Save writes the document into an in-memory package, posts it as a multipart form and
 * then lets ReadResponse point ResourceLocation at the saved item. The token in m_token is shared
 * across saves: it is generated only while null and cleared when the server reports a token error.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using ESRI.ArcGIS.Mobile.CatalogServices;
using System.IO.Packaging;
using System.Net;
using System.Web.Script.Serialization;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace ESRI.ArcGIS.Mobile.ClientManager.Model
{
    /// <summary>
    /// Project Package Controller for ArcGIS Server Web Project Package Data Sources.
    /// </summary>
    public class WebProjectPackage : IProjectPackageController, INotifyPropertyChanged
    {
        /// <summary>
        /// Typed as WebDataSource. The DataSource setter casts with "as", so assigning another
        /// ProjectDataSource type stores null, and GetProjectsInfo then returns an empty
        /// collection.
        /// </summary>
        private WebDataSource m_ProjectDataSource;
        /// <summary>
        /// Token reused by every Save until GenerateToken finds no credentials or ReadResponse
        /// clears it after a token error.
        /// </summary>
        private string m_token;

        /// <summary>
        /// Creates a new <see cref="WebProjectPackage"/> using the specified data source.
        /// </summary>
        /// <param name="dataSource">Web data source used by this Project Package Controller.</param>
        public WebProjectPackage(WebDataSource dataSource)
        {
            // Stored directly, so no PropertyChanged is raised here, unlike the setter.
            m_ProjectDataSource = dataSource;
        }

        /// <summary>
        /// Creates a new <see cref="WebProjectPackage"/> with a default datasource.
        /// </summary>
        public WebProjectPackage()
        {
            // Goes through the setter rather than the field, unlike the other constructor.
            DataSource = new WebDataSource();
        }

        /// <summary>
        /// Gets or sets the data source.
        /// </summary>
        public ProjectDataSource DataSource
        {
            get
            {
                return m_ProjectDataSource;
            }
            set
            {
                m_ProjectDataSource = value as WebDataSource;
                RaisePropertyChanged("DataSource");
            }
        }

        /// <summary>
        /// Copies the stream to its end in 4096-byte reads into a buffer that starts at 64 KB
        /// capacity, so the response length need not be known ahead of time.
        /// </summary>
        private byte[] ReadData(Stream stream)
        {
            using (MemoryStream memoryStream = new MemoryStream(0x10000))
            {
                byte[] buffer = new byte[0x1000];
                int count;
                while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    memoryStream.Write(buffer, 0, count);
                }
                return memoryStream.ToArray();
            }
        }

        private void SetCredentials(HttpWebRequest webRequest)
        {
            // With no credentials from the data source, the request uses the current process's
            // default network credentials.
            NetworkCredential credentials = Utility.GetCredentials(m_ProjectDataSource);
            if (credentials == null)
            {
                webRequest.Credentials = CredentialCache.DefaultNetworkCredentials;
            }
            else
            {
                webRequest.Credentials = credentials;
            }

        }

        private void GenerateToken(string url)
        {
            Uri uri = new Uri(url);
            TokenCredential tokenCredential = m_ProjectDataSource.GetTokenCredentials();
            if (tokenCredential == null)
            {
                m_token = null;
                return;
            }

            int adminPos = Utility.FindUriSegment(uri, "admin");
            string tokenUrl = uri.Scheme + "://" + uri.Authority;
            for (int i = 0; i <= adminPos; i++)
            {
                tokenUrl += uri.Segments[i];
            }

            HttpWebRequest tokenRequest = WebRequest.Create(tokenUrl + string.Format("generateToken?f=json&username={0}&password={1}&referer={2}",
                Uri.EscapeDataString(tokenCredential.UserName ?? string.Empty),
                Uri.EscapeDataString(tokenCredential.Password ?? string.Empty),
                "http://www.mapserver.example/gis")) as HttpWebRequest;
            // The timeout is in milliseconds, so this is 30 seconds.
            tokenRequest.Timeout = 30000;
            tokenRequest.KeepAlive = true;

            using (WebResponse tokenResponse = tokenRequest.GetResponse())
            {
                if (tokenResponse == null)
                {
                    m_token = null;
                }

                using (StreamReader reader = new StreamReader(tokenResponse.GetResponseStream()))
                {
                    // The reply is read as JSON into TokenInfo, and its Token becomes the cached
                    // m_token.
                    m_token = Utility.Deserialize<TokenInfo>(reader.ReadToEnd()).Token;
                }
            }
        }

        private string GetSaveUrl()
        {
            string url = m_ProjectDataSource.ResourceLocation.TrimEnd('/');
            string parentFolder = "Projects";
            if (!string.IsNullOrEmpty(m_ProjectDataSource.ParentFolder))
            {
                parentFolder = m_ProjectDataSource.ParentFolder;
            }

            if (!url.ToLower().StartsWith("http"))
            {
                if (m_ProjectDataSource.IsSecured)
                {
                    url = "https://" + m_ProjectDataSource.ResourceLocation;
                }
                else
                {
                    url = "http://" + m_ProjectDataSource.ResourceLocation;
                }
            }

            Uri uri = new Uri(url);
            string scheme = uri.Scheme + "://" + uri.Authority;
            int contentPos = Utility.FindUriSegment(uri, "content");

            if (contentPos > 0)
            {
                for (int i = 0; i < contentPos; i++)
                {
                    scheme += uri.Segments[i];
                }
                return scheme + "admin/WindowsMobile/" + parentFolder + "/addItem";
            }

            return url.TrimEnd('/') + "/admin/WindowsMobile/" + parentFolder + "/addItem";
        }

        /// <summary>
        /// Downloads the package bytes from the resource location with the data source's
        /// credentials. A null response becomes a JsonException with code 500 and a message naming
        /// the location.
        /// </summary>
        private byte[] GetPackageData()
        {
            string location = m_ProjectDataSource.ResourceLocation;
            if (!location.ToLower().StartsWith("http"))
            {
                location = (m_ProjectDataSource.IsSecured ? "https://" : "http://") + location;
            }
            // The location is used as given with "?f=json" appended, so it must already address
            // the item data, as the URLs from GetItemUrl do.
            HttpWebRequest webRequest = WebRequest.Create(location + "?f=json") as HttpWebRequest;
            webRequest.ContentType = "application/octet-stream";
            webRequest.Timeout = 30000;
            webRequest.UserAgent = "Mobile Project Center";
            webRequest.KeepAlive = true;

            SetCredentials(webRequest);
            using (WebResponse webResponse = webRequest.GetResponse())
            {
                if (webResponse == null)
                    throw new JsonException()
                    {
                        Code = 500,
                        Message = string.Format(Properties.Resources.WebResponseError, m_ProjectDataSource.ResourceLocation)
                    };

                using (Stream stream = webResponse.GetResponseStream())
                {
                    byte[] data = ReadData(stream);
                    // The server returns errors as text/plain JSON, so they are raised here and are
                    // never read as package bytes; other text is the package.
                    if (webResponse.ContentType.ToLower().Contains("text/plain;"))
                        ThrowJsonException(new StreamReader(new MemoryStream(data)).ReadToEnd());
                    return data;
                }
            }
        }

        /// <summary>
        /// Only text/plain replies are inspected; any other content type returns without changes. A
        /// JSON error marks the document Modified, clears the token when it is a token problem so
        /// the next Save generates a new one, and rethrows the server error. A reply with an id
        /// repoints ResourceLocation at that item's data, so a later Open loads the saved item. A
        /// reply without an id marks the document Modified and throws SaveError.
        /// </summary>
        private void ReadResponse(WebResponse response, ProjectDocument document)
        {
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                string res = reader.ReadToEnd();
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                if (response != null && response.ContentType.ToLower().Contains("text/plain;"))
                {
                    JsonExceptionInfo ex = serializer.Deserialize<JsonExceptionInfo>(res);
                    if (ex != null && ex.Error != null)
                    {
                        document.Status = EditStatus.Modified;
                        if (Utility.CheckForTokenSecurity(ex.Error))
                        {
                            m_token = null;                            
                        }
                        throw ex.Error;
                    }

                    ResponseData post = serializer.Deserialize<ResponseData>(res);
                    if (!string.IsNullOrEmpty(post.id))
                    {
                        //Update the resource location
                        this.DataSource.ResourceLocation = GetItemUrl(post.id);
                    }
                    else
                    {
                        document.Status = EditStatus.Modified;
                        throw new InvalidOperationException(Properties.Resources.SaveError);
                    }
                }
            }
        }

        /// <summary>
        /// Throws only when the JSON carries an error object. Otherwise it returns normally, and
        /// GetPackageData goes on to return the bytes.
        /// </summary>
        private void ThrowJsonException(string res)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            JsonExceptionInfo ex = serializer.Deserialize<JsonExceptionInfo>(res);
            if (ex != null && ex.Error != null)
            {
                throw ex.Error;
            }
        }

        private string GetAllItemsUrl()
        {

            string url = m_ProjectDataSource.ResourceLocation.TrimEnd('/');
            string resQuery = "?f=json&type=" + Utility.ServerQueryTypeName;

            if (!url.ToLower().StartsWith("http"))
            {
                if (m_ProjectDataSource.IsSecured)
                {
                    url = "https://" + m_ProjectDataSource.ResourceLocation;
                }
                else
                {
                    url = "http://" + m_ProjectDataSource.ResourceLocation;
                }
            }
            
            Uri uri = new Uri(url);

            int contentPos = Utility.FindUriSegment(uri, "content");
            int allItemsPos = Utility.FindUriSegment(uri, "allitems");

            if (allItemsPos > 0)
            {
                return url + resQuery;
            }
            else if (contentPos > 0)
            {
                url = "/allItems" + resQuery;
            }
            else
            {
                url = "/content/allItems" + resQuery;
            }
         
            // The scheme-prefixed location, trimmed so the appended "/..." suffix does not produce
            // a double slash.
            string scheme = uri.OriginalString.TrimEnd('/');

            return scheme + url;
        }

        private string GetItemUrl(string itemId)
        {
            string url = m_ProjectDataSource.ResourceLocation.TrimEnd('/');

            if (!url.ToLower().StartsWith("http"))
            {
                if (m_ProjectDataSource.IsSecured)
                {
                    url = "https://" + m_ProjectDataSource.ResourceLocation;
                }
                else
                {
                    url = "http://" + m_ProjectDataSource.ResourceLocation;
                }
            }
            
            Uri uri = new Uri(url);
            int dataPos = Utility.FindUriSegment(uri, "data");

            if (dataPos > 0) //Location already specifies the item
                return url;

            string id = string.Format("/{0}/data", itemId);

            int arcGisPost = Utility.FindUriSegment(uri, "arcgis");
            int mobilePos = Utility.FindUriSegment(uri, "mobile");
            int contentPos = Utility.FindUriSegment(uri, "content");
            int itemsPos = Utility.FindUriSegment(uri, "items");
            //Try to parse the url to build our own.

            if (itemsPos > 0)
            {
                return url + id;
            }
            else if (contentPos > 0)
            {
                string contentUrl = uri.Scheme + "://" + uri.Authority;
                for (int i = 0; i <= contentPos; i++)
                {
                    contentUrl += uri.Segments[i];
                }
                return contentUrl.TrimEnd('/') + "/items" + id;
            }
            else if (mobilePos > 0)
            {
                url = "content/items" + id;
            }
            else if (arcGisPost > 0)
            {
                url = "mobile/content/items" + id;
            }
            else if(uri.Segments.Length < 2)
            {
                url = "arcgis/mobile/content/items" + id;
            }
            else
            {
                url = "mobile/content/items" + id;
            }
            // Adds the separating slash only when the location does not already end with one.
            if (!uri.OriginalString.EndsWith("/"))
            {
                url = "/" + url;
            }

            return uri.OriginalString + url;
        }
        #region IProjectPackageController Members

        /// <summary>
        /// Gets ArcGIS Server Project package information from the ArcGIS Server Project Repository.
        /// </summary>
        /// <returns>Collection of project information</returns>
        public ObservableCollection<ContentItem> GetProjectsInfo()
        {
            // Returns one ContentItemCollection per server folder, each holding that folder's
            // items. The collection is empty when no location is set or the JSON reply is empty.
            // Credentials follow the same fallback as SetCredentials.
            ObservableCollection<ContentItem> projects = new ObservableCollection<ContentItem>();
         
            ContentItemCollection content = null;
            if (m_ProjectDataSource == null || m_ProjectDataSource.ResourceLocation == null)
            {
                return projects;
            }
            //Make rest call
            string url = GetAllItemsUrl();

            NetworkCredential credentials = Utility.GetCredentials(m_ProjectDataSource);
            string response = null;

            if (credentials == null)
            {
                response = Utility.RequestJSON(url, CredentialCache.DefaultNetworkCredentials);
            }
            else
            {
                response = Utility.RequestJSON(url, credentials);
            }

            if (string.IsNullOrEmpty(response))
            {
                return projects;
            }

            FolderCollection folderCollection = Utility.Deserialize<FolderCollection>(response);
            List<Folder> folders = new List<Folder>(folderCollection.ItemFolders);

            foreach (Folder folder in folders)
            {
                content = new ContentItemCollection(folder.CurrentFolder.ID, folder.CurrentFolder.Title);
                foreach (ContentItem item in folder.Items)
                {
                    item.ParentFolder = folder.CurrentFolder.ID;
                    // Drops the extension from the item name, so "Parcels.wmpk" becomes "Parcels".
                    item.Item = Path.GetFileNameWithoutExtension(item.Item);
                    // Each item gets its own data URL, which can later become the ResourceLocation
                    // that Open downloads from.
                    item.Url = GetItemUrl(item.ID);
                    content.ChildItems.Add(item);
                }
                projects.Add(content);                
            }            

            return projects;
        }

        /// <summary>
        /// Opens a project package with information from the data source.
        /// </summary>
        /// <returns>An open project document</returns>
        public ProjectDocument Open()
        {           
            // The downloaded bytes are wrapped in a memory stream and opened as a zip package
            // under the data source's name. Both streams are disposed when ProjectPackage.Open
            // returns.
            using (MemoryStream memStream = new MemoryStream(this.GetPackageData()))
            {
                using (Package package = Package.Open(memStream))
                {
                    return ProjectPackage.Open(m_ProjectDataSource.Name, package as ZipPackage);
                }
            }
        }

        /// <summary>
        /// Saves a Project Package to the ArcGIS Server Project Repository
        /// </summary>
        /// <param name="document">Project document to save</param>        
        /// <param name="compressionOption">Compression used when saving project.</param>
        public void Save(ProjectDocument document, CompressionOption compressionOption)
        {
            // The order matters: credentials and the token come first because the token is itself
            // a form field, then the whole body is buffered to set ContentLength, and only after
            // sending is the reply checked.
            string url = GetSaveUrl();
            // A GUID without dashes is 32 hex characters, used as the multipart boundary.
            string boundary = Guid.NewGuid().ToString().Replace("-", "");
            string pseudoCRLF = "\r\n";
            // The replaced pattern leaves ".wmpk", so a data source named "Parcels" uploads as
            // "Parcels.wmpk".
            string fileName = m_ProjectDataSource.Name + "*.wmpk".Replace("*", string.Empty);
            //Create our request to upload to the server
            HttpWebRequest webRequest = WebRequest.Create(url) as HttpWebRequest;
            SetCredentials(webRequest);

            if (m_token == null)
            {
                // The save URL contains the admin segment that GenerateToken needs to find the
                // token endpoint.
                GenerateToken(url);
            }

            webRequest.ContentType = "multipart/form-data; boundary=" + boundary;
            webRequest.Method = "POST";
            // Sends the body immediately instead of first waiting for an HTTP 100 Continue reply.
            webRequest.ServicePoint.Expect100Continue = false;
            webRequest.Referer = "http://www.mapserver.example/gis";

            using (MemoryStream postData = new MemoryStream())
            {
                using (StreamWriter writer = new StreamWriter(postData))
                {
                    //Add query parameters then mimetype
                    NameValueCollection param = new NameValueCollection();
                    // The token field is only included when a token is available.
                    if (m_token != null) param.Add("token", m_token);                    
                    param.Add("overwrite", "true");
                    param.Add("f", "json");                                        
                    // Writes each field as its own part: the boundary line, a Content-Disposition
                    // header, a blank line and then the value.
                    foreach (string key in param.Keys)
                    {
                        writer.Write("--" + boundary + pseudoCRLF);
                        writer.Write("Content-Disposition: form-data; name=\"{0}\"{1}{1}{2}{1}", key, pseudoCRLF, param[key]);
                    }

                    writer.Write("--" + boundary + pseudoCRLF);                   
                    writer.Write("Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"{2}", "file", fileName, pseudoCRLF);
                    writer.Write("Content-Type: {0}" + pseudoCRLF + pseudoCRLF, "application/octet-stream");
                    // Flushes the text headers into postData before the package bytes are written
                    // to it directly, so the parts stay in order.
                    writer.Flush();

                    //Add zipped file for upload
                    using (MemoryStream package = new MemoryStream())
                    {
                        // The Package must be disposed before copying, so that the zip content is
                        // fully written into the stream.
                        using (Package sr = Package.Open(package, FileMode.CreateNew))
                        {
                            ProjectPackage.Save(m_ProjectDataSource.Name, sr, document, compressionOption);
                        }
                        package.Position = 0;
                        package.WriteTo(postData);
                    }

                    // A CRLF ends the file part, and the boundary with a trailing "--" closes the
                    // form.
                    writer.Write(pseudoCRLF);
                    writer.Write("--{0}--{1}", boundary, pseudoCRLF);
                    writer.Flush();
                   
                    // Set from the fully buffered body before the request stream is opened.
                    webRequest.ContentLength = postData.Length;
                    using (Stream requestStream = webRequest.GetRequestStream())
                    {
                        postData.WriteTo(requestStream);
                    }
                }
            }
            // Any server error raised here leaves the document marked Modified.
            ReadResponse(webRequest.GetResponse(), document);
        }

        /// <summary>
        /// Extracts the project map document from the project and copies it to a temporary location.
        /// </summary>
        /// <param name="document">Project document containing the project file.</param>
        /// <returns>Path to the temporary location of the project file.</returns>
        public string ExtractProjectFile(ProjectDocument document)
        {
            // Passes the call on to ProjectPackage without using the data source.
            return ProjectPackage.ExtractProjectFile(document);            
        }

        #endregion
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Occurs when a property is changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }

    /// <summary>
    /// The shape JavaScriptSerializer fills from the save reply. The lowercase property names match
    /// the JSON keys, and only id is read.
    /// </summary>
    internal struct ResponseData
    {

        public bool success { get; set; }

        public string id { get; set; }
    }
}
