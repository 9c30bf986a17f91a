/*
 * Runs the search window's option menus and its federated enterprise search. The sort and spatial
 * menus are built once on first display, then adjusted each time they are shown to match the
 * current portal, results and map. Picking a spatial option re-runs the search. EnterpriseSearch
 * builds one query string, asks every selected server for its hit count and caches each XML
 * response in a per-process temp folder. It then splits each result page among the servers and
 * renders the merged items through XSLT into the web browser. Thumbnails for remote or ArcGIS
 * Online results are downloaded into that same temp folder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Linq;
using System.Xml;
using System.Xml.Xsl;

using Microsoft.Win32;

using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.SearchCore;
using SearchCore = ESRI.ArcGIS.SearchCore;
using Point = System.Drawing.Point;
using Path = System.IO.Path;

namespace ESRI.ArcGISExplorer.SearchControl
{
    public partial class SearchWindowControl : UserControl, ISearchWindow
    {
        /// <summary>
        /// Builds the sort popup. Ascending and Descending are matched to OrderingClick and the
        /// field entries to SortByClick. Later code finds entries by comparing their text
        /// case-insensitively, so the resource strings must stay distinct.
        /// </summary>
        public ContextMenu CreateSortByContextMenu()
        {
            ContextMenu contextMenu = new ContextMenu();

            // Ascending starts checked but disabled, and Descending is disabled too, so no
            // direction can be picked until other code enables them.
            RichMenuItem ascendingMenuItem = new RichMenuItem(Properties.Resources.AscendingAToZ);
            ascendingMenuItem.Click += new EventHandler(this.OrderingClick);
            ascendingMenuItem.Checked = true;
            ascendingMenuItem.Enabled = false;

            RichMenuItem descendMenuItem = new RichMenuItem(Properties.Resources.DescendingZToA);
            descendMenuItem.Click += new EventHandler(this.OrderingClick);
            descendMenuItem.Enabled = false;

            // A menu item whose text is "-" is drawn as a separator line.
            RichMenuItem divider1MenuItem = new RichMenuItem("-");

            // Relevance is the sort field checked by default.
            RichMenuItem relevanceMenuItem = new RichMenuItem(Properties.Resources.Relevance);
            relevanceMenuItem.Click += new EventHandler(this.SortByClick);
            relevanceMenuItem.Checked = true ;

            RichMenuItem spatialRelevanceMenuItem = new RichMenuItem(Properties.Resources.SpatialRelevance);
            spatialRelevanceMenuItem.Click += new EventHandler(this.SortByClick);

            RichMenuItem titleMenuItem = new RichMenuItem(Properties.Resources.Title);
            titleMenuItem.Click += new EventHandler(this.SortByClick);

            RichMenuItem typeMenuItem = new RichMenuItem(Properties.Resources.Type);
            typeMenuItem.Click += new EventHandler(this.SortByClick);

            RichMenuItem spatialRefMenuItem = new RichMenuItem(Properties.Resources.SpatialReference);
            spatialRefMenuItem.Click += new EventHandler(this.SortByClick);

            RichMenuItem dateMenuItem = new RichMenuItem(Properties.Resources.Date);
            dateMenuItem.Click += new EventHandler(this.SortByClick);

            // Acquisition Date and Cloud Cover start disabled. ShowSortByPopup enables them only
            // when the results contain raster-type items.
            RichMenuItem aquisitionDateMenuItem = new RichMenuItem(Properties.Resources.AcquisitionDate);
            aquisitionDateMenuItem.Click += new EventHandler(this.SortByClick);
            aquisitionDateMenuItem.Enabled = false;

            RichMenuItem cloudCoverMenuItem = new RichMenuItem(Properties.Resources.CloudCover);
            cloudCoverMenuItem.Click += new EventHandler(this.SortByClick);
            cloudCoverMenuItem.Enabled = false;

            // AddRange keeps this array order, so the direction entries come first, then the
            // separator, then the fields.
            contextMenu.MenuItems.AddRange(new RichMenuItem[]
            { 
                ascendingMenuItem,descendMenuItem,divider1MenuItem,
                relevanceMenuItem,spatialRelevanceMenuItem,titleMenuItem,typeMenuItem,spatialRefMenuItem,
                dateMenuItem,aquisitionDateMenuItem,cloudCoverMenuItem
            });

            return contextMenu;
        }

        /// <summary>
        /// Returns true as soon as any entry's text matches Owner, Rating or Views, ignoring case.
        /// UpdateSortByContextMenu uses it so those three entries are added only once.
        /// </summary>
        private bool IsAGOSortFieldAdded()
        {
            bool answer = false;

            foreach (RichMenuItem item in _sortByContextMenu.MenuItems)
            {
                if (item.Text.ToLower() == Properties.Resources.Owner.ToLower() || item.Text.ToLower() == Properties.Resources.Rating.ToLower() || item.Text.ToLower() == Properties.Resources.Views.ToLower())
                {
                    answer = true;
                    break;
                }
            }

            return answer;
        }

        /// <summary>
        /// Keeps the Owner, Rating and Views entries only while the address is the current portal.
        /// It appends them when they are missing and strips them for any other address.
        /// </summary>
        private void UpdateSortByContextMenu()
        {
            // The portal name is lower-cased before the comparison, so this matches only when
            // _urlAddress holds that name in lower case.
            if (_urlAddress.Equals(GetCurrentPortalName().ToLower()))
            {
                // One of the three being present is taken to mean all three were added together.
                if (IsAGOSortFieldAdded())
                {
                    return; // AGO sort item has added.
                }

                 RichMenuItem ownerMenuItem = new RichMenuItem(Properties.Resources.Owner);
                 ownerMenuItem.Click += new EventHandler(this.SortByClick);

                 RichMenuItem ratingMenuItem = new RichMenuItem(Properties.Resources.Rating);
                 ratingMenuItem.Click += new EventHandler(this.SortByClick);

                 RichMenuItem viewsMenuItem = new RichMenuItem(Properties.Resources.Views);
                 viewsMenuItem.Click += new EventHandler(this.SortByClick);

                 _sortByContextMenu.MenuItems.AddRange(new RichMenuItem[]
                 {
                     ownerMenuItem,ratingMenuItem,viewsMenuItem
                 });

                 return;
            }

            // Removing an entry shifts the following ones down by one. Decrementing both i and
            // count makes the loop test the entry that moved into slot i and stop at the new end.
            int count = _sortByContextMenu.MenuItems.Count;
            for (int i = 0; i < count; i++)
            {
                System.Windows.Forms.MenuItem item = _sortByContextMenu.MenuItems[i];
                bool b = (item.Text.ToLower() == Properties.Resources.Owner.ToLower() || item.Text.ToLower() == Properties.Resources.Rating.ToLower() || item.Text.ToLower() == Properties.Resources.Views.ToLower());
                if ( b )
                {
                    _sortByContextMenu.MenuItems.Remove(item);
                    count--;
                    i--;
                }
            }
        }

        /// <summary>
        /// Creates the sort menu on first use and syncs the portal-only entries. It sets which
        /// entries can be picked, then pops the menu up over the browser.
        /// </summary>
        public void ShowSortByPopup()
        {
            if (_sortByContextMenu == null)
            {
                _sortByContextMenu = CreateSortByContextMenu();
            }

            // This must run before the enable pass below so that added or removed entries are up
            // to date.
            UpdateSortByContextMenu();

            foreach (RichMenuItem mItem in _sortByContextMenu.MenuItems)
            {
                if (mItem.Text.ToLower() == Properties.Resources.SpatialRelevance.ToLower())
                {
                    // Spatial Relevance needs an area to measure distance from, so it is disabled
                    // when there is no envelope or it is empty.
                    IEnvelope env = GetSpatialArea();
                    if (null == env || env.IsEmpty )
                    {
                        mItem.Enabled = false;
                    }
                    else
                    {
                        mItem.Enabled = true;
                    }
                }

                if (mItem.Text.ToLower() == Properties.Resources.AcquisitionDate.ToLower() ||
                    mItem.Text.ToLower() == Properties.Resources.CloudCover.ToLower())
                {
                    mItem.Enabled = false;
                    // Both raster entries stay disabled when there are no results. One result
                    // whose type is a mosaic dataset, raster dataset, raster catalog, raster
                    // product or image service item is enough to enable them.
                    if (null != _catalogItems)
                    {
                        int count = _catalogItems.Count;
                        for (int i = 0; i < count; i++)
                        {
                            SearchCore.CatalogItem ci = _catalogItems[i] as SearchCore.CatalogItem;
                            if ((ci.Type.ToLower() == Properties.Resources.MosaicDataset.ToLower()) ||
                                (ci.Type.ToLower() == Properties.Resources.MosaicDatasetItem.ToLower()) ||
                                (ci.Type.ToLower() == Properties.Resources.RasterDataset.ToLower()) ||
                                (ci.Type.ToLower() == Properties.Resources.RasterCatalog.ToLower()) ||
                                (ci.Type.ToLower() == Properties.Resources.RasterProduct.ToLower()) ||
                                (ci.Type.ToLower() == Properties.Resources.ImageServiceItem.ToLower()))
                            {
                                mItem.Enabled = true;
                                break;
                            }
                        }
                    }
                }
            }

            // The menu opens 30 pixels inside the browser's right edge and 128 below its top. For
            // right-to-left locales it is mirrored to 30 pixels inside the left edge, with the
            // alignment flipped.
            Point pt = new Point(webBrowser1.Right - 30, webBrowser1.Top + 128);
            LeftRightAlignment la = LeftRightAlignment.Left;
            if (null != _arcgisLocale && _arcgisLocale.RightToLeft)
            {
                pt = new Point(webBrowser1.Left + 30, webBrowser1.Top + 128);
                la = LeftRightAlignment.Right;
            }
            _sortByContextMenu.Show(this, pt, la);
        }

        /// <summary>
        /// spatial filter
        /// </summary>
        private ContextMenu CreateSpatialSearchContextMenu()
        {
            ContextMenu contextMenu = new ContextMenu();
           
            // Any Extent is the checked default. All three options start enabled, and
            // ShowSpatialSearchOptions later disables the extent-based ones when the map has no
            // layers.
            RichMenuItem anyExtentMenuItem = new RichMenuItem(Properties.Resources.AnyExtent);
            anyExtentMenuItem.Click += new EventHandler(this.SpatialOptionClick);
            anyExtentMenuItem.Checked = true;
            anyExtentMenuItem.Enabled = true;

            RichMenuItem withinCurrentExtentMenuItem = new RichMenuItem(Properties.Resources.WithinCurrentExtent);
            withinCurrentExtentMenuItem.Click += new EventHandler(this.SpatialOptionClick);
            withinCurrentExtentMenuItem.Enabled = true;

            RichMenuItem withinOrOverlappingCurrentExtentMenuItem = new RichMenuItem(Properties.Resources.WithinOrOverlappingCurrentExtent);
            withinOrOverlappingCurrentExtentMenuItem.Click += new EventHandler(this.SpatialOptionClick);
            withinOrOverlappingCurrentExtentMenuItem.Enabled = true;

            contextMenu.MenuItems.AddRange(new RichMenuItem[]
            { 
                anyExtentMenuItem,
                withinCurrentExtentMenuItem ,
                withinOrOverlappingCurrentExtentMenuItem
            });
            return contextMenu;
        }

        /// <summary>
        /// check menu item by clicking them;
        /// </summary>
        private void UpdateSpatialOptionsContextMenu(RichMenuItem checkedMenuItem)
        {
            // The search page shows the chosen option in the element with this id. The id is
            // matched exactly as spelled, and nothing happens if the page or element is absent.
            if (webBrowser1.Document != null)
            {
                // Change the text on the search page.
                HtmlElement element = webBrowser1.Document.GetElementById("saptialOptions_ID");
                if (element != null)
                {
                    element.InnerText = checkedMenuItem.Text; 
                }
            }


            // Every entry is checked, then each one whose text differs from the clicked item is
            // unchecked. This leaves only the matching entry checked, like a radio group.
            foreach (RichMenuItem mItem in _spatialSearchContextMenu.MenuItems)
            {
                mItem.Checked = true;
                if (mItem.Text.ToLower() != checkedMenuItem.Text.ToLower())
                {
                    mItem.Checked = false;
                }
            }

            // Any Extent turns off the map-based filter and greys out the scale-based filter
            // option. Either extent option turns both on and sets the relation: Overlapping for
            // within-or-overlapping, Contains for within.
            if (checkedMenuItem.Text.ToLower() == Properties.Resources.AnyExtent.ToLower())
            {
                _bMapBasedSpatialSearchChecked = false;
                enableScaleBasedSpatialFilterToolStripMenuItem.Enabled = false;
            }
            else
            {
                _bMapBasedSpatialSearchChecked = true;
                enableScaleBasedSpatialFilterToolStripMenuItem.Enabled = true;
                if (checkedMenuItem.Text.ToLower() == Properties.Resources.WithinOrOverlappingCurrentExtent.ToLower())
                {
                    _spatialRelation = SearchSpatialRelation.Overlapping;

                }
                else if (checkedMenuItem.Text.ToLower() == Properties.Resources.WithinCurrentExtent.ToLower())
                {
                    _spatialRelation = SearchSpatialRelation.Contains;
                }
            }
        }

        /// <summary>
        /// Click handler for the three spatial options.
        /// </summary>
        private void SpatialOptionClick(object sender, EventArgs e)
        {
            RichMenuItem mItem = (RichMenuItem)sender;
            // Clicking the option that is already checked does nothing, so the same search is not
            // run again.
            if ((mItem == null) || string.IsNullOrEmpty(mItem.Text) || (mItem.Checked))
            {
                return;
            }

            mItem.Checked = true;
            UpdateSpatialOptionsContextMenu(mItem);
            DoSearch(_searchText);  
        }

        /// <summary>
        /// Creates the spatial menu on first use and pops it up only inside ArcMap or ArcGlobe when
        /// a basic document is available. It disables the extent options when there is nothing on
        /// the map to take an extent from.
        /// </summary>
        public void ShowSpatialSearchOptions()
        {
            if (null == _spatialSearchContextMenu)
            {
                _spatialSearchContextMenu = CreateSpatialSearchContextMenu();
            }

            // Application names are compared in lower case against exactly two values; any other
            // host returns without showing the menu.
            string appName = _application.Name.ToLower() ;
            if (appName != "arcmap" && appName != "arcglobe")
            {
                return;
            }

            IBasicDocument2 doc = _application.Document as IBasicDocument2;
            if (doc == null )
            {
                return;
            }

            ESRI.ArcGIS.Carto.IMap map = doc.FocusMap;

            // With no focus map or zero layers, only Any Extent stays enabled. Otherwise every
            // option is enabled.
            foreach (RichMenuItem mItem in _spatialSearchContextMenu.MenuItems)
            {
                if ( map == null || map.LayerCount == 0)
                {
                    if (mItem.Text.ToLower() == Properties.Resources.WithinCurrentExtent.ToLower() ||
                        mItem.Text.ToLower() == Properties.Resources.WithinOrOverlappingCurrentExtent.ToLower())
                    {
                        mItem.Enabled = false;
                    }
                    else
                    {
                        mItem.Enabled = true;
                    }
                }
                else
                {
                    mItem.Enabled = true;
                }
            }
            
            // The menu anchors 8 pixels right of the browser's left edge and 94 below its top.
            // Right-to-left locales mirror this to 11 pixels inside the right edge.
            Point pt = new Point(webBrowser1.Left + 8, webBrowser1.Top + 94);
            LeftRightAlignment la = LeftRightAlignment.Right;
            if (null != _arcgisLocale && _arcgisLocale.RightToLeft)
            {
                pt = new Point(webBrowser1.Right - 11, webBrowser1.Top + 94);
                la = LeftRightAlignment.Left;
            }
            _spatialSearchContextMenu.Show(this, pt , la);
        }

        /// <summary>
        /// Creates the locale object on first call if needed, so this works before any menu has
        /// been shown.
        /// </summary>
        public string GetLocaleDirection()
        {
            if (null == _arcgisLocale)
            {
                _arcgisLocale = new ArcGISLocaleClass();
            }

            if (_arcgisLocale.RightToLeft)
            {
                // The returned value includes its own double quotes, for example "rtl" with the
                // quote marks, so it can be placed straight into markup as a quoted value.
                return "\"rtl\"";
            }
            return "\"ltr\"";
        }

        /// <summary>
        /// Null or empty text is returned unchanged. Otherwise every occurrence of each listed
        /// character is removed in turn.
        /// </summary>
        private String RemoveCharsFromString(String text, char[] characters)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }

            // Each Replace returns a new string, so the result of every pass feeds the next one.
            foreach (char c in characters)
            {
                text = text.Replace(c.ToString(), "");
            }
            return text;
        }

        /// <summary>
        /// Builds the file-name parts for a result's thumbnail from the current search text and
        /// address. Characters not allowed in file names are stripped from both, because they
        /// become part of the temp file name.
        /// </summary>
        public String UpdateTempThumbnail(Int32 itemIndex)
        {
            String name = RemoveCharsFromString(_searchText,Path.GetInvalidFileNameChars());
            // The search text is cut to its first 120 characters to keep the generated file name
            // from growing with long queries.
            if (name.Length > 120)
            {
                name = name.Substring(0, 120);
            }
            String urlAddress = RemoveCharsFromString(_urlAddress, Path.GetInvalidFileNameChars());
            return UpdateTempThumbnail(itemIndex, name, urlAddress);
        }

        /// <summary>
        /// Returns a thumbnail location for the item at itemIndex on the current page. Local
        /// results get their thumbnail string as is. Remote and ArcGIS Online results have the
        /// image downloaded and saved to a temp file, whose escaped path is returned. An empty
        /// string means there is no thumbnail or a step failed.
        /// </summary>
        public String UpdateTempThumbnail(Int32 itemIndex, String st, String urlAddress)
        {
            // After back or forward navigation the cached item list is resynchronised first, so
            // the index refers to the page now shown.
            if (_bPageNavigatedUsingBackOrForward)
            {
                SynchronizeCatalogItemsWithCurrentPage();
            }
            String imageFileName = String.Empty;
            String fileExtension = String.Empty;

            SearchCore.CatalogItem ci = null;
            // The item comes either directly from the index or from the list of items on the
            // current page.
            if (_bGetCurrentCatalogItem)
            {
                ci = GetCIDirectlyFromIndex(itemIndex);
            }
            else
            {
                ci = (SearchCore.CatalogItem) _catalogItemsOnPage[itemIndex];
            }

            if (null != ci)
            {
                // Thumbnail strings arrive HTML-encoded and are decoded before use as a URL.
                String thumbnail = HttpUtility.HtmlDecode(ci.Thumbnail);
                if (string.IsNullOrEmpty(thumbnail))
                {
                    return "";
                }
               
                int currentProcessId = Process.GetCurrentProcess().Id;
               
                Image imageTemp = null;

                try
                {
                    // Remote server results fetch the image bytes through the server connection.
                    // Since the format is not known, the file is given the extension "tmp".
                    if (_bIsRemoteSearch)
                    {
                        object o = GetResponseUsingAGSServerConnection(thumbnail);
                        if (null == o)
                        {
                            return "";
                        }

                        fileExtension = "tmp";
                        imageTemp = Image.FromStream(new MemoryStream(o as byte[]));
                    }
                    else if (_bIsArcGISOnlineSearch)
                    {
                        // ArcGIS Online thumbnails must carry a query string. The three characters
                        // just before "?" become the extension, so ".../thumb.png?x=1" gives
                        // "png". A URL without "?" yields no thumbnail.
                        int pos = thumbnail.IndexOf("?");
                        if (-1 != pos)
                        {
                            fileExtension = thumbnail.Substring((pos - 3), 3);
                            String token = string.Empty;
                            string portalUrl = string.Empty;
                            string userName = string.Empty;
                            // A token and portal URL are both required; without either, no
                            // download is attempted.
                            SearchCoreUtil.GetToken(ref token, ref portalUrl, ref userName);
                            if (string.IsNullOrEmpty(token) || string.IsNullOrEmpty(portalUrl))
                            {
                                return "";
                            }

                            CompressResponseWebClient client = null;
                            try
                            {
                                SetAuthentication();
                                client = new CompressResponseWebClient()
                                {
                                    Encoding = Encoding.UTF8,
                                    ClientCertificate = _x509Certificate,
                                    Credentials = System.Net.CredentialCache.DefaultCredentials
                                };

                                // The client sends the configured client certificate and the
                                // default Windows credentials.
                                imageTemp = Image.FromStream(client.OpenRead(thumbnail));
                            }
                            catch (WebException ex)
                            {
                                // On a web error, a proxy is set up on the same client and the
                                // download is retried once. A second failure falls through to the
                                // outer catch.
                                GetWebClientViaProxy(ex, client);
                                imageTemp = Image.FromStream(client.OpenRead(thumbnail));
                            }


                        }
                        else
                        {
                            return "";
                        }
                    }
                    else
                    {
                        // For any other search, the thumbnail string already points at something
                        // the page can load, so nothing is downloaded.
                        return thumbnail;
                    }

                    if (null == imageTemp)
                    {
                        return "";
                    }

                    // The path is {temp}\_esri_search_temp{process
                    // id}\_esri_srch_tn_{address}_{search text}_{page}_{index}.{extension}. This
                    // keeps thumbnails for different queries, pages and items apart. The folder is
                    // the one CacheResponse creates; this method does not create it.
                    imageFileName = Path.GetTempPath() + "_esri_search_temp" + currentProcessId.ToString() + "\\" + "_esri_srch_tn_"+ urlAddress + "_" + st + "_" + _pageNumberOnCurrentpage.ToString() + "_" + itemIndex.ToString() + "." + fileExtension;
                    // An existing file with the same name is deleted before the new image is
                    // saved.
                    if (File.Exists(imageFileName))
                    {
                        File.Delete(imageFileName);
                    }
                    imageTemp.Save(imageFileName);
                }
                catch (Exception ex)
                {
                    // Any failure while downloading, decoding or saving is shown to the user and
                    // results in an empty string.
                    RTLMessageBox.Show(ex.Message.ToString(), Properties.Resources.Error);
                    return "";
                }
            }

            // The path is escaped for use inside script or markup. Every backslash is doubled,
            // then the drive separator is doubled again. C:\T\a.png becomes C:\\T\\a.png, then
            // C:\\\\T\\a.png.
            imageFileName = imageFileName.Replace("\\", "\\\\");
            return imageFileName.Replace(":\\\\", ":\\\\\\\\");
        }

        /// <summary>
        /// Returns how many items the given server supplied on all pages before currentPage. It
        /// reads one dictionary per earlier page from _serversContributions, each of which must
        /// hold this url.
        /// </summary>
        private int GetContributionOnPreviousPages(string url, int currentPage)
        {
            int totalContributionOnPreviousPages = 0;
            if (1 == currentPage)
            {
                return totalContributionOnPreviousPages;
            }

            // Page 3 sums the entries for pages 1 and 2, at indexes 0 and 1.
            for (int i = 0; i < (currentPage - 1); i++)
            {
                Dictionary<string, int> DicOnOnePage = (Dictionary<string, int>)_serversContributions[i];
                totalContributionOnPreviousPages += DicOnOnePage[url];
            }

            return totalContributionOnPreviousPages;
        }

        /// <summary>
        /// Hands out one pass of page slots among the servers and records each server's running
        /// share for this page in _serversContributionPerPage. It returns the number of slots given
        /// out in this pass. Iteration 0 offers each server up to originalC items. Later passes
        /// fill the remaining c slots from servers that still have hits left.
        /// </summary>
        private int GetPageContribution(int currentPage, int c, int iteration, int originalC)
        {
            int contribution = 0;
            int currentContribution = 0;
            int left = 0;

            foreach (KeyValuePair<string, int> item in _hitsPerServer)
            {
                int contributionOnPreviousPages = GetContributionOnPreviousPages(item.Key, currentPage);
                // This is what the server has left after earlier pages and the full shares taken
                // in earlier passes on this page. A negative value means the server is used up and
                // is skipped.
                left = item.Value - iteration * originalC - contributionOnPreviousPages;
                if (left >= 0)
                {
                    // A server gets at most the smaller of c and originalC, capped at what it has
                    // left.
                    if (c <= originalC)
                    {
                        currentContribution = left >= c ? c : left;
                    }
                    else
                    {
                        currentContribution = left >= originalC ? originalC : left;
                    }

                    contribution += currentContribution;
                    // On later passes the total may not go past the c slots still open. For
                    // example, if c is 2 and a server would bring the total to 3, its share is cut
                    // by 1 and the total set to 2.
                    if ((iteration > 0) && (contribution > c))
                    {
                        currentContribution = currentContribution - (contribution - c);
                        contribution = c;
                    }

                    // Shares from earlier passes on the same page are added, so the dictionary
                    // holds each server's total for the page.
                    int numOnCurrentPage = 0;
                    _serversContributionPerPage.TryGetValue(item.Key, out numOnCurrentPage);
                    currentContribution += numOnCurrentPage;

                    if (!_serversContributionPerPage.ContainsKey(item.Key))
                    {
                        _serversContributionPerPage.Add(item.Key, currentContribution);
                    }
                    else
                    {
                        _serversContributionPerPage[item.Key] = currentContribution;
                    }

                    // Once a later pass has filled all open slots, the remaining servers are not
                    // visited.
                    if ((iteration > 0) && contribution == c)
                    {
                        break;
                    }
                }
            }
            return contribution;
        }

        /// <summary>
        /// Works out, for each page up to the current one, the 1-based item number where each
        /// server's results begin. It must run after FillServersContributions, whose per-page
        /// counts it adds up.
        /// </summary>
        private void FillServersStartItems(int n)
        {
            _serversStartItems = new ArrayList();
            _serversStartItemPerPage = new Dictionary<string, int>();
            var totalPage = Math.Ceiling(((double)_hitsPerServer.Values.Sum()) / (double)n);

            foreach (var item in _hitsPerServer.Keys)
            {
                // On page 1 every server starts at item 1.
                _serversStartItemPerPage.Add(item, 1);
            }
            _serversStartItems.Add(_serversStartItemPerPage);

            _serversStartItemPerPage = new Dictionary<string, int>();
            int numberStartItem = 0;
            // Each page's start is the previous start plus the previous page's share. Example:
            // with shares A=2, B=5, C=3 on page 1, page 2 starts at A=3, B=6, C=4.
            for (int p = 1; p < _pageNumberOnCurrentpage; p++)
            {
                foreach (var item in _hitsPerServer.Keys)
                {
                    // This reads the server's entry in the previous page's dictionaries, so every
                    // server must appear in each of them.
                    numberStartItem = ((Dictionary<string, int>)_serversStartItems[p - 1])[item] + ((Dictionary<string, int>)_serversContributions[p - 1])[item];
                    _serversStartItemPerPage.Add(item, numberStartItem);
                }
                _serversStartItems.Add(_serversStartItemPerPage);
                _serversStartItemPerPage = new Dictionary<string, int>();
            }
        }

        /// <summary>
        /// Fills _serversContributions with one server-to-count dictionary per page, from page 1 up
        /// to the current page. Each page of n items is split fairly among the servers. Example:
        /// n=10 and three servers give c=3. With hits A=2, B=20 and C=20, pass 0 gives A=2, B=3,
        /// C=3 (total 8). Pass 1 asks for 2 more: A is used up and B takes both, so page 1 becomes
        /// A=2, B=5, C=3.
        /// </summary>
        private void FillServersContributions(int n, int c)
        {
            _serversContributions = new ArrayList();
            _serversContributionPerPage = new Dictionary<string, int>();
            var totalPage = Math.Ceiling(((double)_hitsPerServer.Values.Sum()) / (double)n);
            int originalC = c;

            // Pages are computed in order because each one subtracts what servers gave on earlier
            // pages.
            for (int currentPage = 1; currentPage <= this._pageNumberOnCurrentpage; currentPage++)
            {
                int iteration = 0;
                int contribution = GetPageContribution(currentPage, c, iteration, originalC);

                int total = contribution;
                // Extra passes run with c set to the slots still open until the page is full.
                while (total < n)
                {
                    c = n - total;
                    iteration ++;
                    contribution = GetPageContribution(currentPage, c, iteration, originalC);
                    total += contribution;
                    // A pass that adds nothing means every server is used up, so the last page
                    // stays short.
                    if (0 == contribution)
                    {
                        break;
                    }
                }
                // c is reset to the per-server share before the next page, and a fresh dictionary
                // is started for it.
                c = originalC;
                _serversContributions.Add(_serversContributionPerPage);
                _serversContributionPerPage = new Dictionary<string, int>();
            }
        }

        /// <summary>
        /// Asks every server for the query, caches each XML response to disk and records each
        /// server's hit count. It then derives per-page shares and start items from those counts. A
        /// server whose request returns null is left out of _hitsPerServer.
        /// </summary>
        private void UpdateContributionsAndStartItems(string[] urls,string searchText)
        {
            string fedrated_search_url = string.Empty;
            try
            {
                int n = _maxItemsPerPage;
                int c = urls.Length;
                // The per-server share is the page size divided by the server count, rounded down,
                // and at least 1. 10 items and 3 servers give 3; 2 items and 5 servers give 1.
                // EnterpriseSearch passes at least one url, so the division always has a nonzero
                // divisor.
                int originalC = (n > c) ? (n/c) : 1;
                int startItem = (((int)_pageNumberOnCurrentpage * n) - n) / c;
                XmlDocument xmlDoc = null;
                _hitsPerServer = new Dictionary<string, int>();

                for (int i = 0; i < urls.Length; i++)
                {
                    fedrated_search_url = urls[i] + searchText;

                     // The query text is appended straight to each server URL, and the combined
                     // string is also the cache key EnterpriseSearch reads back.
                     object o = GetResponseUsingAGSServerConnection(fedrated_search_url);
                     if (o != null)
                     {
                         var bReponse = o as byte[];
                         string responseText = Encoding.UTF8.GetString(bReponse);
                         xmlDoc = new XmlDocument();
                         // With a null resolver the parser does not fetch external resources
                         // referenced by the response.
                         xmlDoc.XmlResolver = null;
                         xmlDoc.LoadXml(responseText);
                         CacheResponse(fedrated_search_url, xmlDoc);

                         int hits = SearchCoreUtil.GetHitsNumberFromFiles(xmlDoc);
                         // Adding the same url twice would throw, and any exception here lands in
                         // the catch below.
                         _hitsPerServer.Add(urls[i], hits);
                     }
                }
                FillServersContributions(n, originalC);
                FillServersStartItems(n);
            }
            catch (System.Exception ex)
            {
                // Any failure is logged with the URL being processed, and all hit counts are
                // discarded. EnterpriseSearch then treats the search as having zero results.
                SearchCoreUtil.LogTraceException(ex.Message + " " + fedrated_search_url);
                _hitsPerServer = new Dictionary<string, int>();
            }
        }

        // Clear the cached responses.
        private void ClearCacheResponses()
        {
            if (_cachedResponses != null)
            {
                // Only the in-memory map from URL to file is emptied; the saved response files
                // stay in the temp folder.
                _cachedResponses.Clear();
            }
        }

        // To cache repsonses so that users don't need to perform another request.
        private void CacheResponse(string url, XmlDocument xmlDoc)
        {
            // Stores the response in a uniquely named file under the per-process temp folder and
            // remembers its path under the request URL. The folder is created here if missing,
            // which also provides the folder used for thumbnails.
            if (_cachedResponses == null)
            {
                _cachedResponses = new Dictionary<string, string>();
            }

            // Including the process id keeps the folders of separate running instances apart.
            int currentProcessId = Process.GetCurrentProcess().Id;
            var path = Path.GetTempPath() + "_esri_search_temp" + currentProcessId.ToString() + "\\";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            // A new GUID per response means files never collide, even for repeated identical
            // queries.
            var fileName = "Enterprise_Response_" + Guid.NewGuid().ToString();

            if (xmlDoc != null)
            {
                xmlDoc.Save(path + fileName);
                // Add throws if the URL is already present, which is why EnterpriseSearch clears
                // the cache before requesting again.
                _cachedResponses.Add(url, path + fileName);
            }
        }

        /// <summary>
        /// Turns the user's query into the URL-encoded text appended to each server URL, and adds
        /// bounding box and scale parameters when a spatial filter applies. An absent option or
        /// empty search text yields an empty string, which makes EnterpriseSearch stop.
        /// </summary>
        private  string PrepareSearchText(SearchCore.ISearchContext ctx, SearchCore.ISearchOption option)
        {
            string searchText = "";
            if ((null == option) || String.IsNullOrEmpty(option.SearchText))
            {
                return searchText;
            }

            searchText = option.SearchText.Trim();
            // Spaced colons are joined, so "type : map" becomes "type:map", and the whole query is
            // wrapped in parentheses before numeric formatting and synonym expansion.
            searchText = searchText.Replace(" : ", ":");
            searchText = "(" + searchText + ")";
            searchText = SearchCoreUtil.FormulateNumericQuery(searchText); // Format query.
            searchText = InjectDefaultSynonyms(searchText);

            // Synonyms
            if (searchText.IndexOf(Properties.Resources.SynonymsPrefix, 0) != -1)
            {
                SearchSynonyms mSearchSynonyms = new SearchSynonyms();
                mSearchSynonyms.Source = GetSearchSynonymSource();
                searchText = mSearchSynonyms.ExpandTermsWithSynonyms(searchText);
            }

            // See if there are any search fileter.
            if (!string.IsNullOrEmpty(ctx.SearchFilter))
            {
                // if the search context has search fileter, add the search filer to the search string.
                searchText = searchText + " AND " + ctx.SearchFilter;
            }

            // encode query string for server, but not browser controls
            searchText = HttpUtility.UrlEncode(searchText);

            // Spatial parameters are added only when the filter has a non-empty envelope;
            // otherwise the query goes out without them.
            ISearchSpatialFilter mspatialFilter = GetSpatialFilter(option);
            IEnvelope mExtent = null;
            string strMinX = "";
            string strMinY = "";
            string strMaxX = "";
            string strMaxY = "";
            string strSpatialRel = "Intersects";
            string minScale = "";
            string maxScale = "";
            if( mspatialFilter != null && mspatialFilter.Envelope != null && !mspatialFilter.Envelope.IsEmpty)
            {
                
                mExtent = mspatialFilter.Envelope ;
                // Coordinates use the invariant culture so the decimal separator is always a
                // period, whatever the user's locale.
                strMinX = mExtent.XMin.ToString(CultureInfo.InvariantCulture) ; 
                strMinY = mExtent.YMin.ToString(CultureInfo.InvariantCulture);
                strMaxX = mExtent.XMax.ToString(CultureInfo.InvariantCulture);
                strMaxY = mExtent.YMax.ToString(CultureInfo.InvariantCulture);

                // The relation defaults to "Intersects", is kept for Overlapping and becomes
                // "Contains" only for Contains.
                if (mspatialFilter.SpatialRelation == SearchSpatialRelation.Overlapping)
                {
                    strSpatialRel = "Intersects";
                }
                else if (mspatialFilter.SpatialRelation == SearchSpatialRelation.Contains)
                {
                    strSpatialRel = "Contains";
                }
                if (mspatialFilter.UseScale)
                {
                    // MinValue and MaxValue mean no limit, so those scales are left blank and
                    // later omitted from the query.
                    minScale = mspatialFilter.MinScale == double.MinValue ? "" : mspatialFilter.MinScale.ToString(CultureInfo.InvariantCulture);
                    maxScale = mspatialFilter.MaxScale == double.MaxValue ? "" : mspatialFilter.MaxScale.ToString(CultureInfo.InvariantCulture);
                }
            }

            searchText = searchText.Replace(" ", "%20");
            if (!string.IsNullOrEmpty(strMinX))
            {
                // The box is sent as minX, minY, maxX, maxY joined by %2C, the encoded comma,
                // followed by the relation and whichever scale limits are set.
                searchText += "&bbox=" + strMinX + "%2C" + strMinY + "%2C" + strMaxX + "%2C" + strMaxY;
                searchText += "&spatialRel=" + strSpatialRel;
                if (!string.IsNullOrEmpty(minScale) && !string.IsNullOrEmpty(maxScale))
                {
                    searchText += "&minscale=" + minScale +"&maxscale=" + maxScale;
                }
                else if (!string.IsNullOrEmpty(minScale) && string.IsNullOrEmpty(maxScale))
                {
                    searchText += "&minscale=" + minScale;
                }
                else if (string.IsNullOrEmpty(minScale) && !string.IsNullOrEmpty(maxScale))
                {
                    searchText += "&maxscale=" + maxScale;
                }

            }
            return searchText;
        }
        
        /// <summary>
        /// Runs a federated search across the selected enterprise servers and renders the current
        /// page. It prepares the query, fetches and caches every server's response with hit counts,
        /// then gathers this page's items from the cached files. It optionally sorts them, then
        /// turns them into HTML through XSLT and loads the result into the browser.
        /// </summary>
        private void EnterpriseSearch(SearchCore.ISearchContext ctx, SearchCore.ISearchOption option)
        {
            DateTime d1 = System.DateTime.Now;

            // An empty query means there is nothing to send, and nothing is rendered.
            string searchText = PrepareSearchText(ctx,option);
            if (string.IsNullOrEmpty(searchText))
            {
                return;
            }

            // Make sure that _BrokenServices is empty before the search.
            if (_BrokenServices != null)
            {
                _BrokenServices.Clear();
            }

            // With no selected services, a warning is shown and an empty result page is rendered
            // instead of searching.
            int nCount = (_selectedSearchServices == null) ? 0 : (_selectedSearchServices.Count);
            if (nCount <= 0)
            {
                if ((_BrokenServices == null) || (_BrokenServices.Count() <= 0))
                {
                    // Means search servers in admin forms not selected
                    RTLMessageBox.Show(Properties.Resources.NoServicesORNotSeclected, Properties.Resources.Warning);
                }
                GenerateZeroResultHtmlResponse();
                return;
            }

            string[] urls = null;

            // The selected services are keyed by URL; each key is expanded by AppendSearchServer
            // into the address the query text is appended to.
            urls = _selectedSearchServices.Keys.ToArray();

            for (int i = 0; i < urls.Count(); i++)
            {
                urls[i] = AppendSearchServer(urls[i]);
            }

            // Clearing comes first because CacheResponse cannot add a URL that is already stored
            // from an earlier search.
            ClearCacheResponses();
            UpdateContributionsAndStartItems(urls,searchText);

            // Hit counts of zero, unreachable servers and a failed request round all show the
            // empty-result page here.
            int totalItems = _hitsPerServer.Values.Sum();
            if (0 == totalItems)
            {
                GenerateZeroResultHtmlResponse();
                return;
            }

            int n = _maxItemsPerPage;
            int c = urls.Length;
            // The same page-size and share values as in UpdateContributionsAndStartItems. realC
            // keeps the original share, because originalC shrinks on later passes.
            int originalC = (n > c) ? (n / c) : 1;
            // For page 3 with n=10 and c=3 this gives (30-10)/3+1 = 7. Inside the loop it is
            // replaced by each server's own start item.
            int startItem = (((int)_pageNumberOnCurrentpage * n) - n) / c + 1;  //+1: because starItem in the search url is starting from 1.
            int realC = originalC;
            if (null == _federatedItemsOnPage)
            {
                _federatedItemsOnPage = new ArrayList();
            }
            else
            {
                _federatedItemsOnPage.Clear();
            }

            bool bItemsEnough = false;
            bool noSearchResponseForCurrentPage = false;
            int iteration = 0;
            // Each pass reads every server's cached response and adds its items until the page
            // holds n items.
            while (_federatedItemsOnPage.Count < n)
            {
                foreach (string url in urls)
                {
                    string rawUrl = url.Trim() + searchText;
                    XmlDocument xml = null;

                    try
                    {
                        // Servers with no cached response, such as those that failed during the
                        // hit-count round, are logged and skipped.
                        string responsePath = _cachedResponses[rawUrl];
                        xml = new XmlDocument();
                        xml.XmlResolver = null;
                        xml.Load(responsePath);
                    }
                    catch (System.Exception ex)
                    {
                        SearchCoreUtil.LogTraceException(ex.Message + " _cachedResponses[" + rawUrl + "]. ");
                        continue;
                    }

                    // Extract the thumbnail url.
                    string thumbnailUrl = string.Empty;

                    string serviceName = GetServiceName(url);
                    if (!string.IsNullOrEmpty(serviceName))
                    {
                        string strTemp = url;
                        // The thumbnail base is the part of the server URL up to the slash before
                        // the service name. The service's SearchServer thumbnail request is added
                        // to it, with the item id to follow.
                        int pos = strTemp.IndexOf("/" + serviceName + "/");
                        if (-1 != pos)
                        {
                            thumbnailUrl = strTemp.Substring(0, (pos + 1));

                            string thumbnail = thumbnailUrl + serviceName + "/SearchServer?o=getthumbnail&id=";
                            // HTML-encoding turns the "&" in the request into "&amp;", so it
                            // survives being placed in the XML and HTML built later.
                            thumbnail = HttpUtility.HtmlEncode(thumbnail);

                            int nPageNum = (int)this._pageNumberOnCurrentpage;

                            // _serversStartItems : server name -- start item.

                            startItem = ((Dictionary<string, int>)_serversStartItems[nPageNum - 1])[url];

                            // The loader gets the current share, this server's start item for the
                            // page, the pass number and the original share.
                            var ciArraylist = SearchCoreUtil.LoadCIsFromFile(xml,thumbnail, originalC, startItem, iteration, realC);
                            if ((null != ciArraylist) && (ciArraylist.Count != 0))
                            {
                                _federatedItemsOnPage.AddRange(ciArraylist);
                                noSearchResponseForCurrentPage = false;
                            }

                            if (_federatedItemsOnPage.Count >= n)
                            {
                                bItemsEnough = true;
                                break;
                            }
                            else
                            {
                                bItemsEnough = false;
                            }
                        }
                    }
                }

                // The loop ends when the page is full, or when a whole pass added no items. The
                // flag set below survives only if no server reset it during the next pass.
                if (bItemsEnough || noSearchResponseForCurrentPage)
                {
                    break;
                }

                noSearchResponseForCurrentPage = true;
                // The next pass asks each server for the number of slots still open. For example,
                // n=10 with 8 items gathered gives 2.
                originalC = n - _federatedItemsOnPage.Count;
                iteration++;
            }

            if (!string.IsNullOrEmpty(_sortField))
            {
                // With a sort field set, the items are regrouped and sorted before the page is set
                // up. The page list is then taken from the catalog items that setup produced.
                _federatedItemsOnPage = SortArray(GetEnterpriseResultsForGroupByAndSort());
                SetupCatalogItems(_federatedItemsOnPage, _pageNumberOnCurrentpage);
                _federatedItemsOnPage = _catalogItemsOnPage;
            }
            else
            {
                SetupCatalogItems(_federatedItemsOnPage, _pageNumberOnCurrentpage);
            }

            _savedSortField = _sortField;
            _sortField = "";// We should not try to sort the items by AGO's contextmenu save responses.

            // The items are set up even when no navigation is wanted or an item's info page is
            // open, but the results page is not redrawn then.
            if (!_bNavigate || _bIsItemInfoPage)
            {
                return;
            }

            _resultsNumber = Properties.Resources.SearchReturned + " " +
                            totalItems.ToString() + " " +
                            Properties.Resources.Items;

            System.TimeSpan diff = System.DateTime.Now - d1;
            SearchCoreUtil.LogTraceException("Found " + _resultsNumber + " document(s), Query: '" + option.SearchText + "'");
            SearchCoreUtil.LogTraceException("This \"" + _urlAddress + "\" search took: " + ((float)(diff.TotalMilliseconds / 1000.0)).ToString() + " seconds.");
            // Handle thumbnail for secure connection.
            _federatedItemsOnPage = UpdateThumbnailsForSecureConnection(_federatedItemsOnPage);

            // Convert the results to a single xml file ---- describing CatalogItems with ArrayList.
            string result = SearchCore.SearchCoreUtil.ArrayList2Xml(_federatedItemsOnPage, 1.0, true);

            //Formulate the preserved html code for rendering.
            XsltArgumentList xslArgList = SearchCore.SearchCoreUtil.GetArgsList(_searchText, comboBoxAddressBar.Text, (double)totalItems, GetPageNum(),
                _bIsRemoteSearch, _bIsArcGISOnlineSearch, (double)_searchContext.ContextType, _resultsNumber, ConvertBrokenServicesToString());

            // Registering this control under that namespace lets the stylesheet call its public
            // methods during the transform.
            xslArgList.AddExtensionObject("http://www.esri.com/search", this);
          
            // Apply xsl to the result to get search content in HTML code.
            string strHTML = "";
            string strXslTemplate = SearchCore.SearchCoreUtil.GetDefaultStyleSheetPath();
            // The list-content template is used for one render only; the flag is reset so the next
            // search uses the default stylesheet.
            if (_bListContent)
            {
                strXslTemplate = SearchCore.SearchCoreUtil.GetArcGISInstallDir() + @"\SearchResources\Templates\ListContent.xslt";
                _bListContent = false;
            }
            
            // The HTML is built from the merged item XML, the chosen template and the arguments
            // above.
            strHTML = SearchCore.SearchCoreUtil.TransformXml2Html(result,strXslTemplate,xslArgList);
            
            xslArgList.Clear();
            webBrowser1.ScrollBarsEnabled = true;     
            _isHomePage = false;

            // The page's script can call into CatalogItemHandler, which is given this control.
            webBrowser1.ObjectForScripting = new CatalogItemHandler(this);
            webBrowser1.Navigate(strHTML);
        }

        /// <summary>
        /// Returns the list unchanged when it is null or no sort field is set. Otherwise it returns
        /// a sorted list, reversed when _bReverse is set.
        /// </summary>
        private ArrayList SortArray(ArrayList ArrayList)
        {
            if ((null == ArrayList) || (string.IsNullOrEmpty(this._sortField)))
            {
                return ArrayList;
            }

            ArrayList sortedArray = null;
            // Only the exact lower-case text "spatial relevance" sorts by distance from the
            // current spatial area. Every other field name is sorted by that field's values.
            if (_sortField == "spatial relevance")
            {
                IEnvelope envelope = GetSpatialArea();
                sortedArray = SearchCoreUtil.SortSpatialSearchResultByDistance(ArrayList, envelope, _bReverse);
            }
            else
            {
                sortedArray = SearchCoreUtil.SortResultsByField(ArrayList, _sortField, _bReverse);
            }
            return sortedArray;
        }
    }
}
