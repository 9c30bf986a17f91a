using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GDBAdminUI.Locks;
using ESRI.ArcGIS.GDBAdminUI.Properties;


namespace ESRI.ArcGIS.GDBAdminUI.ConnectedUsers
{
  /// <summary>
  /// Interaction logic for ConnectedUsersControl.xaml
  /// </summary>
  public partial class ConnectedUsersControl : UserControl
  {
    /// <summary>
    /// Static so the AddOwner registration runs once per process; registering the same owner twice
    /// would fail.
    /// </summary>
    private static Boolean dataGridFixed = false;
    private UserViewModel m_connectedUsers;

    public ConnectedUsersControl()
    {
      this.InitializeComponent();

      m_connectedUsers = (UserViewModel)this.DataContext;

      // HACK: See bug NIM026500
      // This is an unfortunate hack to keep the DataGridColumn inherited datacontext won't be invalidated by a
      // VersionManagerViewModel when a new GDB is connected. To accomplish this, the DataGridColumn needs to
      // explicitly register at least one DP to validate the inheritance context.
      // To avoid needing a style, we will explicitly add an owner
      // for the DataContext Property, which will cause the Column to validate its data context
      // whenever we find it as a parent of our element.
      if (!dataGridFixed)
      {
        FrameworkElement.DataContextProperty.AddOwner(typeof(DataGridColumn));
        dataGridFixed = true;
      }

      foreach (DataGridColumn column in this.UserGrid.Columns)
      {
        // Columns are not in the visual tree, so they get the view model explicitly.
        column.SetValue(FrameworkElement.DataContextProperty, m_connectedUsers);
      }
    }

    private void Refresh(object sender, ExecutedRoutedEventArgs e)
    {
      // The wait cursor is reset only if Refresh returns normally; an exception would leave it
      // set.
      Mouse.OverrideCursor = Cursors.Wait;

      m_connectedUsers.Refresh();

      Mouse.OverrideCursor = null;
    }

    private void CanRefresh(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = (m_connectedUsers != null) && m_connectedUsers.IsConnected;
    }

    private void Disconnect(object sender, ExecutedRoutedEventArgs e)
    {
      Mouse.OverrideCursor = Cursors.Wait;

      // Each selected session is disconnected one at a time, then the list is reloaded once at the
      // end.
      foreach (UserInfo user in UserGrid.SelectedItems)
        m_connectedUsers.Disconnect(user);

      m_connectedUsers.Refresh();

      Mouse.OverrideCursor = null;
    }

    private void CanDisconnect(object sender, CanExecuteRoutedEventArgs e)
    {
      // The command is disabled when nothing is selected, or when any selected row is the current
      // user's own session.
      e.CanExecute = UserGrid.SelectedItems.Count > 0;

      // Do not allow user to disconnect their own connects.
      foreach (UserInfo user in UserGrid.SelectedItems)
      {
        if (user.IsOwnConnection)
          e.CanExecute = false;
      }
    }

    #region DataGrid setup

    // HACK: See bug NIM026500
    private void UserGrid_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
      foreach (DataGridColumn column in UserGrid.Columns)
      {
        column.SetValue(FrameworkElement.DataContextProperty, e.NewValue);
      }
    }

    #endregion

    private void ClearSelection(object sender, ExecutedRoutedEventArgs e)
    {
      UserGrid.UnselectAll();

      // Hack to move keyboard focus to a different element, otherwise the datagrid columns
      // don't update their header. NIM020384
      MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
    }

    #region Scroll selection into view

    //
    // Scroll selection into view
    //
    // If the selection is done programmatically, the rows FocusVisual isn't shown

    private object ScrollSelectionIntoView(object item)
    {
      UserGrid.ScrollIntoView(UserGrid.SelectedItem);
      return null;
    }

    void SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      if (UserGrid.SelectedItem != null)
      {
        // Scrolling is deferred to Loaded priority so the grid has generated its rows first.
        Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, new System.Windows.Threading.DispatcherOperationCallback(ScrollSelectionIntoView), UserGrid.SelectedItem);
      }
    }

    #endregion

    #region View Locks

    private void CanViewLocks(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = (this.DataContext as UserViewModel).SelectedUser != null;
    }

    private void ViewLocks(object sender, ExecutedRoutedEventArgs e)
    {
      LocksViewModel locks = (this.DataContext as UserViewModel).Connection.Locks;

      // Locks is null until Init has run, in which case nothing happens.
      if (locks != null)
        locks.SelectLocks((from UserInfo u in UserGrid.SelectedItems select u.SessionID).ToList());
    }

    #endregion

    private void UserControl_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
    {
      // Give focus to the user control itself so both the DataGrid and the external controls
      // get refreshed. E.g. when focus is on Versions tab and right click a version (not select); Select
      // operation doesn't take place, but focus changed. Versions tab doesn't refresh.
      (sender as FrameworkElement).Focus();
    }

    private void UserControl_GotFocus(object sender, RoutedEventArgs e)
    {
      // The list loads lazily: the first focus triggers a refresh, and later focus changes do
      // nothing once LastRefresh is set.
      if (!((UserViewModel)this.DataContext).LastRefresh.HasValue)
      {
        Mouse.OverrideCursor = Cursors.Wait;

        (this.DataContext as UserViewModel).Refresh();

        Mouse.OverrideCursor = null;
      }
    }
  }
}
