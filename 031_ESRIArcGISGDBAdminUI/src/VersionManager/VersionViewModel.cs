/*
 * Backs a WPF version manager view for a geodatabase connection. It loads transactional versions
 * and historical markers from Connection.Workspace into observable collections, tracks which ones
 * the user has edited, and saves, creates or deletes them through the ArcObjects workspace
 * interfaces. Saving, deleting and creating call Refresh afterwards, except when creating a
 * transactional version fails. Refresh rebuilds the collections, restores the selection and owner
 * filter, carries pending edits across the reload and limits the tree depth. Dependency property
 * callbacks keep the IsSelected and IsExpanded flags in step with CurrentVersion and apply the
 * name and owner filters to the default collection views.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Data;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseUI;
using ESRI.ArcGIS.GDBAdminUI.Properties;

namespace ESRI.ArcGIS.GDBAdminUI.VersionManager
{
    internal class VersionViewModel : ViewModelBase
    {
        /// <summary>
        /// Name and image path pair for one entry of the Views list.
        /// </summary>
        public class ViewType
        {
            public String Name { get; set; }
            public string ImagePath { get; set; }
        }

        /// <summary>
        /// Flat list of every transactional version loaded by Refresh. The name and owner filters
        /// act on its default collection view.
        /// </summary>
        public ObservableCollection<VersionInfo> TransactionalVersions { get; private set; }
        public ObservableCollection<HistoricalInfo> HistoricalVersions { get; private set; }
        /// <summary>
        /// Holds the versions whose IsDefault is true. Only the first of them is passed to
        /// LimitTreeDepth.
        /// </summary>
        public ObservableCollection<VersionInfo> RootVersions { get; private set; }
        /// <summary>
        /// Versions flagged IsPinning. RefreshReconcileOrder fills it, and Refresh re-points it at
        /// the freshly loaded objects by FullName.
        /// </summary>
        public ObservableCollection<VersionInfo> PinningVersions { get; private set; }
        /// <summary>
        /// Owner choices for OwnerFilter, rebuilt by Refresh. It always includes an empty entry,
        /// which means no owner filter.
        /// </summary>
        public ObservableCollection<string> Owners { get; private set; }
        public IList<ViewType> Views { get; private set; }

        public VersionInfo CurrentVersion
        {
            get { return (VersionInfo)GetValue(CurrentVersionProperty); }
            set { SetValue(CurrentVersionProperty, value); }
        }
        /// <summary>
        /// The OnTransactionalChanged callback moves IsSelected from the old version to the new one
        /// and expands the new version's ancestors.
        /// </summary>
        public static readonly DependencyProperty CurrentVersionProperty =
            DependencyProperty.Register("CurrentVersion", typeof(VersionInfo), typeof(VersionViewModel),
                                        new UIPropertyMetadata(null, OnTransactionalChanged));

        public HistoricalInfo CurrentHistoricalVersion
        {
            get { return (HistoricalInfo)GetValue(CurrentHistoricalVersionProperty); }
            set { SetValue(CurrentHistoricalVersionProperty, value); }
        }
        public static readonly DependencyProperty CurrentHistoricalVersionProperty =
            DependencyProperty.Register("CurrentHistoricalVersion", typeof(HistoricalInfo), typeof(VersionViewModel),
                                        new UIPropertyMetadata(null));

        public DateTime UnnamedHistoricalVersion
        {
            get { return (DateTime)GetValue(UnnamedHistoricalVersionProperty); }
            set { SetValue(UnnamedHistoricalVersionProperty, value); }
        }
        /// <summary>
        /// The default DateTime.Now is read once, when this static field is initialised, so every
        /// instance starts from that same moment until Refresh sets the value.
        /// </summary>
        public static readonly DependencyProperty UnnamedHistoricalVersionProperty =
            DependencyProperty.Register("UnnamedHistoricalVersion", typeof(DateTime), typeof(VersionViewModel),
                                        new UIPropertyMetadata(DateTime.Now, OnUnnamedChanged));

        public bool IsSingleSelection
        {
            get { return (bool)GetValue(IsSingleSelectionProperty); }
            set { SetValue(IsSingleSelectionProperty, value); }
        }
        public static readonly DependencyProperty IsSingleSelectionProperty =
            DependencyProperty.Register("IsSingleSelection", typeof(bool), typeof(VersionViewModel),
                                        new UIPropertyMetadata(false));

        public int SelectedTab
        {
            get { return (int)GetValue(SelectedTabProperty); }
            set { SetValue(SelectedTabProperty, value); }
        }
        public static readonly DependencyProperty SelectedTabProperty =
            DependencyProperty.Register("SelectedTab", typeof(int), typeof(VersionViewModel),
                                        new UIPropertyMetadata(0));

        public string HistoricalNameFilter
        {
            get { return (string)GetValue(HistoricalNameFilterProperty); }
            set { SetValue(HistoricalNameFilterProperty, value); }
        }
        public static readonly DependencyProperty HistoricalNameFilterProperty =
            DependencyProperty.Register("HistoricalNameFilter", typeof(string), typeof(VersionViewModel),
                                        new UIPropertyMetadata(OnHistoricalFilterChanged));

        public string TransactionalNameFilter
        {
            get { return (string)GetValue(TransactionalNameFilterProperty); }
            set { SetValue(TransactionalNameFilterProperty, value); }
        }
        public static readonly DependencyProperty TransactionalNameFilterProperty =
            DependencyProperty.Register("TransactionalNameFilter", typeof(string), typeof(VersionViewModel),
                                        new UIPropertyMetadata(OnTransactionalFilterChanged));

        public string OwnerFilter
        {
            get { return (string)GetValue(OwnerFilterProperty); }
            set { SetValue(OwnerFilterProperty, value); }
        }
        public static readonly DependencyProperty OwnerFilterProperty =
            DependencyProperty.Register("OwnerFilter", typeof(string), typeof(VersionViewModel),
                                        new UIPropertyMetadata(OnTransactionalFilterChanged));

        /// <summary>
        /// Set when some transactional versions are not shown in the tree, either because they have
        /// no parent or because they lie below the depth cutoff. MissingVersions holds the matching
        /// message.
        /// </summary>
        public bool HasOrphanVersions
        {
            get { return (bool)GetValue(HasOrphanVersionsProperty); }
            set { SetValue(HasOrphanVersionsProperty, value); }
        }
        public static readonly DependencyProperty HasOrphanVersionsProperty =
            DependencyProperty.Register("HasOrphanVersions", typeof(bool), typeof(VersionViewModel),
                                        new UIPropertyMetadata(false));

        public string MissingVersions
        {
            get { return (string)GetValue(MissingVersionsProperty); }
            set { SetValue(MissingVersionsProperty, value); }
        }
        public static readonly DependencyProperty MissingVersionsProperty =
            DependencyProperty.Register("MissingVersions", typeof(string), typeof(VersionViewModel),
                                        new UIPropertyMetadata(null));

        /// <summary>
        /// Number of versions shown in the tree. Example: 10 versions with 2 orphans gives 8,
        /// unless the depth cutoff replaces it with the count of visited nodes.
        /// </summary>
        public int NonOrphanCount
        {
            get { return (int)GetValue(NonOrphanCountProperty); }
            set { SetValue(NonOrphanCountProperty, value); }
        }
        public static readonly DependencyProperty NonOrphanCountProperty =
            DependencyProperty.Register("NonOrphanCount", typeof(int), typeof(VersionViewModel),
                                        new UIPropertyMetadata(0));

        /// <summary>
        /// Set to true by the value-changed handlers that Refresh hooks on each version's
        /// IsChangedProperty. Only ApplyChanges clears it.
        /// </summary>
        public bool HasChanges
        {
            get { return (bool)GetValue(HasChangesProperty); }
            set { SetValue(HasChangesProperty, value); }
        }
        public static readonly DependencyProperty HasChangesProperty =
            DependencyProperty.Register("HasChanges", typeof(bool), typeof(VersionViewModel),
                                        new UIPropertyMetadata(false));

        public bool ShowProperties
        {
            get { return (bool)GetValue(ShowPropertiesProperty); }
            set
            {
                SetValue(ShowPropertiesProperty, value);
            }
        }
        public static readonly DependencyProperty ShowPropertiesProperty =
            DependencyProperty.Register("ShowProperties", typeof(bool), typeof(VersionViewModel),
                                        new UIPropertyMetadata(true));

        /// <summary>
        /// Set by RefreshReconcileOrder, even when loading the blocking versions failed.
        /// </summary>
        internal bool ReconcileLoaded { get; set; }
        /// <summary>
        /// Refresh passes its negation as the third argument of VersionInfo.GetVersions.
        /// </summary>
        internal bool IsChangeVersion { get; set; }

        public VersionViewModel()
        {
            TransactionalVersions = new ObservableCollection<VersionInfo>();
            HistoricalVersions = new ObservableCollection<HistoricalInfo>();
            RootVersions = new ObservableCollection<VersionInfo>();
            PinningVersions = new ObservableCollection<VersionInfo>();
            Owners = new ObservableCollection<string>();
            ReconcileLoaded = false;
            IsChangeVersion = false;
        }

        /// <summary>
        /// Writes edited historical markers first, then edited transactional versions. Errors from
        /// the COM calls are collected into one message box instead of stopping the loop. Returns
        /// true only when every update succeeded, and true at once when nothing was edited.
        /// </summary>
        public bool ApplyChanges(IVersionManagerEvents_OnVersionRenamedEventHandler onRenamed)
        {
            if (!HasChanges)
                return true;

            StringBuilder sb = null;

            // The cast yields null if the workspace lacks the interface. The update call receives
            // that value as it is.
            IHistoricalWorkspace workspace = Connection.Workspace as IHistoricalWorkspace;

            foreach (var version in HistoricalVersions.Where(v => v.IsChanged))
            {
                try { version.Update(workspace); }
                catch (COMException ex)
                {
                    if (sb == null)
                        sb = new StringBuilder();
                    // Resource strings hold literal backslash-n pairs, and Replace turns them into
                    // real line breaks.
                    sb.AppendLine(String.Format(Resources.ERROR_UPDATING_VERSION,
                                                version.OriginalName, ex.Message).Replace("\\n", "\n"));
                }
            }

            foreach (var version in TransactionalVersions.Where(v => v.IsChanged))
            {
                try { version.Update(Connection.Workspace as IVersionedWorkspace4, onRenamed); }
                catch (COMException ex)
                {
                    if (sb == null)
                        sb = new StringBuilder();
                    sb.AppendLine(String.Format(Resources.ERROR_UPDATING_VERSION,
                                                version.FullName, ex.Message).Replace("\\n", "\n"));
                }
            }

            if (sb != null)
                MessageBox.Show(sb.ToString(), Resources.UPDATE_VERSIONS, MessageBoxButton.OK, MessageBoxImage.Error);

            // HasChanges is cleared before Refresh, so Refresh saves no edited objects. Updates
            // that failed are therefore not carried into the reloaded lists.
            HasChanges = false;
            Refresh();
            return sb == null;
        }

        /// <summary>
        /// Walks the tree depth-first, adding one to visibleCount for each node it reaches. At
        /// depth 57, which is the 58th level counting the root as 0, the node's children are
        /// dropped and IsCutoff is set if it has any. Returns true when any branch reaches that
        /// depth. Example: a chain of 60 versions under the root stops counting at 58 and returns
        /// true.
        /// </summary>
        static bool LimitTreeDepth(VersionInfo version, int depth, ref int visibleCount)
        {
            ++visibleCount;
            if (depth == 57)
            {
                if (version.Children.Any())
                {
                    version.IsCutoff = true;
                    version.Children.Clear();
                }
                return true;
            }
            else
            {
                bool changed = false;
                foreach (var child in version.Children)
                    if (LimitTreeDepth(child, depth + 1, ref visibleCount))
                        changed = true;
                return changed;
            }
        }

        /// <summary>
        /// Does nothing without a workspace. Any exception in the steps below is caught and shown
        /// in one message box, and the collections keep whatever had been rebuilt up to that point.
        /// </summary>
        public override void Refresh()
        {
            if (Connection.Workspace == null)
                return;

            try
            {
                // Save current selection to restore later
                string sel = null;
                if (CurrentVersion != null)
                    sel = CurrentVersion.FullName;

                string selHist = null;
                if (CurrentHistoricalVersion != null)
                    selHist = CurrentHistoricalVersion.Name;

                // Save table of all modified versions
                var changedTransactional = new Dictionary<string, VersionInfo>(new VersionInfo.VersionNameComparer());
                var changedHistorical = new Dictionary<string, HistoricalInfo>(new VersionInfo.VersionNameComparer());
                if (HasChanges)
                {
                    foreach (var version in TransactionalVersions.Where(v => v.IsChanged))
                    {
                        // Changed versions are detached from their children before the lists are
                        // cleared. The freshly loaded objects build the new tree.
                        version.RemoveChildren();
                        changedTransactional[version.OriginalName] = version;
                    }
                    foreach (var version in HistoricalVersions.Where(h => h.IsChanged))
                        changedHistorical[version.OriginalName] = version;
                }

                TransactionalVersions.Clear();
                HistoricalVersions.Clear();
                RootVersions.Clear();

                // A workspace that is itself a historical version is connected to a historical
                // marker. In that case only a marker can be the connected version, and no
                // transactional version is marked connected.
                bool historicalConnection = Connection.Workspace is IHistoricalVersion;

                string connectedVersionName = (Connection.Workspace as IVersion3).VersionName;
                // One descriptor for IsChangedProperty on VersionInfoBase serves both historical
                // and transactional objects. Its value-changed handlers raise HasChanges.
                var historicalChangedProps = DependencyPropertyDescriptor.FromProperty(VersionInfo.IsChangedProperty, typeof(VersionInfoBase));

                foreach (var version in HistoricalInfo.GetVersions(Connection.Workspace as IHistoricalWorkspace))
                {
                    HistoricalInfo ver;
                    // Fresh markers get a new change handler. A saved edited marker is reused in
                    // place of the fresh one, keeping both its edits and the handler it already
                    // had.
                    if (!changedHistorical.ContainsKey(version.Name))
                    {
                        ver = version;
                        historicalChangedProps.AddValueChanged(ver, delegate(object d, EventArgs e) { HasChanges = true; });
                    }
                    else
                    {
                        ver = changedHistorical[version.Name];
                    }
                    ver.IsConnectedVersion = historicalConnection ? ver.Name == connectedVersionName : false;
                    HistoricalVersions.Add(ver);
                    if (ver.Name == selHist)
                        CurrentHistoricalVersion = ver;
                }

                VersionInfo connectedVersion = null;
                foreach (var version in VersionInfo.GetVersions(Connection.Workspace as IVersionedWorkspace4, Connection.IsAdmin, !IsChangeVersion))
                {
                    // Transactional objects are always freshly loaded. The saved edited instance
                    // is passed to the fresh one's ApplyChanges, and the fresh one gets its own
                    // change handler.
                    if (changedTransactional.ContainsKey(version.FullName))
                        version.ApplyChanges(changedTransactional[version.FullName]);
                    historicalChangedProps.AddValueChanged(version, delegate(object d, EventArgs e) { HasChanges = true; });
                    version.IsConnectedVersion = historicalConnection ? false : version.FullName == connectedVersionName;
                    if (version.IsConnectedVersion)
                    {
                        connectedVersion = version;
                        // The connected version's parent chain is flagged by VersionInfo, which
                        // DeleteTransactionalVersions checks through IsAncestorOfConnectedVersion.
                        VersionInfo.MarkAncestorsOfConnectedVersion(connectedVersion.Parent);
                    }
                    TransactionalVersions.Add(version);

                    if (version.IsDefault)
                        RootVersions.Add(version);

                    // Selection is restored by FullName. Setting CurrentVersion runs
                    // OnTransactionalChanged, which selects the version and expands its parents.
                    if (version.FullName == sel)
                        CurrentVersion = version;
                }

                // An orphan is a version without a parent that is not a default version. Such
                // versions cannot hang in the tree below the root.
                int orphanCount = TransactionalVersions.Where(v => v.Parent == null && !v.IsDefault).Count();
                HasOrphanVersions = (orphanCount > 0);
                if (HasOrphanVersions)
                    MissingVersions = Resources.VERSIONS_NOT_SHOWN;
                NonOrphanCount = TransactionalVersions.Count - orphanCount;

                // If the depth cutoff trims the tree, its message and visible count overwrite the
                // orphan values set just above.
                if (RootVersions.FirstOrDefault() != null)
                {
                    int visibleCount = 0;
                    if (LimitTreeDepth(RootVersions.First(), 0, ref visibleCount))
                    {
                        HasOrphanVersions = true;
                        NonOrphanCount = visibleCount;
                        MissingVersions = Resources.VERSIONS_TOO_DEEP;
                    }
                }

                if (connectedVersion != null)
                {
                    // Expands the connected version's ancestors upward. It stops at the first one
                    // already expanded or cut off, so branches trimmed by LimitTreeDepth stay
                    // closed.
                    for (var version = connectedVersion.Parent; version != null && !version.IsExpanded && !version.IsCutoff; version = version.Parent)
                        version.IsExpanded = true;
                }

                string selOwner = OwnerFilter;

                // The empty entry and the current filter value are added so both stay selectable
                // even if no version has that owner.
                List<string> owners = new List<string>();
                owners.Add("");
                owners.Add(selOwner);

                Owners.Clear();
                // Union removes exact duplicates, OrderBy sorts, and Distinct then keeps the first
                // of each case-insensitive group in sort order. OwnerFilter is set again only if
                // the exact previous string survived.
                foreach (string owner in TransactionalVersions.Select((v) => v.Owner).Union(owners).OrderBy(o => o).Distinct<string>(StringComparer.CurrentCultureIgnoreCase))
                    Owners.Add(owner);
                if (Owners.Contains(selOwner))
                    OwnerFilter = selOwner;

                // Tab index 2 triggers a reload of the blocking versions. On other tabs the
                // existing PinningVersions list is re-mapped below.
                if (this.SelectedTab == 2)
                    RefreshReconcileOrder();

                // Marks pinning by FullName using a case-sensitive culture comparer, then refills
                // PinningVersions so it refers to the reloaded objects and not the discarded ones.
                if (PinningVersions.Count > 0)
                {
                    HashSet<String> selectedVersions = new HashSet<string>(StringComparer.CurrentCulture);
                    foreach (VersionInfo v in PinningVersions)
                        selectedVersions.Add(v.FullName);

                    foreach (VersionInfo v in TransactionalVersions)
                        v.IsPinning = selectedVersions.Contains(v.FullName);

                    PinningVersions.Clear();
                    foreach (VersionInfo v in TransactionalVersions.Where(v => v.IsPinning))
                        PinningVersions.Add(v);
                }

                // Use current time rather than last refresh time because refresh is invoked on SDE modify events
                LastRefresh = (DateTime)(Connection.Workspace as IDatabaseConnectionInfo2).ConnectionCurrentDateTime;

                // The refresh time carries its own time of day, so OnUnnamedChanged keeps it.
                UnnamedHistoricalVersion = LastRefresh.Value;
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format(Resources.ERROR_LOADING_VERSIONS, ex.Message).Replace("\\n", "\n"),
                                Resources.LOAD_VERSIONS, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Asks VersionInfo for the FullNames of the blocking versions and sets IsPinning on each
        /// loaded version to match. PinningVersions is cleared first, so after an error it stays
        /// empty.
        /// </summary>
        public void RefreshReconcileOrder()
        {
            try
            {
                PinningVersions.Clear();
                HashSet<String> blockingVersions = VersionInfo.GetBlockingVersions(Connection.Workspace as IVersionedWorkspace4);
                foreach (VersionInfo v in TransactionalVersions)
                {
                    if (blockingVersions.Contains(v.FullName))
                    {
                        v.IsPinning = true;
                        PinningVersions.Add(v);
                    }
                    else
                        v.IsPinning = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format(Resources.ERROR_LOADING_VERSIONS, ex.Message).Replace("\\n", "\n"),
                                Resources.LOAD_VERSIONS, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            ReconcileLoaded = true;
        }

        /// <summary>
        /// CurrentVersion must be set, because the new version is created through it. After a
        /// successful create, Refresh reloads and the new version is selected by its short Name. If
        /// several versions share that name, the last one in the list ends up selected.
        /// </summary>
        public void NewTransactionalVersion(string versionName, string versionDescription, 
                                            esriVersionAccess versionAccess, 
                                            IVersionManagerEvents_OnVersionCreatedEventHandler onCreated)
        {
            bool refresh = true;
            try
            {
                CurrentVersion.Create(Connection.Workspace as IVersionedWorkspace4, versionName, versionDescription, versionAccess, onCreated);
            }
            catch (COMException ex)
            {
                refresh = false;
                MessageBox.Show(String.Format(Resources.ERROR_CREATING_VERSION, ex.Message).Replace("\\n", "\n"),
                                Resources.NEW_CHILD_VERSION, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            if (refresh)
            {
                Refresh();
                foreach (var version in TransactionalVersions.Where(v => v.Name == versionName))
                    CurrentVersion = version;
            }
        }

        /// <summary>
        /// Refresh runs whether or not the create call succeeded.
        /// </summary>
        public void NewHistoricalVersion(string name, DateTime time)
        {
            try
            {
                HistoricalInfo.Create(Connection.Workspace as IHistoricalWorkspace, name, time);
            }
            catch (COMException ex)
            {
                MessageBox.Show(String.Format(Resources.ERROR_CREATING_HISTORICAL_MARKER, ex.Message).Replace("\\n", "\n"),
                                Resources.NEW_HISTORICAL_MARKER, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            Refresh();
        }
        
        /// <summary>
        /// The connected marker is never deleted, and a message names it instead. The other markers
        /// are deleted one by one, and each failure adds a line to a single message box shown at
        /// the end.
        /// </summary>
        public void DeleteHistoricalVersions(IEnumerable<HistoricalInfo> historicalVersions)
        {
            StringBuilder sb = null;

            IHistoricalWorkspace workspace = Connection.Workspace as IHistoricalWorkspace;

            foreach (HistoricalInfo version in historicalVersions)
            {
                try
                {
                    if (!version.IsConnectedVersion)
                        version.Delete(workspace);
                    else
                    {
                        if (sb == null)
                            sb = new StringBuilder();
                        sb.AppendLine(String.Format(Resources.ERROR_DELETE_CONNECTED_VERSION, version.FullName));
                    }
                }
                catch (COMException ex)
                {
                    if (sb == null)
                        sb = new StringBuilder();
                    sb.AppendLine(String.Format(Resources.ERROR_DELETING_HISTORICAL_MARKER,
                                                version.Name, ex.Message).Replace("\\n", "\n"));
                }
            }
            if (sb != null)
                MessageBox.Show(sb.ToString(), Resources.DELETE_HISTORICAL_MARKER, MessageBoxButton.OK, MessageBoxImage.Error);

            Refresh();
        }

        /// <summary>
        /// Skips the connected version and its ancestors as well, as flagged during Refresh, with
        /// the same connected-version message. Every other version is deleted through the
        /// workspace, and COM errors are collected per version.
        /// </summary>
        public void DeleteTransactionalVersions(IEnumerable<VersionInfo> versions,
                                                IVersionManagerEvents_OnVersionDeletedEventHandler onDeleted)
        {
            StringBuilder sb = null;
            foreach (VersionInfo version in versions)
            {
                try
                {
                    if (!version.IsConnectedVersion && !version.IsAncestorOfConnectedVersion)
                        version.Delete(Connection.Workspace as IVersionedWorkspace4, onDeleted);
                    else
                    {
                        if (sb == null)
                            sb = new StringBuilder();
                        sb.AppendLine(String.Format(Resources.ERROR_DELETE_CONNECTED_VERSION, version.FullName));
                    }
                }
                catch (COMException ex)
                {
                    if (sb == null)
                        sb = new StringBuilder();
                    sb.AppendLine(String.Format(Resources.ERROR_DELETING_VERSION,
                                                version.FullName, ex.Message).Replace("\\n", "\n"));
                }
            }
            if (sb != null)
                MessageBox.Show(sb.ToString(), Resources.DELETE_VERSION, MessageBoxButton.OK, MessageBoxImage.Error);

            Refresh();
        }

        /// <summary>
        /// Switches the connection to tab index 2 and passes the current version's FullName to the
        /// lock view. CurrentVersion must not be null.
        /// </summary>
        public void ShowLocks()
        {
            Connection.SelectedTab = 2;
            Connection.Locks.ViewVersion(CurrentVersion.FullName);
        }

        /// <summary>
        /// When a bare date (midnight) is picked on another day, the time of day from the old value
        /// is added to it, for example 08:00 on day 1 becomes 08:00 on day 2. A value that already
        /// carries a time of day, such as the refresh time, is kept as it is.
        /// </summary>
        private static void OnUnnamedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (((DateTime)e.NewValue).Date != ((DateTime)e.OldValue).Date && ((DateTime)e.NewValue).TimeOfDay == TimeSpan.Zero)
            {
                (d as VersionViewModel).UnnamedHistoricalVersion = (d as VersionViewModel).UnnamedHistoricalVersion.Add(((DateTime)e.OldValue).TimeOfDay);
            }
        }

        /// <summary>
        /// Moves the IsSelected flag from the old version to the new one. Every ancestor of the new
        /// version is expanded, unlike Refresh's loop, which stops early.
        /// </summary>
        private static void OnTransactionalChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if ((e.OldValue as VersionInfo) != null)
                (e.OldValue as VersionInfo).IsSelected = false;
            if ((e.NewValue as VersionInfo) != null)
            {
                (e.NewValue as VersionInfo).IsSelected = true;
                for (var version = (e.NewValue as VersionInfo).Parent; version != null; version = version.Parent)
                    version.IsExpanded = true;
            }
        }

        /// <summary>
        /// Created once, on the first change of a name or owner filter, and reused after that.
        /// Until then the view has no filter.
        /// </summary>
        Predicate<object> _transactionalFilter;

        /// <summary>
        /// The name matches as a case-insensitive substring, while the owner must match in full,
        /// ignoring case. Example: the filter "edit" passes "QC_Edits". Null or empty filters pass
        /// everything.
        /// </summary>
        private bool TransactionalFilter(object sender)
        {
            VersionInfo version = sender as VersionInfo;

            if (!String.IsNullOrEmpty(TransactionalNameFilter)
                && !version.Name.Contains(TransactionalNameFilter, StringComparison.CurrentCultureIgnoreCase))
            {
                return false;
            }
            if (!String.IsNullOrEmpty(OwnerFilter)
                && !version.Owner.Equals(OwnerFilter, StringComparison.CurrentCultureIgnoreCase))
            {
                return false;
            }
            return true;

        }

        private static void OnTransactionalFilterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            VersionViewModel self = d as VersionViewModel;

            if (self._transactionalFilter == null)
                self._transactionalFilter = new Predicate<object>(self.TransactionalFilter);

            // Assigning the Filter property of the default view makes it re-apply the predicate,
            // even when the same delegate is assigned again.
            System.Windows.Data.CollectionViewSource.GetDefaultView(self.TransactionalVersions).Filter = self._transactionalFilter;
        }

        Predicate<object> _historicalFilter;

        /// <summary>
        /// Keeps markers whose Name contains HistoricalNameFilter, ignoring case. A null or empty
        /// filter keeps all markers.
        /// </summary>
        private bool HistoricalFilter(object sender)
        {
            HistoricalInfo version = sender as HistoricalInfo;

            if (!String.IsNullOrEmpty(HistoricalNameFilter)
                && !version.Name.Contains(HistoricalNameFilter, StringComparison.CurrentCultureIgnoreCase))
            {
                return false;
            }
            return true;

        }

        /// <summary>
        /// Works like OnTransactionalFilterChanged, but for the historical marker list.
        /// </summary>
        private static void OnHistoricalFilterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            VersionViewModel self = d as VersionViewModel;

            if (self._historicalFilter == null)
                self._historicalFilter = new Predicate<object>(self.HistoricalFilter);

            System.Windows.Data.CollectionViewSource.GetDefaultView(self.HistoricalVersions).Filter = self._historicalFilter;
        }
    }
}
