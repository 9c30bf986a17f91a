/*
 * Shows one page of featured online search results and loads each result's thumbnail in the
 * background. The constructor stores the query, sort index and response, and each Loaded event
 * binds the list, works out the pager position, fills the banner and starts a BackgroundWorker.
 * The worker fetches thumbnail streams off the UI thread and hands each one, with its list
 * position, back through the Dispatcher, where it becomes the item's bitmap. Paging, sorting and
 * owner links start a new search through the parent MapCenterWindow, and Unloaded asks the worker
 * to stop.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.IO;
using System.Windows.Resources;
using System.ComponentModel;
using System.Windows.Threading;
using System.Diagnostics;
using ESRI.ArcGISExplorer.Application;
using Button = System.Windows.Controls.Button;

namespace ESRI.ArcGISExplorer.MapCenter
{
    /// <summary>
    /// Interaction logic for FeaturedPage.xaml
    /// </summary>
    public partial class FeaturedPage : Page
    {
        public FeaturedPage(string query, object data, int sortType)
        {
            InitializeComponent();
            this.FlowDirection = MapCenterEnvironment.FlowDirection;
            _query = query;
            _sortType = sortType;
            // Uses an `as` cast, so data that is not an OnlineSearchResponse leaves _searchResult
            // null.
            _searchResult = data as OnlineSearchResponse;

            this.Loaded += new RoutedEventHandler(FeaturedPage_Loaded);
            this.Unloaded += new RoutedEventHandler(FeaturedPage_Unloaded);

            worker.WorkerSupportsCancellation = true;
        }

        void FeaturedPage_Unloaded(object sender, RoutedEventArgs e)
        {
            worker.CancelAsync();
        }

        void FeaturedPage_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire more than once, so the handler is removed before it is added; this
            // keeps a reload from subscribing twice.
            Banner.SortUpdated -= new RoutedEventHandler(Banner_SortUpdated);
            Banner.SortUpdated += new RoutedEventHandler(Banner_SortUpdated);
            this.DataContext = _searchResult;
            ResultListBox.ItemsSource = _searchResult.Results;
            int iPageCount = 0;
            // Page count is Total divided by Num, rounded up. For example, Total 45 and Num 10
            // give 4 full pages plus 1 for the remainder, so 5 pages. When Num is 0, the count
            // stays 0.
            if (_searchResult.Num > 0)
            {
                iPageCount = (_searchResult.Total / _searchResult.Num);
            }
            if ((_searchResult.Num > 0) && (_searchResult.Total % _searchResult.Num > 0))
                iPageCount++;
            Pager.PageCount = iPageCount;
            Pager.CurrentPage = 0;
            if (_searchResult.Num > 0)
            {
                // Start is 1-based and the pager is 0-based. For example, Start 21 with Num 10
                // gives (21 - 1) / 10 = 2, which is the third page.
                Pager.CurrentPage = (_searchResult.Start - 1) / _searchResult.Num;
            }
            Banner.Init(
                        _query,
                        MapCenter.Properties.Resources.Search,
                        MapCenter.Properties.Resources.Featured,
                        _searchResult.NextStart,
                        _searchResult.Total,
                        _searchResult.Start,
                        _sortType);
            if (worker.IsBusy)
            {
                // The previous run has been asked to cancel; use a fresh worker for this load.
                worker = new BackgroundWorker();
                worker.WorkerSupportsCancellation = true;
            }
            // Detaching before attaching keeps repeated loads from stacking DoWork handlers on the
            // same worker.
            worker.DoWork -= new DoWorkEventHandler(worker_LoadImages);
            worker.DoWork += new DoWorkEventHandler(worker_LoadImages);
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread. The counter i advances for every result, including those
        /// without a thumbnail, so each index handed to the UI thread matches the item's position
        /// in Results.
        /// </summary>
        private void worker_LoadImages (object sender, DoWorkEventArgs e)
        {
            BackgroundWorker w = sender as BackgroundWorker;
            int i = 0;
            foreach (OnlineSearchItem item in _searchResult.Results)
            {
                if (item.Thumbnail != null)
                {
                    string path = "/sharing/content/items/" + item.Id + "/info/" + item.Thumbnail;

                    ImageAndIndex si = new ImageAndIndex();
                    si.index = i;
                    si.image = MapCenterEnvironment.OnlineSearch.getCachedURLStream(path,true);
                    // The bitmap is built and assigned on the UI thread, because the item is bound
                    // to the list.
                    this.Dispatcher.BeginInvoke(
                        DispatcherPriority.Normal,
                        new Action<ImageAndIndex>(this.FinishedGeneratingImages), si);
                }
                i++;
                // Cancellation is checked only after each item, so a fetch already under way
                // finishes before the loop stops.
                if (w.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private class ImageAndIndex
        {
            public Stream image { get; set; }
            public int index { get; set; }
        }

        /// <summary>
        /// Any exception from the index lookup or from bitmap creation is written to Trace, and the
        /// item's thumbnail is left unchanged.
        /// </summary>
        private void FinishedGeneratingImages (ImageAndIndex si)
        {
            try
            {
                OnlineSearchItem item = _searchResult.Results[si.index];
                item.TheThumbnail =  Utilities.createBitmap(si.image);
            }
            catch (Exception x)
            {
                Trace.WriteLine(x.Message);
            }
           
        }

        private void Pager_PageClick(object sender, PageEventArgs e)
        {
            MapCenterWindow window = Utilities.GetParentOfType<MapCenterWindow>(sender as DependencyObject);
            if (window != null)
            {
                // Converts the 0-based page back to a 1-based start. For example, page 2 with Num
                // 10 searches from 21, using the banner's current sort choice.
                window.DoSearch(_searchResult.Query, (e.Page * _searchResult.Num) + 1, true, Banner.SortCombo.SelectedIndex);
            }
        }
        private void OwnerButton_Click(object sender, RoutedEventArgs e)
        {
            HyperlinkButton hButton = sender as HyperlinkButton;
            // Builds an owner search from the link's text and starts it at 0 without the flag set
            // to true elsewhere.
            string s = "owner:" + hButton.hyperlinkContentText.Text;
            MapCenterWindow window = Utilities.GetParentOfType<MapCenterWindow>(sender as DependencyObject);
            if (window != null)
            {
                window.DoSearch(s, 0, false);
            }
        }
        private void AddButton_Click(object sender, RoutedEventArgs e)
        {
            ListBoxItem item = Utilities.GetParentOfType<ListBoxItem>(sender as DependencyObject);
            // Selecting the row that holds the button makes SelectedItem the item that was
            // clicked.
            item.IsSelected = true;

            OnlineSearchItem si = (OnlineSearchItem)ResultListBox.SelectedItem;
            if (si == null)
                return;
            this.Cursor = System.Windows.Input.Cursors.Wait;
            Window window = Utilities.GetParentOfType<Window>(sender as DependencyObject);
            // The window is closed before the item is handed to the desktop application.
            window.Close();
            Utilities.AddArcGISOnlineItemToDesktopApp(si);
        }

        private void Details_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            ListBoxItem item = Utilities.GetParentOfType<ListBoxItem>(btn);
            int iWidth = (int)Column3.Width.Value;
            // A width of 0 means the details column is collapsed, so it reopens at the last width
            // saved from the splitter.
            if (iWidth == 0)
            {
                Column3.Width = MapCenterEnvironment.DetailsWindowWidth;
            }
            ResultListBox.SelectedItem = item.DataContext;
            ItemDetailsControl.Visibility = System.Windows.Visibility.Visible;
            ResultListBox.ScrollIntoView(ResultListBox.SelectedItem);
            Splitter.Visibility = System.Windows.Visibility.Visible;
        }

        private void ItemDetailsControl_Closed(object sender, RoutedEventArgs e)
        {
            // Setting the width to 0 is what Details_Click checks for when it decides to restore
            // the width.
            Column3.Width = new GridLength(0);
            Splitter.Visibility = Visibility.Collapsed;
        }

        private void Splitter_DragCompleted(object sender, System.Windows.Controls.Primitives.DragCompletedEventArgs e)
        {
            // Stores the width in MapCenterEnvironment so the details column opens at the same
            // width next time.
            MapCenterEnvironment.DetailsWindowWidth = Column3.Width;
        }

        private void Banner_SortUpdated(object sender, RoutedEventArgs e)
        {
            MapCenterWindow window = Utilities.GetParentOfType<MapCenterWindow>(sender as DependencyObject);
            // Re-runs the same query from the same start position with the newly chosen sort
            // index.
            window.DoSearch(_searchResult.Query, _searchResult.Start, true, Banner.SortCombo.SelectedIndex);
        }
        private OnlineSearchResponse _searchResult;
        private string _query;
        private int _sortType;
        BackgroundWorker worker = new BackgroundWorker();
    }
}
