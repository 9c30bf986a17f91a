/*
 * Fills a gallery with layer items found through an ArcGIS Online group search and adds a clicked
 * item to the map. The static AddLayers and ClearLayers events drive every gallery built. Clearing
 * shows a loading placeholder. Loading runs a group search, then an item search, sorts the hits by
 * category tag and adds one thumbnail item per usable hit, each carrying a LayerItemTag. A click
 * reads that tag and either opens KML, downloads a file into a per-process temp folder and starts
 * it, or opens a service layer, with the _tempFileName field passing the download path between
 * those steps.
 */
using ESRI.ArcGIS.Desktop.Framework;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Web;
using System.Web.Script.Serialization;
using System.Windows;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace ExplorerCore
{
    /// <summary>
    /// Gallery items are rebuilt from scratch on each load or clear. Placeholder and result items
    /// are told apart only by their Tag: null for the placeholder, a LayerItemTag for a result.
    /// </summary>
    class LayerGallery : ESRI.ArcGIS.Desktop.Framework.Gallery
    {
        /// <summary>
        /// Static, so one RaiseAddLayers call reaches every LayerGallery built so far; each
        /// constructor adds its own handler and none is removed in this class.
        /// </summary>
        public static event EventHandler AddLayers;
        public static event EventHandler ClearLayers;

        private const int _thumbnailWidth = 130;
        private const int _thumbnailHeight = 88;
        private const int _thumbnailShadowWidth = 6;
        /// <summary>
        /// Organization name filled by GetArcGISOnlineURI on each load; SortResults uses it as the
        /// category for results with no category tag.
        /// </summary>
        private string _organizationName = "";
        /// <summary>
        /// Shared between OnClick, AddKMLLayer and DownloadLayerFile: it starts as an item title
        /// and is rewritten by DownloadLayerFile into the full path of the downloaded file, which
        /// callers then read.
        /// </summary>
        private string _tempFileName = "";
        private string _curLocale = "en-US";
        private String _tempDir = "";
        /// <summary>
        /// True only when the fallback basemap group is searched; it adds the current locale as an
        /// extra tag in the item query.
        /// </summary>
        private bool _useLocaleTag = false;        
        /// <summary>
        /// Built once from the installed locale and assigned to each callback thread, so ToLower
        /// calls and the string sort in SortResults follow that locale.
        /// </summary>
        System.Globalization.CultureInfo _curCulture;

        public LayerGallery()
        {
            Items.Clear();
            // Subscribing here means every instance answers the static events, not only the one on
            // screen.
            AddLayers += new EventHandler(LoadArcGISOnlineLayers);
            ClearLayers += new EventHandler(ClearLayersItems);

            _curLocale = Util.GetLocaleInstalled();
            _curCulture = new System.Globalization.CultureInfo(_curLocale);
            // Sweeping old folders must run before this process's folder is created and filled, or
            // the sweep would also remove it.
            DeleteOrphanedTempFolders();
            // The folder name includes the process id, e.g. process 4120 gets
            // %TEMP%\E3\LayerGallery-4120, so downloads of this run stay apart.
            _tempDir = Path.Combine(Path.GetTempPath(), String.Format("E3\\LayerGallery-{0}", Process.GetCurrentProcess().Id.ToString()));

            if (!Directory.Exists(_tempDir))
            {
                Directory.CreateDirectory(_tempDir);
            }

            // Removes this run's temp folder when the application exits.
            ESRI.ArcGIS.Desktop.Framework.Application.Exit += new EventHandler(Application_Exit);
            // Shows the loading image until the first load clears the items.
            ShowWaitingImage();
        }

        private void DeleteOrphanedTempFolders()
        {
            try
            {
                 // GetTempPath ends with a separator, so appending "E3" yields the same parent
                 // folder the constructor uses.
                 String E3TempDir = System.IO.Path.GetTempPath();
                 E3TempDir += "E3";

                // Throws if the E3 folder does not exist yet; the catch below turns that into a
                // no-op.
                String[] dirs = Directory.GetDirectories(E3TempDir, "LayerGallery-*");
                string[] tempFiles;

                foreach (String dirname in dirs)
                {
                    tempFiles = Directory.GetFiles(dirname);

                    foreach (String fileName in tempFiles)
                    {
                        System.IO.File.Delete(fileName);
                    }

                    // Directory.Delete without recursion needs the folder to be empty, which is
                    // why its files are deleted first; a failure on any folder ends the sweep
                    // quietly and leaves later folders in place.
                    System.IO.Directory.Delete(dirname);
                }
            }
            catch
            {
                //continue on
            }
        }

        private void Application_Exit(object sender, EventArgs e)
        {
            try
            {
                // Only files directly in the folder are deleted; if the folder cannot be removed,
                // the exception is swallowed so the exit goes on.
                if (Directory.Exists(_tempDir))
                {
                    String[] tempFiles = Directory.GetFiles(_tempDir);
                    foreach (String fileName in tempFiles)
                    {
                        System.IO.File.Delete(fileName);
                    }

                    System.IO.Directory.Delete(_tempDir);
                }
            }
            catch
            {
                //continue on
            }
        }

        private void ClearLayersItems(object sender, EventArgs e)
        {
            // Puts the gallery back to its loading state, ready for the next RaiseAddLayers.
            Items.Clear();
            ShowWaitingImage();
        }

        /// <summary>
        /// Show searching image while downloading from ArcGIS Online
        /// to prevent showing default Featured Layers list that need to removed
        /// </summary>
        void ShowWaitingImage()
        {
            ESRI.ArcGIS.Desktop.Framework.Gallery.GalleryItem favoritesItem = new ESRI.ArcGIS.Desktop.Framework.Gallery.GalleryItem("");
            // A null Tag makes OnClick return at once, so clicking the placeholder does nothing.
            favoritesItem.Tag = null;
            Items.Add(favoritesItem, ExplorerCore.Properties.Resources.Loading);
        }

        /// <summary>
        /// Connects to arcgis.com to get layers and retrieves a list of layers display title/image that may 
        /// be installed in the system. An item clicked would get back the item url to download.
        /// </summary>
        private void LoadArcGISOnlineLayers(object sender, EventArgs e)
        {
            // Clearing first removes the loading image; every early return below therefore leaves
            // the gallery empty.
            Items.Clear();

            _useLocaleTag = false;
            if (String.IsNullOrEmpty(ESRI.ArcGISExplorer.Application.MapCenterEnvironment.OnlineSearch.AGOLUrl))
                return;

            // Fills _organizationName through its out parameter; without a name no search is made.
            ESRI.ArcGISExplorer.Internal.Environment.GetArcGISOnlineURI(9, out _organizationName);
            if (string.IsNullOrEmpty(_organizationName))
                return;

            string basemapgroupsquery = ESRI.ArcGISExplorer.Application.MapCenterEnvironment.OnlineSearch.Organization.BasemapGalleryGroupQuery;
            // Compared against the lowercased configured query, so a configured query differing
            // from this literal only in letter case still counts as the default group.
            string defaultBasemaps = "title:\"arcgis online basemaps\" and owner:esri_en";

            // organization group query is not available or is default basemaps group,
            // retrieve basemaps from ESRI.
            if (String.IsNullOrEmpty(ESRI.ArcGISExplorer.Application.MapCenterEnvironment.OnlineSearch.OwnerName) ||
                ESRI.ArcGISExplorer.Application.MapCenterEnvironment.OnlineSearch.Organization.Id == null ||
                String.Compare(basemapgroupsquery.ToLower(), defaultBasemaps) == 0)
            {
                // Fallback group used when there is no owner, no organization id or the default
                // group query; it also switches on the locale tag in the item query.
                basemapgroupsquery = "title:\"ArcGIS Explorer Desktop Basemaps\" AND owner:esri_arcgisexplorer";
                _useLocaleTag = true;
            }

             //Connect to arcgis.com to retrieve the users layer items.
            ESRI.ArcGISExplorer.Application.MapCenterEnvironment.OnlineSearch.DoGroupSearch(basemapgroupsquery, (sender2, e2) =>
            {
                // The callback thread gets the installed culture before any lowercasing or sorting
                // is done on it.
                System.Threading.Thread.CurrentThread.CurrentCulture = _curCulture;
                System.Threading.Thread.CurrentThread.CurrentUICulture = _curCulture;

                JavaScriptSerializer ser = new JavaScriptSerializer();
                ESRI.ArcGISExplorer.Application.OnlineSearchGroupsResponse groups = null;
                try
                {
                    // A response that fails to deserialize ends the load silently.
                    groups = ser.Deserialize<ESRI.ArcGISExplorer.Application.OnlineSearchGroupsResponse>(e2.Result);
                }
                catch
                {
                    return;
                }

                // Exactly one matching group is needed; zero or several groups leave the gallery
                // empty.
                if (groups == null || groups.Results == null || groups.Results.Count != 1)
                    return;

                string groupID = groups.Results[0].Id;

                string query = "";
                // With locale "en-US" this yields "(group:<id> AND tags:en-US <gallery tag>)", the
                // gallery tag being the LayerGallery resource string.
                if (_useLocaleTag)
                    query = "(group:" + groupID + " AND tags:" + _curLocale + " " + ExplorerCore.Properties.Resources.LayerGallery + ")";
                else
                    query = "(group:" + groupID + " AND tags:" + ExplorerCore.Properties.Resources.LayerGallery + ")";

                // Only spaces are escaped; other characters in the query go into the Uri as they
                // are.
                string queryEncoded = query.Replace(" ", "%20");
                // Results come back sorted by title and capped at 50 per request; no further pages
                // are requested.
                string queryURI = ESRI.ArcGISExplorer.Application.MapCenterEnvironment.OnlineSearch.AGOLUrl + "/sharing/search?f=json&sortField=Title&sortOrder=asc&num=50&q=" + queryEncoded;
                if (!String.IsNullOrEmpty(ESRI.ArcGISExplorer.Application.MapCenterEnvironment.OnlineSearch.Token))
                {
                    queryURI += "&token=" + ESRI.ArcGISExplorer.Application.MapCenterEnvironment.OnlineSearch.Token;
                }

                var client = GetWebClient();
                Uri uri = new Uri(queryURI);
                // The second request is asynchronous; its callback builds the items, so items
                // appear only after both searches complete.
                ESRI.ArcGISExplorer.Application.Extensions.DownloadStringAsync2(client, uri, (sender3, e3) =>
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = _curCulture;
                    System.Threading.Thread.CurrentThread.CurrentUICulture = _curCulture;

                    JavaScriptSerializer ser2 = new JavaScriptSerializer();
                    ESRI.ArcGISExplorer.Application.OnlineSearchResponse bitems = null;
                    try
                    {
                        bitems = ser2.Deserialize<ESRI.ArcGISExplorer.Application.OnlineSearchResponse>(e3.Result);
                    }
                    catch
                    {
                        return;
                    }

                    // SortResults returns false for a null or failed response, which ends the load
                    // with an empty gallery.
                    if (!SortResults(ref bitems))
                        return;

                    // One client is reused for every thumbnail download, each made synchronously
                    // inside this loop.
                    var client2 = GetWebClient();
                    foreach (var item in bitems.Results)
                    {
                        // construct file url
                        try
                        {
                            LayerItemTag tag = new LayerItemTag();
                            // Default download address is the item's data endpoint with the
                            // extension taken from item.Item; the branches below replace it for
                            // services, KML and packages.
                            tag.Url = ESRI.ArcGISExplorer.Application.MapCenterEnvironment.OnlineSearch.AGOLUrl + "/sharing/content/items/" + item.Id + "/data";
                            tag.FileName = item.Title;
                            tag.Extension = Path.GetExtension(item.Item);
                            if (String.IsNullOrEmpty(tag.Extension))
                            {
                                string tempServiceString = item.Type.ToLower();

                                // Service types get an empty Extension, which is what routes a
                                // later click to GetServiceLayer; their Url is the service address
                                // held in item.Item.
                                if (tempServiceString == "map service" || tempServiceString == "globe service" ||
                                    tempServiceString == "image service" || tempServiceString == "wms")
                                {
                                    tag.Extension = "";
                                    tag.Guid = item.Id;
                                    tag.Service = item.Type.ToLower();
                                    tag.Url = item.Item;
                                }
                                else if (tempServiceString == "kml" || tempServiceString == "kmz")
                                {
                                    // A KML or KMZ type with no file extension gets one built from
                                    // the type, e.g. type "KML" gives ".kml", and uses the item's
                                    // URL field.
                                    tag.Extension = "." + tempServiceString;
                                    tag.Url = item.URL;
                                }
                                else
                                {
                                    // Any other type without a file extension is left out of the
                                    // gallery.
                                    continue;
                                }
                            }
                            else
                            {
                                if (tag.Extension.ToLower() == ".kml" || tag.Extension.ToLower() == ".kmz")
                                {
                                    tag.Url = item.URL;
                                }
                                else if (item.Type.ToLower().Contains("package"))
                                {
                                    tag.Url = ESRI.ArcGISExplorer.Application.MapCenterEnvironment.OnlineSearch.AGOLUrl + "/sharing/content/items/" + item.Id + "/item.pkinfo";
                                    tag.Extension = ".pkinfoe2";
                                }
                            }

                            // For KML and KMZ a missing or malformed URL falls back to the
                            // item.pkinfo address; AddKMLLayer recognises that suffix and reads
                            // the real location from the file.
                            if (tag.Extension.ToLower() == ".kml" || tag.Extension.ToLower() == ".kmz")
                            {
                                if (String.IsNullOrEmpty(tag.Url) || !Uri.IsWellFormedUriString(tag.Url, UriKind.Absolute))
                                {
                                    tag.Url = ESRI.ArcGISExplorer.Application.MapCenterEnvironment.OnlineSearch.AGOLUrl + "/sharing/content/items/" + item.Id + "/item.pkinfo";
                                }
                            }

                            // construct thumbnail url
                            string thumbnailURL = ESRI.ArcGISExplorer.Application.MapCenterEnvironment.OnlineSearch.AGOLUrl + "/sharing/content/items/" + item.Id + "/info/" + item.Thumbnail;
                            if (!String.IsNullOrEmpty(ESRI.ArcGISExplorer.Application.MapCenterEnvironment.OnlineSearch.Token))
                            {
                                thumbnailURL += "?token=" + ESRI.ArcGISExplorer.Application.MapCenterEnvironment.OnlineSearch.Token;
                            }

                            // download item.Thumbnail
                            System.Drawing.Bitmap thumbnail = null;
                            // A failed thumbnail download leaves thumbnail null; the item is still
                            // added with whatever CreateGalleryImage builds from null.
                            try
                            {
                                byte[] bytes = client2.DownloadData(thumbnailURL);
                                var stream = new MemoryStream(bytes);
                                thumbnail = new System.Drawing.Bitmap(stream);
                            }
                            catch
                            { }

                            System.Drawing.Image image = null;
                            image = BasemapGallery.CreateGalleryImage(thumbnail); ;

                            // add gallery item
                            ESRI.ArcGIS.Desktop.Framework.Gallery.GalleryItem galleryItem = new ESRI.ArcGIS.Desktop.Framework.Gallery.GalleryItem(item.Title, item.Title, image);                            
                            galleryItem.Tag = tag;
                            // Passes the category name SortResults stored in item.Name; items are
                            // added in the sorted order, so equal categories sit next to each
                            // other.
                            Items.Add(galleryItem, item.Name); 
                        }
                        catch
                        {
                        }
                        
                    }
                });
            });
        }

        /// <summary>
        /// Each call returns a new client sending UTF-8, a fixed user agent, the configured referer
        /// if any and, under integrated Windows authentication, the current user's credentials,
        /// with the proxy applied.
        /// </summary>
        private WebClient GetWebClient()
        {
            var client = new ESRI.ArcGISExplorer.Application.CompressResponseWebClient();
            client.Encoding = System.Text.Encoding.UTF8;
            client.Headers.Add("user-agent", "ArcGIS Explorer Desktop");

            if (!String.IsNullOrEmpty(ESRI.ArcGISExplorer.Application.MapCenterEnvironment.OnlineSearch.Referer))
                client.Headers.Add("referer", ESRI.ArcGISExplorer.Application.MapCenterEnvironment.OnlineSearch.Referer);

            if (ESRI.ArcGISExplorer.Application.Internal.PortalAuthenticationHelper.AuthenticationScheme == ESRI.ArcGISExplorer.Application.Internal.PortalAuthenticationScheme.IWA)
                client.Credentials = CredentialCache.DefaultCredentials;

            ESRI.ArcGISExplorer.Internal.Environment.ConfigureProxy(client, "http");
            return client;
        }

        /// <summary>
        /// Reorders searchResult.Results in place by category name and writes that name into each
        /// item's Name. The list object is cleared and refilled, not replaced.
        /// </summary>
        bool SortResults(ref ESRI.ArcGISExplorer.Application.OnlineSearchResponse searchResult)
        {
            if (searchResult == null)
                return false;

            System.Threading.Thread.CurrentThread.CurrentCulture = _curCulture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _curCulture;

            try
            {
                SortedDictionary<string, ESRI.ArcGISExplorer.Application.OnlineSearchItem> sortedCategories = new SortedDictionary<string, ESRI.ArcGISExplorer.Application.OnlineSearchItem>();
                // Appended to each key to keep keys unique, so items sharing a category are all
                // kept, in the order they arrived.
                int localTemp = 0;
                foreach (var item in searchResult.Results)
                {
                    string categoryname = "";

                    // want to split on a given token and look token is category_
                    if (item.TagList != null && item.TagList.ToLower().Contains(ExplorerCore.Properties.Resources.Category + "_"))
                    {
                        foreach (var tag in item.TagList.Split(','))
                        {
                            if (tag.Trim().ToLower().StartsWith(ExplorerCore.Properties.Resources.Category + "_"))
                            {
                                // With tag list "basemap, Category_Streets" and "Category" as the
                                // resource string, the second tag matches after trimming and
                                // lowercasing and gives "Streets".
                                categoryname = tag.Substring(tag.IndexOf("_") + 1);
                                break;
                            }
                        }
                    }

                    // Items without a category tag fall under the organization name; if that is
                    // empty too, the key starts with "" and sorts first.
                    if (String.IsNullOrEmpty(categoryname))
                    {
                        if (!String.IsNullOrEmpty(_organizationName))
                        {
                            categoryname = _organizationName;
                        }
                    }

                    item.Name = categoryname;
                    // For categories Streets, Imagery, Streets the keys are Streets0, Imagery1 and
                    // Streets2, giving the order Imagery, Streets, Streets.
                    sortedCategories.Add(categoryname + localTemp++, item);
                }

                searchResult.Results.Clear();

                // add in order
                foreach (var item in sortedCategories.Values)
                {
                    searchResult.Results.Add(item);
                }
            }
            catch
            {
                // Any exception while sorting makes the load give up and show nothing.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens a KML layer from url and puts it at the top of the map, named progressBarMessage.
        /// Returns false for an empty url, an unreadable pkinfo file or any error, since all
        /// exceptions are swallowed.
        /// </summary>
        bool AddKMLLayer(String url, string progressBarMessage)
        {
            if (String.IsNullOrEmpty(url))
                return false;

            try
            {
                // The progress display lasts for the whole using block and is closed on every
                // return path.
                using (new ESRI.ArcGISExplorer.Application.ProgressHelper(ESRI.ArcGIS.Desktop.Framework.Application.Name, ExplorerCore.Properties.Resources.LoadingKML, progressBarMessage))
                {
                    // try to get the pkinfo file
                    if (url.ToLower().EndsWith("/item.pkinfo"))
                    {
                        bool retrieved = false;
                        // DownloadSelectedLayer saves the pkinfo file and leaves its path in
                        // _tempFileName, which is read next.
                        if (DownloadSelectedLayer(url, ".pkinfo"))
                        {
                            if (System.IO.File.Exists(_tempFileName))
                            {
                                XDocument xDoc = System.Xml.Linq.XDocument.Parse(System.IO.File.ReadAllText(_tempFileName));
                                XElement root = xDoc.Element("pkinfo");
                                if (root != null)
                                    root = root.Element("packagelocation");

                                if (root != null)
                                {
                                    // The pkinfo/packagelocation element value replaces the url,
                                    // so the KML is opened from that location instead.
                                    url = root.Value;
                                    retrieved = true;
                                }
                            }
                        }

                        if (!retrieved)
                            return false;
                    }

                    var item = ESRI.ArcGISExplorer.Mapping.KmlLayer.Open(url, MapView.ActiveView.MapDisplay);
                    if (item != null)
                    {
                        item.Name = progressBarMessage;
                        // Inserting at index 0 puts the new layer first in the map's child items.
                        AppCore.Current.Map.ChildItems.Insert(0, item);

                        return true;
                    }
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Picks one of three routes from the tag: KML or KMZ through AddKMLLayer, other extensions
        /// through download and start, and an empty extension through GetServiceLayer. Any failure
        /// shows one message box.
        /// </summary>
        protected override void OnClick(ESRI.ArcGIS.Desktop.Framework.Gallery.GalleryItem item)
        {
            LayerItemTag layerTag = item.Tag as LayerItemTag;
            if (layerTag == null)
                return;

            bool retreived = false;

            try
            {
                if (!String.IsNullOrEmpty(layerTag.Extension))
                {
                    if (layerTag.Extension.ToLower() == ".kml" || layerTag.Extension.ToLower() == ".kmz")
                    {
                        if (AddKMLLayer(layerTag.Url, layerTag.FileName))
                        {
                            retreived = true;
                        }
                    }
                    else
                    {
                        // Seeds _tempFileName with the item title; DownloadLayerFile keeps only
                        // its file-name part and adds the extension.
                        if (!String.IsNullOrEmpty(layerTag.FileName))
                            this._tempFileName = layerTag.FileName;
                        // The downloaded file is started with its associated program only if it
                        // exists and its extension is not on the executable list.
                        if (DownloadSelectedLayer(layerTag.Url, layerTag.Extension) && System.IO.File.Exists(_tempFileName) && !IsExecutableExtension(_tempFileName))
                        {
                            System.Diagnostics.Process.Start(_tempFileName);
                            // Cleared so that a later download with no title falls back to the
                            // default name "Layer".
                            _tempFileName = "";
                            retreived = true;
                        }
                    }
                }
                else
                {
                    var serviceLayer = GetServiceLayer(layerTag);
                    if (serviceLayer != null)
                    {
                        AppCore.Current.Map.ChildItems.Insert(0, serviceLayer);
                        retreived = true;
                    }
                }
            }
            catch
            {
                // Exceptions from DownloadSelectedLayer and the others end up here and lead to the
                // same message box.
                retreived = false;
            }

            if (!retreived)
                System.Windows.Forms.MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, ExplorerCore.Properties.Resources.UnableToAddServices, ESRI.ArcGIS.Desktop.Framework.Application.Name);

            // The selection is cleared after every click, whatever the outcome.
            Items.Selection = null;
        }

        private static bool IsExecutableExtension(string fileName)
        {
            // Trailing dots and spaces are stripped first, so "report.exe. " is checked as ".exe".
            string extension = Path.GetExtension(fileName.TrimEnd('.', ' '));
            if (String.IsNullOrEmpty(extension))
                return false;

            // PATHEXT entries are checked together with the fixed list; a missing variable adds
            // nothing, and empty parts from Split never match because the extension is not empty.
            string executableExtensions = Environment.GetEnvironmentVariable("PATHEXT") + ";.EXE;.COM;.BAT;.CMD;.SCR;.PIF;.MSI;.MSP;.CPL;.HTA;.LNK;.URL;.VBS;.VBE;.JS;.JSE;.WSF;.WSH;.PS1;.REG;.MSC;.JAR;.APPLICATION";
            foreach (string ext in executableExtensions.Split(';'))
            {
                if (String.Equals(ext.Trim(), extension.Trim(), StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Chooses the opener from the URL ending: MapServer, with one retry through the
        /// authentication helper, ImageServer, or otherwise the item Guid through the JSON
        /// converter. Returns null on any error, including a null Url.
        /// </summary>
        ESRI.ArcGISExplorer.Mapping.ServiceLayer GetServiceLayer(LayerItemTag layerTag)
        {
            ESRI.ArcGISExplorer.Mapping.ServiceLayer layer = null;

            try
            {
                if (layerTag.Url.ToLower().EndsWith("mapserver"))
                {
                    try
                    {
                        layer = ESRI.ArcGISExplorer.Mapping.ServiceLayer.OpenMapServer(new Uri(layerTag.Url));
                    }
                    catch (ESRI.ArcGISExplorer.AuthenticationException)
                    {
                        ESRI.ArcGISExplorer.Application.Internal.ServiceLayerAuthenticationHelper authHelper = new ESRI.ArcGISExplorer.Application.Internal.ServiceLayerAuthenticationHelper();
                        layer = authHelper.OpenMapServer(layerTag.Url);
                    }
                }
                else if (layerTag.Url.ToLower().EndsWith("imageserver"))
                {
                    layer = ESRI.ArcGISExplorer.Mapping.ServiceLayer.OpenImageServer(new Uri(layerTag.Url));
                }

                else
                {
                    layer = ESRI.ArcGISExplorer.Internal.ServerLayerJSONHelper.OpenServiceUsingJSONConverter(layerTag.Guid);
                }

            }
            catch
            {
            }

            return layer;
        }

        /// <summary>
        /// Returns true or throws, never false except when DownloadLayerFile returns false. A 498
        /// status triggers sign-in and one retry whose failure propagates; other web errors end in
        /// a plain Exception, and non-web exceptions propagate unchanged.
        /// </summary>
        bool DownloadSelectedLayer(String url, string extension)
        {
            try
            {
                // Make web call to get file and save it locally
                return DownloadLayerFile(url, extension);
            }
            catch (System.Net.WebException webException)
            {
                HttpWebResponse response = webException.Response as System.Net.HttpWebResponse;
                if (null != response)
                {
                    int code = (int)response.StatusCode;
                    if (498 == code) // 498 == Token Invalid
                    {
                        // Invoke sign in
                        ESRI.ArcGISExplorer.Application.MapCenterEnvironment.OnlineSearch.SignIn();
                        try
                        {
                            // Signed in successfully - retry the DownloadLayerFile step
                            return DownloadLayerFile(url, extension);
                        }
                        catch
                        {
                            throw;
                        }
                    }
                }
            }

            // if the code has reached here something has gone wrong, throw an exception
            throw new Exception();
        }

        /// <summary>
        /// Downloads url, with the token added as a query string when there is one, into _tempDir
        /// and leaves the full path in _tempFileName. Returns false without downloading if url or
        /// extension is empty; download errors propagate.
        /// </summary>
        bool DownloadLayerFile(String url, string extension)
        {
            if (String.IsNullOrEmpty(url) || String.IsNullOrEmpty(extension))
                return false;

            string pkginfoURL = url;
            if (!String.IsNullOrEmpty(ESRI.ArcGISExplorer.Application.MapCenterEnvironment.OnlineSearch.Token))
            {
                pkginfoURL += "?token=" + ESRI.ArcGISExplorer.Application.MapCenterEnvironment.OnlineSearch.Token;
            }

            // keep only the file name part so the download stays in the temp folder
            _tempFileName = Path.GetFileName(_tempFileName);

            // some content does not come back with a file name, so set a default
            if (String.IsNullOrEmpty(_tempFileName))
                _tempFileName = "Layer";

            // A title "Roads" with extension ".pkinfoe2" gives <tempDir>\Roads.pkinfoe2.
            _tempFileName += extension;
            _tempFileName = Path.Combine(_tempDir, _tempFileName);

            // Deleting an earlier file of the same name first means the new download replaces it.
            if (System.IO.File.Exists(_tempFileName))
                System.IO.File.Delete(_tempFileName);

            var client = GetWebClient();
            client.DownloadFile(pkginfoURL, _tempFileName);

            return true;
        }

        /// <summary>
        /// Runs every subscribed gallery's load handler with a null sender.
        /// </summary>
        public static void RaiseAddLayers()
        {
            if (AddLayers != null)
            {
                AddLayers(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Resets every subscribed gallery to its loading image.
        /// </summary>
        public static void RaiseClearLayers()
        {
            if (ClearLayers != null)
            {
                ClearLayers(null, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// Built per search result while loading and stored as the gallery item's Tag; OnClick chooses
    /// a route by whether Extension is empty and by its value.
    /// </summary>
    internal class LayerItemTag
    {
        public string Extension { get; set; }
        public string Url { get; set; }
        public string FileName { get; set; }
        public string Service { get; set; }
        public string Guid { get; set; }
        public LayerItemTag() 
        { 
        }
    }

    /// <summary>
    /// Properties of a GPS location captured at any point in time. 
    /// Some members will not be populated depending on the GPS configuration on the device.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute]
    class GPSProperties
    {
        /// <summary>
        /// Backing value for TrackingTimeInterval; the setter stores any value, zero or negative
        /// included, unchanged.
        /// </summary>
        private int _timeInterval = 10000;

        /// <summary>
        /// Initializes a new instance of the <see cref="GPSProperties"/> class.
        /// </summary>
        public GPSProperties() { }

        /// <summary>
        /// Gets or sets the ID of this GPS location instance. 
        /// This ID is generated by this instance of <see cref="GPSProperties"/> class. 
        /// There is no requirement by GPS produces that this ID be unique. 
        /// GPS device generally assign UTC as ID.
        /// </summary>
        /// <value>The ID.</value>
        public string ID { get; set; }

        /// <summary>
        /// Gets or sets the UTC time (Universal Time Coordinate).
        /// </summary>
        /// <value>The UTC.</value>
        public string UTC { get; set; }

        /// <summary>
        /// Gets the the status of the GPS signal.
        /// </summary>
        /// <value>The status of the GPS signal.</value>
        public int GPSFix { get; set; }

        /// <summary>
        /// Gets the number of satellites visible in the sky at this point of time.
        /// </summary>
        /// <value>The satelites in view.</value>
        public int SatelitesInView { get; set; }

        /// <summary>
        /// Gets the number of satellites being used for triangulation.
        /// </summary>
        /// <value>The satelites in use.</value>
        public int SatelitesInUse { get; set; }

        /// <summary>
        /// Gets or sets the time interval in milliseconds between 2 GPS reads. 
        /// Defaults to 10000 milliseconds.
        /// </summary>
        /// <value>The tracking time interval.</value>
        public int TrackingTimeInterval
        {
            get
            {
                return _timeInterval;
            }
            set
            {
                _timeInterval = value;
            }
        }

        /// <summary>
        /// Gets PDOP (Position Dilution of Precision). 
        /// PDOP is a unitless measure of current satellite configuration, with a smaller PDOP being better.
        /// </summary>
        /// <value>The PDOP.</value>
        public double PDOP { get; set; }

        /// <summary>
        /// Gets or sets the track type &lt;see cref="TrackType"/>.
        /// </summary>
        /// <value>The type of the GPS track.</value>
        public TrackType GPSTrackType { get; set; }
    }
}
