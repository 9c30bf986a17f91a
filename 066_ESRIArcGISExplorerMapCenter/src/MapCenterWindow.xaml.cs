/*
 * Drives the main browsing window for an online map portal: it signs the user in or out, totals
 * pending notifications, and fills a navigation frame with pages built from JSON search responses.
 * Every network request goes through the shared OnlineSearch object in MapCenterEnvironment, which
 * the Loaded handler creates before anything else runs. Each completion callback deserializes the
 * reply with JavaScriptSerializer, wraps it in a page object and navigates the frame to it. Window
 * state that lives across callbacks includes the notification total, the last sort code, the
 * cached featured-items id and a flag that clears navigation history after sign-out. A weekly
 * version check downloads an XML descriptor and can fetch and launch a newer add-in.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.ComponentModel;
using System.Linq;
using System.Web.Script.Serialization;
using System;
using System.Diagnostics;
using System.IO;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Internal;
using Microsoft.Win32;
using System.Xml;
using ESRI.ArcGISExplorer.Application;
using Button = System.Windows.Controls.Button;

namespace ESRI.ArcGISExplorer.MapCenter
{
    /// <summary>
    /// Interaction logic for MapCenterWindow.xaml
    /// </summary>
    public partial class MapCenterWindow : Window
    {
        #region Private Fields

        /// <summary>
        /// Running sum of notifications, invitations and pending group applications;
        /// UpdateSignInControls resets it to zero and the three asynchronous callbacks each add to
        /// it.
        /// </summary>
        private int _totalMessages = 0;
        /// <summary>
        /// Sort code from the last DoSearch call, handed to the FeaturedPage built when that search
        /// completes.
        /// </summary>
        private int _sortType = 0;
        /// <summary>
        /// Set on sign-out so the next completed frame navigation strips the back history.
        /// </summary>
        private bool _clearBackEntries = false;
        private bool _showMapsAndData = true;
        /// <summary>
        /// Cached id of the featured-items relationship; once set, ShowFeaturedContent skips the
        /// group lookup and asks for related items directly.
        /// </summary>
        private string _featuredItemsId = null;

        #endregion

        #region Private Member Variables

        /// <summary>
        /// Backing field for Map; the setter also mirrors the value into MapCenterEnvironment.
        /// </summary>
        private Map _map;

        #endregion

        #region Constructor
        public MapCenterWindow()
        {
            this.InitializeComponent();

            this.FlowDirection = MapCenterEnvironment.FlowDirection;
            this.ResizeMode = ResizeMode.CanResizeWithGrip;
            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;

            string customTitle = "";

            // The out value, when non-empty, replaces the default resource title below.
            Internal.Environment.GetArcGISOnlineURI(9, out customTitle);
            if (string.IsNullOrEmpty(customTitle))
            {
                Title = Properties.Resources.ArcGISOnline;
            }
            else
            {
                Title = customTitle;
            }

            // These shared layout sizes are set before any page is created, so pages start with a
            // 420-wide details pane and a collapsed group-details row.
            MapCenterEnvironment.DetailsWindowWidth = new GridLength(420);
            MapCenterEnvironment.GroupDetailsWindowHeight = new GridLength(0);

            // Service calls wait for Loaded, where the OnlineSearch instance they depend on is
            // created.
            this.Loaded += new RoutedEventHandler(MapCenterWindow_Loaded);
        }


        #endregion

        #region Public Properties

        public Map Map
        {
            get
            {
                return _map;
            }
            set
            {
                _map = value;
                // Kept in the shared environment as well as in this window, so code reading
                // MapCenterEnvironment.Map sees the same map.
                MapCenterEnvironment.Map = value;
            }
        }

        public bool ShowMapsAndData
        {
            get
            {
                return _showMapsAndData;
            }
            set
            {
                _showMapsAndData = value;
                // Apart from the labels, the setter's main effect is the query filter that
                // DoSearch adds to every item search.
                MapCenterEnvironment.ShowMapsAndData = value;

                if (_showMapsAndData)
                {
                    MyMapsButton.Content = Properties.Resources.MyMapsData;
                    searchBox.SearchData.Content = Properties.Resources.MyMapsData;
                    // Maps and data mode: the filter adds explorer map, explorer web map and Web
                    // Map keywords to the layer types and still excludes web mapping applications.
                    MapCenterEnvironment.DataFilter = "(typekeywords:\"image service\" OR typekeywords:\"map service\" OR typekeywords:\"explorer map\" OR typekeywords:\"explorer web map\" OR typekeywords:\"explorer layer\" OR typekeywords:\"kml\" OR typekeywords:\"Web Map\" OR typekeywords:\"layer package\") -(type:\"Web Mapping Application\")";
                }
                else
                {
                    MyMapsButton.Content = Properties.Resources.MyData;
                    searchBox.SearchData.Content = Properties.Resources.Data;
                    // Data-only mode: map document types are left out, so searches return only
                    // layer-like items such as services, KML and layer packages.
                    MapCenterEnvironment.DataFilter = "(typekeywords:\"map service\" OR typekeywords:\"explorer layer\" OR typekeywords:\"kml\" OR typekeywords:\"image service\" OR typekeywords:\"layer package\") -(type:\"Web Mapping Application\")";
                }
            }
        }

        #endregion

        #region Window Loaded Event Handlers

        private void MapCenterWindow_Loaded(object sender, RoutedEventArgs e)
        {
           // Must run before anything else in this handler, because ShowFeaturedContent,
           // UpdateSignInControls and CheckForNewVersion all call through OnlineSearch.
           MapCenterEnvironment.OnlineSearch = new OnlineSearch(Dispatcher);

            //Save away the loadingText border for searching
            Border loadingText = searchBox.SearchTextBox.Template.FindName("loadingText", this.searchBox.SearchTextBox) as Border;
            // The border is part of the text box template, so it can be found only once the
            // template has been applied, which is why this lookup is done on load.
            MapCenterEnvironment.SearchLoadingItem = loadingText;

            // SearchEvent is a routed event raised by the search control; handling it on the
            // window catches it wherever it was raised below.
            this.AddHandler(SearchControl.SearchEvent, new RoutedEventHandler(OnSearch));
            searchFrame.Navigated += new System.Windows.Navigation.NavigatedEventHandler(searchFrame_Navigated);

            // Labels are applied again here for data-only mode, in addition to the ShowMapsAndData
            // setter.
            if (!ShowMapsAndData)
            {
                searchBox.SearchData.Content = Properties.Resources.Data;
                MyMapsButton.Content = Properties.Resources.MyData;
            }
            // Featured content is the first page the frame shows.
            ShowFeaturedContent();

            UpdateSignInControls();
            CheckForNewVersion();
        }

        private void searchFrame_Navigated(object sender, System.Windows.Navigation.NavigationEventArgs e)
        {
            // _clearBackEntries flag is set when user signs out.
            if (_clearBackEntries)
            {
                // Removes every back entry, including the page just left, so Back can't return to
                // pages loaded while signed in.
                while (searchFrame.NavigationService.CanGoBack)
                {
                    searchFrame.NavigationService.RemoveBackEntry();
                }

                _clearBackEntries = false;
            }
        }

        /// <summary>
        /// Dispatches on the search control's radio choice: items go through DoSearch with the type
        /// filter, groups through DoGroupSearch; an empty string does nothing.
        /// </summary>
        private void OnSearch(object sender, RoutedEventArgs e)
        {
            SearchEventArgs searchArgs = (SearchEventArgs)e;
            if (string.IsNullOrEmpty(searchArgs.SearchString))
            {
                return;
            }

            if (searchArgs.SearchData)
            {
                // Use our custom query page
                DoSearch(searchArgs.SearchString, 0, false);
            }
            else
            {
                // Use the AGO Group page
                DoGroupSearch(searchArgs.SearchString, 0);
            }
        }

        #endregion

        #region Authentication and Notifications Handlers

        /// <summary>
        /// Starts three independent requests; their callbacks can finish in any order and each adds
        /// its count to _totalMessages, so the tooltip shows the sum of whatever has arrived so
        /// far.
        /// </summary>
        public void UpdateSignInControls()
        {
            _totalMessages = 0;
            MapCenterEnvironment.OnlineSearch.FindUserName(MapCenter_FoundUserName);
            MapCenterEnvironment.OnlineSearch.FindUserNotifications(MapCenter_FoundNotifications);
            MapCenterEnvironment.OnlineSearch.FindUserInvitations(MapCenter_FoundInvitations);
        }

        private void MapCenter_FoundNotifications(object sender, DownloadStringCompletedEventArgs2 e)
        {
            // A null argument means there is no result to count.
            if (e == null)
            {
                return;
            }

            OnlineUserNotificationResponse searchResult = null;

            try
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                searchResult = serializer.Deserialize<OnlineUserNotificationResponse>(e.Result);
                // An empty or missing list returns early, so the count and button visibility are
                // left as they are.
                if (searchResult.Notifications == null || (searchResult.Notifications.Count() == 0))
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
                return;
            }

            // Adds to, not replaces, the total; for example 2 notifications plus 1 invitation give
            // a tooltip built from 3.
            _totalMessages += searchResult.Notifications.Count();

            MyNotificationsButton.ToolTip = string.Format(Properties.Resources.Notifications, _totalMessages);
            MyNotificationsButton.Visibility = Visibility.Visible;
        }

        private void MapCenter_FoundInvitations(object sender, DownloadStringCompletedEventArgs2 e)
        {
            if (e == null)
            {
                return;
            }

            OnlineUserInvitationsResponse searchResult = null;

            try
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                // Parsed and counted the same way as notifications, feeding the same shared total.
                searchResult = serializer.Deserialize<OnlineUserInvitationsResponse>(e.Result);
                if (searchResult.UserInvitations == null || (searchResult.UserInvitations.Count() == 0))
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
                return;
            }

            _totalMessages += searchResult.UserInvitations.Count();

            MyNotificationsButton.ToolTip = string.Format(Properties.Resources.Notifications, _totalMessages);
            MyNotificationsButton.Visibility = Visibility.Visible;
        }

        private void MapCenter_FoundUserName(object sender, FindUserNameEventArgs e)
        {
            // The signed-in state is judged from the full user name: an empty name leaves the
            // controls in their signed-out state.
            UserName.Text = MapCenterEnvironment.OnlineSearch.FullUserName;
            if (!string.IsNullOrEmpty(UserName.Text))
            {
                Signin.Visibility = Visibility.Collapsed;
                Signout.Visibility = Visibility.Visible;
                UserName.Visibility = Visibility.Visible;
                // Only one of the two group buttons is shown, chosen by the maps-and-data mode.
                if (ShowMapsAndData)
                {
                    MyGroupsButton.Visibility = Visibility.Visible;
                }
                else
                {
                    MyGroupsButtonAddData.Visibility = Visibility.Visible;
                }
                MyMapsButton.Visibility = Visibility.Visible;

                //search for pending group invites for this user
                if (e.result.Groups != null)
                {
                    // Counts groups whose membership reports pending applications; for example
                    // three groups with 0, 2 and 1 applications add 2 to the total, since each
                    // group counts once.
                    int notificationCount = 0;
                    foreach (OnlineSearchGroupItem group in e.result.Groups)
                    {
                        if (group.UserMembership.Applications > 0)
                        {
                            notificationCount++;
                        }
                    }
                    if (notificationCount > 0)
                    {
                        _totalMessages += notificationCount;

                        MyNotificationsButton.ToolTip = string.Format(Properties.Resources.Notifications, _totalMessages);
                        MyNotificationsButton.Visibility = Visibility.Visible;
                    }
                }
            }
        }

        #endregion

        #region Show Featured Content
        /// <summary>
        /// Two-step lookup: find the featured group by title and owner, then either use its
        /// featured-items id or list the group's items directly.
        /// </summary>
        private void ShowFeaturedContent()
        {
            // Once the id is cached, sign-out and the featured button go straight to the
            // related-items request.
            if (_featuredItemsId != null)
            {
                ShowFeaturedContentWithFeaturedItemsId();
                return;
            }

            string searchText = "title:\"ESRI Featured Content\" owner:esri";
            MapCenterEnvironment.OnlineSearch.DoGroupSearch(searchText, MapCenter_DownloadFeaturedGroupCompleted);
        }

        private void MapCenter_DownloadFeaturedGroupCompleted(object sender, DownloadStringCompletedEventArgs2 e)
        {
            OnlineSearchGroupsResponse searchResult = null;
            try
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                searchResult = serializer.Deserialize<OnlineSearchGroupsResponse>(e.Result);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
                return;
            }

            // Anything other than exactly one matching group leaves the frame unchanged.
            if ((searchResult == null) || (searchResult.Results == null) || (searchResult.Results.Count != 1))
            {
                return;
            }

            _featuredItemsId = searchResult.Results[0].FeaturedItemsId;
            if (_featuredItemsId == null)
            {
                string searchText = "group:" + searchResult.Results[0].Id;
                // Sort code 5 makes DoSearch ask for title ascending; the search box is cleared
                // afterwards because DoSearch with start index 0 writes the query into it.
                DoSearch(searchText, 0, true, 5);   // 5 = sorting by alpha.
                searchBox.ClearSearch();
            }
            else
            {
                ShowFeaturedContentWithFeaturedItemsId();
            }
        }



        private void ShowFeaturedContentWithFeaturedItemsId()
        {
            if (_featuredItemsId == null)
            {
                return;
            }

            // Asks for items linked from the featured-items id through the named relationship,
            // following it forward.
            MapCenterEnvironment.OnlineSearch.GetRelatedItems(_featuredItemsId, "FeaturedItems2Item", "forward", MapCenter_DownloadFeaturedRelItemsCompleted);
            searchBox.ClearSearch();
        }

        private void MapCenter_DownloadFeaturedRelItemsCompleted(object sender, DownloadStringCompletedEventArgs2 e)
        {
            RelatedItemsResult searchResult = null;
            try
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                searchResult = serializer.Deserialize<RelatedItemsResult>(e.Result);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
                return;
            }

            if ((searchResult == null) || (searchResult.RelatedItems == null))
            {
                return;
            }

            // Only items whose type passes Utilities.IsValidItem are kept, then sorted by title
            // locally.
            SortableObservableCollection<OnlineSearchItem> goodItems = new SortableObservableCollection<OnlineSearchItem>();
            foreach (OnlineSearchItem item in searchResult.RelatedItems)
            {
                if (Utilities.IsValidItem(item.Type))
                {
                    goodItems.Add(item);
                }
            }

            goodItems.Sort(item => item.Title);

            // Builds a single-page response by hand: Start 1, Total and Num equal to the kept
            // count, and NextStart -1 to mark that no further page follows.
            OnlineSearchResponse pseudResponse = new OnlineSearchResponse();
            pseudResponse.NextStart = -1;
            pseudResponse.Num = goodItems.Count;
            pseudResponse.Query = "";
            pseudResponse.Results = goodItems;
            pseudResponse.Start = 1;
            pseudResponse.Total = goodItems.Count;

            // Sort code -1 is passed because this list came from a local title sort, not from a
            // server sort code.
            FeaturedPage search = new FeaturedPage(searchBox.SearchString(), pseudResponse, -1);
            searchFrame.NavigationService.Navigate(search);
        }
        #endregion

        #region Search
        /// <summary>
        /// Overload without a sort code; 0 adds no sort parameters to the query.
        /// </summary>
        public void DoSearch(string searchText, int startIndex, bool featured)
        {
            DoSearch(searchText, startIndex, featured, 0);
        }

        /// <summary>
        /// Builds the query string by hand; for example "city roads" at start 0 with sort 0 becomes
        /// "(city%20roads)%20AND%20(&lt;filter&gt;)&amp;num=100", where every space in the filter
        /// is also written as %20.
        /// </summary>
        public void DoSearch(string searchText, int startIndex, bool featured, int sort)
        {
            //Happens if there is in-page search.
            if (startIndex == 0)
            {
                searchBox.SearchTextBox.Text = searchText;
                searchBox.SearchData.IsChecked = true;
            }

            string sText = searchText.Replace(" ", "%20");
            sText = "(" + sText + ")";
            string filter = MapCenterEnvironment.DataFilter;
            filter = " AND (" + filter + ")";
            filter = filter.Replace(" ", "%20");
            // A query that already contains the encoded filter isn't given a second copy.
            if (!sText.Contains(filter))
            {
                sText = sText + filter;
            }
            if (startIndex > 0)
            {
                // Start index is only sent for later pages; every request asks for up to 100
                // results.
                sText += "&start=" + startIndex.ToString(); 
            }
            sText += "&num=100";
            // Codes 1 to 5 select rating, views and upload date descending, or type and title
            // ascending; any other value sends no sort field.
            _sortType = sort;
            if (sort == 1)
            {
                sText += "&sortField=avgrating&sortOrder=desc";
            }
            else if (sort == 2)
            {
                sText += "&sortField=numviews&sortOrder=desc";
            }
            else if (sort == 3)
            {
                sText += "&sortField=uploaded&sortOrder=desc";
            }
            else if (sort == 4)
            {
                sText += "&sortField=type&sortOrder=asc";
            }
            else if (sort == 5)
            {
                sText += "&sortField=title&sortOrder=asc";
            }

            MapCenterEnvironment.OnlineSearch.DoSearch(sText, MapCenter_DownloadFeaturedItemsCompleted);
        }

        private void MapCenter_DownloadFeaturedItemsCompleted(object sender, DownloadStringCompletedEventArgs2 e)
        {
            try
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                // Parse or navigation failures are only written to the trace, leaving the current
                // page in place.
                OnlineSearchResponse search = serializer.Deserialize<OnlineSearchResponse>(e.Result);

                FeaturedPage searchPage = new FeaturedPage(searchBox.SearchString(), search, _sortType);
                searchFrame.NavigationService.Navigate(searchPage);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }
        }

        #endregion

        #region Group Search

        /// <summary>
        /// Same encoding and paging as DoSearch, but with no type filter and no sort options.
        /// </summary>
        public void DoGroupSearch(string searchText, int startIndex)
        {
            //Happens if there is in-page search.
            if (startIndex == 0)
            {
                // A fresh group search shows its text in the box and selects the groups choice.
                searchBox.SearchTextBox.Text = searchText;
                searchBox.SearchGroups.IsChecked = true;
            }

            string sText = searchText.Replace(" ", "%20");
            if (startIndex > 0)
            {
                sText = sText + "&start=" + startIndex.ToString();
            }
            sText += "&num=100";

            MapCenterEnvironment.OnlineSearch.DoGroupSearch(sText, MapCenter_DownloadGroupsCompleted);
        }

        private void MapCenter_DownloadGroupsCompleted(object sender, DownloadStringCompletedEventArgs2 e)
        {
            try
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                OnlineSearchGroupsResponse search = serializer.Deserialize<OnlineSearchGroupsResponse>(e.Result);

                // The current search box text is passed along with the parsed groups to the new
                // page.
                GroupsPage searchPage = new GroupsPage(searchBox.SearchString(), search);
                searchFrame.NavigationService.Navigate(searchPage);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }
        }
        #endregion

        #region Button Handlers

        /// <summary>
        /// The search box is cleared after moving, since its text belonged to the page being left.
        /// </summary>
        private void BackButton_Click(object sender, RoutedEventArgs e)
        {
            if (searchFrame.NavigationService.CanGoBack)
            {
                searchFrame.NavigationService.GoBack();
                searchBox.ClearSearch();
            }
        }

        private void ForwardButton_Click(object sender, RoutedEventArgs e)
        {
            if (searchFrame.NavigationService.CanGoForward)
            {
                searchFrame.NavigationService.GoForward();
                searchBox.ClearSearch();
            }
        }

        #endregion

        #region My Groups

        /// <summary>
        /// Does nothing when signed out; otherwise reuses the user-name lookup, whose result
        /// carries the user's groups.
        /// </summary>
        public void ShowMyGroups()
        {
            if (!MapCenterEnvironment.OnlineSearch.IsSignedIn())
            {
                return;
            }

            MapCenterEnvironment.OnlineSearch.FindUserName(MapCenter_DownloadMyGroupsCompleted);
        }

        private void MapCenter_DownloadMyGroupsCompleted(object sender, FindUserNameEventArgs e)
        {
            // A failed request or a user with no groups leaves the frame unchanged.
            if ((e.Error != null) || (e.result.Groups == null))
            {
                return;
            }

            // Wraps the user's groups as a group search response starting at 0, so GroupsPage can
            // show them like search results.
            OnlineSearchGroupsResponse search = new OnlineSearchGroupsResponse();
            search.Results = e.result.Groups;
            search.Total = search.Results.Count();
            search.Start = 0;

            // In data-only mode the groups are marked as not manageable before the page is built.
            if (!ShowMapsAndData)
            {
                foreach (OnlineSearchGroupItem group in search.Results)
                {
                    group.CanManage = false;
                }
            }

            GroupsPage searchPage = new GroupsPage("", search);
            searchFrame.NavigationService.Navigate(searchPage);
        }

        #endregion

        #region MyContent

        /// <summary>
        /// Does nothing when signed out; root items arrive first, then each folder is requested
        /// separately.
        /// </summary>
        private void ShowMyContent()
        {
            if (!MapCenterEnvironment.OnlineSearch.IsSignedIn())
            {
                return;
            }

            MapCenterEnvironment.OnlineSearch.FindUserContent(MapCenter_DownloadMyContentCompleted);
        }

        private void MapCenter_DownloadMyContentCompleted(object sender, DownloadStringCompletedEventArgs2 e)
        {
            JavaScriptSerializer serializer;
            OnlineUserContentResponse searchResult;
            try
            {
                serializer = new JavaScriptSerializer();
                searchResult = serializer.Deserialize<OnlineUserContentResponse>(e.Result);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
                return;
            }

            // Root-level items are filtered by type; in data-only mode each kept item is marked
            // not editable.
            SortableObservableCollection<OnlineUserItem> goodItems = new SortableObservableCollection<OnlineUserItem>();
            foreach (OnlineUserItem item in searchResult.Items)
            {
                if (Utilities.IsValidItem(item.Type))
                {
                    if (!ShowMapsAndData)
                    {
                        item.Editable = false;
                    }
                    goodItems.Add(item);
                }
            }

            // With no folders the list is complete, so it is sorted and shown right away.
            if (searchResult.Folders.Count == 0)
            {
                goodItems.Sort(item => item.Title);
                MyContentPage searchPage = new MyContentPage(goodItems);
                searchFrame.NavigationService.Navigate(searchPage);
                return;
            }

            // Counts finished folder requests; the page is built only when the count reaches the
            // folder total, so with 3 folders it appears once the third reply is in, in whatever
            // order they arrive.
            int foundFolder = 0;
            foreach (OnlineFolder folder in searchResult.Folders)
            {
                // Each folder's id is passed as the user state so the callback can tag items with
                // the folder they came from.
                MapCenterEnvironment.OnlineSearch.FindUserContentInFolder(folder.Id, (senderFolder, eFolder) => {
                    foundFolder++;
                    OnlineUserContentResponse searchResult1;
                    try
                    {
                        JavaScriptSerializer serializer1 = new JavaScriptSerializer();
                        searchResult1 = serializer1.Deserialize<OnlineUserContentResponse>(eFolder.Result);
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(ex.Message);
                        // A folder that fails to parse still counts, so a broken reply doesn't
                        // stop the page from appearing when it is the last.
                        if (foundFolder == searchResult.Folders.Count)
                        {
                            goodItems.Sort(item => item.Title);
                            MyContentPage searchPage = new MyContentPage(goodItems);
                            searchFrame.NavigationService.Navigate(searchPage);
                        }
                        return;
                    }

                    foreach (OnlineUserItem item in searchResult1.Items)
                    {
                        if (Utilities.IsValidItem(item.Type))
                        {
                            if (!ShowMapsAndData)
                            {
                                item.Editable = false;
                            }
                            // Items are tagged with their folder id, read back from the request's
                            // user state.
                            item.FolderId = eFolder.UserState as string;
                            goodItems.Add(item);
                        }
                    }
                    if (foundFolder == searchResult.Folders.Count)
                    {
                        goodItems.Sort(item => item.Title);
                        MyContentPage searchPage = new MyContentPage(goodItems);
                        searchFrame.NavigationService.Navigate(searchPage);
                    }
                },
                folder.Id);
            }

        }

        #endregion

        #region Sign in - Sign out

        private void Signin_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Controls are refreshed only when sign-in reports success.
            if (MapCenterEnvironment.OnlineSearch.SignIn())
            {
                UpdateSignInControls();
            }
        }

        private void Signout_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // A failed sign-out leaves the controls unchanged.
            if (!MapCenterEnvironment.OnlineSearch.SignOut())
            {
                return;
            }

            Signin.Visibility = Visibility.Visible;
            Signout.Visibility = Visibility.Collapsed;
            UserName.Visibility = Visibility.Collapsed;
            UserName.Text = "";

            // Both group buttons are hidden, because sign-in shows one or the other depending on
            // the mode.
            MyGroupsButton.Visibility = Visibility.Collapsed;
            MyGroupsButtonAddData.Visibility = Visibility.Collapsed;

            MyMapsButton.Visibility = Visibility.Collapsed;
            MyNotificationsButton.Visibility = Visibility.Collapsed;
            // The flag must be set before ShowFeaturedContent, so that the navigation it triggers
            // is the one that clears the back history.
            _clearBackEntries = true;
            ShowFeaturedContent();
        }

        private void Signing_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // The handler expects a TextBlock sender and switches it to a hover colour; MouseLeave
            // switches it back to white.
            TextBlock tb = sender as TextBlock;
            System.Windows.Media.SolidColorBrush aBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.LightSlateGray);
            tb.Foreground = aBrush;
        }

        private void Signing_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            TextBlock tb = sender as TextBlock;
            System.Windows.Media.SolidColorBrush aBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.White);
            tb.Foreground = aBrush;
        }

        private void FeaturedMaps_Button_Click(object sender, RoutedEventArgs e)
        {
            ShowFeaturedContent();
        }

        private void MyGroups_ButtonClick(object sender, RoutedEventArgs e)
        {
            ShowMyGroups();
        }

        private void MyContent_Button_Click(object sender, RoutedEventArgs e)
        {
            ShowMyContent();
        }

        private void Notifications_ButtonClick(object sender, RoutedEventArgs e)
        {
            // With no pending items counted, the dialog isn't opened.
            if (_totalMessages == 0)
            {
                return;
            }
            NotificationsDialog foo = new NotificationsDialog();
            foo.Owner = this;
            foo.ShowInTaskbar = false;
            // Modal, so the checks below run only after the dialog is closed.
            foo.ShowDialog();
            // The button is hidden when the dialog ends with no messages, and counts are fetched
            // again to rebuild the total.
            if (foo._messages.Count() == 0)
            {
                MyNotificationsButton.Visibility = Visibility.Collapsed;
            }
            UpdateSignInControls();
        }

        private void NewGroup_Click(object sender, RoutedEventArgs e)
        {
            NewGroupDialog groupDialog = new NewGroupDialog();
            groupDialog.Owner = this;
            groupDialog.ShowInTaskbar = false;

            // Only a confirmed dialog opens the details page for the created group.
            if(groupDialog.ShowDialog() == true)
            {
                GroupDetailsPage page = new GroupDetailsPage("", groupDialog.GroupItem, null);
                searchFrame.NavigationService.Navigate(page);
            }
        }

        #endregion

        #region Menu Item spliter buttons

        private void MyGroups_Split_ButtonClick(object sender, RoutedEventArgs e)
        {
            // The sender sits inside a button's template; the enclosing button owns the context
            // menu to show.
            Button parentButton = Utilities.GetParentOfType<Button>(sender as DependencyObject);
            if (parentButton == null)
            {
                return;
            }

            parentButton.ContextMenu.PlacementTarget = parentButton as UIElement;
            parentButton.ContextMenu.Placement = PlacementMode.Bottom;
            ContextMenuService.SetPlacement(parentButton, PlacementMode.Bottom);
            parentButton.ContextMenu.IsOpen = true;
            // Marking the click handled stops it bubbling on to the enclosing button's own click
            // handler.
            e.Handled = true;
        }

        #endregion

        /// <summary>
        /// Supplies the base prefix that CheckForNewVersion puts before the version file name.
        /// </summary>
        private string GetArcGISOnlineUpdateURL()
        {
            string updateBaseURL = "";
            return updateBaseURL;
        }

        private void CheckForNewVersion()
        {
            DateTime now;
            // Starts above the 7-day limit, so a missing registry value leads to a check.
            int daysSinceLastUpate = 10;
            string REGISTRY_ROOT = @"HKEY_CURRENT_USER\SOFTWARE\ESRI\ArcGIS Online\";

            try
            {
                now = DateTime.Now;
                object mapCenterLastUpdate = Registry.GetValue(REGISTRY_ROOT, "LastAGOUpdate", null);
                if (mapCenterLastUpdate != null)
                {
                    string lastUpdate = mapCenterLastUpdate.ToString();
                    DateTime lastUpdateTime = DateTime.Parse(lastUpdate);
                    TimeSpan diff = now - lastUpdateTime;
                    // Whole days only; for example a last check 3 days ago returns below, while 8
                    // days ago records the current time and goes on to download.
                    daysSinceLastUpate = diff.Days;
                }

                if (daysSinceLastUpate < 7)
                {
                    return;
                }

                // Have been long enough or don't have setting
                Registry.SetValue(REGISTRY_ROOT, "LastAGOUpdate", now.ToString(), RegistryValueKind.String);
            }
            catch
            {
            }

            // Download the version file from the update location to a temporary file.
            string updateBaseURL = GetArcGISOnlineUpdateURL();

            string mapCenterInfoFile = updateBaseURL + @"arcgisexplorermapcenterversion.xml";

            // Random file name in the temp folder with an xml extension; the completion handler
            // reads this path back from the user state.
            string mapCenterVersionFile = System.IO.Path.GetTempPath() + System.IO.Path.GetRandomFileName();
            mapCenterVersionFile = System.IO.Path.ChangeExtension(mapCenterVersionFile, "xml");
            MapCenterEnvironment.OnlineSearch.DownloadExternalFile(mapCenterInfoFile, mapCenterVersionFile, DownloadUpdateXMLVersionFileCompleted);
        }

        private void DownloadUpdateXMLVersionFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                return;
            }

            // The user state is treated as the local path of the downloaded version file.
            string fileToCompare = e.UserState as string;

            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, the loader fetches no external resources named in the file.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(fileToCompare);

                // Expects a root element named version, carrying a number attribute and a download
                // attribute.
                XmlNode updatedVersion = xmlDoc.SelectSingleNode("version");
                if (updatedVersion == null)
                {
                    return;
                }

                string version = Utilities.GetAttributeValue(updatedVersion, "number", null);
                if (string.IsNullOrEmpty(version))
                {
                    return;
                }

                Version currentVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                Version newVersion;
                if (Version.TryParse(version, out newVersion) && newVersion <= currentVersion)
                {
                    return;
                }

                // Ask user if wants to update - if so download addIn to temp file and popup UI
                MessageBoxResult downloadAsk = MessageBox.Show(this, Properties.Resources.UpdateVersionMsg, Properties.Resources.UpdateVersionCaption, MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
                // Both No and Cancel end the update.
                if (downloadAsk != MessageBoxResult.Yes)
                {
                    return; // No
                }

                string downloadUrl = Utilities.GetAttributeValue(updatedVersion, "download", null);
                if (downloadUrl == "")
                {
                    return;
                }

                // The add-in is saved under the user's documents folder, inside a subfolder named
                // from resources, with a fixed add-in file name.
                string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                path += "\\" + Properties.Resources.ArcGISFolder;
                path += @"\ESRI.ArcGISExplorer.MapCenter.esriAddIn";

                MapCenterEnvironment.OnlineSearch.DownloadExternalFile(downloadUrl, path, DownloadUpdatedAddinFileCompleted);
            }
            catch (Exception foo)
            {
                // Shows the inner exception's message when there is one, since it is usually the
                // more specific one.
                MessageBox.Show(foo.InnerException != null ? foo.InnerException.Message : foo.Message);
            }

            // Deletes the temporary version file once the add-in download has been requested or an
            // error has been shown.
            File.Delete(fileToCompare);
        }

        private void DownloadUpdatedAddinFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                return;
            }

            try
            {
                string fileToLaunch = e.UserState as string;

                // The downloaded add-in is opened through the shell, which hands it to the program
                // registered for its extension, and then the user is told an update is available.
                if (File.Exists(fileToLaunch))
                {
                    System.Diagnostics.Process.Start(fileToLaunch);
                }
                MessageBox.Show(this, Properties.Resources.VersionUpdatedMsg, Properties.Resources.UpdateVersionCaption, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            catch (Exception foo)
            {
                MessageBox.Show(foo.InnerException != null ? foo.InnerException.Message : foo.Message);
            }
        }
    }
}
