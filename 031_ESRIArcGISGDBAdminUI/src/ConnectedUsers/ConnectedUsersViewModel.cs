/*
 * Keeps the list of sessions connected to the geodatabase for the users tab, along with name and
 * machine filters and a selected user. Refresh asks the workspace's IDatabaseConnectionInfo3 for
 * its connected users, copies each COM record into a UserInfo row, releases the COM objects and
 * stamps LastRefresh with the server time. Disconnect ends one session by its ID. SelectUser
 * refreshes, selects a session, clears the filters and switches the shared connection to tab 1. A
 * change to either filter installs one cached predicate on the collection's default view, so the
 * bound grid shows only the matching rows.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Data;
using System.Collections.ObjectModel;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GDBAdminUI.Properties;

namespace ESRI.ArcGIS.GDBAdminUI.ConnectedUsers
{
  /// <summary>
  /// Plain snapshot of one session, copied out of COM so the grid can still bind to it after the
  /// source objects are released.
  /// </summary>
  internal class UserInfo
  {
    public string UserName { get; set; }
    public int SessionID { get; set; }
    public string ConnectionType { get; set; }
    public string ClientMachine { get; set; }
    public DateTime ConnectionTime { get; set; }
    /// <summary>
    /// The control blocks the disconnect command whenever any selected row has this set.
    /// </summary>
    public bool IsOwnConnection { get; set; }
  }

  internal class UserViewModel : ViewModelBase
  {
    /// <summary>
    /// The collection is never replaced, only cleared and refilled, so bindings and the default
    /// view filter stay attached to it.
    /// </summary>
    private ObservableCollection<UserInfo> m_users = new ObservableCollection<UserInfo>();
    /// <summary>
    /// Created on the first filter change and reused after that.
    /// </summary>
    private Predicate<object> _filter;

    #region Public Members
    public ObservableCollection<UserInfo> Users
    {
      get { return m_users; }
    }

    #region DependencyProperties

    public static readonly DependencyProperty SelectedUserProperty =
      DependencyProperty.Register("SelectedUser", typeof(UserInfo), typeof(UserViewModel), new UIPropertyMetadata(null));

    public UserInfo SelectedUser
    {
      get {return (UserInfo)GetValue(SelectedUserProperty);}
      set {SetValue(SelectedUserProperty, value);}
    }

    /// <summary>
    /// The empty default means no name filtering, and both filter properties call OnFilterChanged
    /// when they change.
    /// </summary>
    public static readonly DependencyProperty NameFilterProperty =
      DependencyProperty.Register("NameFilter", typeof(string), typeof(UserViewModel), new UIPropertyMetadata("", new PropertyChangedCallback(OnFilterChanged)));

    public string NameFilter
    {
      get { return (string)GetValue(NameFilterProperty); }
      set { SetValue(NameFilterProperty, value); }
    }

    public static readonly DependencyProperty MachineFilterProperty =
      DependencyProperty.Register("MachineFilter", typeof(string), typeof(UserViewModel), new UIPropertyMetadata("", new PropertyChangedCallback(OnFilterChanged)));

    public string MachineFilter
    {
      get { return (string)GetValue(MachineFilterProperty); }
      set { SetValue(MachineFilterProperty, value); }
    }
    #endregion

    #endregion


    #region Constructors

    public UserViewModel()
    {
    }
    #endregion

    #region Public Methods

    /// <summary>
    /// If a filter was set, ClearValue returns it to the empty default, which fires OnFilterChanged
    /// and leaves a predicate that passes every user.
    /// </summary>
    public void ClearFilters()
    {
      ClearValue(NameFilterProperty);
      ClearValue(MachineFilterProperty);
    }

    public override void Refresh()
    {
      // Returns before clearing, so a view with no connection keeps its last list.
      if (!IsConnected)
        return;

      Connection.CheckEditor();

      // The list is cleared before the interface check, so a workspace without
      // IDatabaseConnectionInfo3 ends with an empty list and an unchanged LastRefresh.
      m_users.Clear();

      IDatabaseConnectionInfo3 dbInfo = Connection.Workspace as IDatabaseConnectionInfo3;

      if (dbInfo == null)
        return;

      IEnumUserInfo enumUserInfo = null;

      try
      {
        enumUserInfo = dbInfo.ConnectedUsers;

        // Each record is copied and then released before the next one is fetched, and Next returns
        // null at the end of the enumeration.
        IUserInfo userInfo = enumUserInfo.Next();
        while (userInfo != null)
        {
          // ConnectionTime arrives as an object and is unboxed to DateTime, and IsDirectConnection
          // picks between the localized direct and application server labels.
          m_users.Add(
            new UserInfo
            {
              UserName = userInfo.Name,
              ClientMachine = userInfo.ClientName,
              SessionID = userInfo.SessionID,
              ConnectionTime = (DateTime)userInfo.ConnectionTime,
              ConnectionType = (userInfo.IsDirectConnection) ? Resources.DIRECT_CONNECT : Resources.APP_SERVER,
              IsOwnConnection = userInfo.IsOwnConnection,
            });
          Marshal.ReleaseComObject(userInfo);
          userInfo = enumUserInfo.Next();
        }
      }
      catch (COMException ex)
      {
        // If COM fails partway through the enumeration, a message is shown and the rows already
        // read stay in the list.
        MessageBox.Show(ex.Message, Resources.REFRESH, MessageBoxButton.OK, MessageBoxImage.Stop);
      }
      finally
      {
        if (enumUserInfo != null)
          Marshal.ReleaseComObject(enumUserInfo);
      }

      // LastRefresh takes the database server's clock, not the client's. It is set even after a
      // COM error, so the control's refresh on first focus won't run again.
      LastRefresh = (DateTime)dbInfo.ConnectionCurrentDateTime;

      Marshal.ReleaseComObject(dbInfo);
    }

    public void Disconnect(UserInfo user)
    {
      if (!IsConnected)
        return;

      IDatabaseConnectionInfo3 dbInfo = Connection.Workspace as IDatabaseConnectionInfo3;

      if (dbInfo == null)
        return;

      try
      {
        // A failure is reported in a message box, and the control's Disconnect handler refreshes
        // the list afterwards in either case.
        dbInfo.DisconnectUser(user.SessionID);
      }
      catch (COMException ex)
      {
        MessageBox.Show(ex.Message, Resources.DISCONNECT, MessageBoxButton.OK, MessageBoxImage.Stop);
      }

      Marshal.ReleaseComObject(dbInfo);
    }

    public void SelectUser(int sessionID)
    {
      // If locks request comes and the user tab is already visible, the selection change won't fire.
      // Therefore set to null and refresh first.
      SelectedUser = null;

      Refresh();

      // If no row has the session ID after the refresh, FirstOrDefault leaves SelectedUser null.
      SelectedUser = Users.Where(u => u.SessionID == sessionID).FirstOrDefault();
      // The filters are cleared after selecting, so an active filter can't hide the selected row.
      ClearFilters();
      Connection.SelectedTab = 1;
    }

    #endregion
    #region Filter Implementation

    private static void OnFilterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      UserViewModel versions = d as UserViewModel;

      if (versions._filter == null)
        versions._filter = new Predicate<object>(versions.UserFilter);

      // Assigning Filter makes the default view re-evaluate every row, even when the same
      // predicate is assigned again.
      CollectionViewSource.GetDefaultView(versions.Users).Filter = versions._filter;
    }

    bool UserFilter(object sender)
    {
      UserInfo user = sender as UserInfo;
      if (user == null)
        return false;

      // Matching is a case-insensitive substring test in the current culture. For example,
      // NameFilter "ad" keeps "Admin" and drops "sde".
      if (!String.IsNullOrEmpty(NameFilter) && !user.UserName.Contains(NameFilter, StringComparison.CurrentCultureIgnoreCase))
        return false;

      if (!String.IsNullOrEmpty(MachineFilter) && !user.ClientMachine.Contains(MachineFilter, StringComparison.CurrentCultureIgnoreCase))
        return false;

      return true;
    }
    #endregion
  }
}
