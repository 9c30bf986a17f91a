using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ESRI.ArcGIS.GDBAdminUI.Locks
{
  /// <summary>
  /// Interaction logic for LocksControl.xaml
  /// </summary>
  public partial class LocksControl : UserControl
  {
    private LocksViewModel m_locks;

    public LocksControl()
    {
      this.InitializeComponent();

      m_locks = (LocksViewModel)this.DataContext;
    }

    private void Refresh(object sender, ExecutedRoutedEventArgs e)
    {
      Mouse.OverrideCursor = Cursors.Wait;

      m_locks.Refresh();

      Mouse.OverrideCursor = null;
    }

    private void CanRefresh(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = (m_locks != null) && m_locks.IsConnected;
    }

    private void ClearSelection(object sender, ExecutedRoutedEventArgs e)
    {
      LockGrid.UnselectAll();
      m_locks.SelectedLock = null;
    }

    private void CanViewUser(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = m_locks != null && m_locks.SelectedLock != null;
    }

    private void ViewUser(object sender, ExecutedRoutedEventArgs e)
    {
      Mouse.OverrideCursor = Cursors.Wait;

      m_locks.ViewUser(m_locks.SelectedLock);

      Mouse.OverrideCursor = null;
    }

    private void UserControl_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
    {
      // Focus the control so the context menu commands are re-evaluated for the grid.
      (sender as FrameworkElement).Focus();
    }

    private void UserControl_GotFocus(object sender, RoutedEventArgs e)
    {
      // The list loads lazily, on the first focus.
      if (!m_locks.LastRefresh.HasValue)
      {
        Mouse.OverrideCursor = Cursors.Wait;

        m_locks.Refresh();

        Mouse.OverrideCursor = null;
      }
    }
  }
}
