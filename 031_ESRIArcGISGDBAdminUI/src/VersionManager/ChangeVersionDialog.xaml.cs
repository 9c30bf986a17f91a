/*
 * Hosts a modal picker that lets the user choose a transactional or historical geodatabase version
 * to switch to. DoModal attaches a new connection to the workspace, refreshes the shared
 * VersionViewModel taken from the XAML DataContext and preselects the connected version. Tab, grid
 * and tree handlers then keep CurrentVersion and IsSingleSelection in step with what is shown. The
 * private Selected property decides which entry counts on the active tab, and both the accept
 * rules and the public SelectedVersion lookup read it, so callers read SelectedVersion after
 * DoModal returns true.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Windows;
using ESRI.ArcGIS.Framework;
using System.Windows.Input;
using System.Windows.Media;
using ESRI.ArcGIS.Geodatabase;
using System.Windows.Interop;
using ESRI.ArcGIS.GeoDatabaseUI;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Threading;

namespace ESRI.ArcGIS.GDBAdminUI.VersionManager
{
  /// <summary>
  ///   Interaction logic for ChangeVersionDialog.xaml
  /// </summary>
  [ComVisible(true)]
  [Guid("32B44992-2DD0-4ec7-B55B-F5DBE54B8784")]
  [ClassInterface(ClassInterfaceType.None)]
  [ProgId("ESRI.ArcGIS.GeodatabaseUI.ChangeVersionDialog")]
  public partial class ChangeVersionDialog : Window, IChangeVersionDialog
  {
    /// <summary>
    /// Comes from the DataContext the XAML creates, so it is null until InitializeComponent has
    /// run, which is why several handlers check it.
    /// </summary>
    private VersionViewModel _viewModel;

    public ChangeVersionDialog()
    {
      if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
        FlowDirection = FlowDirection.RightToLeft;
      else
        FlowDirection = FlowDirection.LeftToRight;
      // The dialog is owned by the host process's main window handle rather than by another WPF
      // window.
      var helper = new WindowInteropHelper(this);
      IntPtr mainWindowPtr = Process.GetCurrentProcess().MainWindowHandle;
      helper.Owner = mainWindowPtr;
      InitializeComponent();
      // The view model exists only after InitializeComponent; IsChangeVersion is set on it before
      // any refresh.
      _viewModel = DataContext as VersionViewModel;
      _viewModel.IsChangeVersion = true;
    }

    public bool DoModal(IWorkspace workspace)
    {
      _viewModel.Connection = new ConnectionViewModel();
      _viewModel.Connection.Workspace = workspace;
      _viewModel.SelectedTab = 0;
      _viewModel.Refresh();
      // Only the first version flagged as connected is preselected, becoming both the highlighted
      // row and CurrentVersion; if none is flagged, nothing is preselected.
      for (var i = 0; i < _viewModel.TransactionalVersions.Count(); i++)
      {
        if (_viewModel.TransactionalVersions[i].IsConnectedVersion)
        {
          _viewModel.TransactionalVersions[i].IsSelected = true;
          _viewModel.CurrentVersion = _viewModel.TransactionalVersions[i];
          break;
        }
      }
      var result = ShowDialog();
      // ShowDialog gives null or false unless DialogResult was set to true, so only an accepted
      // choice returns true.
      return result.HasValue && result.Value;
    }

    public IVersion SelectedVersion
    {
      get
      {
        var info = Selected;
        if (info == null)
          return null;

        // Named markers are looked up by name; an unnamed moment built in Selected has no name, so
        // it is resolved by its timestamp instead.
        if (info is HistoricalInfo)
        {
          var markerInfo = info as HistoricalInfo;
          if (!String.IsNullOrEmpty(markerInfo.Name))
            return (_viewModel.Connection.Workspace as IHistoricalWorkspace).FindHistoricalVersionByName(markerInfo.Name) as IVersion;
          else
            return (_viewModel.Connection.Workspace as IHistoricalWorkspace).FindHistoricalVersionByTimeStamp(markerInfo.Date) as IVersion;
        }
        else
          return (_viewModel.Connection.Workspace as IVersionedWorkspace4).FindVersion(info.FullName);
      }
    }

    private VersionInfoBase Selected
    {
      get
      {
        if (_viewModel == null)
          return null;

        // On the historical tab the UseMarker check box chooses between the highlighted marker and
        // a new entry built from the view model's unnamed historical moment; every other tab uses
        // CurrentVersion.
        if ((Tabs.SelectedItem as TabItem).Name == "HistoricalTab")
        {

          if (UseMarker.IsChecked.Value)
            return _viewModel.CurrentHistoricalVersion;
          else
            return new HistoricalInfo(_viewModel.UnnamedHistoricalVersion);
        }
        else
        {

          return _viewModel.CurrentVersion;
        }
      }
    }

    private void UseMarker_Click(object sender, RoutedEventArgs e)
    {
      // With markers in use, a single selection needs exactly one highlighted row; an unnamed
      // moment always counts as one.
      if (UseMarker.IsChecked.Value)
        _viewModel.IsSingleSelection = HistoricalGrid.SelectedItems.Count == 1;
      else
        _viewModel.IsSingleSelection = true;
    }

    private void CanRefresh(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = _viewModel != null && _viewModel.IsConnected;
    }

    private void Refresh(object sender, ExecutedRoutedEventArgs e)
    {
      Mouse.OverrideCursor = Cursors.Wait;
      _viewModel.Refresh();
      Mouse.OverrideCursor = null;
    }

    private void TreeView_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
    {
      // Focusing the TreeViewItem under the pointer also selects it, so a right-click updates
      // CurrentVersion through TreeView_SelectedItemChanged.
      var treeViewItem = VisualUpwardSearch<TreeViewItem>(e.OriginalSource as DependencyObject) as TreeViewItem;
      if (treeViewItem != null)
      {
        treeViewItem.Focus();
      }
    }

    private static DependencyObject VisualUpwardSearch<T>(DependencyObject source)
    {
      // Walks visual parents until the exact type T matches; a subclass of T does not match, and
      // null comes back when no ancestor fits.
      while (source != null && source.GetType() != typeof(T))
        source = VisualTreeHelper.GetParent(source);

      return source;
    }

    private void TreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
    {
      // Items that are not VersionInfo yield null, which clears CurrentVersion.
      _viewModel.CurrentVersion = e.NewValue as VersionInfo;
    }

    private void Tabs_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      // The event can fire while the XAML loads, before _viewModel is assigned.
      if (_viewModel == null) return;

      // The TabItem check filters out SelectionChanged events that bubble up from the grids inside
      // the tabs; the reconcile order is loaded only on the first visit, while ReconcileLoaded is
      // false.
      if (e.AddedItems.Count > 0 && e.AddedItems[0] is TabItem && (e.AddedItems[0] as TabItem).Name == "ReconcileOrderTab"
        && _viewModel.ReconcileLoaded == false)
      {
        Mouse.OverrideCursor = Cursors.Wait;
        _viewModel.RefreshReconcileOrder();
        Mouse.OverrideCursor = null;
      }

      // A version chosen elsewhere is dropped when the new tab cannot show it: on the reconcile
      // tab anything outside PinningVersions, on the tree tab a non-default version without a
      // parent.
      if (e.AddedItems.Count > 0 && e.AddedItems[0] is TabItem && _viewModel.CurrentVersion != null)
        switch ((e.AddedItems[0] as TabItem).Name)
        {
          case "ReconcileOrderTab":
            if (_viewModel.PinningVersions.Contains(_viewModel.CurrentVersion) == false)
              _viewModel.CurrentVersion = null;
            break;
          case "TreeViewTab":
            if (_viewModel.CurrentVersion.Parent == null && _viewModel.CurrentVersion.IsDefault == false)
              _viewModel.CurrentVersion = null;
            break;
          default:
            break;
        }

      // Recomputes single selection for the tab now shown; the tree counts as single whenever
      // CurrentVersion is set.
      switch ((Tabs.SelectedItem as TabItem).Name)
      {
        case "TransactionalTab":
          _viewModel.IsSingleSelection = TransactionalGrid.SelectedItems.Count == 1;
          break;
        case "HistoricalTab":
          _viewModel.IsSingleSelection = HistoricalGrid.SelectedItems.Count == 1;
          break;
        case "TreeViewTab":
          {
            _viewModel.IsSingleSelection = _viewModel.CurrentVersion != null;
          }
          break;
        case "ReconcileOrderTab":
          _viewModel.IsSingleSelection = ReconcileOrderGrid.SelectedItems.Count == 1;
          break;
        default:
          break;
      }
    }

    private void VersionDoubleClicked(object sender, MouseButtonEventArgs e)
    {
      var selected = Selected;
      // A double-click accepts only a version other than the one already connected.
      if (selected != null && !selected.IsConnectedVersion)
        DialogResult = true;
    }

    private void VersionKeyDown(object sender, KeyEventArgs e)
    {
      if (e.Key == Key.Return)
      {
        var selected = Selected;
        if (selected != null && !selected.IsConnectedVersion)
          DialogResult = true;
        // Return is marked handled even when nothing is accepted, so the grid or tree does not
        // process it too.
        e.Handled = true;
      }
    }

    private void OnContentRendered(object sender, EventArgs e)
    {
      // Loads the lists after the window has drawn, and only when LastRefresh has no value.
      if (_viewModel.LastRefresh.HasValue == false)
      {
        Mouse.OverrideCursor = Cursors.Wait;
        _viewModel.Refresh();
        Mouse.OverrideCursor = null;
      }
    }

    private void ChangeVersion(object sender, ExecutedRoutedEventArgs e)
    {
      DialogResult = true;
    }

    private void CanChangeVersion(object sender, CanExecuteRoutedEventArgs e)
    {
      var selected = Selected;
      // Same rule as double-click and Return: something is selected and it is not the connected
      // version.
      e.CanExecute = selected != null && !selected.IsConnectedVersion;
    }
  }
}
