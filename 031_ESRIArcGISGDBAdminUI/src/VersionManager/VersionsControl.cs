/*
 * Hosts the version-manager screen and turns its commands (reconcile, create, delete, view locks,
 * refresh, apply changes) into calls on a VersionViewModel taken from the XAML-supplied
 * DataContext. The Selection property collects the selected versions from whichever tab is active,
 * and the CanExecute handlers, the Delete key and the delete logic all read it. Tab switches keep
 * the view model's CurrentVersion and IsSingleSelection in step with the visible tab. Long
 * view-model calls are wrapped in a wait cursor. The control never raises its three events itself;
 * it passes their delegates to the view model.
 */
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GDBAdminUI.Properties;
using ESRI.ArcGIS.GDBAdminUI.Privileges.VersionManager;
using ESRI.ArcGIS.GeoDatabaseUI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;


namespace ESRI.ArcGIS.GDBAdminUI.VersionManager
{
    /// <summary>
    /// Interaction logic for VersionsControl.xaml
    /// </summary>
    public partial class VersionsControl : UserControl
    {
        /// <summary>
        /// Filled from DataContext right after InitializeComponent; it is null if the DataContext
        /// is not a VersionViewModel, and CanRefresh is the only handler here that checks for that.
        /// </summary>
        VersionViewModel _viewModel;

        #region events

        /// <summary>
        /// Passing an event's value to the view model hands over the subscribers present at that
        /// moment, because delegates are immutable; later subscriptions do not affect a call
        /// already made.
        /// </summary>
        public event IVersionManagerEvents_OnVersionCreatedEventHandler OnVersionCreated;
        public event IVersionManagerEvents_OnVersionDeletedEventHandler OnVersionDeleted;
        public event IVersionManagerEvents_OnVersionRenamedEventHandler OnVersionRenamed;

        #endregion

        public VersionsControl()
        {
            InitializeComponent();

            // This must follow InitializeComponent, since the DataContext is assigned while the
            // XAML loads.
            _viewModel = DataContext as VersionViewModel;
        }

        public void Refresh()
        {
            Mouse.OverrideCursor = Cursors.Wait;

            _viewModel.Refresh();

            Mouse.OverrideCursor = null;
        }

        public bool ApplyChanges()
        {
            Mouse.OverrideCursor = Cursors.Wait;

            // Moving focus to the tab control makes any focused editor lose focus first, so its
            // LostFocus handling, such as PropertyLostFocus, runs before the view model applies
            // the changes.
            Tabs.Focus();
            var response = _viewModel.ApplyChanges(OnVersionRenamed);

            Mouse.OverrideCursor = null;

            return response;
        }

        /// <summary>
        /// Command version of ApplyChanges: unlike the public method, it skips the view model
        /// entirely when HasChanges is false and discards the result.
        /// </summary>
        private void ApplyChanges(object sender, ExecutedRoutedEventArgs e)
        {
            if (_viewModel.HasChanges)
            {
                Mouse.OverrideCursor = Cursors.Wait;
                
                _viewModel.ApplyChanges(OnVersionRenamed);

                Mouse.OverrideCursor = null;
            }
        }

        private void ClearSelection(object sender, ExecutedRoutedEventArgs e)
        {
            TransactionalGrid.UnselectAll();
            HistoricalGrid.UnselectAll();
            ReconcileOrderGrid.UnselectAll();
            
            _viewModel.CurrentVersion = null;
            _viewModel.CurrentHistoricalVersion = null;
        }

        /// <summary>
        /// Maps the active tab to its selection by tab name. The tree tab yields at most one item,
        /// and an unknown tab name throws NotSupportedException.
        /// </summary>
        IEnumerable<VersionInfoBase> Selection
        {
            get
            {
                switch ((Tabs.SelectedItem as TabItem).Name)
                {
                    case "TransactionalTab":
                    {
                        return TransactionalGrid.SelectedItems.Cast<VersionInfoBase>();
                    }
                    case "HistoricalTab":
                    {
                        return HistoricalGrid.SelectedItems.Cast<VersionInfoBase>();
                    }
                    case "TreeViewTab":
                    {
                        if (TreeView.SelectedItem != null)
                            return Enumerable.Repeat<VersionInfoBase>(TreeView.SelectedItem as VersionInfoBase, 1);
                        break;
                    }
                    case "ReconcileOrderTab":
                    {
                        return ReconcileOrderGrid.SelectedItems.Cast<VersionInfoBase>();
                    }
                    default:
                    {
                        throw new NotSupportedException();
                    }
                }

                // Reached only from the tree tab when no node is selected.
                return Enumerable.Empty<VersionInfoBase>();
            }
        }
        private void CanReconcile(object sender, CanExecuteRoutedEventArgs e)
        {
            // OfType keeps only transactional VersionInfo entries, so a selection of historical
            // markers alone leaves the command disabled.
            var versions = Selection.OfType<VersionInfo>();

            // Enabled when at least one version is selected, none is the default version, and none
            // is both uneditable and non-public. For example, a public version the user cannot
            // edit is allowed, but an uneditable protected one disables the command.
            e.CanExecute = versions.Any() && !versions.Where(v => v.IsDefault || (!v.IsEditable && v.Access != esriVersionAccess.esriVersionAccessPublic)).Any();
        }

        private void Reconcile(object sender, ExecutedRoutedEventArgs e)
        {
            string dboSuffix = "";
            // For enterprise geodatabases, a version qualifier is appended to the workspace path
            // passed as the input database.
            if (_viewModel.Connection.Workspace is IDatabaseConnectionInfo3 && (_viewModel.Connection.Workspace as IDatabaseConnectionInfo3).GeodatabaseServerClass == esriGeodatabaseServerClassType.esriServerClassEnterprise)
            {
                // Fix to prevent Reconcile from being failed due to default version's name not being accurate
                // in SDE for current user because an another user created it as DBO user.
                dboSuffix = " (VERSION:DBO.DEFAULT)"; 
            }

            // The array is filled in this order: input database, the ALL_VERSIONS mode, the target
            // parent version, then the child versions.
            IStringArray pStrArr = new StrArrayClass();
            pStrArr.Add(_viewModel.Connection.Workspace.PathName + dboSuffix); //input database
            pStrArr.Add(@"ALL_VERSIONS");
            // Uses the first root version as the parent; this requires RootVersions to hold at
            // least one entry.
            pStrArr.Add(_viewModel.RootVersions[0].FullName); //parent versions

            // Joins the full names with semicolons, e.g. versions "A.v1" and "B.v2" give
            // "A.v1;B.v2". It uses the whole Selection, not just the VersionInfo entries checked
            // in CanReconcile.
            pStrArr.Add(string.Join(";",Selection.Select(v=>v.FullName).ToArray())); //child versions

            try
            {
                var gpLauncher = new GPToolCommandHelperClass();
                // If the helper does not expose IToolCommandLauncher, the `as` cast gives null and
                // nothing is launched, with no message shown.
                var tlauncher = (object)gpLauncher as IToolCommandLauncher;
                if (tlauncher != null)
                    tlauncher.Launch("Data Management Tools", @"ReconcileVersions", pStrArr);
            }
            catch
            {
                // Any exception from creating or launching the tool is reported in this message
                // box rather than passed on.
                MessageBox.Show(Properties.Resources.ERROR_OPENING_RECONCILE_TOOL, Properties.Resources.RECONCILE_VERSION,
                                    MessageBoxButton.OK, MessageBoxImage.Error);
            }

        }
        
        private void CanCreateNewVersion(object sender, CanExecuteRoutedEventArgs e)
        {
            // Historical markers can always be created; transactional versions require exactly one
            // selected item.
            if ((Tabs.SelectedItem as TabItem).Name == "HistoricalTab")
            {
                e.CanExecute = true;
                return;
            }

            e.CanExecute = _viewModel.IsSingleSelection;
        }

        private void NewVersion(object sender, ExecutedRoutedEventArgs e)
        {
            if ((Tabs.SelectedItem as TabItem).Name == "HistoricalTab")
            {
                var dialog = new NewHistoricalMarkerDialog();
                dialog.Owner = Window.GetWindow(this);

                (dialog.DataContext as NewHistoricalMarkerViewModel).Database = _viewModel.Connection.Workspace as IDatabaseConnectionInfo2;

                // ShowDialog returns a nullable bool; only an explicit true goes on to create the
                // marker.
                if (dialog.ShowDialog().Value)
                {
                    Mouse.OverrideCursor = Cursors.Wait;

                    var viewModel = dialog.DataContext as NewHistoricalMarkerViewModel;

                    _viewModel.NewHistoricalVersion(viewModel.VersionName, viewModel.VersionDate);

                    Mouse.OverrideCursor = null;
                }
            }
            else
            {
                var dialog = new NewVersionDialog();
                dialog.Owner = Window.GetWindow(this);

                if (dialog.ShowDialog().Value)
                {
                    Mouse.OverrideCursor = Cursors.Wait;

                    var viewModel = dialog.DataContext as NewVersionViewModel;

                    // OnVersionCreated is passed so that the view model can notify subscribers
                    // once the version exists.
                    _viewModel.NewTransactionalVersion(viewModel.VersionName, viewModel.VersionDescription, viewModel.VersionAccess, OnVersionCreated);

                    Mouse.OverrideCursor = null;
                }
            }
        }

        /// <summary>
        /// Shares CanDeleteImpl with the Delete key handler, so the key and the command enable
        /// under the same rules.
        /// </summary>
        private void CanDelete(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = CanDeleteImpl();
        }

        private void DeleteVersion(object sender, ExecutedRoutedEventArgs e)
        {
            DeleteVersionImpl();
        }

        private void CanViewLocks(object sender, CanExecuteRoutedEventArgs e)
        {
            // Short-circuit order matters: CurrentVersion is dereferenced only after
            // IsSingleSelection is true, so this assumes a single selection always has a non-null
            // CurrentVersion.
            e.CanExecute = ((Tabs.SelectedItem as TabItem).Name != "HistoricalTab") && _viewModel.IsSingleSelection && _viewModel.CurrentVersion.IsEditable;
        }

        private void VersionLocks(object sender, ExecutedRoutedEventArgs e)
        {
            _viewModel.ShowLocks();
        }

        private void CanRefresh(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = (_viewModel != null && _viewModel.IsConnected);
        }

        /// <summary>
        /// The inner Refresh sets and clears the wait cursor as well; the extra outer pair has no
        /// further effect.
        /// </summary>
        private void Refresh(object sender, ExecutedRoutedEventArgs e)
        {
            Mouse.OverrideCursor = Cursors.Wait;

            Refresh();

            Mouse.OverrideCursor = null;
        }
        #region helper methods

        private void TreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Tree nodes that are not VersionInfo set CurrentVersion to null.
            _viewModel.CurrentVersion = e.NewValue as VersionInfo;
        }

        private void TreeView_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // This code allows the tree to set focus to the item when you right click on it
            TreeViewItem item = VisualUpwardSearch<TreeViewItem>(e.OriginalSource as DependencyObject) as TreeViewItem;

            if (item != null)
                item.Focus();
        }

        /// <summary>
        /// Walks up the visual tree until it finds an element whose runtime type equals T exactly,
        /// so subclasses of T are not matched. It returns null when it reaches the root without a
        /// match.
        /// </summary>
        static DependencyObject VisualUpwardSearch<T>(DependencyObject source)
        {
            while (source != null && source.GetType() != typeof(T))
                source = VisualTreeHelper.GetParent(source);

            return source;
        }
        #endregion

        private void Tabs_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            // The reconcile order is loaded lazily the first time its tab is opened;
            // ReconcileLoaded stops it from loading again on later visits.
            if (e.AddedItems.Count > 0 && e.AddedItems[0] is TabItem && (e.AddedItems[0] as TabItem).Name == "ReconcileOrderTab" && !_viewModel.ReconcileLoaded)
            {
                Mouse.OverrideCursor = Cursors.Wait;
                
                _viewModel.RefreshReconcileOrder();

                Mouse.OverrideCursor = null;

            }
            
            // The TabItem checks let this block run only for tab switches, which matters if
            // selection changes from nested grids bubble up to this handler.
            if (e.AddedItems.Count > 0 && e.AddedItems[0] is TabItem && _viewModel.CurrentVersion != null)
            {
                switch ((e.AddedItems[0] as TabItem).Name)
                {
                    case "TransactionalTab":
                        break;
                    case "HistoricalTab":
                        break;
                    case "TreeViewTab":
                    {
                        // On entering the tree tab, a current version with no parent that is not
                        // the default is cleared.
                        if (_viewModel.CurrentVersion.Parent == null && !_viewModel.CurrentVersion.IsDefault)
                            _viewModel.CurrentVersion = null;
                         break;
                    }
                    case "ReconcileOrderTab":
                        // On the reconcile-order tab, the current version is kept only if it is
                        // one of PinningVersions.
                        if (!_viewModel.PinningVersions.Contains(_viewModel.CurrentVersion))
                            _viewModel.CurrentVersion = null;
                        break;
                }
                
            }

            // Runs on every selection change and recomputes IsSingleSelection for the active tab.
            // It must come after the clearing above, because the tree tab counts a non-null
            // CurrentVersion as a single selection.
            switch ((Tabs.SelectedItem as TabItem).Name)
            {
                case "TransactionalTab":
                    {
                        _viewModel.IsSingleSelection = TransactionalGrid.SelectedItems.Count == 1;

                        break;
                    }

                case "HistoricalTab":
                    {
                        _viewModel.IsSingleSelection = HistoricalGrid.SelectedItems.Count == 1;

                        break;
                    }
                case "TreeViewTab":
                    {
                        _viewModel.IsSingleSelection = _viewModel.CurrentVersion != null;

                        break;
                    }
                case "ReconcileOrderTab":
                    {
                        _viewModel.IsSingleSelection = ReconcileOrderGrid.SelectedItems.Count == 1;

                        break;
                    }
            }
        }

        /// <summary>
        /// Saves pending edits whenever a bound editor loses focus, so property edits are applied
        /// without an explicit command.
        /// </summary>
        private void PropertyLostFocus(object sender, RoutedEventArgs e)
        {
            if (_viewModel.HasChanges)
            {
                Mouse.OverrideCursor = Cursors.Wait;

                _viewModel.ApplyChanges(OnVersionRenamed);

                Mouse.OverrideCursor = null;
            }
        }

        private void UserControl_GotFocus(object sender, RoutedEventArgs e)
        {
            // Loads data the first time any part of the control gets focus; after that,
            // LastRefresh has a value and the refresh is skipped.
            if (!_viewModel.LastRefresh.HasValue)
            {
                Mouse.OverrideCursor = Cursors.Wait;

                _viewModel.Refresh();

                Mouse.OverrideCursor = null;
            }
        }

        void Control_DeleteKeyHandler(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Delete && CanDeleteImpl())
            {
                DeleteVersionImpl();
                // Marking the key as handled stops other handlers from processing the same Delete
                // press.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Returns false for an empty selection. It blocks deletion if any selected item is the
        /// default version, uneditable, the connected version or an ancestor of the connected
        /// version, and it checks historical items as well.
        /// </summary>
        bool CanDeleteImpl()
        {
            var SelectedVersions = Selection;

            if (SelectedVersions.Any())
            {
                var temp = SelectedVersions.Where(v => v.IsDefault || !v.IsEditable || v.IsConnectedVersion || v.IsAncestorOfConnectedVersion);

                return !temp.Any();
            }

            return false;
        }

        void DeleteVersionImpl()
        {
            // Selection is a lazy sequence, so Count, First and the later casts each read the
            // grid's current selection again.
            var versions = Selection;
            if (versions == null)
                return;

            var total = versions.Count();
            if (total == 0)
                return;

            Func<string, bool> regular = param => MessageBoxResult.OK == MessageBox.Show(param, Properties.Resources.DELETE_VERSION, MessageBoxButton.OKCancel, MessageBoxImage.Question);

            // Shows the custom confirmation dialog listing the versions; Cast<VersionInfo>
            // requires every selected item to be a VersionInfo.
            Func<string, bool> withChildren = param =>
                                                  {
                                                      var deleteVersionConfirmViewModel =
                                                          new VersionDeleteConfirmViewModel
                                                              {
                                                                  Message = param,
                                                                  m_VersionInfos = versions.Cast<VersionInfo>().ToList()
                                                              };

                                                      var deleteVersionConfirmDialog =
                                                          new VersionDeleteConfirmDialog
                                                              {
                                                                  DataContext = deleteVersionConfirmViewModel
                                                              };

                                                      var retval = deleteVersionConfirmDialog.ShowDialog();
                                                      // A null dialog result, such as closing the window,
                                                      // counts as cancel.
                                                      return retval.HasValue && retval.Value;
                                                  };

            bool confirmed = false;
            // A single item with children gets the dialog that lists the versions, and any other
            // single item gets a plain OK/Cancel box. For several items, the listing dialog is
            // used only when the first item is a VersionInfo and at least one item has children;
            // e.g. three transactional versions where one has children use the plural children
            // message.
            if (versions.Count() == 1)
            {
                var selectedItem = versions.First();
                if (selectedItem is VersionInfo && selectedItem.HasChildren)
                {
                    confirmed = withChildren(string.Format(Properties.Resources.CONFIRM_DELETE_VERSION_AND_CHILDREN, selectedItem.FullName));
                }
                else
                {
                    confirmed = regular(string.Format(Properties.Resources.CONFIRM_DELETE_VERSION, selectedItem.FullName));
                }
            }
            else
            {
                if (versions.First() is VersionInfo)
                {
                    if (versions.Where(v => v.HasChildren).Any())
                    {
                        confirmed = withChildren(Properties.Resources.CONFIRM_DELETE_VERSIONS_AND_CHILDREN);
                    }
                    else
                    {
                        confirmed = regular(Properties.Resources.CONFIRM_DELETE_VERSIONS);
                    }
                }
                else
                {
                    confirmed = regular(Properties.Resources.CONFIRM_DELETE_VERSIONS);
                }
            }

            if (!confirmed)
                return;

            Mouse.OverrideCursor = Cursors.Wait;

            // Selection is read again after confirmation and cast to the type the active tab
            // holds: HistoricalInfo on the historical tab, VersionInfo on the others.
            if ((Tabs.SelectedItem as TabItem).Name == "HistoricalTab")
            {
                _viewModel.DeleteHistoricalVersions(Selection.Cast<HistoricalInfo>());
            }
            else
            {
                _viewModel.DeleteTransactionalVersions(Selection.Cast<VersionInfo>(), OnVersionDeleted);
            }

            Mouse.OverrideCursor = null;
        }
    }
}
