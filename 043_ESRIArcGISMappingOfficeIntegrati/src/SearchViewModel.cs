/*
 * Backs a WPF search screen for portal content: it builds a query from the search text, the
 * selected category tag, the search space, the country and the item-type filter, then runs a paged
 * asynchronous content search and fills a bindable results collection. Property setters raise
 * PropertyChanged, and the class handles its own notifications. A PageSize or CurrentPage change
 * reruns the search while a result is held, a new SearchResult recomputes TotalPages, and a
 * SearchText change drops the held result. Service callbacks, region and category loads, and
 * sign-in changes are marshalled onto the application dispatcher before they touch state. A
 * generation counter discards thumbnail callbacks that belong to a superseded search.
 */
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using ESRI.ArcGIS.Mapping.ArcGISOnline;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public class SearchViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The synthetic GLOBAL entry created by getMapEnrichmentCountries; SetDefaultCountryCode
        /// selects it, and it stays null until a country list has been built.
        /// </summary>
        private CountryCode _globalCountryCode;

        #region Paging
        /// <summary>
        /// Zero-based page index; multiplied by PageSize it gives _topItemIndex, the zero-based
        /// index of the first item on the page.
        /// </summary>
        private int _currentPage;

        public int CurrentPage
        {
            get { return _currentPage; }
            set
            {
                // Only a real change recomputes the top index and notifies, and the notification
                // reruns the search through SearchViewModel_PropertyChanged when a result is held.
                if (_currentPage != value)
                {
                    _currentPage = value;
                    _topItemIndex = _currentPage * PageSize;
                    OnPropertyChanged("CurrentPage");
                }
            }
        }

        private bool _preventCategoryDisplay = false;
        public bool PreventCategoryDisplay
        {
            get { return _preventCategoryDisplay; }
            // Raises IsBackActionAvailable too because that getter reads this flag;
            // ShowingCategories is raised separately by HideCategoriesThreadSafe.
            set
            {
                _preventCategoryDisplay = value;
                OnPropertyChanged("PreventCategoryDisplay");
                OnPropertyChanged("IsBackActionAvailable");
            }
        }

        /// <summary>
        /// Kept across page-size changes so the new page is the one that contains the item
        /// previously shown at the top.
        /// </summary>
        private int _topItemIndex;

        private int _totalPages;

        public int TotalPages
        {
            get { return _totalPages; }
            set
            {
                if (_totalPages != value)
                {
                    _totalPages = value;
                    OnPropertyChanged("TotalPages");
                }
            }
        }

        private int _pageSize;

        public int PageSize
        {
            get { return _pageSize; }
            set
            {
                if (_pageSize != value)
                {
                    _pageSize = value;

                    if (_pageSize > 0) //The Paging control provides 0 pagesize to disable the control.
                    {
                        // Example: top item 20 with a new page size of 15 gives floor(20/15) = 1,
                        // and the CurrentPage setter then moves the top index to 15.
                        CurrentPage = (int)Math.Floor((double)_topItemIndex / (double)_pageSize);
                    }
                    else
                    {
                        // A page size of 0 means the paging control is off, so paging falls back
                        // to the first page.
                        CurrentPage = 0;
                    }
                    // Raised after CurrentPage has been adjusted, so a search started by this
                    // notification reads the new top index and page size.
                    OnPropertyChanged("PageSize");
                }
            }
        }
        #endregion Paging

        #region New Group Search member variables
        private string _searchResultsCategoryDisplayName = string.Empty;
        public string SearchResultsCategoryDisplayName
        {
            get
            {
                return _searchResultsCategoryDisplayName;
            }
            set
            {
                _searchResultsCategoryDisplayName = value;
                OnPropertyChanged("SearchResultsCategoryDisplayName");
                // CategorySelected follows the display name: any non-blank name marks a category
                // as selected.
                CategorySelected = !string.IsNullOrWhiteSpace(_searchResultsCategoryDisplayName);
            }
        }

        private string _selectedCategoryTag = string.Empty;

        public string SelectedCategoryTag
        {
            get { return _selectedCategoryTag; }
            set
            {
                _selectedCategoryTag = value;
                OnPropertyChanged("SelectedCategoryTag");
            }
        }
        #endregion New Group Search Member Variables

        private ObservableCollection<ContentItem> _searchResults;
        public ObservableCollection<ContentItem> SearchResults
        {
            // Created lazily so bindings and Search never see a null collection.
            get
            {
                if (_searchResults == null)
                {
                    _searchResults = new ObservableCollection<ContentItem>();
                }
                return _searchResults;
            }
            set
            {
                if (_searchResults != value)
                {
                    _searchResults = value;
                    OnPropertyChanged("SearchResults");
                }
            }
        }

        private SearchSpace _searchSpace;
        public SearchSpace SearchSpace
        {
            get
            {
                return _searchSpace;
            }
            set
            {
                if (_searchSpace != value)
                {
                    // Set when the previous space was a concrete one; leaving Unspecified for a
                    // concrete space does not rerun the search.
                    bool wasDefault = false;
                    if (_searchSpace != SearchSpace.Unspecified)
                    {
                        wasDefault = true;
                    }

                    // Assigned before the rerun so CreateQuery reads the new space.
                    _searchSpace = value;

                    if (wasDefault && SearchResult != null)
                    {
                        // Dropping the result clears the list and forces Search to build a fresh
                        // query instead of reusing the stored one. Example: switching from
                        // ArcGISOnline to MyOrganization with results shown reruns the query with
                        // the account restriction.
                        SearchResult = null;
                        Search();
                    }
                    OnPropertyChanged("SearchSpace");
                }
            }
        }

        /// <summary>
        /// Default filter: feature services, map services and web maps; it feeds the type clause in
        /// CreateQuery.
        /// </summary>
        private ItemType _searchableItemTypes = ItemType.FeatureService | ItemType.MapService | ItemType.WebMap;

        public ItemType SearchableItemTypes
        {
            get { return _searchableItemTypes; }
            set
            {
                if (_searchableItemTypes != value)
                {
                    _searchableItemTypes = value;
                    // Any filter that includes web maps gets the maps watermark, and every other
                    // filter gets the layers watermark.
                    if ((value & ItemType.WebMap) == ItemType.WebMap)
                    {
                        SearchWatermark = Strings.SearchForMaps;
                    }
                    else
                    {
                        SearchWatermark = Strings.SearchForLayers;
                    }
                    OnPropertyChanged("SearchableItemTypes");
                }
            }
        }

        private ICommand _detailsCommand;

        public ICommand DetailsCommand
        {
            get { return _detailsCommand; }
            set
            {
                if (_detailsCommand != value)
                {
                    _detailsCommand = value;
                    OnPropertyChanged("DetailsCommand");
                }
            }
        }

        //Determine whether searching can be performed
        public bool IsReadyToSearch
        {
            // A selected category alone is enough because CreateQuery can build a tag-only query
            // from it.
            get
            {
                return !string.IsNullOrEmpty(SearchText) || !string.IsNullOrEmpty(this.SearchResultsCategoryDisplayName);
            }
        }

        private ICommand _backCommand;

        public ICommand BackCommand
        {
            get { return _backCommand; }
            set
            {
                if (_backCommand != value)
                {
                    _backCommand = value;
                    OnPropertyChanged("BackCommand");
                }
            }
        }

        /// <summary>
        /// Invoked by SearchHasCompleted when it is set; a null value is allowed and simply
        /// skipped.
        /// </summary>
        public SearchCompletedDelegate SearchHasCompletedCallback { get; set; }

        private ICommand _searchCommand;

        public ICommand SearchCommand
        {
            get { return _searchCommand; }
            set
            {
                if (_searchCommand != value)
                {
                    _searchCommand = value;
                    OnPropertyChanged("SearchCommand");
                }
            }
        }

        private string _searchText;

        public string SearchText
        {
            get { return _searchText; }
            set
            {
                if (_searchText != value)
                {
                    _searchText = value;
                    OnPropertyChanged("SearchText");
                }
            }
        }

        private string _searchWaterMark = Strings.SearchForLayers;
        public string SearchWatermark
        {
            get { return _searchWaterMark; }
            set
            {
                if (_searchWaterMark != value)
                {
                    _searchWaterMark = value;
                    OnPropertyChanged("SearchWaterMark");
                }
            }
        }

        private SearchResult _searchResult;

        /// <summary>
        /// The last completed page result. While it is non-null, paging, country and search-space
        /// changes rerun the search, and its Query is reused for paging. Setting it to null clears
        /// the list and the page counters.
        /// </summary>
        public SearchResult SearchResult
        {
            get { return _searchResult; }
            set
            {
                if (_searchResult != value)
                {
                    _searchResult = value;
                    OnPropertyChanged("SearchResult");
                }
            }
        }

        private User _currentUser;
        public User CurrentUser
        {
            get { return _currentUser; }
            set
            {
                if (_currentUser != value)
                {
                    _currentUser = value;
                    OnPropertyChanged("CurrentUser");
                }
            }
        }

        private bool showTabHeaders;

        public bool ShowTabHeaders
        {
            get { return showTabHeaders; }
            set
            {
                if (showTabHeaders != value)
                {
                    showTabHeaders = value;
                    OnPropertyChanged("ShowTabHeaders");
                }
            }
        }

        public bool CanSearchPublic
        {
            get
            {
                // True only when the portal environment exists, a user is signed in and that user
                // may search public content.
                return (Five20Environment.ArcGISOnline != null && Five20Environment.ArcGISOnline.User.Current != null && Five20Environment.ArcGISOnline.User.Current.CanSearchPublic);
            }
        }

        public bool CanSearchOrganization
        {
            get
            {
                // Organization search needs a signed-in user with an account id, which CreateQuery
                // adds as the accountid clause.
                return CurrentUser != null && !string.IsNullOrEmpty(CurrentUser.AccountId);
            }
        }
        
        public SearchViewModel()
        {
            // The commands are created first, then the handler is attached, then the current user
            // is read, so SetTabHeadersVisibility at the end sees the signed-in state. No search
            // runs here because SearchResult is still null.
            this.SearchCommand = new SearchCommand(this);

            DetailsCommand = new DelegateCommand(parameter =>
            {
                var content = parameter as ContentItem;
                if (content != null)
                {
                    ApplicationUtils.DisplayServiceDetailsInBrowser(content.Id);
                }
            });

            BackCommand = new DelegateCommand(delegate(object parameter)
            {
                OnClickBack();
            });

            PropertyChanged += new PropertyChangedEventHandler(SearchViewModel_PropertyChanged);

            if (Five20Environment.ArcGISOnline != null)
            {
                // Sign-in and sign-out events update CurrentUser, the country and the tabs through
                // User_SignedInOut.
                Five20Environment.ArcGISOnline.User.SignedInOut += User_SignedInOut;
                CurrentUser = Five20Environment.ArcGISOnline.User.Current;
            }
            SetTabHeadersVisibility();
        }

        internal void SetDefaultCountryCode()
        {
            // Does nothing until a country list exists; otherwise it selects the global entry and
            // raises CurrentCountry again even when the value did not change.
            if (Countries == null || Countries.Count <= 0)
            {
                return;
            }
            CurrentCountry = this._globalCountryCode;
            OnPropertyChanged("CurrentCountry");
        }

        private void SearchViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Paging changes rerun the search only while a result is held, so resetting the page
            // in ClearResults starts no search.
            if (e.PropertyName == "PageSize" && SearchResult != null)
            {
                Search();
            }
            else if (e.PropertyName == "CurrentPage" && SearchResult != null)
            {
                Search();
            }
            else if (e.PropertyName == "SearchResult")
            {
                if (SearchResult != null)
                {
                    // An empty result set shows no pages.
                    if (SearchResult.TotalCount <= 0)
                    {
                        TotalPages = 0;
                        return;
                    }
                    // Example: TotalCount 45 with PageSize 10 gives floor(4.5) = 4; then 4*10 = 40
                    // < 45, so there are 5 pages. With TotalCount 40 the result stays at 4.
                    TotalPages = PageSize > 0 ? Math.Max(1, (int)Math.Floor((double)SearchResult.TotalCount / (double)PageSize)) : 1;
                    if (TotalPages * PageSize < SearchResult.TotalCount)
                    {
                        TotalPages = TotalPages + 1;
                    }
                }
                else
                {
                    // A null result comes from a reset (new text, search space, country, or
                    // sign-out), so the list and the page counters are cleared.
                    ClearResults();
                }
            }
            else if (e.PropertyName == "SearchText")
            {
                // New text must not reuse the previous result's query, so the result is dropped
                // and Search falls back to CreateQuery.
                SearchResult = null;
            }
        }

        public void SearchHasCompleted()
        {
            // The callback is optional; with none assigned the call does nothing.
            if (SearchHasCompletedCallback != null)
            {
                SearchHasCompletedCallback();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            // Copied to a local so the null check and the call use the same delegate.
            PropertyChangedEventHandler changed = PropertyChanged;
            if (changed != null)
            {
                changed(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        internal void Search()
        {
            // No search is made without a signed-in user.
            if (Five20Environment.ArcGISOnline.User.Current == null)
            {
                return;
            }

            int start = _topItemIndex;

            // Paging keeps the query of the result being paged; a new query is built only when no
            // result is held or its Query was cleared, as OnCategorySelected does.
            string query = SearchResult != null && !string.IsNullOrWhiteSpace(SearchResult.Query) ? SearchResult.Query : CreateQuery();

            string sort = string.Empty;
            // A blank query still searches when a category is selected; otherwise the call does
            // nothing.
            if (!string.IsNullOrEmpty(query) || !string.IsNullOrWhiteSpace(SearchResultsCategoryDisplayName))
            {
                Search(query, sort, start);
            }
        }

        /// <summary>
        /// Incremented by every search; thumbnail callbacks compare their captured value with it
        /// and drop themselves once a newer search has started.
        /// </summary>
        private int _searchGeneration;

        private void Search(string query, string sort, int start)
        {
            int generation = ++_searchGeneration;
            // The list is emptied and the category view is hidden at once, before the service
            // replies.
            SearchResults.Clear();
            this.ShowingCategories = false;

            // The service takes a one-based start: page 2 at size 10 gives top index 20 and a
            // start of 21.
            int startIndex = start + 1;

            ESRI.ArcGIS.Mapping.ArcGISOnline.Five20Environment.ArcGISOnline.Content.Search(query, sort, startIndex, this.PageSize, this.SearchTitle, this.SearchOwner, delegate(object s, ContentSearchEventArgs e)
            {
                // On an error or a null result nothing further happens: the list stays empty and
                // SearchResult keeps its previous value.
                if (e.Error == null && e.Result != null)
                {
                    // The collection and the properties are bound to the UI, so all updates run on
                    // the application dispatcher.
                    Application.Current.Dispatcher.BeginInvoke(new Action(() => 
                    { 
                        SearchResults.Clear();
                        if (e.Result != null && e.Result.Items != null)
                        {
                            int TotalItems = e.Result.Items.Length;
                            int Processed = 0;
                            // An empty page has no item whose completion could publish the result,
                            // so it is published at once.
                            if (TotalItems == 0)
                            {
                                SearchResult = e.Result;
                            }
                            foreach (ContentItem item in e.Result.Items)
                            {
                                // Each item first gets the bundled map-service icon, which stays
                                // as the thumbnail when there is no URL or the download fails.
                                item.Thumbnail = new BitmapImage(new Uri("pack://application:,,,/ESRI.ArcGIS.Mapping.ArcGISOnline;component/Images/mapService.png", UriKind.Absolute)); 
                                if (!string.IsNullOrEmpty(item.ThumbnailUrl))
                                {
                                    // Items with a thumbnail URL are added only when their image
                                    // load finishes, so the list order follows completion order
                                    // rather than result order.
                                    LoadPortalItemImageAsync(item, () => 
                                    {
                                        if (generation != _searchGeneration)
                                        {
                                            return;
                                        }
                                        SearchResults.Add(item);
                                        // SearchResult is published only after every item of this
                                        // page has been added, and that triggers the TotalPages
                                        // calculation. A stale search returns before counting, so
                                        // it never publishes.
                                        if (++Processed == TotalItems)
                                        {
                                            SearchResult = e.Result;
                                        }
                                    });
                                }
                                else
                                {
                                    SearchResults.Add(item);
                                    if (++Processed == TotalItems)
                                    {
                                        SearchResult = e.Result;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A result without an item array is published directly.
                            SearchResult = e.Result;
                        }
                    }));
                }
            });
        }
        
        /// <summary>
        /// Downloads a thumbnail and replaces the item's placeholder image. The callback is invoked
        /// after success, a decode failure, an error or a cancellation, so the caller's processed
        /// count can reach the item total.
        /// </summary>
        private void LoadPortalItemImageAsync(ContentItem item, Action callback)
        {
            ESRI.ArcGIS.Client.ArcGISWebClient webClient = new ESRI.ArcGIS.Client.ArcGISWebClient();
            webClient.OpenReadCompleted += (s, e) => 
            {
                if (e.Error == null && !e.Cancelled)
                {
                    try
                    {
                        BitmapImage bitmap = new BitmapImage();
                        // The bitmap is decoded from the response stream between BeginInit and
                        // EndInit.
                        bitmap.BeginInit();
                        bitmap.StreamSource = e.Result;
                        bitmap.EndInit();
                        item.Thumbnail = bitmap;

                        callback();
                    }
                    catch
                    {
                        // A stream that cannot be decoded keeps the placeholder image but still
                        // counts the item as processed.
                        callback();
                    }
                }
                else
                { 
                    callback();
                }
            };
            webClient.OpenReadAsync(new Uri(item.ThumbnailUrl), null, ESRI.ArcGIS.Client.ArcGISWebClient.HttpMethods.Auto, null);
        }

        private void SetTabHeadersVisibility()
        {
            // Tabs are shown only when the user can search both public and organization content;
            // the space then defaults to ArcGISOnline if it was Unspecified.
            if (CanSearchPublic && CanSearchOrganization) //Show home only if both login options are available.
            {
                if (this.SearchSpace == Mapping.OfficeIntegration.WPF.SearchSpace.Unspecified)
                {
                    this.SearchSpace = Mapping.OfficeIntegration.WPF.SearchSpace.ArcGISOnline;
                }
            }
            else
            {
                // With one option or none, the space becomes Unspecified. CreateQuery then
                // restricts to the account when only organization search is possible. Leaving a
                // concrete space with results held reruns the search.
                this.SearchSpace = Mapping.OfficeIntegration.WPF.SearchSpace.Unspecified;
            }

            this.ShowTabHeaders = CanSearchOrganization && CanSearchPublic;
        }

        #region Searching Support
        /// <summary>
        /// The CurrentPage reset also moves the top item index back to 0 when the page changes.
        /// </summary>
        private void ClearResults()
        {
            if (SearchResults != null)
            {
                SearchResults.Clear();
            }

            TotalPages = 0;
            CurrentPage = 0;
        }


        /// <summary>
        /// SearchOwner and SearchTitle are passed to the content search; a non-blank SearchTitle is
        /// also required for category selection and the category tag clause.
        /// </summary>
        public string SearchOwner { get; internal set; }
        public string SearchTitle { get; internal set; }
        #endregion Searching Support

        #region Category support

        /// <summary>
        /// Ignored when SearchTitle is blank. A named category sets the display name and tag,
        /// clears any stored query so Search builds one with the new tag, and searches. A null or
        /// unnamed category clears the category state without searching.
        /// </summary>
        internal void OnCategorySelected(SearchCategoryItem selectedCategory)
        {
            if (string.IsNullOrWhiteSpace(this.SearchTitle))
            {
                return;
            }
            if (selectedCategory != null && !string.IsNullOrWhiteSpace(selectedCategory.DisplayName))
            {
                SearchResultsCategoryDisplayName = selectedCategory.DisplayName;
                SelectedCategoryTag = selectedCategory.Tag;

                if (SearchResult != null)
                {
                    SearchResult.Query = null;
                }
                Search();
            }
            else
            {
                SearchResultsCategoryDisplayName = string.Empty;
                SelectedCategoryTag = null;
            }
        }

        internal void OnSearchCompleted()
        {
        }


        internal void OnClickBack()
        {
            // Clearing the text drops the held result through the SearchText notification, but
            // only if the text was not already empty; the category view is then shown again.
            this.SearchText = string.Empty;
            this.SearchResultsCategoryDisplayName = string.Empty;
            this.SelectedCategoryTag = null;

            this.ShowingCategories = true;
        }

        public bool IsBackActionAvailable
        {
            get
            {
                // Back is offered only while categories are loaded and their display has not been
                // turned off.
                return !this.PreventCategoryDisplay && SearchGroupCategories != null && SearchGroupCategories.Count > 0;
            }
        }

        private bool _showingCategories = true;
        public bool ShowingCategories
        {
            get
            {
                // The stored flag alone never shows the category view; categories must also exist
                // and be allowed, so with no categories this reads false.
                return _showingCategories && !this.PreventCategoryDisplay && SearchGroupCategories != null && SearchGroupCategories.Count > 0;
            }
            set
            {
                _showingCategories = value;
                OnPropertyChanged("ShowingCategories");
            }
        }

        private bool _categorySelected;

        public bool CategorySelected
        {
            get { return _categorySelected; }
            set
            {
                _categorySelected = value;
                OnPropertyChanged("CategorySelected");
            }
        }


        private List<SearchRegion> _searchRegions = null;

        /// <summary>
        /// Source for the country list built in getMapEnrichmentCountries and for the per-country
        /// tags returned by GetTag.
        /// </summary>
        public List<SearchRegion> SearchRegions
        {
            get
            {
                return _searchRegions;
            }
            set
            {
                if (_searchRegions != value)
                {
                    _searchRegions = value;
                    OnPropertyChanged("SearchRegions");
                }
            }
        }

        private List<SearchCategoryItem> _SearchGroupCategories = null;
        public List<SearchCategoryItem> SearchGroupCategories
        {
            get
            {
                return _SearchGroupCategories;
            }
            set
            {
                if (_SearchGroupCategories != value)
                {
                    _SearchGroupCategories = value;
                    // ShowingCategories and IsBackActionAvailable both depend on this list, so
                    // they are re-raised with it.
                    OnPropertyChanged("SearchGroupCategories");
                    OnPropertyChanged("ShowingCategories");
                    OnPropertyChanged("IsBackActionAvailable");
                }
            }
        }

        private List<CountryCode> countries;

        public List<CountryCode> Countries
        {
            get { return countries; }
            set
            {
                if (value != countries)
                {
                    countries = value;
                    OnPropertyChanged("Countries");
                    // Assumes a non-null list. US is selected first, then SetDefaultCountryCode
                    // replaces it with the global entry, so a list built by
                    // getMapEnrichmentCountries ends on GLOBAL.
                    if (countries.Count > 0)
                    {
                        CurrentCountry = countries.Where(c => c.Code == "US").FirstOrDefault();
                        SetDefaultCountryCode();
                    }
                }
            }
        }
        private CountryCode currentCountry;

        public CountryCode CurrentCountry
        {
            get { return currentCountry; }
            set
            {
                // True only for the first assignment after null; that assignment does not search.
                bool updateSearch = (currentCountry == null);
                if (currentCountry != value)
                {
                    currentCountry = value;
                    OnPropertyChanged("CurrentCountry");

                    // Later changes to a non-null country drop the held result and rerun the
                    // search with the new country tag; clearing to null does not search.
                    if (!updateSearch)
                    {
                        if (currentCountry != null)
                        {
                            SearchResult = null;
                            Search();
                        }
                    }
                }
            }
        }

        public void LoadRegionsThreadSafe(List<SearchRegion> regions)
        {
            // Null or empty region lists are ignored; the regions are stored before Countries
            // because getMapEnrichmentCountries reads SearchRegions.
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (regions != null && regions.Count > 0)
                {
                    SearchRegions = regions;
                    Countries = this.getMapEnrichmentCountries();
                }
            }), null);
        }

        public void LoadWebCategoriesThreadSafe(List<SearchCategoryItem> categoryList)
        {
            // Runs loadWebCategories on the dispatcher because it sets bound images and the bound
            // category list.
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                this.loadWebCategories(categoryList);
            }), null);
        }

        #region Category loading methods

        private void loadWebCategories(List<SearchCategoryItem> categoryList)
        {
            // A null or empty list leaves the current categories unchanged.
            if (categoryList != null && categoryList.Count > 0)
            {
                // Every item shares the same two placeholder images until its own normal and hover
                // images load.
                BitmapImage bitmap = new BitmapImage(new Uri("pack://application:,,,/ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;component/Images/defaultCat.png", UriKind.RelativeOrAbsolute));
                BitmapImage selectedBitmap = new BitmapImage(new Uri("pack://application:,,,/ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;component/Images/defaultCat_over.png", UriKind.RelativeOrAbsolute));

                for (int i = 0; i < categoryList.Count; i++)
                {
                    SearchCategoryItem item = categoryList[i];
                    if (item != null)
                    {
                        item.DefaultImage = bitmap;
                        item.SelectedImage = selectedBitmap;

                        // Starts one async image load for each URL; the boolean selects the normal
                        // (true) or hover (false) image for MapEnrichmentSupport.
                        MapEnrichmentSupport.LoadCategoryImageAsync(item.Url, item, true, this);
                        MapEnrichmentSupport.LoadCategoryImageAsync(item.UrlOver, item, false, this);
                    }
                }
                // Assigned after the loads are started; null entries are skipped above but stay in
                // the list.
                SearchGroupCategories = categoryList;
            }
        }

        internal void UpdateCategoryIconsThreadSafe()
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                // Raising the notification on the same list makes bindings read the category
                // images again after they have been replaced.
                this.OnPropertyChanged("SearchGroupCategories");
            }), null);
        }

        #endregion

        private List<CountryCode> getMapEnrichmentCountries()
        {
            // Without regions no list is built, and LoadRegionsThreadSafe only calls this after
            // regions have been stored.
            if (SearchRegions == null || SearchRegions.Count <= 0)
            {
                return null;
            }

            StringResourcesManager manager = new StringResourcesManager();
            if (manager == null)
            {
                return null;
            }

            List<CountryCode> countries = new List<CountryCode>();
            foreach (var region in SearchRegions)
            {
                // Blank codes and "global" in any letter case are skipped because a single
                // synthetic global entry is added below. Example: codes "US", "Global" and "" give
                // US plus GLOBAL.
                string code = string.IsNullOrWhiteSpace(region.CountryCode) ? string.Empty : region.CountryCode.ToLower();
                if (string.IsNullOrWhiteSpace(code) || code.Trim() == "global")
                {
                    continue;
                }
                // The description comes from the string resource whose key is "CountryCode"
                // followed by the code in its original case.
                CountryCode countryCode = new CountryCode()
                {
                    Code = region.CountryCode,
                    Description = manager.Get("CountryCode" + region.CountryCode)
                };

                countries.Add(countryCode);
            }

            // Stored in _globalCountryCode so SetDefaultCountryCode can select this exact
            // instance.
            _globalCountryCode = new CountryCode()
            {
                Code = "GLOBAL",
                Description = manager.Get("EnrichPackGlobal")
            };
            countries.Add(_globalCountryCode);

            // The list is sorted by Description, so GLOBAL takes its place by its localized name
            // rather than staying last.
            countries.Sort(
                delegate(CountryCode p1, CountryCode p2)
                {
                    return p1.Description.CompareTo(p2.Description);
                });

            return countries;
        }

        public void HideCategoriesThreadSafe()
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                // Clearing the list and setting the flag both hide the category view and the back
                // action; ShowingCategories is raised once more so bindings read the final state.
                SearchGroupCategories = null;
                PreventCategoryDisplay = true;
                OnPropertyChanged("ShowingCategories");
            }), null);
        }
        #endregion

        /// <summary>
        /// Builds the query from the text, the category tag, the account restriction, the country
        /// tag and the type filter, in that order. Example: "roads", category tag "Transit",
        /// MyOrganization, a country whose region tag is "t1", default types: roads AND tags:
        /// Transit AND accountid:{id} AND tags: t1 AND (type:"Feature Service" OR type:"Map
        /// Service" OR (type:"Web Map" AND !type:"Web Mapping Application")).
        /// </summary>
        private string CreateQuery()
        {
            string query = this.SearchText;
            // The category tag is used only when SearchTitle is set, matching the guard in
            // OnCategorySelected.
            if (!string.IsNullOrWhiteSpace(this.SearchTitle) && !string.IsNullOrWhiteSpace(this.SelectedCategoryTag))
            {
                if (string.IsNullOrEmpty(query))
                {
                    // With no text, the tag clause becomes the whole query.
                    query = string.Format(" tags: {0}", this.SelectedCategoryTag);
                }
                else
                {
                    query = string.Format("{0} AND tags: {1}", query, this.SelectedCategoryTag);
                }
            }
            // When there is neither text nor a tag, no filters are appended and the empty or null
            // query is returned as is.
            if (!string.IsNullOrEmpty(query))
            {
                // Restricts to the user's account when MyOrganization is chosen, or when the tabs
                // are hidden and only organization search is possible.
                if ((this.SearchSpace == SearchSpace.Unspecified && this.CanSearchPublic == false && this.CanSearchOrganization) || this.SearchSpace == SearchSpace.MyOrganization)
                {
                    query = string.Format("{0} AND accountid:{1}", query, Five20Environment.ArcGISOnline.User.Current.AccountId);
                }

                // The global entry adds no country tag, and a code without a matching region tag
                // adds nothing either.
                if (this.CurrentCountry != null && !string.IsNullOrWhiteSpace(this.CurrentCountry.Code) && this.CurrentCountry.Code.ToLower().Trim() != "global")
                {
                    string strTag = this.GetTag(this.CurrentCountry.Code);

                    if (strTag != null)
                    {
                        query = string.Format("{0} AND tags: {1}", query, strTag);
                    }
                }

                List<string> typeclause = new List<string>();
                if ((SearchableItemTypes & ItemType.FeatureService) == ItemType.FeatureService)
                {
                    typeclause.Add(@"type:""Feature Service""");
                }
                if ((SearchableItemTypes & ItemType.MapService) == ItemType.MapService)
                {
                    typeclause.Add(@"type:""Map Service""");
                }
                if ((SearchableItemTypes & ItemType.WebMap) == ItemType.WebMap)
                {
                    typeclause.Add(@"(type:""Web Map"" AND !type:""Web Mapping Application"")");
                }
                if ((SearchableItemTypes & ItemType.ImageService) == ItemType.ImageService)
                {
                    typeclause.Add(@"type:""Image Service""");
                }

                // Aggregate throws on an empty sequence, so the OR group is added only when at
                // least one type is selected.
                if (typeclause.Count > 0)
                {
                    query = string.Format(@"{0} AND ({1})", query, typeclause.Aggregate((a, b) => a + " OR " + b));
                }
            }

            return query;
        }

        private string GetTag(string countryCode)
        {
            if (SearchRegions == null || SearchRegions.Count <= 0)
            {
                return null;
            }

            // Case-sensitive exact match on the code; when codes repeat, the first region wins.
            var region = SearchRegions.Where(r => r.CountryCode == countryCode).FirstOrDefault();

            if (region == null)
            {
                return null;
            }
            return region.Tag;
        }

        private void User_SignedInOut(object sender, EventArgs e)
        {
            // The sign-in event is handled on the dispatcher because it changes bound state.
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (ESRI.ArcGIS.Mapping.ArcGISOnline.Five20Environment.ArcGISOnline != null)
                {
                    CurrentUser = Five20Environment.ArcGISOnline.User.Current;
                }
                // After a sign-out with results shown, the list and the held result are cleared.
                if (CurrentUser == null && SearchResult != null) //Signed out and we have current results.
                {
                    ClearResults();
                    SearchResult = null;
                }
                if (CurrentUser != null)
                {
                    // On sign-in the country goes back to GLOBAL, which reruns the search if
                    // another country was selected.
                    this.SetDefaultCountryCode();
                }

                // Sign-in changes what the user may search, so the tabs and the search space are
                // re-evaluated.
                SetTabHeadersVisibility();
            }));
        }
        /// <summary>
        /// One search category: Tag feeds the query's tags clause, Url and UrlOver are the normal
        /// and hover image sources, and DefaultImage and SelectedImage hold the shared placeholders
        /// set in loadWebCategories.
        /// </summary>
        public class SearchCategoryItem
        {
            public string Tag { get; set; }
            public string Url { get; set; }
            public string UrlOver { get; set; }
            public BitmapImage DefaultImage { get; set; }
            public BitmapImage SelectedImage { get; set; }
            public BitmapImage CurrentImage { get; set; }
            public string DisplayName { get; set; }
        }
        /// <summary>
        /// One search region: CountryCode builds the country list and is matched by GetTag, and Tag
        /// is the value appended to the query for that country.
        /// </summary>
        public class SearchRegion
        {
            public string Tag { get; set; }
            public string DisplayName { get; set; }
            public string CountryCode { get; set; }
        }
    }
}
