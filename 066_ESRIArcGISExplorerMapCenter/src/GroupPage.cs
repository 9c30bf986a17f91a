/*
 * Displays one page of group search results with a pager, a results banner and thumbnails that
 * load in the background. When the page loads, it binds the results and works out the page count
 * and current page from Total, Num and Start. It then starts a BackgroundWorker that fetches each
 * group's thumbnail stream and posts it to the UI thread, where the item's image is set, or a
 * default image is used if no stream comes back. Unloading cancels the worker. Pager and owner
 * clicks start a new search through the parent MapCenterWindow, and a details click or a double
 * click navigates to a GroupDetailsPage with the query, the chosen group and all results.
 */
using System;
using System.Windows.Controls;
using System.Web.Script.Serialization;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;
using System.IO;
using System.ComponentModel;
using System.Windows.Media.Imaging;
using ESRI.ArcGISExplorer.Application;
using Button = System.Windows.Controls.Button;

namespace ESRI.ArcGISExplorer.MapCenter
{
    public class PageEventArgs : EventArgs
    {
        public int Page { get; set; }
    }

    /// <summary>
    /// Interaction logic for GroupsPage.xaml
    /// </summary>
    public partial class GroupsPage : Page
    {
        #region Data Members
        /// <summary>
        /// Keep a reference to the search result data, so it can be included when we go to the details page
        /// </summary>
        private OnlineSearchGroupsResponse _searchResult;

        /// <summary>
        /// Keep the query string used, so we can pass it to the details page
        /// </summary>
        private string _query;
        #endregion

        #region c-tor
        /// <summary>
        /// The constructor configures this first instance, but GroupsPage_Loaded replaces it, so
        /// Unloaded cancels whichever worker is current.
        /// </summary>
        BackgroundWorker worker = new BackgroundWorker();
        public GroupsPage(string query, object data)
        {
            InitializeComponent();
            FlowDirection = MapCenterEnvironment.FlowDirection;
            _query = query;
            _searchResult = data as OnlineSearchGroupsResponse;
            Loaded += new RoutedEventHandler(GroupsPage_Loaded);
            Unloaded+=new RoutedEventHandler(GroupsPage_Unloaded);
            worker.WorkerSupportsCancellation = true;
        }

        private void GroupsPage_Unloaded(object sender, RoutedEventArgs e)
        {
            worker.CancelAsync();
        }
        #endregion

        #region Window loading
        private void GroupsPage_Loaded(object sender, RoutedEventArgs e)
        {
            DataContext = _searchResult;
            ResultListBox.ItemsSource = _searchResult.Results;
           
            // num pages
            int numPages = 0;
            // Integer division plus one for any remainder gives a ceiling: Total 45, Num 10 gives
            // 4 + 1 = 5 pages. When Num is 0, both steps are skipped and the count stays 0.
            if (_searchResult.Num > 0) { numPages = _searchResult.Total / _searchResult.Num; }
            if (_searchResult.Num > 0 && _searchResult.Total % _searchResult.Num > 0)
            {
                ++numPages;
            }
            Pager.PageCount = numPages;
            Pager.CurrentPage = 0;
            if (_searchResult.Num > 0)
            {
                // Start is 1-based, so Start 21 with Num 10 gives (20 / 10) = page 2 on the
                // zero-based pager.
                Pager.CurrentPage = ((_searchResult.Start - 1) / (_searchResult.Num));
            }

            // next 
            int next = _searchResult.NextStart;
            int start = _searchResult.Start;
            // if they have specified what to do when we reach the end
            if (next == 0)
            {
                next = -1;  // we have reached the end. Don't show the next link.
                // When NextStart is 0, start is increased by one before it is passed to the
                // banner.
                start += 1;
            }

            // Initialize results header
            string staticText = Properties.Resources.GroupSearch;
            Banner.Init(_query, staticText, Properties.Resources.MyGroups, next, _searchResult.Total, start, -1);

            // A fresh worker is created on each load, because a BackgroundWorker cannot be run
            // again while it is busy.
            worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(worker_LoadImages);            
            worker.RunWorkerAsync();
        }

        private void worker_LoadImages(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker myWorker = sender as BackgroundWorker;
            int resIndex = 0;
            foreach (OnlineSearchGroupItem group in _searchResult.Results)
            {
                ImageAndIndex si = new ImageAndIndex();
                si.index = resIndex;
                si.image = null;
                if (group.Thumbnail != null)
                {
                    // The thumbnail path is built from the group id and the thumbnail file name,
                    // then fetched through the service's URL cache.
                    string url = "/sharing/community/groups/" + group.Id + "/info/" + group.Thumbnail;
                    si.image = MapCenterEnvironment.OnlineSearch.getCachedURLStream(url, true);
                }
                // Each result's stream is posted to the UI thread together with its position, so
                // the bound item is updated on the dispatcher thread. Cancellation is checked only
                // after this post, so the current item's update is still queued.
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action<ImageAndIndex>(FinishedGeneratingImages), si);
                ++resIndex;
                if (myWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void FinishedGeneratingImages(ImageAndIndex si)
        {
            try
            {
                // The index is the item's position in Results, assigned in the same order that
                // worker_LoadImages iterated.
                OnlineSearchGroupItem item = _searchResult.Results[si.index];
                if (si.image != null)
                {
                    item.TheThumbnail = Utilities.createBitmap(si.image);
                }
                else
                {
                    // When no stream came back, Thumbnail is cleared and a bundled default group
                    // image is shown instead.
                    item.Thumbnail = null;
                    BitmapImage bmp = new BitmapImage(new Uri("..\\Images\\DefaultGroup.png", System.UriKind.Relative));
                    item.TheThumbnail = bmp;
                }
            }
            catch (Exception ex)
            {
                // Failures while building an image are only traced, and that item keeps whatever
                // thumbnail it had.
                System.Diagnostics.Trace.WriteLine(ex.Message);
            }
        }
        #endregion

        #region Window Event Handlers
        private void Pager_PageClick(object sender, PageEventArgs e)
        {
            // go to window search method
            MapCenterWindow mapCenter = Utilities.GetParentOfType<MapCenterWindow>(sender as DependencyObject);
            // The pager's page is zero-based, while start is 1-based: page 2 with Num 10 starts
            // the search at 21.
            mapCenter.DoGroupSearch(_searchResult.Query, e.Page * _searchResult.Num + 1);
        }

        private void OwnerButton_Click(object sender, RoutedEventArgs e)
        {
            // do a new search for list of content for this owner
            HyperlinkButton hlb = sender as HyperlinkButton;
            // The owner name comes from the hyperlink's text and becomes an "owner:" query for a
            // new search.
            string query = "owner:" + hlb.hyperlinkContentText.Text;

            MapCenterWindow mapCenter = Utilities.GetParentOfType<MapCenterWindow>(sender as DependencyObject);
            // A new search is started at position 0.
            mapCenter.DoGroupSearch(query, 0);
        }

        private void Details_Click(object sender, RoutedEventArgs e)
        {
            // Find the ListBoxItem of this result, and set it as selected
            // (so we get the correct result when we use "SelectedItem" below)
            Button button = (Button)sender;
            ListBoxItem lbi = Utilities.GetParentOfType<ListBoxItem>(button);
            // Selecting the clicked row first makes SelectedItem refer to the group whose button
            // was pressed.
            ResultListBox.SelectedItem = lbi.DataContext;

            // Navigate to the details page
            OnlineSearchGroupItem itemSelected = (OnlineSearchGroupItem)ResultListBox.SelectedItem;

            // go to window search method
            MapCenterWindow mapCenter = Utilities.GetParentOfType<MapCenterWindow>(this);
            GroupDetailsPage groupDetails = new GroupDetailsPage(_query, itemSelected, _searchResult.Results);
            mapCenter.searchFrame.NavigationService.Navigate(groupDetails);
        }

        private void ResultListBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The double click uses whatever item the list box currently has selected.
            OnlineSearchGroupItem itemSelected = (OnlineSearchGroupItem)ResultListBox.SelectedItem;
            MapCenterWindow mapCenter = Utilities.GetParentOfType<MapCenterWindow>(this);
            GroupDetailsPage groupDetails = new GroupDetailsPage(_query, itemSelected, _searchResult.Results);
            mapCenter.searchFrame.NavigationService.Navigate(groupDetails);
        }
        #endregion
        /// <summary>
        /// Carries a fetched thumbnail stream, or null, together with its result position from the
        /// worker to the UI thread.
        /// </summary>
        private class ImageAndIndex
        {
            public Stream image { get; set; }
            public int index { get; set; }
        }
    }
}
