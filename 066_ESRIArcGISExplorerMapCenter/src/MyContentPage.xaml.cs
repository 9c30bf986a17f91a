/*
 * Lists the signed-in user's own online items and loads their thumbnails in the background. The
 * constructor keeps the item collection and subscribes the worker's DoWork once. Each Loaded event
 * binds the list, sets the banner title and total, and starts the worker. The worker fetches
 * thumbnail streams and passes them by list position to the UI thread to become bitmaps. Deleting
 * an item from the details panel removes it from the shared ObservableCollection and moves the
 * selection to the row above it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Threading;
using ESRI.ArcGISExplorer.Application;
using Button = System.Windows.Controls.Button;

namespace ESRI.ArcGISExplorer.MapCenter
{
    /// <summary>
    /// Interaction logic for MyContentPage.xaml
    /// </summary>
    public partial class MyContentPage : Page
    {
        public MyContentPage(object data)
        {
            InitializeComponent();
            this.FlowDirection = MapCenterEnvironment.FlowDirection;
            // An `as` cast, so anything other than an ObservableCollection<OnlineUserItem> leaves
            // m_searchResult null.
            m_searchResult = data as ObservableCollection<OnlineUserItem>;;
            this.Loaded += new RoutedEventHandler(MyContentPage_Loaded);
            this.Unloaded += new RoutedEventHandler(FeaturedPage_Unloaded);

            worker.WorkerSupportsCancellation = true;
            // DoWork is attached here and again only when a new worker is created, so reloading
            // the page does not add a second handler.
            worker.DoWork += new DoWorkEventHandler(worker_LoadImages);
        }

        void FeaturedPage_Unloaded(object sender, RoutedEventArgs e)
        {
            worker.CancelAsync();
        }

        void MyContentPage_Loaded(object sender, RoutedEventArgs e)
        {
            this.DataContext = m_searchResult;
            ResultListBox.ItemsSource = m_searchResult;

            string dataTitle = MapCenter.Properties.Resources.MyMapsData;
            // The title switches to the data-only resource when maps and data are not both shown.
            if (!MapCenterEnvironment.ShowMapsAndData)
            {
                dataTitle = MapCenter.Properties.Resources.MyData;
            }

            // The total is the collection's item count, with the start fixed at 1. The next-start
            // and sort values are passed as -1.
            Banner.Init("",
                        "",
                        dataTitle,
                        -1, m_searchResult.Count(),
                        1,
                        -1);
            if (worker.IsBusy)
            {
                // The previous run has been asked to cancel; use a fresh worker for this load.
                worker = new BackgroundWorker();
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new DoWorkEventHandler(worker_LoadImages);
            }
            worker.RunWorkerAsync();
        }


        /// <summary>
        /// The counter i advances for every item, whether or not it has a thumbnail, so it stays
        /// equal to the item's index in m_searchResult.
        /// </summary>
        private void worker_LoadImages(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker w = sender as BackgroundWorker;
            int i = 0;
            foreach (OnlineUserItem item in m_searchResult)
            {
                if (item.Thumbnail != null)
                {
                    string path = "/sharing/content/items/" + item.Id + "/info/" + item.Thumbnail;

                    ImageAndIndex si = new ImageAndIndex();
                    si.index = i;
                    si.image = MapCenterEnvironment.OnlineSearch.getCachedURLStream(path, true);
                    this.Dispatcher.BeginInvoke(
                        DispatcherPriority.Normal,
                        new Action<ImageAndIndex>(this.FinishedGeneratingImages), si);
                }
                i++;
                // Cancellation is checked after each item, so the fetch in progress completes
                // first.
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
        /// Runs on the UI thread through the Dispatcher. Failures are only traced, and the item
        /// keeps its current thumbnail.
        /// </summary>
        private void FinishedGeneratingImages(ImageAndIndex si)
        {
            try
            {
                OnlineUserItem item = m_searchResult[si.index];
                item.TheThumbnail = Utilities.createBitmap(si.image);
            }
            catch (Exception x)
            {
                Trace.WriteLine(x.Message);
            }

        }
        private void OwnerButton_Click(object sender, RoutedEventArgs e)
        {
            HyperlinkButton hButton = sender as HyperlinkButton;
            string s = "owner:" + hButton.hyperlinkContentText.Text;
            MapCenterWindow window = Utilities.GetParentOfType<MapCenterWindow>(sender as DependencyObject);
            // Starts an owner search at position 0 from the link text.
            window.DoSearch(s, 0, false);
        }
        private void AddButton_Click(object sender, RoutedEventArgs e)
        {
            ListBoxItem item = Utilities.GetParentOfType<ListBoxItem>(sender as DependencyObject);
            // Selecting the clicked row first means SelectedItem is that row's item.
            item.IsSelected = true;

            OnlineUserItem csi = (OnlineUserItem)ResultListBox.SelectedItem;
            if (csi == null)
                return;
            this.Cursor = System.Windows.Input.Cursors.Wait;
            Window window = Utilities.GetParentOfType<Window>(sender as DependencyObject);
            window.Close();
            Utilities.AddArcGISOnlineItemToDesktopApp(csi);
            
        }
        private void DetailsButton_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            ListBoxItem item = Utilities.GetParentOfType<ListBoxItem>(btn);
            int iWidth = (int)Column3.Width.Value;
            // A zero width means the details column is hidden, so the saved width is restored.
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
            // Collapsing the column to width 0 is the state DetailsButton_Click tests for.
            Column3.Width = new GridLength(0);
            Splitter.Visibility = Visibility.Collapsed;
        }

        private void Splitter_DragCompleted(object sender, System.Windows.Controls.Primitives.DragCompletedEventArgs e)
        {
            // Saves the dragged width globally for the next time details are opened.
            MapCenterEnvironment.DetailsWindowWidth = Column3.Width;
        }

        private void ItemDetailsControl_ItemDeleted(object sender, RoutedEventArgs e)
        {
            OnlineUserItem csi = null;
            // Only proceeds when the details panel is showing an OnlineUserItem.
            if (typeof(OnlineUserItem).IsInstanceOfType(ItemDetailsControl.DataContext))
            {
                csi = (OnlineUserItem)ItemDetailsControl.DataContext;
            }
            if (csi == null)
                return;

            int selectedIndex = ResultListBox.SelectedIndex;
            m_searchResult.Remove(csi);

            // Selects the row above the deleted one, or the first row if the first item was
            // deleted. For example, deleting the item at index 3 selects index 2.
            selectedIndex--;
            if (selectedIndex < 0)
            {
                selectedIndex = 0;
            }
            ResultListBox.SelectedIndex = selectedIndex;
            // SelectedIndex is read back instead of trusting the computed value, so the details
            // panel is hidden only when the list did not take a selection.
            if (ResultListBox.SelectedIndex >= 0)
            {
                ResultListBox.ScrollIntoView(ResultListBox.SelectedItem);
            }
            else
            {
                ItemDetailsControl.Visibility = Visibility.Collapsed;
            }


        }

        
        private ObservableCollection<OnlineUserItem> m_searchResult;
        BackgroundWorker worker = new BackgroundWorker();
    }
}
