/*
 * Shows the members of one online group in a dialog and lets the group's owner remove them.
 * Loading the window asks the online search service for the members by group id, and the callback
 * deserializes the JSON reply into a sortable list of UserData rows bound to the list box. The
 * remove flag is on only when the current user's membership type is owner. A row's remove button
 * asks the service to drop that member, and the row leaves the list only if the service reports
 * success.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using ESRI.ArcGISExplorer.Application;
using Button = System.Windows.Controls.Button;

namespace ESRI.ArcGISExplorer.MapCenter
{
    /// <summary>
    /// Interaction logic for GroupMembersDialog.xaml
    /// </summary>
    public partial class GroupMembersDialog : Window
    {
        private OnlineSearchGroupItem _group;

        #region C-Tor
        /// <summary>
        /// C-Tor
        /// </summary>
        public GroupMembersDialog(OnlineSearchGroupItem group)
        {
            InitializeComponent();
            _group = group;
            // Mirrors the map center's flow direction so the dialog's layout matches the host for
            // right-to-left languages.
            FlowDirection = MapCenterEnvironment.FlowDirection;
			ResizeMode = System.Windows.ResizeMode.CanResizeWithGrip;
			WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
            this.Loaded += new RoutedEventHandler(GroupMembersDialog_Loaded);
        }

        void GroupMembersDialog_Loaded(object sender, RoutedEventArgs e)
        {
            // The member request is asynchronous, so the list stays empty until
            // DownloadGroupMembersCompleted runs.
            MapCenterEnvironment.OnlineSearch.FindGroupMembers(_group.Id, DownloadGroupMembersCompleted);

            Utilities.HideMinimizeAndMaximizeButtons(this);

            // set window icon
            System.Drawing.Bitmap bmp = Properties.Resources.Group32;
            // The resource bitmap is encoded as PNG into memory, and the stream is rewound to
            // position 0 so BitmapFrame reads the image from its first byte.
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            ms.Seek(0, System.IO.SeekOrigin.Begin);
            Icon = System.Windows.Media.Imaging.BitmapFrame.Create(ms);
        }

        #endregion

        #region Url Fetch
        void DownloadGroupMembersCompleted(object sender, DownloadStringCompletedEventArgs2 e)
        {
            OnlineGroupMembers groupMembers;

            // If deserialization throws, the handler returns and the list box keeps no items; no
            // error is shown.
            try
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                groupMembers = serializer.Deserialize<OnlineGroupMembers>(e.Result);
            }
            catch
            {
                return;
            }

            if(groupMembers == null)
                return;

            bool showRemove = false;
            if (_group.UserMembership != null)
            {
                // The comparison ignores case, so "Owner" or "OWNER" also enables removal.
                if (string.Compare(_group.UserMembership.MemberType, "owner", true) == 0)
                {
                    showRemove = true;
                }
            }

            SortableObservableCollection<UserData> list = new SortableObservableCollection<UserData>();
            foreach(string user in groupMembers.Users)
            {
                list.Add(new UserData(user, showRemove));
            }
            // The owner is appended once with a localized suffix and never gets a remove button,
            // because the remove flag is false here.
            list.Add(new UserData(groupMembers.Owner + Properties.Resources.Owner, false)); 

            // Sorting uses the full Name, so the owner's suffixed entry is placed among the other
            // members alphabetically.
            list.Sort(user => SortName(user));
            MemberListBox.ItemsSource = list;
        }

        /// <summary>
        /// Get the string used for sorting UserData items.
        /// </summary>
        private string SortName(object item)
        {
            UserData data = (UserData)item;
            return data.Name;
        }
        #endregion

        #region Window Event Handlers
        private void OnCancelClick(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Remove_Button_Click(object sender, RoutedEventArgs e)
        {
            Button button = (Button)sender;

            // find the member this button belongs to
            ListBoxItem lbi = Utilities.GetParentOfType<ListBoxItem>(button);
            // The enclosing ListBoxItem's DataContext is the UserData bound to that row, which
            // identifies the member to remove.
            UserData user = (UserData)lbi.DataContext;

            if (user == null)
                return;

            MapCenterEnvironment.OnlineSearch.RemoveGroupMember(_group.Id, user.Name, (sender1, args) =>
            {
                // On a transport error or an unsuccessful reply, the row stays in the list.
                if (args.Error != null || !args.result.Success)
                {
                    return;
                }

                // This assumes ItemsSource is the collection set in DownloadGroupMembersCompleted.
                SortableObservableCollection<UserData> list = (SortableObservableCollection<UserData>)MemberListBox.ItemsSource;
                list.Remove(user);
            });

        }
        #endregion

        /// <summary>
        /// Row model for the member list: the displayed name and whether that row shows a remove
        /// button.
        /// </summary>
        class UserData
        {
            public UserData(string _name, bool _showRemove)
            {
                Name = _name;
                ShowRemove = _showRemove;
            }

            public string Name { get; set; }
            public bool ShowRemove { get; set; }

        }
    }
}
