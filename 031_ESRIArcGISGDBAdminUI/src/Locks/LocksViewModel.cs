using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Data;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GDBAdminUI.Properties;

namespace ESRI.ArcGIS.GDBAdminUI.Locks
{
  /// <summary>
  /// View model of the Locks tab: the dataset and version locks of the connection, filtered by
  /// object name and owner and sorted by object name. Other tabs hand in the dataset, version or
  /// sessions whose locks are to be shown.
  /// </summary>
  internal class LocksViewModel : ViewModelBase
  {
    private ObservableCollection<LockModel> m_locks = new ObservableCollection<LockModel>();
    private Predicate<object> _filter;

    #region Public Members
    public ObservableCollection<LockModel> Locks
    {
      get { return m_locks; }
    }

    #region DependencyProperties

    public static readonly DependencyProperty SelectedLockProperty =
      DependencyProperty.Register("SelectedLock", typeof(LockModel), typeof(LocksViewModel), new UIPropertyMetadata(null));

    public LockModel SelectedLock
    {
      get { return (LockModel)GetValue(SelectedLockProperty); }
      set { SetValue(SelectedLockProperty, value); }
    }

    public static readonly DependencyProperty ObjectFilterProperty =
      DependencyProperty.Register("ObjectFilter", typeof(string), typeof(LocksViewModel), new UIPropertyMetadata("", new PropertyChangedCallback(OnFilterChanged)));

    public string ObjectFilter
    {
      get { return (string)GetValue(ObjectFilterProperty); }
      set { SetValue(ObjectFilterProperty, value); }
    }

    public static readonly DependencyProperty OwnerFilterProperty =
      DependencyProperty.Register("OwnerFilter", typeof(string), typeof(LocksViewModel), new UIPropertyMetadata("", new PropertyChangedCallback(OnFilterChanged)));

    public string OwnerFilter
    {
      get { return (string)GetValue(OwnerFilterProperty); }
      set { SetValue(OwnerFilterProperty, value); }
    }
    #endregion

    #endregion

    #region Constructors

    public LocksViewModel()
    {
      // The locks are shown sorted by the name of the locked object.
      CollectionViewSource.GetDefaultView(m_locks).SortDescriptions.Add(new SortDescription("ObjectName", ListSortDirection.Ascending));
    }
    #endregion

    #region Public Methods

    public void Init(ConnectionViewModel connection)
    {
      Connection = connection;
    }

    /// <summary>
    /// Shows the locks held on one dataset: the object filter is set to the dataset's name.
    /// </summary>
    public void Init(IDatasetName dataset)
    {
      ClearFilters();
      ObjectFilter = dataset.Name;
      Refresh();
    }

    public void ClearFilters()
    {
      ClearValue(ObjectFilterProperty);
      ClearValue(OwnerFilterProperty);
    }

    public override void Refresh()
    {
      if (!IsConnected)
        return;

      SelectedLock = null;
      m_locks.Clear();

      IDatabaseLocksInfo locksInfo = Connection.Workspace as IDatabaseLocksInfo;

      if (locksInfo == null)
        return;

      IEnumDatabaseLockInfo enumLocks = null;

      try
      {
        enumLocks = locksInfo.AllLocks;

        IDatabaseLockInfo lockInfo = enumLocks.Next();
        while (lockInfo != null)
        {
          m_locks.Add(new LockModel(lockInfo));
          Marshal.ReleaseComObject(lockInfo);
          lockInfo = enumLocks.Next();
        }
      }
      catch (COMException ex)
      {
        MessageBox.Show(ex.Message, Resources.LOCKS_TITLE, MessageBoxButton.OK, MessageBoxImage.Stop);
      }
      finally
      {
        if (enumLocks != null)
          Marshal.ReleaseComObject(enumLocks);
      }

      IDatabaseConnectionInfo2 dbInfo = Connection.Workspace as IDatabaseConnectionInfo2;
      if (dbInfo != null)
      {
        LastRefresh = (DateTime)dbInfo.ConnectionCurrentDateTime;
        Marshal.ReleaseComObject(dbInfo);
      }
      else
        LastRefresh = DateTime.Now;
    }

    /// <summary>
    /// Reloads the locks and selects those held by the given sessions (the users picked on the
    /// Connected Users tab), then shows the Locks tab.
    /// </summary>
    public void SelectLocks(List<int> sessionIDs)
    {
      ClearFilters();
      Refresh();

      foreach (LockModel l in m_locks)
        l.IsSelected = sessionIDs.Contains(l.SessionID);
      SelectedLock = m_locks.Where(l => l.IsSelected).FirstOrDefault();

      Connection.SelectedTab = (int)ConnectionViewModel.Tabs.Locks;
    }

    /// <summary>
    /// Reloads the locks and selects the version locks of one version; the names are matched the
    /// way the version list matches them (owner ignoring case, name exactly).
    /// </summary>
    public void ViewVersion(string versionName)
    {
      ClearFilters();
      Refresh();

      // The comparer splits OWNER.NAME; a name without an owner is compared as it is.
      var comparer = new VersionManager.VersionInfo.VersionNameComparer();
      Func<string, bool> qualified = name => name != null && name.IndexOf('.') >= 0;
      foreach (LockModel l in m_locks)
        l.IsSelected = l.LockType == esriSdeLockType.esriSdeLockTypeShared
                       && (qualified(l.ObjectName) && qualified(versionName)
                             ? comparer.Equals(l.ObjectName, versionName)
                             : l.ObjectName == versionName);
      SelectedLock = m_locks.Where(l => l.IsSelected).FirstOrDefault();
    }

    /// <summary>
    /// Shows the user holding the selected lock on the Connected Users tab.
    /// </summary>
    public void ViewUser(LockModel lockModel)
    {
      if (lockModel == null || Connection.Users == null)
        return;

      Connection.Users.SelectUser(lockModel.SessionID);
    }

    #endregion
    #region Filter Implementation

    private static void OnFilterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      LocksViewModel locks = d as LocksViewModel;

      if (locks._filter == null)
        locks._filter = new Predicate<object>(locks.LockFilter);

      CollectionViewSource.GetDefaultView(locks.Locks).Filter = locks._filter;
    }

    bool LockFilter(object sender)
    {
      LockModel lockModel = sender as LockModel;
      if (lockModel == null)
        return false;

      // An empty filter matches all locks; matching ignores case under the current culture.
      if (!String.IsNullOrEmpty(ObjectFilter) && (lockModel.ObjectName == null || !lockModel.ObjectName.Contains(ObjectFilter, StringComparison.CurrentCultureIgnoreCase)))
        return false;

      if (!String.IsNullOrEmpty(OwnerFilter) && (lockModel.LockOwner == null || !lockModel.LockOwner.Contains(OwnerFilter, StringComparison.CurrentCultureIgnoreCase)))
        return false;

      return true;
    }
    #endregion
  }
}
