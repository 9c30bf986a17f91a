using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GDBAdminUI.ConnectedUsers;
using ESRI.ArcGIS.GDBAdminUI.Locks;
using ESRI.ArcGIS.GDBAdminUI.VersionManager;

namespace ESRI.ArcGIS.GDBAdminUI.AdminWindow
{
  /// <summary>
  /// Interaction logic for GdbAdminControl.xaml
  /// </summary>
  public partial class GdbAdminControl : UserControl
  {
    public GdbAdminControl()
    {
      this.InitializeComponent();
    }

    public void SetWorkspace(IWorkspace workspace)
    {
      ConnectionViewModel connection = this.DataContext as ConnectionViewModel;

      // The workspace is set before the sub view models are linked, so they see it when they are
      // initialised.
      connection.Workspace = workspace;

      // Link connection and all components together
      connection.Users = this.Connections.DataContext as UserViewModel;
      connection.Users.Connection = connection;

      connection.Locks = this.Locks.DataContext as LocksViewModel;
      // Locks is initialised with the connection rather than just assigned, unlike Users and
      // Versions.
      connection.Locks.Init(connection);

      connection.Versions = this.Versions.DataContext as VersionViewModel;
      connection.Versions.Connection = connection;

      // When creating a new connection, the VersionsControl needs to be loaded first in order to accommodate
      // the size of Tabcontrol. Otherwise it gets redone and an unsightly resize happens.
      connection.SelectedTab = 0;
    }

    public void FirstRefresh()
    {
      // Refresh on load.
      Mouse.OverrideCursor = Cursors.Wait;

      // only the visible tab is refreshed first.
      ((TabControl.SelectedContent as FrameworkElement).DataContext as ViewModelBase).Refresh();

      Mouse.OverrideCursor = null;
    }
  }
}
