// Written from its callers: the control's search flow (address bar, search context, local index,
// portal and GIS-server searches, paging) that no file of the part holds. The rendering follows
// EnterpriseSearch and GenerateZeroResultHtmlResponse beside it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using System.Xml.Xsl;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.Search;
using ESRI.ArcGIS.SearchCore;
using ESRI.ArcGISExplorer.SearchControl.Properties;

namespace ESRI.ArcGISExplorer.SearchControl
{
    public partial class SearchWindowControl
    {
        // The extent found by the last text-based ("near"/"in") search, in geographic coordinates.
        private IEnvelope _textSearchEnvelope;

        #region Start

        /// <summary>
        /// Hands the control the hosting application; its focus map becomes the search map.
        /// </summary>
        public void SetHook(object hook)
        {
            // The hook is cast with `as`, so an object that is not an IApplication leaves
            // _application null; UpdateFocusMap then returns at once and _map keeps whatever it
            // held before.
            _application = hook as ESRI.ArcGIS.Framework.IApplication;
            UpdateFocusMap();
        }

        private void UpdateFocusMap()
        {
            // Only the focus map of an IMxDocument is taken. A missing application or another
            // document type leaves _map unchanged, and GetMapExtent then returns null whenever
            // _map is not an IActiveView.
            if (_application == null)
            {
                return;
            }
            ESRI.ArcGIS.ArcMapUI.IMxDocument mxDoc = _application.Document as ESRI.ArcGIS.ArcMapUI.IMxDocument;
            if (mxDoc != null)
            {
                _map = mxDoc.FocusMap as IBasicMap;
            }
        }

        /// <summary>
        /// Builds the search state and the address bar, then shows the home page. Runs once, on the
        /// first paint of the window.
        /// </summary>
        private void InitializeSearchWindow()
        {
            // A new context replaces any earlier one. DoSearch calls this method while
            // _searchContext is still null, so the context exists before RunSearch builds its
            // filter from it.
            _searchContext = new SearchContext();
            // The stored int is cast straight to the enum, so it must hold a valid
            // SearchContextType value.
            _searchContext.ContextType = (SearchContextType)_initialContextType;
            _searchContext.Application = _application;
            _searchConfigPath = SearchCoreUtil.GetDefaultSearchIndexPath() + SearchCoreUtil.SEARCH_CONFIGURATION_FILENAME;
            // The page size read here drives every offset computed later, in OnlineSearch's start
            // parameter and in GetCIDirectlyFromIndex.
            _maxItemsPerPage = SearchCoreUtil.GetMaxItemsPerPage();
            UpdateSelectedSearchServices();

            // The entries keep a fixed order: local index at 0, enterprise at 1 and portal at 2.
            // RunSearch compares the lowercased text against the first two resource strings, so
            // any other text counts as a portal search.
            comboBoxAddressBar.Items.Clear();
            comboBoxAddressBar.Items.Add(Resources.LocalSearch);
            comboBoxAddressBar.Items.Add(Resources.Enterprise);
            comboBoxAddressBar.Items.Add(GetCurrentPortalName());
            // Selecting the first address shows the home page through SelectedIndexChanged.
            comboBoxAddressBar.SelectedIndex = 0;
        }

        private void ShowHomePage()
        {
            _urlAddress = comboBoxAddressBar.Text.ToLower();
            string homePageXml = GenerateHomePageXML();
            // The home page has no results, so the total is 0 and the page is 1; the empty strings
            // leave the result count and broken-service arguments blank.
            XsltArgumentList argsList = SearchCoreUtil.GetArgsList(_searchText, comboBoxAddressBar.Text, 0, 1,
                _bIsRemoteSearch, _bIsArcGISOnlineSearch, (double)_searchContext.ContextType, "", "");
            // Registering this control as an extension object under that namespace lets the style
            // sheet call the control's public methods while it transforms.
            argsList.AddExtensionObject("http://www.esri.com/search", this);
            string html = SearchCoreUtil.TransformXml2Html(homePageXml,
                SearchCoreUtil.GetArcGISInstallDir() + SearchCoreUtil.TEMPLATES_FOLDER + "HomePage.xslt", argsList);
            argsList.Clear();
            ResizeSearchWindow();
            // While _isHomePage is true, SynchronizeCatalogItemsWithCurrentPage has nothing to
            // rebuild and returns.
            _isHomePage = true;
            webBrowser1.ObjectForScripting = new CatalogItemHandler(this);
            // An empty transform result leaves the browser on the page it already shows.
            if (!string.IsNullOrEmpty(html))
            {
                webBrowser1.Navigate(html);
            }
        }

        #endregion

        #region Search

        public void DoSearch(string searchText)
        {
            // Before the first search there is no context yet, so the type stored for start-up is
            // used instead.
            DoSearch(searchText, (int)((_searchContext != null) ? _searchContext.ContextType : (SearchContextType)_initialContextType));
        }

        /// <summary>
        /// A new search starts on page 1; paging reruns the same text through RunSearch.
        /// </summary>
        public void DoSearch(string searchText, int contextType)
        {
            // IsNullOrEmpty is checked first, so Trim never runs on null. A blank or
            // whitespace-only text shows a warning and leaves every search field unchanged.
            if (string.IsNullOrEmpty(searchText) || searchText.Trim().Length == 0)
            {
                RTLMessageBox.Show(Resources.MissingSeachText, Resources.Warning);
                return;
            }
            if (_searchContext == null)
            {
                InitializeSearchWindow();
            }
            _searchContext.ContextType = (SearchContextType)contextType;
            // A new search always starts on page 1; only SendPageNum and the Back/Forward sync set
            // other pages.
            _pageNumberOnCurrentpage = 1;
            // While a group-by filter is being applied, the saved text is kept so the filter can
            // refer back to it. Any other search clears it.
            if (!_bApplyingGroupByFilter)
            {
                _savedSearchTextBeforeGroupByFilter = "";
            }
            _groupedResults = null;
            _bCreateNewGroupByContextMenu = true;
            // Setting _bNavigate to true makes NavigateToResults render the results. The sync path
            // clears this flag to rebuild the items without navigating.
            _bNavigate = true;
            RunSearch(searchText);
        }

        private void RunSearch(string searchText)
        {
            // The finally block restores the cursor even when a search throws.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                _searchText = searchText;
                // A search run here produces the page about to be shown, so the Back/Forward flag
                // no longer applies.
                _bPageNavigatedUsingBackOrForward = false;
                _bIsItemInfoPage = false;
                // An empty address falls back to local search. Both sides are lowercased, so the
                // matches below ignore case.
                _urlAddress = string.IsNullOrEmpty(comboBoxAddressBar.Text) ? Resources.LocalSearch.ToLower() : comboBoxAddressBar.Text.ToLower();
                _bIsRemoteSearch = (_urlAddress == Resources.Enterprise.ToLower());
                // Enterprise is tested first; any address other than enterprise or local counts as
                // the portal. For example, the portal name gives remote false and online true.
                _bIsArcGISOnlineSearch = !_bIsRemoteSearch && (_urlAddress != Resources.LocalSearch.ToLower());
                // The filter is rebuilt from the context type on every run, so a context change
                // made by DoSearch takes effect.
                _searchContext.SearchFilter = _searchContext.BuildSearchFilter(_searchContext.ContextType);

                ESRI.ArcGIS.SearchCore.SearchOption option = new ESRI.ArcGIS.SearchCore.SearchOption();
                option.SearchText = searchText;
                option.SearchUrl = _urlAddress;
                option.SortField = _sortField;
                option.StartPage = (int)_pageNumberOnCurrentpage;
                option.ItemsPerPage = _maxItemsPerPage;
                // MaxItems equals ItemsPerPage, so an option never asks for more than one page.
                option.MaxItems = _maxItemsPerPage;

                if (_bIsRemoteSearch)
                {
                    EnterpriseSearch(_searchContext, option);
                }
                else if (_bIsArcGISOnlineSearch)
                {
                    OnlineSearch(option);
                }
                else
                {
                    LocalSearch(option);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Searches the local index with the query EnterpriseSearch would send (without URL
        /// encoding); the spatial filter goes to the searcher.
        /// </summary>
        private void LocalSearch(ISearchOption option)
        {
            string indexPath = SearchCoreUtil.GetDefaultSearchIndexPath() + SearchCoreUtil.INDEX_GENERAL_NAME;
            // With no valid index, the warning is followed by the zero-result page and no searcher
            // is created.
            if (!SearchCoreUtil.IsValidIndex(indexPath))
            {
                RTLMessageBox.Show(Resources.IndexNotFound, Resources.Warning);
                GenerateZeroResultHtmlResponse();
                return;
            }

            LocalSearcher searcher = new LocalSearcher();
            searcher.IndexFolder = SearchCoreUtil.GetDefaultSearchIndexPath();
            searcher.IndexName = SearchCoreUtil.INDEX_GENERAL_NAME;
            searcher.SortField = _sortField;
            searcher.SortReverse = _bReverse;
            // GetSpatialFilter also resets and may set _textSearchEnvelope, which GetSpatialArea
            // later reads.
            searcher.SpatialFilter = GetSpatialFilter(option);
            searcher.OriginalSearchText = option.SearchText;

            // The parentheses keep the text together when " AND filter" is appended, and " : " is
            // collapsed so field queries hold together; for example, "title : roads" becomes
            // "(title:roads)".
            string queryText = "(" + option.SearchText.Trim().Replace(" : ", ":") + ")";
            // An exact search skips the numeric rewrite and the synonym expansion.
            if (!_bExactSearch)
            {
                queryText = SearchCoreUtil.FormulateNumericQuery(queryText);
                queryText = InjectDefaultSynonyms(queryText);
                // Expansion runs only when the synonyms prefix is in the query, whether the user
                // typed it or InjectDefaultSynonyms added it.
                if (queryText.IndexOf(Resources.SynonymsPrefix, 0) != -1)
                {
                    SearchSynonyms synonyms = new SearchSynonyms();
                    synonyms.Source = GetSearchSynonymSource();
                    queryText = synonyms.ExpandTermsWithSynonyms(queryText);
                }
            }
            if (!string.IsNullOrEmpty(_searchContext.SearchFilter))
            {
                queryText = queryText + " AND " + _searchContext.SearchFilter;
            }

            // The searcher is kept so GetCIDirectlyFromIndex can reopen its index and rerun the
            // same text.
            _searcher = searcher;
            searcher.Search(queryText);
            int totalItems = searcher.ResultCount;
            // With no hits, both item lists are emptied before the zero-result page is shown, so
            // stale items from an earlier search cannot be reached.
            if (totalItems == 0)
            {
                _catalogItems = new ArrayList();
                _catalogItemsOnPage = new ArrayList();
                searcher.CloseIndex();
                GenerateZeroResultHtmlResponse();
                return;
            }

            // Every result ID from 0 to the total is loaded at once; SetupCatalogItems then cuts
            // out the current page.
            _catalogItems = searcher.QueryCatalogItems(searcher.QueryResultIDs(0, totalItems));
            _topCatalogItems = null;
            searcher.CloseIndex();
            SetupCatalogItems(_catalogItems, _pageNumberOnCurrentpage);
            _savedSortField = _sortField;
            // The sort field is saved and then cleared, so the next search is unsorted unless a
            // sort is chosen again.
            _sortField = "";
            NavigateToResults(_catalogItemsOnPage, totalItems, option.SearchText);
        }

        /// <summary>
        /// Searches the portal's sharing API for one page of items.
        /// </summary>
        private void OnlineSearch(ISearchOption option)
        {
            string portalUrl = SearchCoreUtil.GetArcGISOnlineURL();
            if (string.IsNullOrEmpty(portalUrl))
            {
                // A missing portal URL is recorded as a broken service under the portal's name;
                // that list is passed to the results page.
                UpdateBrokenServices(GetCurrentPortalName(), Resources.ConnectionFailure);
                GenerateZeroResultHtmlResponse();
                return;
            }
            string queryText = "(" + option.SearchText.Trim() + ")";
            if (!string.IsNullOrEmpty(_searchContext.SearchFilter))
            {
                queryText = queryText + " AND " + _searchContext.SearchFilter;
            }
            ISearchSpatialFilter spatialFilter = GetSpatialFilter(option);
            // The start offset is 1-based: page 3 with 10 items per page gives start=21 and
            // num=10.
            string url = portalUrl.TrimEnd('/') + "/sharing/rest/search?q=" + HttpUtility.UrlEncode(queryText)
                + "&start=" + ((((int)_pageNumberOnCurrentpage - 1) * _maxItemsPerPage) + 1).ToString()
                + "&num=" + _maxItemsPerPage.ToString() + "&f=json";
            // A bounding box is sent only for a non-empty envelope. The invariant culture keeps a
            // decimal point in the coordinates whatever the user's locale.
            if (spatialFilter != null && spatialFilter.Envelope != null && !spatialFilter.Envelope.IsEmpty)
            {
                IEnvelope env = spatialFilter.Envelope;
                url += "&bbox=" + env.XMin.ToString(CultureInfo.InvariantCulture) + "," + env.YMin.ToString(CultureInfo.InvariantCulture) + "," + env.XMax.ToString(CultureInfo.InvariantCulture) + "," + env.YMax.ToString(CultureInfo.InvariantCulture);
            }
            if (!string.IsNullOrEmpty(_sortField))
            {
                url += "&sortField=" + HttpUtility.UrlEncode(_sortField) + "&sortOrder=" + (_bReverse ? "desc" : "asc");
            }
            if (_bSearchMyOrganizationOnly)
            {
                OrganizationInfo orgInfo = GetOrganization();
                if (orgInfo != null && !string.IsNullOrEmpty(orgInfo.Id))
                {
                    // The organization clause is put inside the encoded q value by replacing it in
                    // the built URL. It is skipped when no organization id is known.
                    url = url.Replace("?q=" + HttpUtility.UrlEncode(queryText), "?q=" + HttpUtility.UrlEncode(queryText + " AND orgid:" + orgInfo.Id));
                }
            }

            string response = GetJSONItem(url, true);
            int totalHits = 0;
            // An empty response gives null items and therefore the zero-result page; otherwise
            // totalHits is the portal's full hit count, not the page's count.
            ArrayList items = string.IsNullOrEmpty(response) ? null : SearchCoreUtil.LoadCIsFromJson(response, out totalHits);
            _agoTotalHits = totalHits;
            if (items == null || items.Count == 0)
            {
                _catalogItems = new ArrayList();
                _catalogItemsOnPage = new ArrayList();
                GenerateZeroResultHtmlResponse();
                return;
            }
            // The portal returns one page; it is the page's whole item list.
            SetupCatalogItems(items, _pageNumberOnCurrentpage);
            _savedSortField = _sortField;
            _sortField = "";
            NavigateToResults(_catalogItemsOnPage, totalHits, option.SearchText);
        }

        /// <summary>
        /// Renders the page's items through the results style sheet into the browser, the way
        /// EnterpriseSearch does.
        /// </summary>
        private void NavigateToResults(ArrayList itemsOnPage, int totalItems, string logText)
        {
            // Rendering is skipped while navigation is suppressed by the Back/Forward sync or
            // while an item info page is shown; the callers have already updated the item lists.
            if (!_bNavigate || _bIsItemInfoPage)
            {
                return;
            }
            // For 25 hits, the line reads the SearchReturned text, then 25, then the Items text.
            _resultsNumber = Resources.SearchReturned + " " + totalItems.ToString() + " " + Resources.Items;
            SearchCoreUtil.LogTraceException("Found " + _resultsNumber + " document(s), Query: '" + logText + "'");

            string result = SearchCoreUtil.ArrayList2Xml(itemsOnPage, _pageNumberOnCurrentpage, _bIsRemoteSearch);
            XsltArgumentList xslArgList = SearchCoreUtil.GetArgsList(_searchText, comboBoxAddressBar.Text, (double)totalItems, GetPageNum(),
                _bIsRemoteSearch, _bIsArcGISOnlineSearch, (double)_searchContext.ContextType, _resultsNumber, ConvertBrokenServicesToString());
            xslArgList.AddExtensionObject("http://www.esri.com/search", this);
            string strXslTemplate = SearchCoreUtil.GetDefaultStyleSheetPath();
            // The content-list template is used for one rendering only; the flag is cleared at
            // once.
            if (_bListContent)
            {
                strXslTemplate = SearchCoreUtil.GetArcGISInstallDir() + @"\SearchResources\Templates\ListContent.xslt";
                _bListContent = false;
            }
            string strHTML = SearchCoreUtil.TransformXml2Html(result, strXslTemplate, xslArgList);
            xslArgList.Clear();
            ResizeSearchWindow();
            webBrowser1.ScrollBarsEnabled = true;
            _isHomePage = false;
            // Each rendering gets a new CatalogItemHandler, so the page's script calls reach this
            // control.
            webBrowser1.ObjectForScripting = new CatalogItemHandler(this);
            webBrowser1.Navigate(strHTML);
        }

        /// <summary>
        /// Keeps all results and the items of the given page.
        /// </summary>
        private void SetupCatalogItems(ArrayList catalogItems, double pageNum)
        {
            _catalogItems = catalogItems;
            // The page slice is cut from the full list by page number, so pageNum must fall within
            // the results for the slice to be non-empty.
            _catalogItemsOnPage = SearchCoreUtil.SetCatalogItemsOnPage(catalogItems, pageNum);
        }

        /// <summary>
        /// After Back or Forward the browser shows a page the cached items may not describe: the
        /// page's own search text, address and page number are read and the items rebuilt without
        /// navigating.
        /// </summary>
        private void SynchronizeCatalogItemsWithCurrentPage()
        {
            // The flag is cleared first, so an early return still stops GetCatalogItemOnPage from
            // trying the sync again.
            _bPageNavigatedUsingBackOrForward = false;
            if (webBrowser1.Document == null || _isHomePage)
            {
                return;
            }
            string pageText = webBrowser1.DocumentText;
            // The page's search text is read from its st_ID element. A page without it is left as
            // it is.
            string searchText = SearchCoreUtil.GetElementValueFromHTML(webBrowser1.Document, "st_ID", "value");
            string address = SearchCoreUtil.GetURLAddressFromHTMLPage(pageText);
            int pageNum = SearchCoreUtil.GetPageNumberFromHTMLPage(pageText, _bIsItemInfoPage);
            if (string.IsNullOrEmpty(searchText))
            {
                return;
            }
            if (!string.IsNullOrEmpty(address))
            {
                // _bNavigate is cleared before the address selection changes, so the change does
                // not render a page over the one the browser returned to.
                int index = comboBoxAddressBar.FindStringExact(address);
                if (index != -1 && index != comboBoxAddressBar.SelectedIndex)
                {
                    _bNavigate = false;
                    comboBoxAddressBar.SelectedIndex = index;
                }
            }
            // A missing or non-positive page number falls back to page 1.
            _pageNumberOnCurrentpage = pageNum > 0 ? pageNum : 1;
            _bNavigate = false;
            // RunSearch with _bNavigate false refreshes _catalogItems and _catalogItemsOnPage
            // while NavigateToResults returns early. Navigation is then turned back on.
            RunSearch(searchText);
            _bNavigate = true;
        }

        /// <summary>
        /// Reads one result straight from the last search (local index or portal page).
        /// </summary>
        private CatalogItem GetCIDirectlyFromIndex(int itemIndex)
        {
            ILocalSearcher localSearcher = _searcher as ILocalSearcher;
            // The index is read only when the last searcher was local and the address is still the
            // local one; otherwise the cached page list is used.
            if (localSearcher != null && !_bIsRemoteSearch && !_bIsArcGISOnlineSearch)
            {
                // This converts the page-relative index into an absolute result position: page 2,
                // 10 per page and item 3 give result 13.
                int first = ((int)_pageNumberOnCurrentpage - 1) * _maxItemsPerPage + itemIndex;
                localSearcher.OpenIndex();
                // LocalSearch closed the index, so it is reopened and the search rerun before the
                // single result ID is fetched.
                _searcher.Search(localSearcher.SearchText);
                ArrayList items = _searcher.QueryCatalogItems(_searcher.QueryResultIDs(first, 1));
                localSearcher.CloseIndex();
                return (items != null && items.Count > 0) ? items[0] as CatalogItem : null;
            }
            if (_catalogItemsOnPage != null && itemIndex >= 0 && itemIndex < _catalogItemsOnPage.Count)
            {
                return _catalogItemsOnPage[itemIndex] as CatalogItem;
            }
            return null;
        }

        private CatalogItem GetCatalogItemOnPage(int itemIndex)
        {
            // After Back or Forward, the cached items are brought in line with the shown page
            // before any index is used.
            if (_bPageNavigatedUsingBackOrForward)
            {
                SynchronizeCatalogItemsWithCurrentPage();
            }
            if (_bGetCurrentCatalogItem)
            {
                return GetCIDirectlyFromIndex(itemIndex);
            }
            // An index outside the page list, or no list at all, gives null rather than an
            // exception.
            if (_catalogItemsOnPage == null || itemIndex < 0 || itemIndex >= _catalogItemsOnPage.Count)
            {
                return null;
            }
            return _catalogItemsOnPage[itemIndex] as CatalogItem;
        }

        public void SendPageNum(double pageNum)
        {
            // Page numbers below 1, or the page already shown, are ignored without searching.
            if (pageNum < 1 || pageNum == _pageNumberOnCurrentpage)
            {
                return;
            }
            // A fractional page is truncated, so 2.7 becomes 2.
            _pageNumberOnCurrentpage = (int)pageNum;
            _bNavigate = true;
            RunSearch(_searchText);
        }

        /// <summary>
        /// Paging inside a container's content list keeps the list template.
        /// </summary>
        public void SendPageNumContainer(double pageNum)
        {
            _bListContent = true;
            SendPageNum(pageNum);
            // NavigateToResults already clears the flag after it renders; resetting it here also
            // covers an ignored page number, where nothing renders.
            _bListContent = false;
        }

        /// <summary>
        /// Each default word found anywhere in the text, ignoring case and even inside a longer
        /// word, gets the synonyms prefix inserted before its first occurrence. This is skipped
        /// when the prefix and word already appear together.
        /// </summary>
        private string InjectDefaultSynonyms(string searchText)
        {
            // The default synonym words stand for the synonyms prefix the expansion looks for.
            string text = searchText;
            string[] defaults = new string[] { Resources.DefaultSynonym1, Resources.DefaultSynonym2 };
            foreach (string word in defaults)
            {
                if (string.IsNullOrEmpty(word))
                {
                    continue;
                }
                int pos = text.ToLower().IndexOf(word.ToLower());
                if (pos != -1 && text.IndexOf(Resources.SynonymsPrefix + word, StringComparison.OrdinalIgnoreCase) == -1)
                {
                    text = text.Insert(pos, Resources.SynonymsPrefix);
                }
            }
            return text;
        }

        private SearchSynonymsSource GetSearchSynonymSource()
        {
            // A user-defined synonyms file, if it exists, is used together with WordNet; otherwise
            // WordNet is used alone.
            bool userDefined = File.Exists(SearchCoreUtil.GetUserDefinedSynonymsFile());
            return userDefined ? SearchSynonymsSource.WordNetUserDefined : SearchSynonymsSource.WordNet;
        }

        #endregion

        #region Spatial filter

        /// <summary>
        /// The search area: a place named in the text ("near"/"in") or, when the spatial option is
        /// on, the current map extent, both in geographic coordinates.
        /// </summary>
        private ISearchSpatialFilter GetSpatialFilter(ISearchOption option)
        {
            ISearchSpatialFilter spatialFilter = new SearchSpatialFilter();
            spatialFilter.SpatialRelation = _spatialRelation;
            // Both text-search results are reset on every call, so a place from an earlier query
            // does not carry over.
            _textSearchEnvelope = null;
            _bTextBasedSearchDetected = false;
            // Padding with spaces allows whole-word matches at either end: "parks near lake"
            // matches " near ", but "nearby parks" does not.
            string text = " " + option.SearchText.ToLower() + " ";
            if (text.IndexOf(" " + Resources.NearProximityTerm.ToLower() + " ") != -1 ||
                text.IndexOf(" " + Resources.InProximityTerm.ToLower() + " ") != -1)
            {
                _textSearchEnvelope = HandleTextBasedSpatialFiler(option, spatialFilter);
                _bTextBasedSearchDetected = (_textSearchEnvelope != null);
            }
            // The map extent is used only when the map-based option is checked.
            IEnvelope mapEnvelope = _bMapBasedSpatialSearchChecked ? GetMapExtent() : null;
            IEnvelope envelope = CalculateSpatialEnvelope(_textSearchEnvelope, mapEnvelope);
            // With neither area, no filter is returned: LocalSearch's searcher gets none and
            // OnlineSearch sends no bounding box.
            if (envelope == null || envelope.IsEmpty)
            {
                return null;
            }
            spatialFilter.Envelope = envelope;
            // No limit on either side (double.MinValue / double.MaxValue) until a map scale is set.
            spatialFilter.UseScale = _enableScaleFilter && _bMapBasedSpatialSearchChecked;
            spatialFilter.MinScale = double.MinValue;
            spatialFilter.MaxScale = double.MaxValue;
            return spatialFilter;
        }

        private IEnvelope GetMapExtent()
        {
            IActiveView activeView = _map as IActiveView;
            if (activeView == null || activeView.Extent == null)
            {
                return null;
            }
            return activeView.Extent.Envelope;
        }

        /// <summary>
        /// The area results are measured against for spatial relevance.
        /// </summary>
        private IEnvelope GetSpatialArea()
        {
            // This combines the areas the same way as GetSpatialFilter but reuses the last text
            // envelope without parsing the text again.
            IEnvelope mapEnvelope = _bMapBasedSpatialSearchChecked ? GetMapExtent() : null;
            return CalculateSpatialEnvelope(_textSearchEnvelope, mapEnvelope);
        }

        #endregion

        #region Search services

        /// <summary>
        /// Reads the GIS-server search services from the search configuration; all are searched.
        /// </summary>
        private void UpdateSelectedSearchServices()
        {
            // Both dictionaries are created lazily and cleared on every call, so services dropped
            // from the configuration disappear. A missing configuration leaves both empty.
            if (_allSearchServices == null)
            {
                _allSearchServices = new Dictionary<string, string>();
            }
            if (_selectedSearchServices == null)
            {
                _selectedSearchServices = new Dictionary<string, string>();
            }
            _allSearchServices.Clear();
            _selectedSearchServices.Clear();
            ISearchConfiguration searchConfiguration = SearchCoreUtil.LoadSearchConfiguration();
            if (searchConfiguration == null)
            {
                return;
            }
            for (int i = 0; i < searchConfiguration.ServicesCount; i++)
            {
                IAGSServerObjectName serviceName = searchConfiguration.get_ServiceName(i);
                // Services without a URL are skipped.
                if (serviceName == null || string.IsNullOrEmpty(serviceName.URL))
                {
                    continue;
                }
                string url = serviceName.URL;
                int pos = url.IndexOf("/" + serviceName.Name + "/");
                // The connection name keeps the URL up to and including the slash before the
                // service name: "a/b/Parks/MapServer" with name Parks gives "a/b/". A URL without
                // that segment is kept whole.
                string connectionName = (pos != -1) ? url.Substring(0, pos + 1) : url;
                // Keyed by connection, several services on one server collapse into one entry
                // holding the last name read; the selected list, keyed by full URL, keeps each
                // service.
                _allSearchServices[connectionName] = serviceName.Name;
                _selectedSearchServices[url] = serviceName.Name;
            }
        }

        public int GetSearchAddressType()
        {
            // The codes follow the address bar's order: 0 for local, 1 for enterprise and 2 for
            // the portal.
            if (_bIsRemoteSearch)
            {
                return 1;
            }
            return _bIsArcGISOnlineSearch ? 2 : 0;
        }

        #endregion
    }
}
