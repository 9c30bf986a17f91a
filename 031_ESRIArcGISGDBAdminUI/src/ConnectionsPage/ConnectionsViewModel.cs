using System.Runtime.InteropServices;
using System.Windows;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GDBAdminUI.AdminWindow;
using ESRI.ArcGIS.GDBAdminUI.Properties;

namespace ESRI.ArcGIS.GDBAdminUI.ConnectionsPage
{
  /// <summary>
  /// View model of the connections property page: whether the database accepts new connections
  /// and how many users are connected. A changed setting marks the page dirty; Apply writes it to
  /// the database and Cancel restores the value read from it.
  /// </summary>
  class ConnectionsViewModel : DependencyObject
  {
    private IDatabaseConnectionInfo3 m_connectionInfo;
    private bool m_acceptingConnections;

    internal GDBConnectionsPropertyPage Page { get; set; }

    #region Dependency Properties

    public static readonly DependencyProperty IsAcceptingConnectionsProperty =
      DependencyProperty.Register("IsAcceptingConnections", typeof(bool), typeof(ConnectionsViewModel), new UIPropertyMetadata(true, new PropertyChangedCallback(OnAcceptingChanged)));

    public bool IsAcceptingConnections
    {
      get { return (bool)GetValue(IsAcceptingConnectionsProperty); }
      set { SetValue(IsAcceptingConnectionsProperty, value); }
    }

    public static readonly DependencyProperty UserCountProperty =
      DependencyProperty.Register("UserCount", typeof(int), typeof(ConnectionsViewModel), new UIPropertyMetadata(0));

    public int UserCount
    {
      get { return (int)GetValue(UserCountProperty); }
      private set { SetValue(UserCountProperty, value); }
    }

    #endregion

    public void SetWorkspace(IDatabaseConnectionInfo3 connectionInfo)
    {
      m_connectionInfo = connectionInfo;

      try
      {
        m_acceptingConnections = connectionInfo.IsAcceptingConnections;

        int count = 0;
        IEnumUserInfo users = connectionInfo.ConnectedUsers;
        IUserInfo user = users.Next();
        while (user != null)
        {
          ++count;
          Marshal.ReleaseComObject(user);
          user = users.Next();
        }
        Marshal.ReleaseComObject(users);
        UserCount = count;
      }
      catch (COMException ex)
      {
        MessageBox.Show(ex.Message, Resources.CONNECTIONS_TITLE, MessageBoxButton.OK, MessageBoxImage.Stop);
      }

      IsAcceptingConnections = m_acceptingConnections;
    }

    public void Apply()
    {
      if (m_connectionInfo == null)
        return;

      try
      {
        m_connectionInfo.IsAcceptingConnections = IsAcceptingConnections;
        m_acceptingConnections = IsAcceptingConnections;
      }
      catch (COMException ex)
      {
        MessageBox.Show(ex.Message, Resources.CONNECTIONS_TITLE, MessageBoxButton.OK, MessageBoxImage.Stop);
      }
    }

    public void Cancel()
    {
      IsAcceptingConnections = m_acceptingConnections;
    }

    /// <summary>
    /// Opens the admin window of this connection on its Connected Users tab.
    /// </summary>
    public void ShowConnections()
    {
      if (m_connectionInfo != null)
        new GdbAdminWindowFactory().ShowConnectedUsers(m_connectionInfo as IWorkspace);
    }

    private static void OnAcceptingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      ConnectionsViewModel model = d as ConnectionsViewModel;
      if (model.Page != null)
        model.Page.SetPageDirty((bool)e.NewValue != model.m_acceptingConnections);
    }
  }
}
