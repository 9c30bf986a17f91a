/*
 * Hosts the geodatabase administration control in a top-level window owned by the process main
 * window and titled with the connected user, server and database. The constructor wires the
 * workspace into the control before anything renders, and ContentRendered then triggers the first
 * refresh of the visible tab. The Show methods switch the shared ConnectionViewModel's
 * SelectedTab: 0 for versions, 1 for users, 2 for locks. A Win32 message hook is added on Loaded
 * and removed on Closed, where the window also unregisters its connection string from the factory.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Interop;
using System.Threading;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GDBAdminUI.AdminWindow
{
  /// <summary>
  /// Interaction logic for GdbAdminWindow.xaml
  /// </summary>
  public partial class GdbAdminWindow : Window
  {
    private const int WM_HELP = 0x0053;

    private GdbAdminWindowFactory _factory;
    private IWorkspace _workspace;
    private HwndSource _hwndSrc;
    private string _connectionString;

    public GdbAdminWindow(GdbAdminWindowFactory factory, IWorkspace workspace)
    {
      // The layout direction follows the current UI culture, so right-to-left languages get a
      // mirrored window.
      if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
        this.FlowDirection = FlowDirection.RightToLeft;
      else
        this.FlowDirection = FlowDirection.LeftToRight;

      // The owner is set through the interop helper before InitializeComponent, while this window
      // has no handle of its own yet.
      WindowInteropHelper wh = new WindowInteropHelper(this);
      IntPtr hMainWindow = Process.GetCurrentProcess().MainWindowHandle;
      wh.Owner = hMainWindow;

      _factory = factory;
      _workspace = workspace;

      this.InitializeComponent();

      // SetWorkspace reads the DataContexts of children created by XAML, so it must come after
      // InitializeComponent.
      this.AdminControl.SetWorkspace(workspace);

      // If not supported, the dataset will be null
      String connectedUser;
      // Workspaces that don't implement IDatabaseConnectionInfo3 give null here, and the title
      // falls back to the not-connected text.
      IDatabaseConnectionInfo3 dbInfo = workspace as IDatabaseConnectionInfo3;

      if (dbInfo != null)
      {
        // For example, user admin on server srv with database db gives admin@srv/db, and with no
        // database name it gives admin@srv.
        if (!string.IsNullOrEmpty(dbInfo.ConnectedDatabaseEx))
          connectedUser = string.Format("{0}@{1}/{2}", dbInfo.ConnectedUser, dbInfo.ConnectionServer, dbInfo.ConnectedDatabaseEx);
        else
          connectedUser = string.Format("{0}@{1}", dbInfo.ConnectedUser, dbInfo.ConnectionServer);
      }
      else
        connectedUser = Properties.Resources.NOT_CONNECTED;

      this.Title = String.Format("{0} ({1})", Properties.Resources.GEODATABASE_ADMINISTRATION, connectedUser);

      // The connection string is kept so that Window_Closed can unregister this window from the
      // factory with the same string.
      _connectionString = ((workspace as IDataset).FullName as IWorkspaceName2).ConnectionString;
    }

    #region public Members

    public void ShowConnectedUsers()
    {
      (this.AdminControl.DataContext as ConnectionViewModel).SelectedTab = 1;
    }

    /// <summary>
    /// The tab is switched first, and then the locks view is initialised for the given dataset.
    /// </summary>
    public void ShowLocks(IDatasetName dataset)
    {
      (this.AdminControl.DataContext as ConnectionViewModel).SelectedTab = 2;
      (this.AdminControl.DataContext as ConnectionViewModel).Locks.Init(dataset);
    }

    public void ShowVersions()
    {
      (this.AdminControl.DataContext as ConnectionViewModel).SelectedTab = 0;
    }

    #endregion

    #region Events

    private void Window_Closed(object sender, EventArgs e)
    {
      _factory.Unregister(_connectionString);

      // Remove WndProc hook
      _hwndSrc.RemoveHook(WndProc);
      // The field is cleared before Dispose, so no later code reaches a disposed source through
      // _hwndSrc.
      HwndSource src = _hwndSrc;
      _hwndSrc = null;
      src.Dispose();
    }

    private void Window_ContentRendered(object sender, EventArgs e)
    {
      // This runs on ContentRendered so the tab control already has selected content when
      // FirstRefresh reads it.
      this.AdminControl.FirstRefresh();
    }

    private void Window_Loaded(object sender, EventArgs e)
    {
      // Add WndProc hook
      _hwndSrc = HwndSource.FromHwnd(new WindowInteropHelper(this).Handle);
      _hwndSrc.AddHook(WndProc);
    }

    public IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
    {
      switch (msg)
      {
        // Swallow the Help message
        case WM_HELP:
          // Only WM_HELP is marked handled, which stops further processing of it; every other
          // message passes through unhandled.
          handled = true;

          break;

        default:
          break;
      }
      return IntPtr.Zero;
    }
    #endregion
  }
}
