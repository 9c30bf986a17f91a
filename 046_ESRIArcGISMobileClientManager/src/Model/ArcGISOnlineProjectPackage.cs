/*
 * Lists, downloads and uploads mobile project packages on ArcGIS Online through its REST
 * endpoints. Every request reads the shared data source for its token, resource location, name and
 * parent folder. A token must be set before any call, or JsonException code 499 is thrown. Open
 * downloads the raw bytes through GetPackageData and opens them as a zip package. Save builds a
 * multipart body holding form fields and a freshly zipped package and posts it to addItem;
 * ReadResponse then points the data source's ResourceLocation at the new item's data URL.
 * GetProjectsInfo lists root items and folder stubs, and GetFolderItems later fills a folder from
 * its URL.
 */
using System;
using System.Net;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using ESRI.ArcGIS.Mobile.Client.ArcGisOnlineServices;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;
using ESRI.ArcGIS.Mobile.ClientManager.Controls;
using ESRI.ArcGIS.Mobile.Client;
using System.IO;
using System.IO.Packaging;
using System.ComponentModel;

namespace ESRI.ArcGIS.Mobile.ClientManager.Model
{
    //encapsulate communication logic with ArcGIS Online
    public class ArcGISOnlineProjectPackage : IProjectPackageController, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared state for every request: Token is cleared when a reply reports code 498, and
        /// ResourceLocation is rewritten after a successful Save.
        /// </summary>
        private ArcGISOnlineDataSource m_webdataSource;       
        /// <summary>
        /// Owner query appended to listing URLs; for the user "bob" it gives
        /// "?f=json&amp;owner=bob".
        /// </summary>
        private string m_queryString = "?f=json&owner={0}";

        public ArcGISOnlineProjectPackage(ArcGISOnlineDataSource dataSource)
        {
            m_webdataSource = dataSource;
        }

        /// <summary>
        /// Assigns through the DataSource property, so PropertyChanged is raised; no handler can be
        /// attached yet at that point.
        /// </summary>
        public ArcGISOnlineProjectPackage()
        {
             this.DataSource = new ArcGISOnlineDataSource();
        }

        #region Private methods

        /// <summary>
        /// Returns the whole package as one byte array. The request URL is ResourceLocation plus
        /// "?f=unchanged&amp;token=" and the token.
        /// </summary>
        private byte[] GetPackageData()
        {
            if (m_webdataSource.Token == null)
                throw new JsonException(Resources.TokenCredentialRequired,499);
            string url = m_webdataSource.ResourceLocation + string.Format("?f=unchanged&token={0}", m_webdataSource.Token);
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);
            request.ContentType = "application/octet-stream";
            // 30000 ms gives a 30-second limit on the request.
            request.Timeout = 30000;
            request.Referer = "http://www.vendor.example/maps";
            request.KeepAlive = true;
            using (WebResponse response = request.GetResponse())
            {
                if (response == null)
                    throw new JsonException() { Code = 500,
                                    Message = string.Format(Resources.WebResponseError, m_webdataSource.ResourceLocation) };
                // A plain-text response carries a JSON error rather than package data. On token
                // expiry the token is cleared and the download retried, and the retry's bytes are
                // returned; text that is no error object is returned as package data.
                if (response.ContentType.ToLower().Contains("text/plain;"))
                {
                    using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                    {
                        string jsonresponseString = sr.ReadToEnd();
                        if (CheckIfTokenExpiredException(jsonresponseString))
                        {
                            m_webdataSource.Token = null;
                            // Recursive retry after the token has been cleared; no retry limit
                            // applies here.
                            return GetPackageData();
                        }
                        ThrowJsonException(jsonresponseString);
                        // Re-encodes the text with the encoding the reader detected, so the caller
                        // receives bytes in either case.
                        return sr.CurrentEncoding.GetBytes(jsonresponseString);
                    }
                }
                using (Stream stream = response.GetResponseStream())
                {
                    return ReadData(stream);
                }
            }
        }

        /// <summary>
        /// Copies the stream in 4096-byte reads into a buffer pre-sized to 65536 and returns an
        /// array of exactly the bytes read. For example, 10000 bytes take reads of 4096, 4096 and
        /// 1808, then a 0 that ends the loop.
        /// </summary>
        private byte[] ReadData(Stream stream)
        {
            using (MemoryStream memoryStream = new MemoryStream(65536))
            {
                byte[] buffer = new byte[4096];
                int bytesRead;
                while ((bytesRead = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    memoryStream.Write(buffer, 0, bytesRead);
                }
                return memoryStream.ToArray();
            }
        }

        /// <summary>
        /// Interprets the reply from addItem. Only plain-text replies are examined; other content
        /// types return without any check. An error object or a missing id sets the document back
        /// to Modified before throwing, so a failed upload never leaves it marked otherwise.
        /// </summary>
        private void ReadResponse(WebResponse response, ProjectDocument document)
        {
            using (StreamReader sr = new StreamReader(response.GetResponseStream()))
            {
                string postresponseString = sr.ReadToEnd();                
                JsonSerializer.JavaScriptSerializer jSerializer = new JsonSerializer.JavaScriptSerializer();
                if (response != null && response.ContentType.ToLower().Contains("text/plain;"))
                {
                    JsonExceptionInfo postJsonException = jSerializer.Deserialize<JsonExceptionInfo>(postresponseString);
                    if (postJsonException != null && postJsonException.Error != null)
                    {
                        document.Status = EditStatus.Modified;
                        throw postJsonException.Error;
                    }
                    // The same text is deserialized a second time, now as item info, after no
                    // error object was found.
                    ResponseData itemInfo = jSerializer.Deserialize<ResponseData>(postresponseString);
                    if (!string.IsNullOrEmpty(itemInfo.id))
                    {
                        if (!m_webdataSource.ResourceLocation.Contains(itemInfo.id))
                            m_webdataSource.ResourceLocation = "https://" + ArcGisOnlineConnection.ArcGisOnlineLocation + string.Format("/content/items/{0}/data", itemInfo.id);
                    }
                    else
                    {
                        document.Status = EditStatus.Modified;
                        throw new InvalidOperationException(Resources.SaveError);
                    }
                }
            }
        }

        /// <summary>
        /// True only when the text deserializes to an error object whose code is 498; any other
        /// code, or no error at all, gives false.
        /// </summary>
        private bool CheckIfTokenExpiredException(string jsonresponseString)
        {
            JsonSerializer.JavaScriptSerializer jSerializer = new JsonSerializer.JavaScriptSerializer();
            JsonExceptionInfo jsonObj = jSerializer.Deserialize<JsonExceptionInfo>(jsonresponseString);
            if (jsonObj != null && jsonObj.Error != null && jsonObj.Error.Code == 498)
                return true;
            return false;
        }

        /// <summary>
        /// Throws the deserialized error instance itself, so callers catch the server's code and
        /// message unchanged.
        /// </summary>
        private void ThrowJsonException(string response)
        {
            JsonSerializer.JavaScriptSerializer jSerializer = new JsonSerializer.JavaScriptSerializer();
            JsonExceptionInfo jsonObj = jSerializer.Deserialize<JsonExceptionInfo>(response);
            if (jsonObj != null && jsonObj.Error != null)
                throw jsonObj.Error;
        }

        /// <summary>
        /// Fetches a JSON listing with the current token appended. After an expired-token reply the
        /// token is cleared and the request retried, and the retry result is what gets
        /// returned.
        /// </summary>
        private string GetItems(string url)
        {
            // The token is joined with '&', so url must already carry a query string, as those
            // built from m_queryString do.
            string itemUrl = url + "&token=" + m_webdataSource.Token;
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(itemUrl);
            request.Timeout = 30000;
            request.Referer = "http://www.vendor.example/maps";
            request.KeepAlive = true;
            
            WebResponse response = request.GetResponse();
            // A null result is treated by GetProjectsInfo as an empty listing.
            if (response == null)
                return null;
            using (StreamReader sr = new StreamReader(response.GetResponseStream()))
            {
                string jsonresponseString = sr.ReadToEnd();
                if (CheckIfTokenExpiredException(jsonresponseString))
                {
                    m_webdataSource.Token = null;
                    return GetItems(url);
                }
                return jsonresponseString;
            }
        }

        /// <summary>
        /// ResourceLocation must end with '/', since the relative path is appended directly.
        /// Example: ".../sharing/" and "bob" give
        /// ".../sharing/content/users/bob?f=json&amp;owner=bob".
        /// </summary>
        private string GetAllItemsUrl(string username)
        {
            string orgUrl = m_webdataSource.ResourceLocation;
            string getAllItemsUrl = string.Format("content/users/{1}{0}",
                              string.Format(m_queryString, username), username);
            getAllItemsUrl = orgUrl + getAllItemsUrl;
            return getAllItemsUrl;
        }
        #endregion

        #region IProjectPackageController Members

        public ProjectDataSource DataSource
        {
            get { return this.m_webdataSource; }
            // The 'as' cast stores null for any data source that is not an ArcGISOnlineDataSource.
            set { this.m_webdataSource = value as ArcGISOnlineDataSource;RaisePropertyChanged("DataSource"); }
        }

        /// <summary>
        /// Fills an existing folder from its URL. Only items whose Type matches
        /// Utility.ServerQueryTypeName, compared case-sensitively, are kept. Each kept item loses
        /// its file extension, gets its data URL and records the folder id as its parent. New
        /// children are appended after whatever the folder already holds.
        /// </summary>
        public void GetFolderItems(ContentItemCollection folder)
        {
            string folderItems = GetItems(folder.Url);
            Folder folderItem = Utility.Deserialize<Folder>(folderItems);
            foreach (ContentItem item in folderItem.Items)
            {
                if (string.Compare(item.Type, Utility.ServerQueryTypeName, ignoreCase: false) == 0)
                {
                    item.Item = System.IO.Path.GetFileNameWithoutExtension(item.Item);
                    item.Url = m_webdataSource.ResourceLocation + string.Format("content/items/{0}/data", item.ID);
                    item.ParentFolder = folder.ID;
                    folder.ChildItems.Add(item);
                }
            }
        }

        /// <summary>
        /// The user name comes from the content-server credentials in the application settings,
        /// while the token check uses the data source. Root items go through the same filter as in
        /// GetFolderItems. Each folder is returned as a stub that holds only a URL and one empty
        /// child; its contents are fetched later.
        /// </summary>
        public ObservableCollection<ContentItem> GetProjectsInfo()
        {                       
            ObservableCollection<ContentItem> items = new ObservableCollection<ContentItem>();
            ESRI.ArcGIS.Mobile.CatalogServices.TokenCredential credential = ClientManager.Properties.Custom.Default.ArcGISOnlineContentServer.GetTokenCredentials();
            if (m_webdataSource.Token == null)
                throw new JsonException(Resources.TokenCredentialRequired, 499);
            string url = GetAllItemsUrl(credential.UserName);
            string response = GetItems(url);
            if (string.IsNullOrEmpty(response))
                return items;
            Folder root = Utility.Deserialize<Folder>(response);
            if (root == null)
                return items;
            foreach (ContentItem item in root.Items)
            {
                if (string.Compare(item.Type, Utility.ServerQueryTypeName, ignoreCase: false) == 0)
                {
                    item.Item = System.IO.Path.GetFileNameWithoutExtension(item.Item);
                    item.Url = m_webdataSource.ResourceLocation + string.Format("content/items/{0}/data", item.ID);
                    items.Add(item);
                }
            }
            foreach (FolderInfo info in root.Folders)
            {
                ContentItemCollection folder = new ContentItemCollection(info.ID, info.Title);
                // Example: for the user "bob" and the folder "f1" the URL is ResourceLocation +
                // "content/users/bob/f1?f=json&owner=bob".
                folder.Url = m_webdataSource.ResourceLocation + string.Format("content/users/{0}/{1}{2}", credential.UserName, info.ID,
                             string.Format(m_queryString, credential.UserName));
                // Empty placeholder child; the real children are loaded by GetFolderItems from
                // folder.Url.
                folder.ChildItems.Add(new ContentItem());
                items.Add(folder);
            }
            return items;
        }

        /// <summary>
        /// The whole download is held in memory. Position is reset to 0 before Package.Open reads
        /// the zip directory.
        /// </summary>
        public ProjectDocument Open()
        {
            using (MemoryStream ms = new MemoryStream(GetPackageData()))
            {
                ms.Position = 0;
                using (Package package = Package.Open(ms))
                {
                    return ProjectPackage.Open(m_webdataSource.Name, package as ZipPackage);
                }
            }
        }

        public void Save(ProjectDocument document, CompressionOption compressionOption)
        {
            if (m_webdataSource.Token == null)
                throw new JsonException(Resources.TokenCredentialRequired, 499);
            ESRI.ArcGIS.Mobile.CatalogServices.TokenCredential credentials = m_webdataSource.GetTokenCredentials();
            string url = string.Empty;
            // Without a parent folder the item is added to the user's root content; otherwise the
            // path includes the folder id.
            if (string.IsNullOrEmpty(m_webdataSource.ParentFolder))
                url = "https://" + ArcGisOnlineConnection.ArcGisOnlineLocation + string.Format("/content/users/{0}/addItem", credentials.UserName);
            else
                url = "https://" + ArcGisOnlineConnection.ArcGisOnlineLocation + string.Format("/content/users/{0}/{1}/addItem", credentials.UserName, m_webdataSource.ParentFolder);
            
            // A GUID with its dashes removed gives a 32-character boundary that will not appear in
            // the form text.
            string boundary = Guid.NewGuid().ToString().Replace("-", "");
            string crlf = "\r\n";
            // The Replace only strips '*' from the literal, so a Name of "Roads" gives
            // "Roads.wmpk".
            string fileName = m_webdataSource.Name + "*.wmpk".Replace("*", string.Empty);
            HttpWebRequest dataRequest = WebRequest.Create(url) as HttpWebRequest;
            dataRequest.ContentType = "multipart/form-data; boundary=" + boundary;
            dataRequest.Method = "POST";
            // Sends the body at once instead of first waiting for a 100-Continue reply.
            dataRequest.ServicePoint.Expect100Continue = false;
            dataRequest.Referer = "http://www.vendor.example/maps";
            
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(stream))
                {
                    NameValueCollection form = new NameValueCollection();
                    form.Add("token", m_webdataSource.Token);
                    form.Add("overwrite", "true");
                    form.Add("f", "json");
                    
                    // Each field becomes one part: a boundary line, a Content-Disposition header,
                    // a blank line, the value and a CRLF.
                    foreach (string key in form.Keys)
                    {
                        writer.Write("--" + boundary + crlf);
                        writer.Write("Content-Disposition: form-data; name=\"{0}\"{1}{1}{2}{1}", key, crlf, form[key]);
                    }
                    //file upload
                    writer.Write("--" + boundary + crlf);
                    writer.Write("Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"{2}", "file", fileName, crlf);
                    writer.Write("Content-Type: application/octet-stream" + crlf + crlf);
                    // Flushes the writer's buffered header text into the stream before raw zip
                    // bytes are written past it; otherwise the header text would land after the
                    // zip data.
                    writer.Flush();

                    using (MemoryStream ms = new MemoryStream())
                    {
                        // The package is built in its own stream and disposed before copying, so
                        // the zip is complete when its bytes are written into the body.
                        using (Package package = Package.Open(ms, FileMode.CreateNew))
                        {
                            ProjectPackage.Save(m_webdataSource.Name, package, document, compressionOption);
                        }
                        //add the project zip content
                        ms.Position = 0;
                        ms.WriteTo(stream);
                    }

                    //signal end of stream
                    writer.Write(crlf);
                    writer.Write("--{0}--{1}", boundary, crlf);
                    writer.Flush();
                    // The length is known only once the whole body has been buffered, and it must
                    // be set before GetRequestStream is called.
                    dataRequest.ContentLength = stream.Length;
                    
                    //now write the whole data
                    using (Stream requestStream = dataRequest.GetRequestStream())
                    {
                        stream.WriteTo(requestStream);
                    }
                }
            }
            // The reply is parsed only after the full body has been sent; ReadResponse may throw
            // and set the document back to Modified.
            WebResponse webResponse = dataRequest.GetResponse();
            ReadResponse(webResponse, document);
        }

        public string ExtractProjectFile(ProjectDocument document)
        {
            return ProjectPackage.ExtractProjectFile(document);
        }
        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));

        }
        #endregion
    }
}
