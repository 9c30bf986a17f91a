/*
 * Fills a ribbon gallery with basemaps and applies the one the user clicks to the current map.
 * Items come from three sources in a fixed order: .nmf files in the user basemap folder, entries
 * from the application configuration, and then items found by an ArcGIS Online group search that
 * runs on a thread-pool thread and finishes through two chained download callbacks. Each item's
 * Tag starts as a file path or URL string; the first click loads it into a Basemap and stores that
 * object back in the Tag. Three static events trigger a full reload of the gallery, and two small
 * buttons clear the basemap or open the form that manages user basemaps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.Net;
using System.Drawing;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Application.Internal;
using ESRI.ArcGISExplorer.Internal;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGIS.Desktop.Framework;
using ExplorerCore.Properties;
using System.Drawing.Drawing2D;
using System.Web.Script.Serialization;

namespace ExplorerCore
{
    /// <summary>
    /// Gallery whose items carry either a string path or URL, or a loaded Basemap, in
    /// GalleryItem.Tag, grouped under a category name.
    /// </summary>
    internal class BasemapGallery : ESRI.ArcGIS.Desktop.Framework.Gallery
    {
        /// <summary>
        /// Thumbnail size in pixels; CreateGalleryImage fits each preview inside this box and adds
        /// the shadow width on both axes.
        /// </summary>
        private const int _thumbnailWidth = 130;
        private const int _thumbnailHeight = 88;
        private const int _thumbnailShadowWidth = 6;

        private string _organizationName = "";
        /// <summary>
        /// Full path of the temporary .nmf file that downloaded basemaps are written to before they
        /// are opened; set in the constructor.
        /// </summary>
        private string _nmfTmpFile = "";
        /// <summary>
        /// Locale of the installed product; also used as a search tag when the fallback basemap
        /// group is queried.
        /// </summary>
        private string _curLocale = "en-US";
        /// <summary>
        /// Set by LoadArcGISOnlineBasemaps when it falls back to the default group query, and read
        /// later in the group-search callback to add the locale tag.
        /// </summary>
        private bool _useBasemapTag;
        private System.Globalization.CultureInfo _curCulture;

        /// <summary>
        /// Subscribes to the static reload events, fills the gallery at once by calling the add
        /// handler directly, and records itself as the instance returned by Current.
        /// </summary>
        public BasemapGallery()
        {
            UserBasemapAdded += this.BasemapGallery_UserBasemapAdded;
            UserBasemapRemoved += this.BasemapGallery_UserBasemapRemoved;
            UserBasemapChanged += this.BasemapGallery_UserBasemapChanged;

            // The handler starts the online search, which reads _curCulture and _curLocale only
            // later, on the worker thread; those fields are assigned at the end of this
            // constructor.
            this.BasemapGallery_UserBasemapAdded(null, EventArgs.Empty);

            _basemapGallery = this;

            // create tmp folder for E3 under system temporary directory 

            string strTempE3Folder = Path.Combine(Path.GetTempPath(), "E3");
            if (!Directory.Exists(strTempE3Folder))
                Directory.CreateDirectory(strTempE3Folder);

            // The process ID is part of the name, so each running process writes its own temporary
            // basemap file inside the shared E3 folder.
            _nmfTmpFile = "basemap-" + Process.GetCurrentProcess().Id + ".nmf";
            _nmfTmpFile = Path.Combine(strTempE3Folder, _nmfTmpFile);

            _curLocale = Util.GetLocaleInstalled();
            _curCulture = new System.Globalization.CultureInfo(_curLocale);
        }

        /// <summary>
        /// Last BasemapGallery constructed; ManageMyBasemapsButton passes it to the management
        /// form.
        /// </summary>
        public static BasemapGallery Current
        {
            get
            {
                return _basemapGallery;
            }
        }

        private static BasemapGallery _basemapGallery = null;

        /// <summary>
        /// All three event handlers do the same full rebuild: clear, then add local and configured
        /// items synchronously, then queue the online search, whose items arrive later.
        /// </summary>
        private void BasemapGallery_UserBasemapAdded(object sender, EventArgs e)
        {
            this.Items.Clear();
            this.LoadUserBasemaps();
            this.LoadAppConfigBasemaps();
            this.LoadDefaultBasemaps();
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.LoadArcGISOnlineBasemaps));
        }

        private void BasemapGallery_UserBasemapRemoved(object sender, EventArgs e)
        {
            this.Items.Clear();
            this.LoadUserBasemaps();
            this.LoadAppConfigBasemaps();
            this.LoadDefaultBasemaps();
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.LoadArcGISOnlineBasemaps));
        }

        private void BasemapGallery_UserBasemapChanged(object sender, EventArgs e)
        {
            this.Items.Clear();
            this.LoadUserBasemaps();
            this.LoadAppConfigBasemaps();
            this.LoadDefaultBasemaps();
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.LoadArcGISOnlineBasemaps));
        }

        /// <summary>
        /// Static, so code without a gallery reference can make every subscribed gallery rebuild
        /// through the Raise methods below.
        /// </summary>
        public static event EventHandler UserBasemapAdded;
        public static event EventHandler UserBasemapRemoved;
        public static event EventHandler UserBasemapChanged;

        public static void RaiseUserBasemapAdded()
        {
            if (UserBasemapAdded != null)
                UserBasemapAdded(null, EventArgs.Empty);
        }

        public static void RaiseUserBasemapRemoved()
        {
            if (UserBasemapRemoved != null)
                UserBasemapRemoved(null, EventArgs.Empty);
        }

        public static void RaiseUserBasemapChanged()
        {
            if (UserBasemapChanged != null)
                UserBasemapChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Runs on a thread-pool thread. It checks a chain of conditions, and if any of them fails
        /// it returns without adding online items.
        /// </summary>
        private void LoadArcGISOnlineBasemaps(object state)
        {
            if (_curCulture != null)
            {
                // The worker thread does not take the UI thread's culture, so it is set here so
                // that formatting and resource lookups follow the installed locale.
                System.Threading.Thread.CurrentThread.CurrentCulture = _curCulture;
                System.Threading.Thread.CurrentThread.CurrentUICulture = _curCulture;
            }

            _useBasemapTag = false;

            // A new OnlineSearch replaces the shared one on each rebuild, so the callbacks below
            // read the state of the search created here.
            MapCenterEnvironment.OnlineSearch = new OnlineSearch(null);

            if (string.IsNullOrEmpty(MapCenterEnvironment.OnlineSearch.AGOLUrl))
                return;

            // The organization name becomes the gallery category for every online item added in
            // BasemapsDownloadFeaturedItemsCompleted.
            ESRI.ArcGISExplorer.Internal.Environment.GetArcGISOnlineURI(9, out _organizationName);
            if (string.IsNullOrEmpty((_organizationName)))
                return;

            //if searching ArcGIS Online, and the setting for searching default basemaps is false, don't need to show default basemaps
            if (_organizationName.Equals(Resources.ArcGISonline.ToString(), StringComparison.InvariantCultureIgnoreCase) &&
                !AppCore.Current.AppConfig.IncludeDefaultBasemaps)
                return;

            if (ESRI.ArcGISExplorer.Application.MapCenterEnvironment.OnlineSearch.Organization == null)
                return;

            string gallery = MapCenterEnvironment.OnlineSearch.Organization.BasemapGalleryGroupQuery;

            // The configured query is lower-cased before the comparison, so any casing of this
            // query string also selects the fallback group below.
            string backUpGallery = "title:\"arcgis online basemaps\" and owner:esri_en";
            if (String.IsNullOrEmpty(MapCenterEnvironment.OnlineSearch.OwnerName) ||                
                MapCenterEnvironment.OnlineSearch.Organization.Id == null ||
                string.Compare(gallery.ToLower(), backUpGallery) == 0)
            {
                //basemap gallery group not configured in reverse URL Name setting
                gallery = "title:\"ArcGIS Explorer Desktop Basemaps\" AND owner:esri_arcgisexplorer";
                // The fallback group mixes locales, so the item query adds the locale as an extra
                // tag.
                _useBasemapTag = true;
            }

            if (MapCenterEnvironment.OnlineSearch != null)
                MapCenterEnvironment.OnlineSearch.DoGroupSearch(gallery, this.BasemapsDownloadGroupCompleted);
        }

        /// <summary>
        /// Takes the group-search JSON and requires exactly one matching group; with no group,
        /// several groups, or unparsable JSON it stops silently. It then queries that group's
        /// Explorer map items tagged as basemaps.
        /// </summary>
        private void BasemapsDownloadGroupCompleted(object sender, DownloadStringCompletedEventArgs2 e)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = _curCulture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _curCulture;

            JavaScriptSerializer jss = new JavaScriptSerializer();
            OnlineSearchGroupsResponse r = null;
            try
            {
                r = jss.Deserialize<OnlineSearchGroupsResponse>(e.Result);
            }
            catch
            {
                return;
            }
            if (r == null || r.Results == null || r.Results.Count != 1)
            {
                return;
            }

            string id = r.Results[0].Id;

            string q = "";
            if (_useBasemapTag)
            {
                // Example: group id abc and locale en-US give (group:abc AND (type:"Explorer map")
                // AND tags:en-US followed by a space and the Basemap resource text.
                q = "(group:" + id + " AND (type:\"Explorer map\") AND tags:" + _curLocale + " " + Resources.Basemap + ")";
            }
            else
            {
                q = "(group:" + id + " AND (type:\"Explorer map\") AND tags:" + Resources.Basemap + ")";
            }

            // Only spaces are escaped; quotes, colons and parentheses go into the URL as they are.
            string qq = q.Replace(" ", "%20");

            // Asks for at most 50 items, sorted by view count with the most viewed first.
            string url = MapCenterEnvironment.OnlineSearch.AGOLUrl + "/sharing/search?f=json&sortField=numViews&sortOrder=desc&num=50&q=" + qq;
            if (!string.IsNullOrEmpty(MapCenterEnvironment.OnlineSearch.Token))
                url = url + "&token=" + MapCenterEnvironment.OnlineSearch.Token;

            WebClient wc = GetWebClient();
            wc.DownloadStringAsync2(new Uri(url), this.BasemapsDownloadFeaturedItemsCompleted);
        }

        /// <summary>
        /// Builds the client used for every ArcGIS Online request here: UTF-8 text, a fixed
        /// user-agent, the search's referer if it has one, Windows credentials when the portal uses
        /// IWA, and the configured proxy.
        /// </summary>
        private WebClient GetWebClient()
        {
            WebClient wc = new CompressResponseWebClient();
            wc.Encoding = Encoding.UTF8;
            wc.Headers.Add("user-agent", "ArcGIS Explorer Desktop");
            if (!String.IsNullOrEmpty(MapCenterEnvironment.OnlineSearch.Referer))
                wc.Headers.Add("referer", MapCenterEnvironment.OnlineSearch.Referer);

            if (PortalAuthenticationHelper.AuthenticationScheme == PortalAuthenticationScheme.IWA)
                wc.Credentials = CredentialCache.DefaultCredentials;
            ESRI.ArcGISExplorer.Internal.Environment.ConfigureProxy(wc, "http");

            return wc;
        }

        /// <summary>
        /// Adds one gallery item per result whose item name ends in .nmf, in the order returned. A
        /// failure on one item skips only that item.
        /// </summary>
        private void BasemapsDownloadFeaturedItemsCompleted(object sender, DownloadStringCompletedEventArgs2 e)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = _curCulture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _curCulture;

            JavaScriptSerializer jss = new JavaScriptSerializer();
            OnlineSearchResponse r = null;
            try
            {
                r = jss.Deserialize<OnlineSearchResponse>(e.Result);
            }
            catch
            {
                return;
            }
            if (r == null || r.Results == null)
            {
                return;
            }

            // One client is reused for every thumbnail; DownloadData is synchronous, so the
            // thumbnails download one after another on the callback thread.
            WebClient wc = GetWebClient();

            foreach (OnlineSearchItem item in r.Results)
            {
                try
                {
                    string ext = Path.GetExtension(item.Item);
                    //only handle nmf files
                    if (!string.Equals(ext, ".nmf", StringComparison.InvariantCultureIgnoreCase))
                        continue;

                    //build URLs
                    string dataUrl = MapCenterEnvironment.OnlineSearch.AGOLUrl + "/sharing/content/items/" + item.Id + "/data";
                    // The token is appended as the first query parameter, because the thumbnail
                    // URL has none of its own.
                    string thumbnailUrl = MapCenterEnvironment.OnlineSearch.AGOLUrl + "/sharing/content/items/" + item.Id + "/info/" + item.Thumbnail;

                    if (!string.IsNullOrEmpty(MapCenterEnvironment.OnlineSearch.Token))
                        thumbnailUrl = thumbnailUrl + "?token=" + MapCenterEnvironment.OnlineSearch.Token;

                    Bitmap bmp = null;

                    try
                    {
                        // A thumbnail that fails to download or decode leaves bmp null, and
                        // CreateGalleryImage then uses the unknown-basemap image.
                        byte[] data = wc.DownloadData(thumbnailUrl);
                        System.IO.MemoryStream memStream = new System.IO.MemoryStream(data);
                        bmp = new Bitmap(memStream);
                    }
                    catch
                    {
                    }

                    Image galleryImage = CreateGalleryImage(bmp);
                    ESRI.ArcGIS.Desktop.Framework.Gallery.GalleryItem gi = new ESRI.ArcGIS.Desktop.Framework.Gallery.GalleryItem(
                        item.Title, string.Format(Resources.BasemapToolTip, item.Title, Resources.Basemap), galleryImage);
                    // The item data URL is stored rather than a file, and OnClick downloads it
                    // only when the item is chosen.
                    gi.Tag = dataUrl;
                    this.Items.Add(gi, _organizationName);
                }
                catch
                {
                }
            }

            // Runs after the loop ends, even when no item was added.
            LayerGallery.RaiseAddLayers();
        }

        //Create a viewable image with a dropshadow
        public static Image CreateGalleryImage(Image orignialImage)
        {
            // Fits the image into the thumbnail box keeping its aspect ratio, without enlarging
            // small images, and centres it on a white panel with a gray border. A light gray
            // rectangle sits behind it, offset down and to the right, as a drop shadow.
            Image mapImage = (orignialImage == null) ? Resources.UnknownBasemap : orignialImage;

            // Canvas is 136 by 94: the thumbnail size plus the shadow width on each axis.
            Image galleryImage = new Bitmap(_thumbnailWidth + _thumbnailShadowWidth, _thumbnailHeight + _thumbnailShadowWidth);

            using (Graphics gfx = Graphics.FromImage(galleryImage))
            {
                int mapImageWidth = mapImage.Width;
                int mapImageHeight = mapImage.Height;

                //calculate the scale for the image
                if (mapImageWidth > _thumbnailWidth || mapImageHeight > _thumbnailHeight)
                {
                    // Both ratios are taken and the larger one is used, so the image fits on both
                    // axes. Example: 260x88 gives ratios 2 and 1, so scale 2 and a size of 130x44.
                    float widthScale = mapImageWidth / (float)_thumbnailWidth;
                    float heightScale = mapImageHeight / (float)_thumbnailHeight;

                    float scale = widthScale;

                    if (heightScale > widthScale)
                    {
                        scale = heightScale;
                    }

                    mapImageWidth = (int)(mapImageWidth / scale);
                    mapImageHeight = (int)(mapImageHeight / scale);
                }

                gfx.Clear(Color.Transparent);
                gfx.CompositingQuality = CompositingQuality.HighQuality;
                gfx.InterpolationMode = InterpolationMode.HighQualityBicubic;
                gfx.SmoothingMode = SmoothingMode.HighQuality;

                using (SolidBrush brushLightGray = new SolidBrush(Color.LightGray))
                {
                    // For 130x44 this shadow rectangle starts at (4, 26) and is 132x46, three
                    // pixels right of and below the border drawn next.
                    gfx.FillRectangle(brushLightGray, new Rectangle(
                    (_thumbnailWidth - mapImageWidth) / 2 + _thumbnailShadowWidth / 2 + 1, (_thumbnailHeight - mapImageHeight) / 2 + _thumbnailShadowWidth / 2 + 1,
                    mapImageWidth + 2, mapImageHeight + 2));
                }

                // The +2 makes room for the one-pixel border on each side; for 130x44 the image is
                // drawn at (1, 23).
                int centeredX = (_thumbnailWidth + 2 - mapImageWidth) / 2;
                int centeredY = (_thumbnailHeight + 2 - mapImageHeight) / 2;

                using (SolidBrush brushGray = new SolidBrush(Color.FromArgb(150, 150, 150)))
                {
                    gfx.DrawRectangle(new Pen(brushGray), new Rectangle(centeredX - 1, centeredY - 1, mapImageWidth + 2, mapImageHeight + 2));
                }

                using (SolidBrush brushWhite = new SolidBrush(Color.White))
                {
                    gfx.FillRectangle(brushWhite, new Rectangle(centeredX, centeredY, mapImageWidth, mapImageHeight));
                }

                gfx.DrawImage(mapImage, centeredX, centeredY, mapImageWidth, mapImageHeight);
            }

            return galleryImage;
        }

        /// <summary>
        /// Adds each .nmf file in the user basemap folder under the My Basemaps category, captioned
        /// with its file name and tagged with its full path. If the folder does not exist, nothing
        /// is added.
        /// </summary>
        private void LoadUserBasemaps()
        {
            if (!Directory.Exists(E3Environment.UserBasemapDirectory))
                return;

            foreach (string filePath in Directory.GetFiles(E3Environment.UserBasemapDirectory, "*.nmf"))
            {
                Image galleryImage = LoadGalleryImage(filePath);

                string name = Path.GetFileNameWithoutExtension(filePath);
                ESRI.ArcGIS.Desktop.Framework.Gallery.GalleryItem gi = new ESRI.ArcGIS.Desktop.Framework.Gallery.GalleryItem(
                    name, string.Format(Resources.BasemapToolTip, name, Resources.Basemap), galleryImage);
                gi.Tag = filePath;
                this.Items.Add(gi, Resources.MyBasemaps);
            }
        }

        /// <summary>
        /// Adds each configured basemap under that entry's own category, using the entry's Name as
        /// the caption when it is set and the file name otherwise.
        /// </summary>
        private void LoadAppConfigBasemaps()
        {
            foreach (BasemapEntry basemapEntry in AppCore.Current.AppConfig.Basemaps)
            {
                Image galleryImage = LoadGalleryImage(basemapEntry.File);

                string name = Path.GetFileNameWithoutExtension(basemapEntry.File);

                ESRI.ArcGIS.Desktop.Framework.Gallery.GalleryItem gi = null;

                if (!string.IsNullOrEmpty(basemapEntry.Name))
                {
                    gi = new ESRI.ArcGIS.Desktop.Framework.Gallery.GalleryItem(
                    basemapEntry.Name, string.Format(Resources.BasemapToolTip, basemapEntry.Name, Resources.Basemap), galleryImage);
                }
                else
                {
                    gi = new ESRI.ArcGIS.Desktop.Framework.Gallery.GalleryItem(
                    name, string.Format(Resources.BasemapToolTip, name, Resources.Basemap), galleryImage);
                }

                gi.Tag = basemapEntry.File;
                this.Items.Add(gi, basemapEntry.Category);
            }
        }

        private void LoadDefaultBasemaps()
        {
        }

        /// <summary>
        /// Looks for a .png with the same base name as the basemap, either as a local file or, when
        /// the path is an absolute URI, by downloading it to a temporary file. It returns a new
        /// thumbnail from CreateGalleryImage.
        /// </summary>
        public static Image LoadGalleryImage(string basemapPath)
        {
            Image mapImage = Resources.UnknownBasemap;

            try
            {
                try
                {
                    // Attempt to load image. Otherwise draw default.

                    string pngPath = Path.ChangeExtension(basemapPath, ".png");

                    if (File.Exists(pngPath))
                    {
                        mapImage = Image.FromFile(pngPath);
                    }
                    else if (Uri.IsWellFormedUriString(pngPath, UriKind.Absolute))
                    {
                        string tempPngFile = Path.GetTempFileName();
                        if (Downloader.TryDownloadFile(pngPath, tempPngFile))
                        {
                            mapImage = Image.FromFile(tempPngFile);
                        }
                    }
                }
                catch
                {
                    // Not a fatal exception.
                }

                // CreateGalleryImage draws into its own new bitmap, so the source image can be
                // disposed in the finally block once it returns.
                return CreateGalleryImage(mapImage);
            }
            finally
            {
                // Clean up.
                mapImage.Dispose();
            }
        }

        /// <summary>
        /// A string Tag is loaded into a Basemap, downloading it to the temporary .nmf first if it
        /// is an absolute URI. The Basemap replaces the Tag, so later clicks on the same item skip
        /// loading and use the stored Basemap directly.
        /// </summary>
        protected override void OnClick(ESRI.ArcGIS.Desktop.Framework.Gallery.GalleryItem item)
        {
            bool success = true;
            string caption = string.Format(Resources.BasemapCaption, item.Caption);
            bool isTempFile = false;
            if (item.Tag is string)
            {
                try
                {
                    string basemapFilePath = item.Tag.ToString();

                    if (System.Uri.IsWellFormedUriString(item.Tag.ToString(), UriKind.Absolute))
                    {
                        if (!DownloadSelectedBasemap(item.Tag.ToString()))
                        {
                            // Any download failure ends up in the catch below, which sets success
                            // to false and leads to the OpenBasemapFailed message.
                            throw (new System.Exception());
                        }
                        basemapFilePath = _nmfTmpFile;
                        isTempFile = true;
                    }

                    Basemap basemap = new Basemap(basemapFilePath, caption);

                    //Unzip PackageLayer.
                    foreach (MapItem packageLayer in basemap.ChildItems)
                    {
                        ESRI.ArcGISExplorer.Mapping.PackageLayer pkgLayer = packageLayer as ESRI.ArcGISExplorer.Mapping.PackageLayer;
                        if (pkgLayer != null)
                        {
                            ESRI.ArcGISExplorer.Internal.PackageHelper packageHelper = new ESRI.ArcGISExplorer.Internal.PackageHelper();
                            if (packageHelper.IsPackage(pkgLayer.Path))
                            {
                                // Package layers are unpacked before the map document is read, so
                                // their content exists when the basemap is used.
                                packageHelper.UnpackPackage(pkgLayer.Path, pkgLayer.PackageLayerID, new LayerPackageDownloadHelper(null));
                            }
                        }
                    }

                    // The same file is read again as an NmfDocument, and the child items of its
                    // map's basemap are added to the Basemap created above.
                    NmfDocument nmfDoc = NmfDocument.LoadFromFile(basemapFilePath);
                    if (nmfDoc.Map.Basemap != null)
                    {
                        basemap.ChildItems.Add<MapItem>(nmfDoc.Map.Basemap.ChildItems);
                    }
                    item.Tag = basemap;
                }
                catch
                {
                    success = false;
                }
            }

            if (success)
            {
                // The basemap is swapped and the transformations reordered while this overlay
                // exists; it is disposed right after.
                using (ChangeViewImageOverlay changeViewImageOverlay = new ChangeViewImageOverlay(MapView.ActiveView.MapDisplay))
                {
                    AppCore.Current.Map.Basemap = item.Tag as Basemap;
                    ApplyTransformations();
                }
            }

            if (!success)
            {
                System.Windows.Forms.MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window,
                    Resources.OpenBasemapFailed, ESRI.ArcGIS.Desktop.Framework.Application.Name);
            }
            else
            {
                if (Util.HasInvalidLayers(AppCore.Current.Map.Basemap))
                {
                    MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window,
                        Resources.InvalidBasemap,
                        ESRI.ArcGIS.Desktop.Framework.Application.Name,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            }
            // The selection is cleared after every click, whether or not it succeeded.
            this.Items.Selection = null;

            // Only a downloaded basemap's temporary file is deleted; a failed delete is ignored.
            if (isTempFile && File.Exists(_nmfTmpFile))
            {
                try
                {
                    File.Delete(_nmfTmpFile);
                }
                catch { }
            }
        }

        /// <summary>
        /// Rebuilds each geographic transformation of the active display mode's collection from its
        /// ID and moves it to the end of the collection. An ID that fails to construct is skipped.
        /// </summary>
        private void ApplyTransformations()
        {
            GeographicTransformationCollection transformations = null;
            if (MapView.ActiveView.MapDisplay.DisplayMode == DisplayMode.Display3D)
            {
                transformations = MapView.ActiveView.MapDisplay.GeographicTransformations3D;
            }
            else
            {
                transformations = MapView.ActiveView.MapDisplay.GeographicTransformations2D;
            }

            if (transformations == null || transformations.Count < 1)
            {
                return;
            }

            // IDs are copied first so the collection is not changed while foreach is still running
            // over it.
            ArrayList arrayObj_ids = new ArrayList();
            foreach (GeographicTransformation transGeo in transformations)
            {
                arrayObj_ids.Add(transGeo.Id);
            }

            GeographicTransformation trans = null;
            foreach (int id in arrayObj_ids)
            {
                try
                {
                    trans = new GeographicTransformation(id);
                }
                catch
                {
                    trans = null;
                }

                if (trans != null)
                {
                    //Move transformation(s) to the end of the list
                    transformations.Remove(trans);
                    transformations.Add(trans);
                }
            }
        }

        /// <summary>
        /// Downloads the basemap. On a WebException with HTTP status 498 it calls SignIn and tries
        /// once more, and an error from that retry is rethrown. Any other WebException becomes a
        /// plain Exception, so in practice this returns true or throws.
        /// </summary>
        private bool DownloadSelectedBasemap(string url)
        {
            try
            {
                return DownloadBasemapNMF(url);
            }
            catch (WebException ex)
            {
                HttpWebResponse wr = ex.Response as HttpWebResponse;
                if (wr != null)
                {
                    int httpCode = (int)wr.StatusCode;

                    if (498 == httpCode)
                    {
                        MapCenterEnvironment.OnlineSearch.SignIn();
                        try
                        {
                            return DownloadBasemapNMF(url);
                        }
                        catch
                        {
                            throw;
                        }
                    }
                }
            }

            throw (new System.Exception());
        }

        /// <summary>
        /// Writes the item data from url into _nmfTmpFile, replacing any earlier copy. It returns
        /// false only for a null or empty url, and download errors are thrown to the caller.
        /// </summary>
        private bool DownloadBasemapNMF(string url)
        {
            if (string.IsNullOrEmpty(url))
                return false;

            string qry = url;
            // The token starts the query string, since the item data URL has no parameters of its
            // own.
            if (!string.IsNullOrEmpty(MapCenterEnvironment.OnlineSearch.Token))
                qry = qry + "?token=" + MapCenterEnvironment.OnlineSearch.Token;

            if (File.Exists(_nmfTmpFile))
                File.Delete(_nmfTmpFile);

            WebClient wc = GetWebClient();
            wc.DownloadFile(qry, _nmfTmpFile);

            return true;
        }
    }

    /// <summary>
    /// Removes the basemap from the current map.
    /// </summary>
    internal class ClearBasemapButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        protected override void OnClick()
        {
            AppCore.Current.Map.Basemap = null;
        }
    }

    /// <summary>
    /// Opens the basemap management form modally over the main window, for the gallery most
    /// recently constructed.
    /// </summary>
    internal class ManageMyBasemapsButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        protected override void OnClick()
        {
            ManageMyBaseMapsForm form = new ManageMyBaseMapsForm(BasemapGallery.Current);
            form.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window);
        }
    }
}
