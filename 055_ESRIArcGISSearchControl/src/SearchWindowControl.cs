/*
 * Runs catalog searches and builds the menus that act on the results shown in the embedded web
 * browser. The results can come from a local index, a remote search server or a portal. Callers
 * pass 1-based result positions to the public ISearchWindow members. These are stored in
 * _titleContextMenuIndex and used by the menu click handlers, each converting to a 0-based index
 * where its target method needs one. Group-by filtering and sorting re-run the stored query text
 * through DoSearch. Before each of those calls a flag such as _bApplyingGroupByFilter or
 * _bSortBySearch is set, and it is cleared right after. Most state sits in the fields: the current
 * page items, the saved query, the checked type names and the sort field.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Reflection;
using System.Web;
using System.IO;
using System.Linq;

using ESRI.ArcGIS.SearchCore;
using ESRI.ArcGISExplorer.SearchControl.Properties;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.GlobeCore;
using ESRI.ArcGIS.ArcGlobe;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.ArcScene;
using AnnotationFeatureClass = ESRI.ArcGIS.Geodatabase.IAnnotationFeatureClass;
using Projection = ESRI.ArcGIS.Geometry.IProjection;
using Point = System.Drawing.Point;
using Cursor = System.Windows.Forms.Cursor;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.GeoprocessingUI;
using ESRI.ArcGIS.Search;

namespace ESRI.ArcGISExplorer.SearchControl
{
    public partial class SearchWindowControl : UserControl, ISearchWindow
    {
        /// <summary>
        /// Host application. CreateContextMenu compares its lowercased Name with "arccatalog" to
        /// offer Preview instead of Add To Map.
        /// </summary>
        private IApplication _application;
        /// <summary>
        /// Search services keyed by connection URL. AddUrlToPropertyPage stops early when the new
        /// connection name is already a key.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> _allSearchServices = null;

        /// <summary>
        /// Its ContextType is reset to _initialContextType before a search by name, so an earlier
        /// type filter does not narrow that search.
        /// </summary>
        private SearchContext _searchContext = null;
        /// <summary>
        /// Cast to ILocalSearcher so the index can be opened and closed around the "type"
        /// result-group query.
        /// </summary>
        private IItemSearcher _searcher = null;
        /// <summary>
        /// CatalogItem objects of the current result page. A 1-based position p from the page is
        /// read at index p - 1.
        /// </summary>
        private ArrayList _catalogItemsOnPage = null;
        /// <summary>
        /// When set, the cached page items may not match the displayed page, so
        /// SynchronizeCatalogItemsWithCurrentPage runs before any index is used.
        /// </summary>
        private bool _bPageNavigatedUsingBackOrForward = false;
        /// <summary>
        /// When set, CreateContextMenu fetches the item with GetCIDirectlyFromIndex instead of
        /// reading _catalogItemsOnPage.
        /// </summary>
        private bool _bGetCurrentCatalogItem = false;
        private bool _bIsRemoteSearch = false;
        private bool _bIsArcGISOnlineSearch = false;
        /// <summary>
        /// Total hit count of an online search. Above 300, the group-by menu gets a leading header
        /// entry that shows the count.
        /// </summary>
        private int _agoTotalHits = 0;
        /// <summary>
        /// Group-by entries as display strings. The text before the first ':' is taken as the type
        /// name that goes into the filter.
        /// </summary>
        private System.Collections.Generic.List<string> _groupedResults = null;
        /// <summary>
        /// Type names ticked in the group-by menu. Set back to null after a filter is applied or
        /// removed.
        /// </summary>
        private System.Collections.Generic.List<string> _checkedGroupByItems = null;
              /// <summary>
              /// Rebuilt only when _bCreateNewGroupByContextMenu is set, so check marks survive
              /// between openings of the popup.
              /// </summary>
              private ContextMenu _groupByContextMenu = null;
        /// <summary>
        /// Set at the start of ShowGroupByPopup and cleared only once the menu is actually shown.
        /// </summary>
        private bool _bGrouping = false;
        /// <summary>
        /// True only while DoSearch runs a filtered query or restores the unfiltered one.
        /// </summary>
        private bool _bApplyingGroupByFilter = false;
        private bool _bExactSearch = false;

        /// <summary>
        /// Sort menu. Its first two items are the order entries: index 0 is checked when not
        /// reversed, index 1 when reversed.
        /// </summary>
        private ContextMenu _sortByContextMenu = null;
        /// <summary>
        /// True when results should come back in descending order. SortByClick sets it per field,
        /// and OrderingClick sets it from the descending entry.
        /// </summary>
        private bool _bReverse = false;
        private bool _bSortBySearch = false;
        private IArcGISLocale _arcgisLocale = null; //use this to figure out if this is windows RTL.

        /// <summary>
        /// Every known type name, passed with the checked names to
        /// SearchCoreUtil.ConstructTypeNameFilter.
        /// </summary>
        private System.Collections.Generic.HashSet<string> _allTypeNames = null;
        /// <summary>
        /// When set, the type filter is spliced in before the near/in proximity term instead of
        /// being appended to the end.
        /// </summary>
        private bool _bTextBasedSearchDetected = false;

        private ContextMenu _titleContextMenu = null;
        /// <summary>
        /// 1-based position of the result whose title menu is open. All menu click handlers read
        /// it.
        /// </summary>
        private int _titleContextMenuIndex = 0;

        /// <summary>
        /// Page-initiated flashes clear this and menu-initiated flashes set it, presumably choosing
        /// whether a missing-extent message appears.
        /// </summary>
        private bool _bShowMissingBoundingCoordinatesMessage = true;
        private int _initialContextType = (int)SearchContextType.FilterByAll;
        /// <summary>
        /// Last query text. Sort clicks re-run it, and group-by filters are built on it.
        /// </summary>
        private string _searchText = "";
        /// <summary>
        /// Query as it was before the first group-by filter. Non-empty means Remove Filters is
        /// enabled and has something to restore.
        /// </summary>
        private string _savedSearchTextBeforeGroupByFilter = "";
        /// <summary>
        /// Lowercased source name, compared with Resources.Enterprise and the current portal name
        /// to choose menu contents, sort fields and error handling.
        /// </summary>
        private string _urlAddress;
        /// <summary>
        /// Browser that displays results. Menu positions are computed relative to it.
        /// </summary>
        private WebBrowser webBrowser1;
        private string _searchConfigPath = null;
        /// <summary>
        /// 1-based position of the title match found by PerformActionByName. With no match it
        /// equals the item count plus one.
        /// </summary>
        private int _shortcutLaunchToolIndex = -1;
        /// <summary>
        /// Requests a rebuild of the group-by menu the next time the popup opens.
        /// </summary>
        private bool _bCreateNewGroupByContextMenu = false;
        /// <summary>
        /// Sort field passed to the search. An empty string means relevance order.
        /// </summary>
        private string _sortField = "";
        /// <summary>
        /// Copied into _sortField by OrderingClick before the query is re-run.
        /// </summary>
        private string _savedSortField = "";

        #region Public Server Web Service APIs
        /// <summary>
        /// Get the response from server in a variant object.
        /// 
        /// AO and dirctory connections will be created on the fly to communicate with the server if necessary.
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private object GetResponseUsingAGSServerConnection(String url)
        {
            // Stays null if no configured service URL is a prefix of url, or if anything fails.
            object varResult = null;
            // Holds the most recently read service URL, so the catch block can report which server
            // was being handled. It is empty if the failure came before the loop.
            string fullServerUrl = String.Empty;
            try
            {
                // The configuration is reloaded on every call, so services added through
                // AddUrlToPropertyPage are seen at once.
                ISearchConfiguration pConfig = SearchCoreUtil.LoadSearchConfiguration();
                if (pConfig == null)
                {
                    return null;
                }

                IAGSServerObjectName serverObjName = null;
                // Services are scanned in order. The first whose URL is a case-insensitive prefix
                // of url is used, and the loop ends there.
                for (Int32 i = 0; i < pConfig.ServicesCount; i++)
                {
                    serverObjName = pConfig.get_ServiceName(i);
                    // A null service entry ends the whole lookup with null instead of being
                    // skipped.
                    if (serverObjName == null)
                    {
                        return null;
                    }
                    fullServerUrl = serverObjName.URL;
                    if (url.ToLower().StartsWith(serverObjName.URL.ToLower()))
                    {
                        IName fullName = serverObjName.AGSServerConnectionName as ESRI.ArcGIS.esriSystem.IName;/*May throw exception on this.*/
                        if (fullName == null)
                        {
                            return null;
                        }
                        // Opening the connection name gives a live server connection. A null
                        // result from the cast also ends with null.
                        IAGSServerConnection3 pAGSServerConnection = fullName.Open() as IAGSServerConnection3;
                        if (pAGSServerConnection == null)
                        {
                            return null;
                        }
                        // Fetches the content at url through that connection and returns the
                        // variant unchanged to the caller.
                        varResult = pAGSServerConnection.GetFileAsVariant(url);
                        return varResult;
                    }
                }


            }
            catch (System.Exception ex)
            {
                SearchCoreUtil.LogTraceException(ex.Message + " " + url);
                // Only for the enterprise source is the failing server URL recorded as broken.
                if (_urlAddress == Resources.Enterprise.ToLower())
                {
                    // Nested try, so a failure while recording the broken service is logged and
                    // never escapes this method.
                    try
                    {
                        UpdateBrokenServices(fullServerUrl, ex.Message);
                    }
                    catch (System.Exception innerException)
                    {
                        SearchCoreUtil.LogTraceException(innerException.Message);
                    }
                }
            }
            return varResult;
        }

        #endregion
        #region Public Server Url APIs
        /// <summary>
        /// Normalizes a server URL to its search endpoint. " Host/Arcgis/SearchServer/ " is trimmed
        /// and lowercased, loses one trailing slash, and is cut at "/searchserver" to give
        /// "host/arcgis". The result is "host/arcgis/SearchServer?o=search&amp;q=". Only the
        /// appended part keeps its capitals.
        /// </summary>
        private string AppendSearchServer(string url)
        {
            string urlLower = url.Trim().ToLower();
            if (urlLower.EndsWith("/"))
            {
                urlLower = urlLower.Remove(urlLower.Length - 1, 1);
            }
            int index = urlLower.IndexOf("/searchserver");
            if (index != -1)
            {
                urlLower = urlLower.Substring(0, index);
            }
            return urlLower + "/SearchServer?o=search&q=";
        }

        /// <summary>
        /// Registers a search server URL as an anonymous internet connection in the saved search
        /// configuration, then refreshes the selected services. All errors are logged and
        /// swallowed.
        /// </summary>
        private void AddUrlToPropertyPage(string url)
        {
            try
            {
                if (string.IsNullOrEmpty(url))
                {
                    return;
                }
                // The case-insensitive check appends the SearchServer segment only when it is
                // absent, without doubling a slash: "a/b/" becomes "a/b/SearchServer", and "a/b"
                // becomes the same.
                if (url.ToLower().IndexOf("/searchserver") == -1)
                {
                    if (url.LastIndexOf("/") == url.Length - 1)
                    {
                        url += "SearchServer";
                    }
                    else
                    {
                        url += "/SearchServer";
                    }
                }
                /*
                 * Form connection name.
                 */
                String pConnectionName = String.Empty;
                /*
                 * Get the service name portion of the URL. This is used as the name of the service in the Name engine and AGS CAD
                 * folder connection.
                 */
                string pServiceName = GetServiceName(url);
                // The connection name is everything up to and including the slash before the
                // service name. If GetServiceName returns "svc" for
                // "host/arcgis/svc/SearchServer", this gives "host/arcgis/". It stays empty when
                // the name is not found between slashes.
                int pos = url.IndexOf("/" + pServiceName + "/");
                if (pos != -1)
                {
                    pConnectionName = url.Substring(0, pos + 1);
                }

                ISearchConfiguration loSearchConfiguration = SearchCoreUtil.LoadSearchConfiguration();
                // Without a loadable configuration nothing is added, and no error is raised.
                if (loSearchConfiguration == null) { return; }

                // An already known connection is not added again, which keeps the configuration
                // free of duplicates.
                if (_allSearchServices.Keys.Contains(pConnectionName)) { return; }
                // Connection properties: the URL, an internet connection type and anonymous
                // access.
                IPropertySet2 propertySet = new PropertySetClass();
                propertySet.SetProperty("URL", pConnectionName);
                propertySet.SetProperty("CONNECTIONTYPE", esriAGSConnectionType.esriAGSConnectionTypeInternet);
                propertySet.SetProperty("ANONYMOUS", true);

                IAGSServerConnectionName pConnectionNameObj = new AGSServerConnectionNameClass();
                pConnectionNameObj.ConnectionProperties = propertySet;

                IAGSServerObjectName3 pServiceNameObj = new AGSServerObjectNameClass();
                pServiceNameObj.Name = pServiceName;
                pServiceNameObj.URL = url;
                pServiceNameObj.Type = "SearchServer";
                pServiceNameObj.AGSServerConnectionName = pConnectionNameObj;

                // The service is added before saving, so the file written to _searchConfigPath
                // contains it.
                loSearchConfiguration.AddServiceName(pServiceNameObj);
                loSearchConfiguration.SaveToFile(_searchConfigPath);

                // Refreshes the selected services once the new entry is saved.
                UpdateSelectedSearchServices();
            }
            catch (System.Exception ex)
            {
                SearchCoreUtil.LogTraceException(ex.Message);
            }
        }

        #endregion

        #region ISearchWindow Members
        /// <summary>
        /// Runs a fielded search and records where the result titled searchText appears on the
        /// page.
        /// </summary>
        public void PerformActionByName(string searchText, string field)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (_searchContext != null)
            {
                _searchContext.ContextType = (SearchContextType)_initialContextType;
            }
            // Builds a quoted field query. Field "title" with text "Roads" gives title:"Roads".
            DoSearch(field + ":\"" + searchText + "\"");
            // 1-based counter with a case-insensitive title match. If the second of three items
            // matches, the result is 2. With no match it ends at 4.
            int itemIndex = 1;
            foreach (CatalogItem ci in _catalogItemsOnPage)
            {
                if (ci.Title.ToLower() == searchText.ToLower())
                {
                    break;
                }
                itemIndex += 1;
            }
            _shortcutLaunchToolIndex = itemIndex;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// itemIndex is 1-based, and HighLightExtent gets it 0-based. Page flashes suppress the
        /// missing-extent message.
        /// </summary>
        public void FlashItemGeometry(int itemIndex)
        {
            if (_bPageNavigatedUsingBackOrForward)
            {
                SynchronizeCatalogItemsWithCurrentPage();
            }
            _bShowMissingBoundingCoordinatesMessage = false;
            HighLightExtent(itemIndex - 1);
        }

        /// <summary>
        /// Brings the cached items in line with the displayed page first, so the menu describes the
        /// right item.
        /// </summary>
        public void ShowContextMenu(int itemIndex)
        {
            if (_bPageNavigatedUsingBackOrForward)
            {
                SynchronizeCatalogItemsWithCurrentPage();
            }
            DisplayTitleContextMenu(itemIndex);
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Stores the 1-based index for the click handlers. The previous menu is disposed first, so
        /// only one title menu exists at a time.
        /// </summary>
        private void DisplayTitleContextMenu(int index)
        {
            _titleContextMenuIndex = index;
            if (_titleContextMenu != null)
            {
                _titleContextMenu.Dispose();
            }
            _titleContextMenu = CreateContextMenu();
            // No item at that position means no menu is shown.
            if (_titleContextMenu == null)
            {
                return;
            }

            // The mouse position goes into browser client coordinates plus a fixed offset of 15 by
            // 40, and the menu is shown relative to this control.
            Point pos = webBrowser1.PointToClient(Control.MousePosition);

            pos.X = pos.X + 15;
            pos.Y = pos.Y + 40;

            LeftRightAlignment leftRightAlignment = LeftRightAlignment.Right;
            // For right-to-left locales the menu is aligned to the left of the point.
            if (_arcgisLocale != null && _arcgisLocale.RightToLeft)
            {
                leftRightAlignment = LeftRightAlignment.Left;
            }

            _titleContextMenu.Show(this, pos, leftRightAlignment);
        }

        /// <summary>
        /// Expects an already lowercased type name. Equals is case-sensitive, and it is compared
        /// with lowercased resource strings for map, globe, scene and published map documents.
        /// </summary>
        private bool IsDocumentItem(string itemType)
        {
            if (itemType.Equals(Resources.MapDocument.ToLower()) ||
                itemType.Equals(Resources.GlobeDocument.ToLower()) ||
                itemType.Equals(Resources.SceneDocument.ToLower()) ||
                itemType.Equals(Resources.PublishedMap.ToLower()))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Classifies the item's type and builds a menu to match. Tools are checked first, then
        /// service definitions, then containers and documents, then raster types, so the earliest
        /// matching class wins.
        /// </summary>
        private ContextMenu CreateContextMenu()
        {
            bool isArcCatalog = (_application.Name.ToLower() == "arccatalog") ? true : false;
            bool isTool = false;
            bool isDocument = false;
            bool isModel = false;
            bool isToolBatchExecutable = false;
            bool isArcGISServiceDef = false;
            bool showLocateInArcMap = true;
            bool isRaster = false;

            CatalogItem ci = null;
            if (_bGetCurrentCatalogItem)
            {
                ci = GetCIDirectlyFromIndex(_titleContextMenuIndex - 1);
            }
            else
            {
                ci = (CatalogItem)_catalogItemsOnPage[_titleContextMenuIndex - 1];
            }
            if (ci == null)
            {
                return null;
            }
            string typeNameLower = ci.Type.ToLower();
            // Each tool-like type is tested both as a localized resource name and as an English
            // literal, so items whose type text is not localized still match.
            if (typeNameLower.StartsWith(Resources.Tool.ToLower()) ||
                typeNameLower == Resources.GeoprocessingPackage.ToLower() ||
                typeNameLower == Resources.LocatorPackage.ToLower() ||
                typeNameLower == Resources.ArcGISGeoprocessingResult.ToLower() ||
                typeNameLower == Resources.DesktopAddIn.ToLower()
                || typeNameLower == Resources.NetworkAnalysisService.ToLower()
                || typeNameLower == Resources.GeocodingService.ToLower()
                || typeNameLower.StartsWith("tool") //local ones without this type info
                || typeNameLower == "geoprocessing package"
                || typeNameLower == "locator package"
                || typeNameLower == "arcgis geoprocessing result"
                || typeNameLower == "desktop add in"
                || typeNameLower == "network analysis service"
                || typeNameLower == "geocoding service"
                )
            {
                isTool = true;
                // The spaces around " model " and " script " require whole words inside TypeInfo.
                // A model or script gets an Edit entry.
                if (ci.TypeInfo.ToLower().IndexOf(" model ") != -1 || ci.TypeInfo.ToLower().IndexOf(" script ") != -1)
                {
                    isModel = true;
                }

                // Only the plain tool type gets a Batch entry. Packages and services do not.
                if (typeNameLower == Resources.Tool.ToLower() || typeNameLower == "tool")
                {
                    isToolBatchExecutable = true;
                }

                // Network analysis and geocoding services clear showLocateInArcMap. On the portal
                // this leaves only the description entry.
                if (typeNameLower == Resources.NetworkAnalysisService.ToLower() ||
                    typeNameLower == Resources.GeocodingService.ToLower() ||
                    typeNameLower == "network analysis service" ||
                    typeNameLower == "geocoding service")
                {
                    showLocateInArcMap = false;
                }
            }
            else if (typeNameLower == "arcgis service definition" || typeNameLower == Resources.ArcGISServiceDefinition.ToLower())
            {
                isArcGISServiceDef = true;
            }
            else if (SearchCoreUtil.IsContainerItem(typeNameLower) || IsDocumentItem(typeNameLower))
            {
                isDocument = true;
            }
            else if (typeNameLower == Resources.RasterDataset.ToLower() ||
                typeNameLower == Resources.MosaicDataset.ToLower() ||
                typeNameLower == Resources.RasterProduct.ToLower() ||
                typeNameLower == Resources.MosaicDatasetItem.ToLower())
            {
                isRaster = true;
            }

            // Menu icons are loaded from embedded resources. stream1 is for add and preview,
            // stream2 for open.
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            Stream stream1 = executingAssembly.GetManifestResourceStream("ESRI.ArcGIS.SearchControl.DataAdd16.png");
            Stream stream2 = executingAssembly.GetManifestResourceStream("ESRI.ArcGIS.SearchControl.GenericOpen16.png");
            Stream streamInfo = executingAssembly.GetManifestResourceStream("ESRI.ArcGIS.SearchControl.ItemInformation16.png");
            Stream streamLocate = executingAssembly.GetManifestResourceStream("ESRI.ArcGIS.SearchControl.CatalogWindowShow16.png");
            Stream streamZoom = executingAssembly.GetManifestResourceStream("ESRI.ArcGIS.SearchControl.ZoomInTool16.png");
            Stream streamFlash = executingAssembly.GetManifestResourceStream("ESRI.ArcGIS.SearchControl.GenericFlash16.png");

            ContextMenu cm = new ContextMenu();
            RichMenuItem openItem = null;
            RichMenuItem propertyItem = null;
            RichMenuItem batchItem = null;
            // Documents get plain Open, tools get "Open…" plus optional Edit and Batch, ArcCatalog
            // gets Preview, and everything else gets Add To Map.
            if (isDocument)
            {
                openItem = new RichMenuItem(Resources.Open, buttonAdd2MapClick, Image.FromStream(stream2));
            }
            else if (isTool)
            {
                openItem = new RichMenuItem(Resources.Open + Resources.Ellipsis, buttonAdd2MapClick, Image.FromStream(stream2));
                if (isModel)
                {
                    propertyItem = new RichMenuItem(Resources.Edit + Resources.Ellipsis, buttonEditClick);
                }
                if (isToolBatchExecutable)
                {
                    batchItem = new RichMenuItem(Resources.Batch + Resources.Ellipsis, buttonBatchClick);
                }
            }
            else if (isArcCatalog)
            {
                openItem = new RichMenuItem(Resources.Preview, buttonAdd2MapClick, Image.FromStream(stream1));
            }
            else
            {
                openItem = new RichMenuItem(Resources.AddToMap, buttonAdd2MapClick, Image.FromStream(stream1));
            }
            RichMenuItem zoomItem = new RichMenuItem(Resources.ZoomToExtent, buttonZoomClick, Image.FromStream(streamZoom));
            RichMenuItem flashItem = new RichMenuItem(Resources.Flash, buttonFlashClick, Image.FromStream(streamFlash));
            RichMenuItem infoItem = new RichMenuItem(Resources.ItemDescription + "...", buttonItemDescriptionClick, Image.FromStream(streamInfo));
            RichMenuItem locateItem = new RichMenuItem(Resources.Locate, buttonLocateClick, Image.FromStream(streamLocate));
            RichMenuItem spItem = new RichMenuItem("-");

            RichMenuItem add2MosaicItem = new RichMenuItem(Resources.AddToMosaic, buttonAdd2MosaicClick);
            RichMenuItem spItemEmpty = new RichMenuItem("-");
            // Portal results never get a Locate entry. A portal geocoding service shows only the
            // description, and an ordinary portal layer shows Open, Zoom, Flash, a separator and
            // the description.
            if (_urlAddress.Equals(GetCurrentPortalName().ToLower()))
            {
                if (!showLocateInArcMap)
                {
                    cm.MenuItems.AddRange(new RichMenuItem[] { infoItem });
                }
                else if (isModel)
                {
                    cm.MenuItems.AddRange(new RichMenuItem[] { openItem, propertyItem, infoItem });
                }
                else if (isArcGISServiceDef)
                {
                    cm.MenuItems.AddRange(new RichMenuItem[] { infoItem });
                }
                else if (isArcCatalog || isTool)
                {
                    cm.MenuItems.AddRange(new RichMenuItem[] { openItem, infoItem });
                }
                else
                {
                    cm.MenuItems.AddRange(new RichMenuItem[] { openItem, zoomItem, flashItem, spItem, infoItem });
                }
            }
            else if (isToolBatchExecutable && isModel)
            {
                cm.MenuItems.AddRange(new RichMenuItem[] { openItem, batchItem, propertyItem, infoItem, locateItem });
            }
            else if (isToolBatchExecutable)
            {
                cm.MenuItems.AddRange(new RichMenuItem[] { openItem, batchItem, infoItem, locateItem });
            }
            else if (isModel)
            {
                cm.MenuItems.AddRange(new RichMenuItem[] { openItem, propertyItem, infoItem, locateItem });
            }
            else if (isArcGISServiceDef)
            {
                cm.MenuItems.AddRange(new RichMenuItem[] { infoItem, locateItem });
            }
            else if (isArcCatalog || isTool)
            {
                cm.MenuItems.AddRange(new RichMenuItem[] { openItem, infoItem, locateItem });
            }
            else if (isRaster)
            {
                cm.MenuItems.AddRange(new RichMenuItem[] { openItem, zoomItem, flashItem, spItem, add2MosaicItem, spItemEmpty, infoItem, locateItem });
            }
            else
            {
                cm.MenuItems.AddRange(new RichMenuItem[] { openItem, zoomItem, flashItem, spItem, infoItem, locateItem });
            }

            return cm;
        }

        /// <summary>
        /// Handles the mouse click event for the open with default command.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAdd2MapClick(object sender, EventArgs e)
        {
            // Add2ArcMap, EditTool, ShowItemInfo, Locate and Add2Mosaic take the 1-based index.
            // Zoom and flash subtract one.
            Add2ArcMap(_titleContextMenuIndex);
        }

        private void buttonEditClick(object sender, EventArgs e)
        {
            EditTool(_titleContextMenuIndex);
        }

        private void buttonBatchClick(object sender, EventArgs e)
        {
            Add2ArcMap(_titleContextMenuIndex, ActionType.Batch);
        }

        /// <summary>
        /// Handles the mouse click event for the zoom to layer extent command.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonZoomClick(object sender, EventArgs e)
        {
            ZoomToExtent(_titleContextMenuIndex - 1);
        }

        /// <summary>
        /// Handles the mouse click event for the flash layer extent command.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonFlashClick(object sender, EventArgs e)
        {
            // Menu-initiated flashes allow the missing-extent message, unlike FlashItemGeometry.
            _bShowMissingBoundingCoordinatesMessage = true;
            FlashGeometry(_titleContextMenuIndex - 1);
        }

        /// <summary>
        /// Handles the mouse click event for the metadata command.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonItemDescriptionClick(object sender, EventArgs e)
        {
            ShowItemInfo(_titleContextMenuIndex, 0);
        }

        /// <summary>
        /// Handles the mouse click event for the locate in Catalog command.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonLocateClick(object sender, EventArgs e)
        {
            Locate(_titleContextMenuIndex);
        }

        private void buttonAdd2MosaicClick(object sender, EventArgs e)
        {
            Add2Mosaic(_titleContextMenuIndex);
        }

        /// <summary>
        /// Re-runs the current query restricted to the checked types. Nothing happens when no type
        /// is checked.
        /// </summary>
        private void ApplyFilterResultsClick(object sender, EventArgs e)
        {
            if (_checkedGroupByItems == null || _checkedGroupByItems.Count == 0)
            {
                return;
            }
            // Only the first filter saves the original query, so Remove Filters returns to the
            // unfiltered query even after several filters.
            if (String.IsNullOrEmpty(_savedSearchTextBeforeGroupByFilter))
            {
                _savedSearchTextBeforeGroupByFilter = _searchText;
            }
            _bApplyingGroupByFilter = true;
            string filter = SearchCoreUtil.ConstructTypeNameFilter(_checkedGroupByItems.ToArray(), this._allTypeNames != null ? this._allTypeNames.ToArray() : null);
            // Plain queries become "<query> AND <filter>".
            string searchText = _searchText + " AND " + filter;
            // For proximity queries the filter joins the part before the near or in term. "roads
            // near Boston" becomes "roads AND <filter> near Boston". Only the first two split
            // parts are kept.
            if (_bTextBasedSearchDetected)
            {
                string near = " " + Resources.NearProximityTerm.ToLower() + " ";
                string inTerm = " " + Resources.InProximityTerm.ToLower() + " ";
                string str = _searchText.ToLower().IndexOf(near, 0) != -1 ? near : inTerm;
                string[] sa = _searchText.Split(new string[] { str }, StringSplitOptions.RemoveEmptyEntries);
                if (sa.Length >= 2)
                {
                    string nearString = sa[0];
                    searchText = nearString + " AND " + filter + str + sa[1];
                }
            }
            // Exact-search and filter flags are set only around this DoSearch call.
            _bExactSearch = true;
            DoSearch(searchText);
            _bExactSearch = false;
            // Checks are cleared and a rebuild is requested, so the next popup reflects the new
            // result groups.
            _checkedGroupByItems = null;
            _bCreateNewGroupByContextMenu = true;
            _bApplyingGroupByFilter = false;
        }

        /// <summary>
        /// Restores the query saved before the first filter. It does nothing when no filter has
        /// been applied.
        /// </summary>
        private void RemoveFilterResultsClick(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(_savedSearchTextBeforeGroupByFilter))
            {
                return;
            }
            _bApplyingGroupByFilter = true;
            DoSearch(_savedSearchTextBeforeGroupByFilter);
            _savedSearchTextBeforeGroupByFilter = "";
            _checkedGroupByItems = null;
            _bCreateNewGroupByContextMenu = true;
            _bApplyingGroupByFilter = false;
        }

        /// <summary>
        /// Toggles a type entry and reopens the group-by menu. The 300-item header only reopens it.
        /// </summary>
        private void GroupByItemClick(object sender, EventArgs e)
        {
            RichMenuItem mi = (RichMenuItem)sender;
            if (mi == null || String.IsNullOrEmpty(mi.Text))
            {
                return;
            }
            if (!mi.Text.ToLower().StartsWith(Resources.GroupedFirst300Of.ToLower()))
            {
                mi.Checked = !mi.Checked;
                if (_checkedGroupByItems == null)
                {
                    _checkedGroupByItems = new System.Collections.Generic.List<string>();
                }
                if (mi.Checked)
                {
                    // Only the text before the first colon is stored. An entry "Layer:5" adds
                    // "Layer". Unchecking removes the first matching name.
                    _checkedGroupByItems.Add(mi.Text.Split(new char[] { ':' })[0]);
                }
                else
                {
                    _checkedGroupByItems.Remove(mi.Text.Split(new char[] { ':' })[0]);
                }
                // Apply is enabled only while some type is checked, and Remove only while a
                // pre-filter query is saved.
                RichMenuItem menuItemApplyFilters = GetMenuItemByName(Resources.ApplyFilters, _groupByContextMenu.MenuItems);
                if (menuItemApplyFilters != null)
                {
                    if (_checkedGroupByItems != null && _checkedGroupByItems.Count > 0)
                    {
                        menuItemApplyFilters.Enabled = true;
                    }
                    else
                    {
                        menuItemApplyFilters.Enabled = false;
                    }
                }

                RichMenuItem menuItemRemoveFilters = GetMenuItemByName(Resources.RemoveFilters, _groupByContextMenu.MenuItems);
                if (menuItemRemoveFilters != null)
                {
                    if (String.IsNullOrEmpty(_savedSearchTextBeforeGroupByFilter))
                    {
                        menuItemRemoveFilters.Enabled = false;
                    }
                    else
                    {
                        menuItemRemoveFilters.Enabled = true;
                    }
                }

            }

            // The menu is reopened at a fixed spot near the browser's top left, or its right edge
            // for right-to-left locales, so several types can be ticked in a row.
            Point pos = new Point(webBrowser1.Left + 8, webBrowser1.Top + 128);

            LeftRightAlignment leftRightAlignment = LeftRightAlignment.Right;
            if (_arcgisLocale != null && _arcgisLocale.RightToLeft)
            {
                pos.X = webBrowser1.Right - 11;
                leftRightAlignment = LeftRightAlignment.Left;
            }
            _groupByContextMenu.Show(this, pos, leftRightAlignment);
        }

        /// <summary>
        /// Gets the RichMenuItem from the specified manu item collection
        /// </summary>
        /// <param name="name">Menu Name</param>
        /// <param name="menuItems">Menu collection</param>
        /// <returns>RichMenuItem</returns>
        public RichMenuItem GetMenuItemByName(string name, Menu.MenuItemCollection menuItems)
        {
            if (menuItems == null) { return null; };
            RichMenuItem rMenuItem = null;
            foreach (RichMenuItem item in menuItems)
            {
                if (item.Text.ToLower() == name.ToLower())
                {
                    rMenuItem = item;
                    break;
                }
            }
            return rMenuItem;
        }

        /// <summary>
        /// Builds the group-by menu in this order: an optional header, Apply, Remove, a separator,
        /// then one empty-checkbox entry per group. The optional header means positions vary, so
        /// callers look items up by name.
        /// </summary>
        private ContextMenu CreateGroupByContextMenu()
        {
            ContextMenu cm = new ContextMenu();

            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            Stream stream = executingAssembly.GetManifestResourceStream("ESRI.ArcGIS.SearchControl.Filter_C_16.png");
            Stream stream2 = executingAssembly.GetManifestResourceStream("ESRI.ArcGIS.SearchControl.FilterRemove_C_16.png");
            // For an online search with 1250 hits, the header reads "<GroupedFirst300Of> 1250
            // <Items>." It signals that only the first 300 results were grouped.
            if (_bIsArcGISOnlineSearch && _agoTotalHits > 300)
            {
                RichMenuItem miTotalHits = new RichMenuItem(Resources.GroupedFirst300Of + " " + _agoTotalHits.ToString() + " " + Resources.Items + ".", GroupByItemClick);
                cm.MenuItems.Add(miTotalHits);
                cm.MenuItems.Add(new RichMenuItem("-"));
            }

            RichMenuItem miFilter = new RichMenuItem(Resources.ApplyFilters, ApplyFilterResultsClick, Image.FromStream(stream));
            RichMenuItem miFilterRemove = new RichMenuItem(Resources.RemoveFilters, RemoveFilterResultsClick, Image.FromStream(stream2));
            cm.MenuItems.Add(miFilter);
            cm.MenuItems.Add(miFilterRemove);
            cm.MenuItems.Add(new RichMenuItem("-"));

            if (_groupedResults != null && _groupedResults.Count > 0)
            {
                foreach (string item in _groupedResults)
                {
                    RichMenuItem mi = new RichMenuItem(item, GroupByItemClick);
                    mi.ShowEmptyCheckBoxes = true;
                    cm.MenuItems.Add(mi);
                }
            }
            return cm;
        }

        /// <summary>
        /// Opens the group-by popup, fetching or rebuilding groups as needed. Navigation, online
        /// and remote searches always force a rebuild.
        /// </summary>
        public void ShowGroupByPopup()
        {
            _bGrouping = true;
            if (_bPageNavigatedUsingBackOrForward || _bIsArcGISOnlineSearch || _bIsRemoteSearch)
            {
                SynchronizeCatalogItemsWithCurrentPage();
                _bCreateNewGroupByContextMenu = true;
            }
            // Local groups are queried from the "type" field once, with the index opened just for
            // the query, and then stay cached while _groupedResults is non-null.
            if (_groupedResults == null && _searcher != null)
            {
                (_searcher as ILocalSearcher).OpenIndex();
                _groupedResults = FormatResultGroups(_searcher.QueryResultGroups("type"));
                (_searcher as ILocalSearcher).CloseIndex();
            }
            if (_bCreateNewGroupByContextMenu)
            {
                // Remote groups are recomputed from the enterprise results on every rebuild.
                if (_bIsRemoteSearch)
                {
                    _groupedResults = GroupResultsByType(GetEnterpriseResultsForGroupByAndSort());
                }
                _groupByContextMenu = CreateGroupByContextMenu();
                _bCreateNewGroupByContextMenu = false;
            }
            // The popup appears only when groups exist. Otherwise _bGrouping stays set.
            if (_groupByContextMenu != null && _groupedResults != null && _groupedResults.Count > 0)
            {
                RichMenuItem menuItemApplyFilters = GetMenuItemByName(Resources.ApplyFilters, _groupByContextMenu.MenuItems);
                if (menuItemApplyFilters != null)
                {
                    if (_checkedGroupByItems != null && _checkedGroupByItems.Count > 0)
                    {
                        menuItemApplyFilters.Enabled = true;
                    }
                    else
                    {
                        menuItemApplyFilters.Enabled = false;
                    }
                }

                RichMenuItem menuItemRemoveFilters = GetMenuItemByName(Resources.RemoveFilters, _groupByContextMenu.MenuItems);
                if (menuItemRemoveFilters != null)
                {
                    if (String.IsNullOrEmpty(_savedSearchTextBeforeGroupByFilter))
                    {
                        menuItemRemoveFilters.Enabled = false;
                    }
                    else
                    {
                        menuItemRemoveFilters.Enabled = true;
                    }
                }

                Point pos = new Point(webBrowser1.Left + 8, webBrowser1.Top + 128);

                LeftRightAlignment leftRightAlignment = LeftRightAlignment.Right;
                if (_arcgisLocale != null && _arcgisLocale.RightToLeft)
                {
                    pos.X = webBrowser1.Right - 11;
                    leftRightAlignment = LeftRightAlignment.Left;
                }
                _groupByContextMenu.Show(this, pos, leftRightAlignment);
                _bGrouping = false;
            }
        }

        /// <summary>
        /// Flips both order entries, so exactly one stays checked if exactly one was checked
        /// before. _bReverse follows the descending entry.
        /// </summary>
        private void OrderingClick(object sender, EventArgs e)
        {
            RichMenuItem mi = (RichMenuItem)sender;
            if (mi == null || String.IsNullOrEmpty(mi.Text))
            {
                return;
            }

            _bReverse = false;
            foreach (RichMenuItem item in _sortByContextMenu.MenuItems)
            {
                if (item.Text.ToLower() == Resources.DescendingZToA.ToLower() || item.Text.ToLower() == Resources.AscendingAToZ.ToLower())
                {
                    item.Checked = !item.Checked;

                    if (item.Text.ToLower() == Resources.DescendingZToA.ToLower() && item.Checked)
                    {
                        _bReverse = true;
                    }
                }
            }
            // The saved sort field is restored before re-running the current query in sort mode.
            _sortField = _savedSortField;
            _bSortBySearch = true;
            DoSearch(_searchText);
            _bSortBySearch = false;
        }

        /// <summary>
        /// Checks the chosen sort field, unchecks the other fields and sets the default direction.
        /// It then re-runs the query.
        /// </summary>
        private void SortByClick(object sender, EventArgs e)
        {
            RichMenuItem mi = (RichMenuItem)sender;
            string str = mi.Text.ToLower();
            foreach (RichMenuItem item in _sortByContextMenu.MenuItems)
            {
                if (item.Checked && item.Text.ToLower() != Resources.DescendingZToA.ToLower() &&
                    item.Text.ToLower() != Resources.AscendingAToZ.ToLower())
                {
                    item.Checked = false;
                }

                // Relevance has no direction, so the order entries are disabled. Any other field
                // enables every item.
                if (str == Resources.Relevance.ToLower())
                {
                    if (item.Text.ToLower() == Resources.DescendingZToA.ToLower() ||
                        item.Text.ToLower() == Resources.AscendingAToZ.ToLower())
                    {
                        item.Enabled = false;
                    }
                }
                else
                {
                    item.Enabled = true;
                }
            }

            mi.Checked = true;
            if (str == Resources.Relevance.ToLower())
            {
                _sortField = "";
            }
            else if (str == Resources.SpatialRelevance.ToLower())
            {
                _sortField = "spatial relevance";
                _bReverse = false;
            }
            else if (str == Resources.Title.ToLower())
            {
                _sortField = "title".ToLower();
                _bReverse = false;
            }
            else if (str == Resources.Type.ToLower())
            {
                _sortField = "type".ToLower();
                _bReverse = false;
            }
            else if (str == Resources.SpatialReference.ToLower())
            {
                _sortField = "spatialreference".ToLower();
                _bReverse = false;
            }
            else if (str == Resources.Date.ToLower())
            {
                // Date sorts on the last-modified time, or on "uploaded" for portal results,
                // newest first.
                _sortField = "datalastmodifiedtime".ToLower();
                if (_urlAddress.Equals(GetCurrentPortalName().ToLower()))
                {
                    _sortField = "uploaded";
                }
                _bReverse = true;
            }
            else if (str == Resources.Owner.ToLower())
            {
                _sortField = "owner".ToLower();
                _bReverse = false;
            }
            else if (str == Resources.Rating.ToLower())
            {
                // Rating, views, acquisition date and cloud cover default to descending. Text
                // fields default to ascending.
                _sortField = "avgrating";
                _bReverse = true;
            }
            else if (str == Resources.Views.ToLower())
            {
                _sortField = "numviews";
                _bReverse = true;
            }
            else if (str == Resources.AcquisitionDate.ToLower())
            {
                _sortField = "acquisitiondate";
                _bReverse = true;
            }
            else if (str == Resources.CloudCover.ToLower())
            {
                _sortField = "cloudcover";
                _bReverse = true;
            }
            else
            {
                // Any other field sorts on its lowercased menu text.
                _sortField = str;
            }
            // The order entries follow _bReverse. After choosing Date, index 1 is checked and
            // index 0 is not.
            _sortByContextMenu.MenuItems[0].Checked = !_bReverse;
            _sortByContextMenu.MenuItems[1].Checked = _bReverse;
            _bSortBySearch = true;
            DoSearch(_searchText);
            _bSortBySearch = false;
        }
        #endregion
    }
}
