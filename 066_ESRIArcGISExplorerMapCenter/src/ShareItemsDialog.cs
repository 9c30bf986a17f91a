/*
 * Shows a dialog where the signed-in user picks which of their own online items are shared with a
 * group and, as the group's owner, can change its public and apply settings. On load it fetches
 * the user's root content and then each folder's content asynchronously, gathering valid items
 * into one list. Once the last folder reports back, it binds that list, flags items already in the
 * group, and starts a background worker that fetches thumbnails and hands them to the UI thread by
 * index. On OK it sends a group update if needed, counts the share and unshare requests, sends
 * them, and closes when every completion has come back.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Threading;
using System.IO;
using System.Collections.ObjectModel;
using System.Diagnostics;
using ESRI.ArcGISExplorer.Application;

namespace ESRI.ArcGISExplorer.MapCenter
{
  
    public partial class ShareItemsDialog : Window
    {
        /// <summary>
        /// Group being edited; its access flags are read on load and written on OK.
        /// </summary>
        private OnlineSearchGroupItem _group;
        private ObservableCollection<OnlineUserItem> _userItems;
        /// <summary>
        /// Items already in the group, supplied by the caller and updated in place as share and
        /// unshare requests succeed.
        /// </summary>
        private ObservableCollection<OnlineSearchItem> _itemsInGroup;
        /// <summary>
        /// Number of share and unshare requests still awaiting a completion; the dialog closes when
        /// it falls back to zero.
        /// </summary>
        private int _totalCallbacks;

        BackgroundWorker worker = new BackgroundWorker();

        public ShareItemsDialog(OnlineSearchGroupItem group, ObservableCollection<OnlineSearchItem> items)
        {            
            this.InitializeComponent();
            _group = group;
            _itemsInGroup = items;
            FlowDirection = MapCenterEnvironment.FlowDirection;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;

            Loaded += new RoutedEventHandler(ShareItemsDialog_Loaded);
            Unloaded += new RoutedEventHandler(ShareItemsDialog_Unloaded);
            // Required for the CancelAsync call in the Unloaded handler, which otherwise throws
            // InvalidOperationException.
            worker.WorkerSupportsCancellation = true;
        }

        void ShareItemsDialog_Unloaded(object sender, RoutedEventArgs e)
        {
            worker.CancelAsync();
        }

        void ShareItemsDialog_Loaded(object sender, RoutedEventArgs e)
        {
            if (MapCenterEnvironment.OnlineSearch.IsSignedIn() == false)
            {
                Close();
                return;
            }

            // The Public box is checked only when the group's Access text is exactly "Public
            // group", and the Apply box is checked when the group is not invitation-only.
            PublicCheckbox.IsChecked = _group.Access == "Public group";
            ApplyCheckbox.IsChecked = !_group.IsInvitationOnly;
            // Only the group's owner sees the two boxes, and Apply starts disabled when the group
            // is not public, matching the rule in PublicCheckbox_Checked.
            if (_group.Owner == MapCenterEnvironment.OnlineSearch.OwnerName)
            {
                PublicCheckbox.Visibility = Visibility.Visible;
                if ((PublicCheckbox.IsChecked != null) && (!(bool)PublicCheckbox.IsChecked))
                {
                    ApplyCheckbox.IsEnabled = false;
                }
                ApplyCheckbox.Visibility = Visibility.Visible;
            }

            MapCenterEnvironment.OnlineSearch.FindUserContent(new DownloadStringCompletedEventHandler2(MapCenter_DownloadMyContentCompleted));
        }

        void MapCenter_DownloadMyContentCompleted(object sender, DownloadStringCompletedEventArgs2 e)
        {
            System.Web.Script.Serialization.JavaScriptSerializer serializer;
            OnlineUserContentResponse searchResult;
            try
            {
                serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                // If the root response cannot be parsed, the error is traced and the dialog shows
                // no items.
                searchResult = serializer.Deserialize<OnlineUserContentResponse>(e.Result);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
                return;
            }
            ObservableCollection<OnlineUserItem> goodItems = new ObservableCollection<OnlineUserItem>();

            foreach (OnlineUserItem userItem in searchResult.Items)
            {
                if (Utilities.IsValidItem(userItem.Type))
                {
                    goodItems.Add(userItem);
                }
            }

            // With no folders, the root items are shown right away; otherwise showing waits for
            // the last folder callback below.
            if (searchResult.Folders.Count == 0)
            {
                ResultListBox.ItemsSource = goodItems;
                _userItems = goodItems;
                ShowItems();
            }

            int foundFolder = 0;
            foreach (OnlineFolder folder in searchResult.Folders)
            {
                // Each folder's callback adds to the same goodItems list and increments the shared
                // foundFolder counter, failures included, so whichever callback brings it up to
                // the folder count binds the list. For example, with 3 folders, the third callback
                // to arrive, successful or not, calls ShowItems.
                MapCenterEnvironment.OnlineSearch.FindUserContentInFolder(folder.Id, delegate(object senderFolder, DownloadStringCompletedEventArgs2 eFolder)
                {
                    foundFolder++;
                    OnlineUserContentResponse folderResult;
                    try
                    {
                        System.Web.Script.Serialization.JavaScriptSerializer folderSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                        folderResult = folderSerializer.Deserialize<OnlineUserContentResponse>(eFolder.Result);
                    }
                    catch (Exception folderEx)
                    {
                        Trace.WriteLine(folderEx.Message);
                        if (foundFolder == searchResult.Folders.Count)
                        {
                            ResultListBox.ItemsSource = goodItems;
                            _userItems = goodItems;
                            ShowItems();
                        }
                        return;
                    }

                    foreach (OnlineUserItem folderItem in folderResult.Items)
                    {
                        if (Utilities.IsValidItem(folderItem.Type))
                        {
                            // UserState, read as a string, tags the item with its folder so later
                            // share and unshare calls can pass that folder.
                            folderItem.FolderId = eFolder.UserState as string;
                            goodItems.Add(folderItem);
                        }
                    }

                    if (foundFolder == searchResult.Folders.Count)
                    {
                        ResultListBox.ItemsSource = goodItems;
                        _userItems = goodItems;
                        ShowItems();
                    }
                }, folder.Id);
            }
        }
        
        /// <summary>
        /// Starts the thumbnail worker, then sets ItemInGroup on each listed item whose Id matches
        /// an item already in the group.
        /// </summary>
        private void ShowItems()
        {
            worker.DoWork += new DoWorkEventHandler(worker_LoadImages);   
            worker.RunWorkerAsync();
            
            foreach (OnlineSearchItem item in _itemsInGroup)
            {
                foreach (OnlineUserItem userItem in ResultListBox.Items)
                {
                    if (item.Id == userItem.Id)
                    {
                        userItem.ItemInGroup = true;
                    }
                }
            }
        }

        void worker_LoadImages(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker b = sender as BackgroundWorker;

            int index = 0;
            foreach (OnlineUserItem userItem in _userItems)
            {
                if (userItem.Thumbnail != null)
                {
                    string relLink = "/sharing/content/items/" + userItem.Id + "/info/" + userItem.Thumbnail;
                    ImageAndIndex si = new ImageAndIndex();
                    si.index = index;
                    si.image = MapCenterEnvironment.OnlineSearch.getCachedURLStream(relLink, true);
                    this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action<ImageAndIndex>(FinishedGeneratingImages), si);
                }
                // The index advances for every item, with or without a thumbnail, so it always
                // equals the item's position in _userItems.
                index++;
                // Cancellation requested by the Unloaded handler is checked after each item, so at
                // most one more fetch runs once the dialog is gone.
                if (b.CancellationPending)                 
                {
                    e.Cancel = true;                    
                    return;
                }
            }
        }

        /// <summary>
        /// Carries a fetched thumbnail stream together with the position of its item for the
        /// hand-off to the UI thread.
        /// </summary>
        class ImageAndIndex
        {
            public Stream image { get; set; }
            public int index { get; set; }
        }

        /// <summary>
        /// Runs on the UI thread through the dispatcher; any failure to look up the item or build
        /// the bitmap is traced, and that thumbnail is skipped.
        /// </summary>
        private void FinishedGeneratingImages(ImageAndIndex si)
        {
            try
            {
                OnlineUserItem userItem = _userItems[si.index];
                userItem.TheThumbnail = Utilities.createBitmap(si.image);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }
        }

        private void Pager_PageClick(object sender, PageEventArgs e)
        {
        }

        private void OnCancelClick(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void OnOkClick(object sender, RoutedEventArgs e)
        {
            bool wasPublic = (_group.Access == "Public group");
            // A checked Apply box means the group is not invitation-only, so Apply being equal to
            // IsInvitationOnly marks a change. For example, an invitation-only group (true) with
            // Apply now checked (true) triggers the update.
            if ((PublicCheckbox.IsChecked != wasPublic) || (ApplyCheckbox.IsChecked == _group.IsInvitationOnly))
            {
                _group.IsPublic = (PublicCheckbox.IsChecked == true);
                _group.IsInvitationOnly = (ApplyCheckbox.IsChecked == false);
                // The update is sent with no completion handler, so the dialog does not wait for
                // it.
                MapCenterEnvironment.OnlineSearch.UpdateGroup(_group, null);
            }

            //First, figure out how many callbacks we need to do, before finishing
            foreach (OnlineUserItem userItem in ResultListBox.Items)
            {
                // An item needs a request when its check state and current membership differ:
                // checked but not in the group, or in the group but no longer checked.
                bool inList = ItemInGroupList(userItem);
                if ((userItem.ItemInGroup) && (!inList))
                {
                    _totalCallbacks++;
                }
                if ((!userItem.ItemInGroup) && (inList))
                {
                    _totalCallbacks++;
                }
            }

            // With no membership change, the dialog closes with DialogResult false, even if a
            // group settings update was just sent.
            if (_totalCallbacks == 0)
            {
                DialogResult = false;                
                Close();
                return;
            }

            // Requests go out only after the full count is known, so an early completion cannot
            // bring the counter to zero too soon.
            foreach (OnlineUserItem userItem in ResultListBox.Items)
            {
                bool inList = ItemInGroupList(userItem);
                if ((userItem.ItemInGroup) && (!inList))
                {
                    //share the item
                    MapCenterEnvironment.OnlineSearch.ShareItem(userItem.Id, userItem.FolderId, (userItem.Access == "public"), _group.Id, new EventHandler<ShareItemEventArgs>(ShareItemCompleted));
                }
                if ((!userItem.ItemInGroup) && (inList))
                {
                    //unshare the item
                    MapCenterEnvironment.OnlineSearch.UnshareItem(userItem.Id, userItem.FolderId, _group.Id, new EventHandler<UnshareItemEventArgs>(UnshareItemCompleted));
                }
            }
        }
        /// <summary>
        /// On success, copies the shared item into the group list; the counter drops even on error,
        /// so the dialog still closes with DialogResult true once every request has answered.
        /// </summary>
        private void ShareItemCompleted(object sender, ShareItemEventArgs e)
        {
            if (e.Error == null)
            {
                OnlineSearchItem searchItem;
                foreach (OnlineUserItem item in ResultListBox.Items)
                {
                    if (item.Id == e.Result.ItemId)
                    {
                        searchItem = new OnlineSearchItem(item);
                        _itemsInGroup.Add(searchItem);
                    }
                }
            }
            if (--_totalCallbacks == 0)
            {
                DialogResult = true;                
                Close();
            }
        }
        private void UnshareItemCompleted(object sender, UnshareItemEventArgs e)
        {
            if (e.Error == null)
            {
                foreach (OnlineSearchItem searchItem in _itemsInGroup)
                {
                    if (searchItem.Id == e.Result.ItemId)
                    {
                        // The break is needed because removing from the collection during the
                        // foreach would make the next iteration throw.
                        _itemsInGroup.Remove(searchItem);
                        break;
                    }
                }
            }
            if (--_totalCallbacks == 0)
            {
                DialogResult = true;                
                Close();
            }
        }

        private bool ItemInGroupList(OnlineUserItem userItem)
        {
            foreach (OnlineSearchItem searchItem in _itemsInGroup)
            {
                if (searchItem.Id == userItem.Id)
                {
                    return true;
                }
            }
            return false;
        }

        private void PublicCheckbox_Checked(object sender, RoutedEventArgs e)
        {
            // Apply can be enabled only while Public is checked.
            ApplyCheckbox.IsEnabled = (PublicCheckbox.IsChecked == true);           
        }
    }
}
