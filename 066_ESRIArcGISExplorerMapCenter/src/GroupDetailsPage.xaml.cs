/*
 * Shows one online group as a WPF page: a title banner, membership and management buttons, and a
 * paged list of the group's items. On load it starts two asynchronous requests through
 * MapCenterEnvironment.OnlineSearch. The group lookup returns the current user's membership, which
 * decides the visible buttons. The item search is limited to the group and the environment's data
 * filter. Each search response fills the list and pager, then a BackgroundWorker fetches
 * thumbnails and posts each one back to the UI thread through the Dispatcher. Leave and delete
 * remove the group from the caller's shared collection and navigate back, and splitter sizes are
 * written to MapCenterEnvironment for the next page.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Windows.Threading;
using System.ComponentModel;
using Microsoft.Win32;
using System.IO;
using System.Diagnostics;
using System.Collections.ObjectModel;
using ESRI.ArcGISExplorer.Application;
using Button = System.Windows.Controls.Button;

namespace ESRI.ArcGISExplorer.MapCenter
{
	public partial class GroupDetailsPage : Page
	{
        /// <summary>
        /// Group shown on this page, cast from the constructor's data argument; Loaded makes it the
        /// DataContext, and every group operation uses its Id.
        /// </summary>
        OnlineSearchGroupItem _group;
        /// <summary>
        /// Group collection owned by the caller, possibly null; RemoveGroup removes _group from it
        /// when non-null, and DeleteGroupCompleted reads null as "opened from the user's own group
        /// list".
        /// </summary>
        ObservableCollection<OnlineSearchGroupItem> _groups;
        /// <summary>
        /// Last response that parsed; paging reuses its Query and Num, and the add-content dialog
        /// receives its Results.
        /// </summary>
        OnlineSearchResponse _searchResult;
        /// <summary>
        /// Row0 height saved when the item details panel opens and restored when it closes.
        /// </summary>
        GridLength _saveListHeight;
        /// <summary>
        /// Measured height of the group title block; Row0 shrinks to this while the details panel
        /// is open.
        /// </summary>
        double _titleHeight;
        /// <summary>
        /// Thumbnail loader; replaced by a fresh instance when a new result arrives while it is
        /// still busy.
        /// </summary>
        BackgroundWorker _worker = new BackgroundWorker();
        string _query;

        public GroupDetailsPage(string query, Object data, ObservableCollection<OnlineSearchGroupItem> groups)
        {
            // Only fields are stored here; the real setup waits for Loaded, where controls have
            // been laid out and ActualHeight values are meaningful.
            InitializeComponent();
            this.FlowDirection = MapCenterEnvironment.FlowDirection;
            _query = query;
            _groups = groups;
            _group = data as OnlineSearchGroupItem;
            this.Loaded += new RoutedEventHandler(GroupDetailsPage_Loaded);
            this.Unloaded += new RoutedEventHandler(GroupDetailsPage_Unloaded);
            // Without this flag CancelAsync throws InvalidOperationException, and both Unloaded
            // and a new search call it.
            _worker.WorkerSupportsCancellation = true;
        }

        void GroupDetailsPage_Unloaded(object sender, RoutedEventArgs e)
        {
            // The worker checks for cancellation only between items, so a thumbnail fetch already
            // under way still finishes.
            _worker.CancelAsync();
        }

        void GroupDetailsPage_Loaded(object sender, RoutedEventArgs e)
        {
            this.DataContext = _group;

            // A non-empty query switches the banner caption from the MyGroup resource to the Group
            // resource.
            string title = Properties.Resources.MyGroup;
            if (!String.IsNullOrEmpty(_query))
                title = Properties.Resources.Group;

            // The group id is also passed as user state, so the details callback receives it.
            Banner.Init(_group.Title, title, "", -1, -1, -1, 0);

            //load up description
            MapCenterEnvironment.OnlineSearch.FindGroup(_group.Id, GroupDetailsPage_DownloadGroupDetailsCompleted, _group.Id);

            if (_group.IsInvitationOnly)
                JoinButton.Visibility = Visibility.Collapsed;

            // Read before collapsing, because a collapsed element reports an ActualHeight of 0.
            _titleHeight = GroupTitleDetails.ActualHeight;
            GroupTitleDetails.Visibility = Visibility.Collapsed;

            // A stored height of 0 means no splitter drag has been saved yet, so the XAML row
            // height stays.
            if ((int)MapCenterEnvironment.GroupDetailsWindowHeight.Value != 0)
                Row0.Height = MapCenterEnvironment.GroupDetailsWindowHeight;

            LoadGroupItems();
        }

        void LoadGroupItems()
        {
            // For group id "abc" and data filter F the query becomes "(group:abc) AND (F)"; the
            // parentheses keep any OR inside F from escaping the AND.
            string grp = "group:" + _group.Id;
            string q = "(" + grp + ")";

            //need to append approved category info
            q += " AND (" + MapCenterEnvironment.DataFilter + ")";
            DoItemSearch(q, 0);
        }

        /// <summary>
        /// Only UserMembership is copied from the parsed response. On a parse failure, a null
        /// membership, or a group the user cannot manage, the buttons keep their XAML and Loaded
        /// visibility.
        /// </summary>
        void GroupDetailsPage_DownloadGroupDetailsCompleted(object sender, DownloadStringCompletedEventArgs2 e)
        {
            try
            {
                System.Web.Script.Serialization.JavaScriptSerializer js = new System.Web.Script.Serialization.JavaScriptSerializer();
                OnlineSearchGroupItem groupResult = js.Deserialize<OnlineSearchGroupItem>(e.Result);
            _group.UserMembership = groupResult.UserMembership;
            }
            catch { return; }
            if (_group.UserMembership == null) return;
            if (!_group.CanManage) return;

            MembersButton.Visibility = Visibility.Visible;
            // Members and Join start visible. The checks below run in order and later ones win, so
            // an owner loses Join here even if an earlier branch showed it. Member types are
            // compared case-insensitively, and a type matching none of the branches keeps Members
            // and Join visible.
            JoinButton.Visibility = Visibility.Visible;

            if (String.Compare(_group.UserMembership.MemberType, "member", true) == 0)
            {           
                LeaveButton.Visibility = Visibility.Visible;
                JoinButton.Visibility = Visibility.Collapsed;
                AddContentButton.Visibility = Visibility.Visible;
            }

            // A non-member of a public, open group gets Join back and Leave hidden.
            if (_group.IsPublic && !_group.IsInvitationOnly && 
                String.Compare(_group.UserMembership.MemberType, "none", true) == 0)
            {
                JoinButton.Visibility = Visibility.Visible;
                LeaveButton.Visibility = Visibility.Collapsed;
            }


            if (String.Compare(_group.UserMembership.MemberType, "owner", true) == 0)
            {
                JoinButton.Visibility = Visibility.Collapsed;
                InviteButton.Visibility = Visibility.Visible;
                DeleteButton.Visibility = Visibility.Visible;
                AddContentButton.Visibility = Visibility.Visible;
                ImageButton.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Adds paging parameters to the query string: results sorted by title ascending, 100 per
        /// request. For startIndex 101 the text ends "&amp;num=100&amp;start=101"; at 0 no start is
        /// sent, so the service's default start applies.
        /// </summary>
        void DoItemSearch(string searchText, int startIndex)
        {
            string baseFilter = searchText;
            baseFilter += "&sortField=title&sortOrder=asc";
            baseFilter += "&num=100";

            if (startIndex > 0)
                baseFilter = baseFilter + "&start=" + startIndex.ToString();
            MapCenterEnvironment.OnlineSearch.DoSearch(baseFilter, GroupDetailsPage_DownloadItemsCompleted);
        }

        void Pager_PageClick(object sender, PageEventArgs e)
        {
            // Pages are zero-based and starts one-based: page 2 with Num 100 requests start 201.
            // The query comes from the last response.
            DoItemSearch(_searchResult.Query, e.Page * _searchResult.Num + 1);
        }

        /// <summary>
        /// A response that does not parse is ignored, and the list keeps its previous items.
        /// </summary>
        void GroupDetailsPage_DownloadItemsCompleted(object sender, DownloadStringCompletedEventArgs2 e)
        {
            OnlineSearchResponse searchResult;
            try
            {
                System.Web.Script.Serialization.JavaScriptSerializer js = new System.Web.Script.Serialization.JavaScriptSerializer();
                searchResult = js.Deserialize<OnlineSearchResponse>(e.Result);
                _searchResult = searchResult;
            }
            catch { return; }

            ResultListBox.ItemsSource = _searchResult.Results;

            // Ceiling division. With Total 250 and Num 100, the quotient is 2 and the remainder 50
            // adds a page, giving 3. With Num 0 both steps are skipped and the pager shows 0
            // pages.
            int pageCount = 0;
            if (_searchResult.Num > 0)
                pageCount = _searchResult.Total / _searchResult.Num;

            if (_searchResult.Num > 0 && _searchResult.Total % _searchResult.Num > 0)
                pageCount++;

            Pager.PageCount = pageCount;
            Pager.CurrentPage = 0;
            // Converts the one-based Start back to a page index: Start 201 with Num 100 gives
            // (200)/100 = 2.
            if (_searchResult.Num > 0)
                Pager.CurrentPage = (_searchResult.Start - 1) / _searchResult.Num;

            // RunWorkerAsync throws on a busy worker, so the old one is told to cancel and a new
            // one takes over. The old worker may still post thumbnails for the earlier items
            // before it stops.
            if (_worker.IsBusy)
            {
                _worker.CancelAsync();
                _worker = new BackgroundWorker();
                _worker.WorkerSupportsCancellation = true;
            }
            // Removing first keeps a reused worker from firing the handler twice; removing a
            // handler that was never attached does nothing.
            _worker.DoWork -= new DoWorkEventHandler(worker_LoadImages);
            _worker.DoWork += new DoWorkEventHandler(worker_LoadImages);
            _worker.RunWorkerAsync(searchResult);
        }

        /// <summary>
        /// Carries one thumbnail stream from the worker thread to the UI thread, together with the
        /// item it belongs to and that item's position in Results.
        /// </summary>
        class ImageAndIndex
        {
            public System.IO.Stream image { get; set; }
            public int index { get; set; }
            public OnlineSearchItem item { get; set; }
        }

        /// <summary>
        /// Runs on the worker thread, fetching each thumbnail by a path built from the item id and
        /// thumbnail name, for example "/sharing/content/items/ID/info/NAME". The bitmap is built
        /// later by the dispatched call, on the UI thread that owns the list.
        /// </summary>
        void worker_LoadImages(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            // i counts every result, including those without a thumbnail, so it always equals the
            // item's position in Results.
            int i = 0;
            OnlineSearchResponse result = (OnlineSearchResponse)e.Argument;

            foreach (OnlineSearchItem item in result.Results)
            {
                if (item.Thumbnail != null)
                {
                    string path = "/sharing/content/items/" + item.Id + "/info/" + item.Thumbnail;
                    ImageAndIndex si = new ImageAndIndex();
                    si.index = i;
                    si.item = item;
                    si.image = MapCenterEnvironment.OnlineSearch.getCachedURLStream(path, true);
                    this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action<ImageAndIndex>(FinishedGeneratingImages), si);
                }
                i++;

                // Checked after each item, so cancellation stops the loop before the next fetch.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread. If a stream cannot become a bitmap, the message goes to Trace and
        /// the item keeps no thumbnail.
        /// </summary>
        void FinishedGeneratingImages(ImageAndIndex si)
        {
            try
            {
                OnlineSearchItem item = si.item;
                item.TheThumbnail = Utilities.createBitmap(si.image);
            }
            catch (System.Exception error)
            {
                System.Diagnostics.Trace.WriteLine(error.Message);
            }
        }

        void OwnerButton_Click(object sender, RoutedEventArgs e)
        {
            HyperlinkButton hb = sender as HyperlinkButton;
            // The hyperlink's text is the owner's name, which becomes an "owner:" search in the
            // main window, starting at index 0.
            string ownerText = "owner:" + hb.hyperlinkContentText.Text;

            MapCenterWindow mc = Utilities.GetParentOfType<MapCenterWindow>(sender as DependencyObject);

            mc.DoSearch(ownerText, 0, false);
        }

        void AddButton_Click(object sender, RoutedEventArgs e)
        {
            // Clicking the row's button does not select the row, so it is selected first to make
            // SelectedItem the clicked item.
            ListBoxItem parent = Utilities.GetParentOfType<ListBoxItem>(sender as DependencyObject);
            parent.IsSelected = true;

            OnlineSearchItem item = (OnlineSearchItem)ResultListBox.SelectedItem;
            if (item == null) return;

            this.Cursor = Cursors.Wait;

            Window parentWindow = Utilities.GetParentOfType<Window>(sender as DependencyObject);
            // The window is closed before the item is added to the desktop application.
            parentWindow.Close();
            Utilities.AddArcGISOnlineItemToDesktopApp(item);
        }

        void Details_Click(object sender, RoutedEventArgs e)
        {
            Button b = (Button)sender;
            ListBoxItem p = Utilities.GetParentOfType<ListBoxItem>(b);
            // A Column3 width of 0 means the details panel is closed; ItemDetailsControl_Closed
            // sets 0, and opening restores the last saved width.
            int index = (int)Column3.Width.Value;
            if (index == 0)
                Column3.Width = MapCenterEnvironment.DetailsWindowWidth;

            ResultListBox.SelectedItem = p.DataContext;

            ItemDetailsControl.Visibility = Visibility.Visible;
            VSplitter.Visibility = Visibility.Visible;
            GroupTitleDetails.Visibility = Visibility.Visible;

            JoinGroup.Visibility = Visibility.Collapsed;
            Details.Visibility = Visibility.Collapsed;
            HSplitter.Visibility = Visibility.Collapsed;

            // The current list height is saved before Row0 shrinks to the title height, so closing
            // the panel can restore it.
            _saveListHeight = Row0.Height;
            Page parentWindow = Utilities.GetParentOfType<Page>(sender as DependencyObject);
            Row0.Height = new GridLength(_titleHeight);

            //let's try to scroll into view
            this.ResultListBox.ScrollIntoView(this.ResultListBox.SelectedItem);
        }

        void ItemDetailsControl_Closed(object sender, RoutedEventArgs e)
        {
            // Undoes Details_Click. Resetting Column3 to 0 is what the next Details_Click checks
            // to restore the saved width.
            Row0.Height = _saveListHeight;
            Column3.Width = new GridLength(0.0);

            VSplitter.Visibility = Visibility.Collapsed;
            JoinGroup.Visibility = Visibility.Visible;
            Details.Visibility = Visibility.Visible;
            HSplitter.Visibility = Visibility.Visible;
            GroupTitleDetails.Visibility = Visibility.Collapsed;
        }

        void Splitter_DragCompleted(object sender, System.Windows.Controls.Primitives.DragCompletedEventArgs e)
        {
            // Saved for the next page instance, whose Loaded applies it when non-zero.
            MapCenterEnvironment.GroupDetailsWindowHeight = Row0.Height;
        }

        void VSplitter_DragCompleted(object sender, System.Windows.Controls.Primitives.DragCompletedEventArgs e)
        {
            // Saved so the next Details_Click opens the panel at this width.
            MapCenterEnvironment.DetailsWindowWidth = Column3.Width;
        }

        void Join_Button_Click(object sender, RoutedEventArgs e)
        {
            // An empty FullUserName counts as signed out. A failed or cancelled sign-in aborts the
            // join; after a successful one the main window refreshes its sign-in controls.
            if (String.IsNullOrEmpty(MapCenterEnvironment.OnlineSearch.FullUserName))
            {
                if (!MapCenterEnvironment.OnlineSearch.SignIn())
                    return;

                MapCenterWindow mcWindow = Utilities.GetParentOfType<MapCenterWindow>(sender as DependencyObject);
                mcWindow.UpdateSignInControls();
            }

            MapCenterEnvironment.OnlineSearch.JoinGroup(_group.Id, JoinGroupCompleted);
        }

        void JoinGroupCompleted(object sender, GroupOpEventArgs e)
        {
            // Success needs both no transport error and a Success flag in the service result; on
            // failure, any Error is appended to the message.
            if (e.Error == null && e.result.Success)
            {
                MessageBox.Show(Properties.Resources.JoinOk, Properties.Resources.JoinCaption);
                JoinButton.Visibility = Visibility.Collapsed;

                //update the owner so the convenience check boxes get updated
                MapCenterWindow owner = Utilities.GetParentOfType<MapCenterWindow>(this);
                owner.UpdateSignInControls();
            }
            else
            {
                string msg = Properties.Resources.JoinFail;
                if (e.Error != null)
                    msg = msg + "  " + e.Error;

                MessageBox.Show(msg, Properties.Resources.JoinCaption);
            }
        }

        void Leave_Button_Click(object sender, RoutedEventArgs e)
        {
            MapCenterEnvironment.OnlineSearch.LeaveGroup(_group.Id, LeaveGroupCompleted);
        }

        void LeaveGroupCompleted(object sender, GroupOpEventArgs e)
        {
            // On success, RemoveGroup updates the caller's list and navigation; when there is no
            // list, nothing visible changes here.
            if (e.Error == null && e.result.Success)
            {
                MapCenterWindow mcWindow = Utilities.GetParentOfType<MapCenterWindow>(this);
                RemoveGroup(mcWindow);
            }
            else
            {
                string msg = Properties.Resources.LeaveGroupFail;
                if (e.Error != null)
                    msg = msg + "  " + e.Error;

                MessageBox.Show(msg, Properties.Resources.LeaveCaption);
            }
        }

        void Delete_Button_Click(object sender, RoutedEventArgs e)
        {
            MapCenterWindow mcWindow = Utilities.GetParentOfType<MapCenterWindow>(sender as DependencyObject);
            MessageBoxResult result = MessageBox.Show(mcWindow, string.Format(Properties.Resources.DeleteMsg, _group.Title),
                Properties.Resources.DeleteCaption, MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
            // Only Yes continues; No, Cancel or closing the box leaves the group alone.
            if (result != MessageBoxResult.Yes) return;

            MapCenterEnvironment.OnlineSearch.DeleteGroup(_group.Id, DeleteGroupCompleted);
        }

        void DeleteGroupCompleted(object sender, GroupOpEventArgs e)
        {
            if (e.Error == null && e.result.Success)
            {
                MapCenterWindow mcWindow = Utilities.GetParentOfType<MapCenterWindow>(this);

                //when calling delete from from within [MyGroup], navigate to group list
                if (_groups == null)
                    mcWindow.ShowMyGroups();
                RemoveGroup(mcWindow);
            }
            else
            {
                string msg = Properties.Resources.DeleteGroupFail;
                if (e.Error != null)
                    msg = msg + "  " + e.Error;

                MessageBox.Show(msg, Properties.Resources.DeleteCaption);
            }
        }

        void Invite_Button_Click(object sender, RoutedEventArgs e)
        {
            InviteDialog dialog = new InviteDialog(_group);

            MapCenterWindow parentWindow = Utilities.GetParentOfType<MapCenterWindow>(sender as DependencyObject);
            dialog.Owner = parentWindow;
            dialog.ShowInTaskbar = false;
            // Display the dialog
            bool? dialogResult = dialog.ShowDialog();
        }

        void Add_Button_Click(object sender, RoutedEventArgs e)
        {
            // The dialog gets only the items of the current result page.
            ShareItemsDialog dialog = new ShareItemsDialog(_group, _searchResult.Results);
            MapCenterWindow parentWindow = Utilities.GetParentOfType<MapCenterWindow>(sender as DependencyObject);
            dialog.Owner = parentWindow;
            dialog.ShowInTaskbar = false;
            // Display the dialog
            bool? dialogResult = dialog.ShowDialog();
        }

        /// <summary>
        /// Removing the group from the shared collection updates the list the user returns to, and
        /// GoBack then shows that list.
        /// </summary>
        void RemoveGroup(MapCenterWindow mc)
        {
            if (_groups != null)
            {
                _groups.Remove(_group);
                //back to the results again
                if (mc.searchFrame.NavigationService.CanGoBack)
                    mc.searchFrame.NavigationService.GoBack();

                //remove the 'save' entry
                if (mc.searchFrame.NavigationService.CanGoBack)
                    mc.searchFrame.NavigationService.RemoveBackEntry();
            }
        }

        void Members_Button_Click(object sender, RoutedEventArgs e)
        {
            GroupMembersDialog dialog = new GroupMembersDialog(_group);

            MapCenterWindow parentWindow = Utilities.GetParentOfType<MapCenterWindow>(sender as DependencyObject);
            dialog.Owner = parentWindow;
            dialog.ShowInTaskbar = false;
            // Display the dialog
            dialog.ShowDialog();
        }

        /// <summary>
        /// The chosen file is opened twice: the first stream makes the local preview bitmap and the
        /// second is uploaded. The group's thumbnail and file name change only in the callback,
        /// when the upload reports no error and Success, so a failed upload keeps the old image.
        /// Any exception along the way is shown in a message box.
        /// </summary>
        void Image_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            dialog.Multiselect = false;

            dialog.Title = Properties.Resources.ChooseImage;
            dialog.Filter = Properties.Resources.ImageSupportedTypes;

            if (dialog.ShowDialog() != true)
                return;

            Stream str = null;
            try
            {
                str = dialog.OpenFile();
                if (str == null) return;
                using (StreamReader sr = new StreamReader(str))
                {
                    OnlineSearchGroupItem groupItem = null;
                    // The DataContext is checked because Loaded set it to _group; anything else
                    // ends the method without uploading.
                    if (typeof(OnlineSearchGroupItem).IsInstanceOfType(this.DataContext))
                        groupItem = (OnlineSearchGroupItem)this.DataContext;
                    if (groupItem == null)
                        return;
                    System.Windows.Media.Imaging.BitmapImage newImage = ESRI.ArcGISExplorer.MapCenter.Utilities.createBitmap(str);
                    string filename = System.IO.Path.GetFileName(dialog.FileName);
                    MapCenterEnvironment.OnlineSearch.UpdateGroupImage(groupItem, filename, dialog.OpenFile(),
                        ((object sender1, GroupOpEventArgs args) =>
                        {
                            if ((args.Error != null) || (!args.result.Success))
                                return;
                            groupItem.TheThumbnail = newImage;
                            groupItem.Thumbnail = filename;
                        }));
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
