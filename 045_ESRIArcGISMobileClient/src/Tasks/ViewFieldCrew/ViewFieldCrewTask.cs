/*
 * Keeps the signed-in user's crew-member row up to date with their GPS position and syncs the crew
 * layer on a timer. GpsChanged checks the time or distance interval from the logging settings.
 * When it is met, UpdateCrewMemberRecord writes the position and auto-fill fields to the user's
 * row on a thread-pool thread. Initialize must succeed first: an early return there leaves the
 * task inert. Identity changes switch Enabled, which hooks GPS and starts the sync timer.
 * Uninitialize undoes this and waits for a running sync.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Resources;
using System.Windows.Forms;
using System.Xml.XPath;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Gps;
using ESRI.ArcGIS.Mobile.SpatialReferences;
using ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization;
using Field = ESRI.ArcGIS.Mobile.Client.Field;
using Timer = System.Threading.Timer;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew
{
    internal class ViewFieldCrewTask : IDisposable
    {
        // Fields
        private bool m_initialized;

        // Settings
        private ExtendedListViewItem m_settingsLvi;
        private ListViewActionItem m_settingsActionItem;

        // Whole Task
        private FeatureSource _crewMembersFeatureSource;
        private FeatureSourceInfo _crewMembersFeatureSourceInfo;
        private CacheMapLayerInfo _cacheMapLayerInfo;
        private LoggingExtendedProperty _fieldCrewSettings;

        /// <summary>
        /// The interval is in seconds, and the SyncInterval setter multiplies it by 1000 for the
        /// timer. Enabled starts the timer from the settings' SyncInterval, not from this field.
        /// </summary>
        private int _syncInterval = 60;
        private FieldCollection _crewMembersEditableFields;
        private String _crewMembersUserIdColumnName;
        private String _crewMembersTimeStampColumnName;

        // Sync
        private Dictionary<int, SyncOption> _layerSyncOptions;
        /// <summary>
        /// Created only for feature-service layers. OnSyncTimer uses it when the layer is not a
        /// mobile-cache layer.
        /// </summary>
        private Synchronization.SynchronizationHelper _syncHelper;

        // Log
        private Object _loggingLock = new Object();
        /// <summary>
        /// GPS time of the last logged record, in whole seconds. Zero means no baseline yet.
        /// </summary>
        private long _lastTrackTime = 0;
        /// <summary>
        /// Last logged position in project coordinates, used in distance mode. It stays null until
        /// the first fix.
        /// </summary>
        private Point _lastLoggedPoint = null;

        #region Common

        /// <summary>
        /// Only sets the defaults. No handlers or timers exist until Initialize.
        /// </summary>
        internal ViewFieldCrewTask()
        {
            Name = "View Field Crew Task";
            this.ActiveStatusThreshold = 1800;
        }

        /// <summary>
        /// Runs once it has succeeded. Every early return leaves m_initialized false, so the
        /// identity handler and the Enabled setter do nothing.
        /// </summary>
        internal void Initialize()
        {
            if (m_initialized) return;

            MobileApplication.Current.Project.IdentityManager.CurrentIdentityChanged += IdentityManager_CurrentIdentityChanged;
            // Logging starts only when an identity change sets Enabled.
            _enabled = false;

            #region Initilize Fieldcrew objects

            _crewMembersFeatureSource = MobileApplication.Current.Project.CrewMemberFeatureSource;
            if (_crewMembersFeatureSource == null) return;

            _crewMembersFeatureSourceInfo = MobileApplication.Current.Project.FindFeatureSourceInfo(_crewMembersFeatureSource);

            _fieldCrewSettings =
              _crewMembersFeatureSourceInfo.FindExtendedProperty(typeof(LoggingExtendedProperty)) as LoggingExtendedProperty;
            if (_fieldCrewSettings == null)
            {
                _fieldCrewSettings = new LoggingExtendedProperty();
                //For any buisness rule or design reasons, the default value is changed to "Upload_only" and was suggested
                //to encapsulate this behavior in the fieldcrew task in order to avoid any side effect from the base class.
                _fieldCrewSettings.SyncDirection = SyncDirection.UploadOnly;
            }
            _cacheMapLayerInfo = MobileApplication.Current.Project.FindMobileCacheMapLayerInfo(_crewMembersFeatureSource.MobileCache);

            // With no service there is nothing to sync against, so the task stays uninitialized.
            if (!_cacheMapLayerInfo.HasService) return;

            if (_cacheMapLayerInfo is FeatureServiceMapLayerInfo)
            {
                _syncHelper = new Synchronization.SynchronizationHelper(MobileApplication.Current.Project.CredentialsCallback);
                _layerSyncOptions = new Dictionary<int, SyncOption>();
                // Options are keyed by the feature source Id, with attachments excluded and the
                // direction taken from the settings.
                _layerSyncOptions.Add(_crewMembersFeatureSource.Id, new SyncOption()
                {
                    IncludeAttachments = false,
                    SyncDirection = _fieldCrewSettings.SyncDirection
                });
            }

            _crewMembersUserIdColumnName = MobileApplication.Current.Project.CrewMemberUserIdColumnName;
            _crewMembersTimeStampColumnName = MobileApplication.Current.Project.CrewMemberTimeStampColumnName;
            // Both column names are needed: the user id to find the row, the other to locate the
            // crew member's columns.
            if (_crewMembersUserIdColumnName == null || _crewMembersTimeStampColumnName == null) return;

            _crewMembersEditableFields = _crewMembersFeatureSourceInfo.GetEditableFields();

            // Created stopped, because both the due time and the period are Infinite. Enabled or
            // SyncInterval starts it.
            _syncTimer = new Timer(OnSyncTimer, null, Timeout.Infinite, Timeout.Infinite);

            #endregion

            InitializeSettingsUI();

            AddFieldCrewItemToMap();

            // Set only after every step above has succeeded.
            m_initialized = true;
        }

        /// <summary>
        /// On sign-in, the user id is read through the auto-fill type set for the user-id column,
        /// and the task is enabled. If TryGetAutoFillValue fails, _userId keeps its previous value,
        /// and a non-string value becomes null. On sign-out, the id is cleared and the task is
        /// disabled.
        /// </summary>
        void IdentityManager_CurrentIdentityChanged(object sender, EventArgs e)
        {
            if (!m_initialized) return;

            Identity identity = MobileApplication.Current.Project.IdentityManager.CurrentIdentity;
            if (identity != null)
            {
                Guid autoFillValueType = _crewMembersEditableFields[_crewMembersUserIdColumnName].CollectAutoFillValueType;
                object autoFillValue;
                if (Utility.TryGetAutoFillValue(autoFillValueType, out autoFillValue))
                {
                    _userId = autoFillValue as string;
                }
                Enabled = true;
            }
            else
            {
                _userId = string.Empty;
                Enabled = false;
            }
        }

        #region Properties

        private bool _enabled;
        private string _userId;
        private Timer _syncTimer;

        internal FeatureSource CrewMembersFeatureSource
        {
            get { return _crewMembersFeatureSource; }
        }

        /// <summary>
        /// An unchanged value does nothing, and before Initialize the value is only stored. A
        /// positive value syncs at once on the caller's thread and then every interval. For
        /// example, 30 gives a due time and period of 30000 ms. Zero or a negative value stops the
        /// timer.
        /// </summary>
        internal int SyncInterval
        {
            get { return _syncInterval; }
            set
            {
                if (_syncInterval == value) return;
                _syncInterval = value;

                if (_syncTimer == null) return;

                if (_syncInterval > 0)
                {
                    OnSyncTimer(null);
                    _syncTimer.Change(_syncInterval * 1000, _syncInterval * 1000);
                }
                else
                {
                    _syncTimer.Change(Timeout.Infinite, Timeout.Infinite);
                }
            }
        }

        internal int ActiveStatusThreshold { get; set; }

        #endregion

        internal String Name { get; set; }

        /// <summary>
        /// Ignored when unchanged or before Initialize. The GPS connection is read at the moment of
        /// the call, so the handler is attached to, and later removed from, whatever connection
        /// exists then.
        /// </summary>
        internal bool Enabled
        {
            get { return _enabled; }
            set
            {
                if (value == _enabled) return;

                if (!m_initialized) return;

                if (value)
                {
                    if (MobileApplication.Current.GpsConnectionManager.Connection != null)
                    {
                        MobileApplication.Current.GpsConnectionManager.Connection.GpsChanged += GpsChanged;
                    }
                    _enabled = true;

                    if (_fieldCrewSettings.SyncInterval > 0)
                    {
                        // A due time of 0 syncs immediately. If the settings interval is 0 or less
                        // there is no periodic sync, but GPS logging still runs.
                        _syncTimer.Change(0, _fieldCrewSettings.SyncInterval * 1000);
                    }
                }
                else
                {
                    if (MobileApplication.Current.GpsConnectionManager.Connection != null)
                        MobileApplication.Current.GpsConnectionManager.Connection.GpsChanged -= GpsChanged;
                    _syncTimer.Change(Timeout.Infinite, Timeout.Infinite);
                    _enabled = false;
                }
            }
        }

        #endregion

        #region Logging Logic

        /// <summary>
        /// Only events with the Position bit set are handled. The logging mode selects a time test
        /// or a distance test. When the test passes, the baseline moves forward and a write is
        /// queued to the thread pool so the GPS event is not held up by the save.
        /// </summary>
        private void GpsChanged(object sender, EventArgs e)
        {
            if (!_enabled) return;

            GpsConnection gpsConnection = MobileApplication.Current.GpsConnectionManager.Connection;

            if ((gpsConnection.GpsChangeType & GpsChangeType.Position) != GpsChangeType.Position) return;

            if (_fieldCrewSettings.LoggingMode == IntervalMode.Time)
            {
                // GPS DateTime ticks are converted to whole seconds.
                TimeSpan gpsTimeSpan = new TimeSpan(gpsConnection.DateTime.Ticks);

                long currentTrackTime = (long)gpsTimeSpan.TotalSeconds;
                // The first fix only sets the baseline. With an interval of 30 and a first fix at
                // 1000, a fix at 1029 logs nothing. A fix at 1030 logs and moves the baseline to
                // 1030.
                if (_lastTrackTime == 0)
                {
                    _lastTrackTime = currentTrackTime;
                }
                // If GPS time runs backwards, the baseline is reset to now instead of waiting out
                // a negative gap.
                if (currentTrackTime - _lastTrackTime < 0)
                {
                    _lastTrackTime = currentTrackTime;
                }

                if ((currentTrackTime - _lastTrackTime) >= _fieldCrewSettings.LoggingInterval)
                {
                    _lastTrackTime = currentTrackTime;
                    ThreadPool.QueueUserWorkItem(UpdateCrewMemberRecord);
                }
            }

            if (_fieldCrewSettings.LoggingMode == IntervalMode.Distance)
            {
                Coordinate fromGpsCoordinate =
                  MobileApplication.Current.Project.SpatialReference.FromGps(gpsConnection.Longitude, gpsConnection.Latitude);

                Point fromGpsCoordinatePoint = new Point(fromGpsCoordinate);
                // The first fix only records the baseline point. Nothing is written until the user
                // has moved the interval.
                if (_lastLoggedPoint == null)
                {
                    _lastLoggedPoint = new Point(fromGpsCoordinate);
                    return;
                }
                double distance = fromGpsCoordinatePoint.Distance(_lastLoggedPoint);
                //old distance of the point is in given project's unit system and it is converted to the logging distance 
                //coordinate units system
                Unit unit = MobileApplication.Current.Project.SpatialReference.Unit;
                // The distance is measured in the project's unit and compared in the logging unit.
                // For example, 10 m in a project using metres is about 32.8 ft against a logging
                // interval set in feet.
                distance = Unit.FromUnitToUnit(distance, unit, _fieldCrewSettings.LoggingDistanceUnit);
                if (distance >= _fieldCrewSettings.LoggingInterval)
                {
                    // The baseline moves only when a record is logged. Small moves therefore add
                    // up as straight-line distance from the last logged point.
                    _lastLoggedPoint = fromGpsCoordinatePoint;
                    ThreadPool.QueueUserWorkItem(UpdateCrewMemberRecord);
                }
            }
        }

        /// <summary>
        /// Reads the connection's current latitude and longitude, which may be newer than the
        /// triggering fix. It then finds or creates the user's row, fills the auto-fill fields and
        /// the geometry, and saves. Each failure is written to DebugLog and the update is
        /// abandoned.
        /// </summary>
        private void UpdateCrewMemberRecord(object state)
        {
            GpsConnection gpsConnection = MobileApplication.Current.GpsConnectionManager.Connection;

            double latitude = gpsConnection.Latitude;
            double longitude = gpsConnection.Longitude;

            if (MobileApplication.Current.Project.SpatialReference == null)
            {
                FieldCrewUtility.DebugLog("Failed", "Getting coordinate from GPS.");
                return;
            }

            Coordinate coordinate = MobileApplication.Current.Project.SpatialReference.FromGps(longitude, latitude);
            Geometry geometry = new Point(coordinate);

            FeatureDataRow fdr = null;
            FeatureDataTable fdt = null;

            #region Find the crew member for this user.

            // Single quotes in the id are doubled, so O'Neil becomes 'O''Neil'. A null id is
            // matched as an empty string.
            fdt = _crewMembersFeatureSource.GetDataTable(
                new QueryFilter(String.Format("{0} = '{1}'", _crewMembersUserIdColumnName, (_userId ?? string.Empty).Replace("'", "''")))
            );
            // With no matching row, a new one is added so the first update inserts it. Either way
            // Rows[0] is used, so when several rows match, only the first is updated.
            if (fdt.Rows.Count == 0)
            {
                FieldCrewUtility.DebugLog("Failed", "FAILED to find crew member row.");
                fdr = fdt.NewRow();
                if (fdr == null) return;
                fdt.Rows.Add(fdr); // Add drecord to the FeatureDataTable
            }
            fdr = fdt.Rows[0] as FeatureDataRow;

            #endregion

            try
            {
                #region Set the properties on the Crew Member row.

                DataColumn dc;
                object autoFillValue;
                string text;

                // A column is skipped if it is missing, read-only, the geometry, FID or GlobalID
                // column, or has no auto-fill type. The others take their auto-fill value when one
                // is available.
                foreach (Field field in _crewMembersEditableFields)
                {
                    dc = fdt.Columns[field.Name];
                    if (dc == null) continue;
                    if (dc.ReadOnly) continue;
                    if (dc.Ordinal == fdr.Table.GeometryColumnIndex) continue;
                    if (dc.Ordinal == fdr.Table.FidColumnIndex) continue;
                    if (dc.Ordinal == fdr.Table.GlobalIdColumnIndex) continue;
                    if (field.CollectAutoFillValueType == FieldFillValueTypeIds.None) continue;

                    if (dc.DataType == typeof(string))
                    {
                        if (Utility.TryGetAutoFillValue(field.CollectAutoFillValueType, out autoFillValue))
                        {
                            text = Convert.ToString(autoFillValue);
                            // Strings are cut to MaxLength when it is positive. With MaxLength 10,
                            // a 14-character value keeps its first 10 characters.
                            if (dc.MaxLength > 0 && text.Length > dc.MaxLength)
                            {
                                text = text.Substring(0, dc.MaxLength);
                            }
                            fdr[dc] = text;
                        }
                    }
                    else
                    {
                        if (Utility.TryGetAutoFillValue(field.CollectAutoFillValueType, out autoFillValue))
                        {
                            fdr[dc] = autoFillValue;
                        }
                    }
                }
                // The position overwrites the row's geometry after the fields are set.
                fdr[_crewMembersFeatureSource.GeometryColumnIndex] = geometry;

                #endregion
            }
            catch (Exception ex)
            {
                FieldCrewUtility.DebugLog("Setting properties on crew member row", ex.Message);
                return;
            }

            #region Save

            try
            {
                int rowsAffected = fdt.SaveInFeatureSource();
                // Exactly one affected row is expected. Any other count is logged together with
                // the row.
                if (rowsAffected != 1)
                {
                    FieldCrewUtility.DebugLog("Saving crew member row", fdr);
                    return;
                }
            }

            catch (Exception ex)
            {
                FieldCrewUtility.DebugLog("Saving crew member row in layer", ex.Message);
                return;
            }
            finally
            {
                // The table is cleared and disposed on every exit from the save block, including
                // the early returns.
                if (fdt != null)
                {
                    fdt.Clear();
                    fdt.Dispose();
                }
            }

            #endregion
        }

        #endregion

        #region Settings UI

        /// <summary>
        /// The settings entry is registered only when the user may disable the task.
        /// </summary>
        private void InitializeSettingsUI()
        {
            if (_fieldCrewSettings.AllowDisable)
            {
                MobileApplication.Current.Project.SettingsPage.CreatingActionItems += SettingsPageCreatingActionItems;
            }
        }

        private void SettingsPageCreatingActionItems(object sender, ActionItemEventArgs<ListViewActionItem> e)
        {
            //If task is not allowed to disable, then we do not need to add 
            //settings for it.
            if (!_fieldCrewSettings.AllowDisable) return;

            // The action item is built once and reused each time the settings page collects its
            // items.
            if (m_settingsActionItem == null)
            {
                m_settingsLvi = new ExtendedListViewItem(Properties.Resources.ViewFieldCrew);
                m_settingsLvi.SecondaryStrings.Add(Properties.Resources.SettingsForViewingCrewMembers);
                m_settingsLvi.Image = Utility.GetResourceIcon("ViewFieldCrewSettings", IconSize.Large);

                m_settingsActionItem = new ListViewActionItem("ViewFieldCrew", m_settingsLvi, ShowSettingsPage);
            }
            e.ActionItems.Add(m_settingsActionItem);
        }

        private void ShowSettingsPage()
        {
            Cursor.Current = Cursors.WaitCursor;
            MobileApplication.Current.Transition(new ViewFieldCrewTaskSettingsPage(this), true);
            Cursor.Current = Cursors.Default;
        }

        #endregion

        /// <summary>
        /// Reverses Initialize. It unhooks the identity handler, disables logging, stops and
        /// disposes the timer, unhooks the settings page and clears the flag.
        /// </summary>
        internal void Uninitialize()
        {
            MobileApplication.Current.Project.IdentityManager.CurrentIdentityChanged -= IdentityManager_CurrentIdentityChanged;

            if (Enabled) Enabled = false;

            if (_syncTimer != null)
            {
                _syncTimer.Change(Timeout.Infinite, Timeout.Infinite);
                _syncTimer.Dispose();
                _syncTimer = null;
            }

            if (_fieldCrewSettings.AllowDisable)
            {
                MobileApplication.Current.Project.SettingsPage.CreatingActionItems -= SettingsPageCreatingActionItems;
            }

            if (m_initialized) m_initialized = false;

            // Entering and leaving each lock blocks until any thread holding it releases it. A
            // sync already running in OnSyncTimer therefore finishes before this method returns.
            Monitor.Enter(_loggingLock);
            Monitor.Exit(_loggingLock);
            Monitor.Enter(_syncCrewMembersLock);
            Monitor.Exit(_syncCrewMembersLock);
        }

        #region Execute

        private void AddFieldCrewItemToMap()
        {
            MenuItem printItem = new MenuItem();
            printItem.Click += new EventHandler(BrowseOnMapMenuItemFromMapPageClick);
            printItem.Text = Properties.Resources.FieldCrew;

            // The item is added to the map page's browse menu, and clicking it calls Execute.
            MobileApplication.Current.Project.ViewMapTask.BrowseMenuItem.MenuItems.Add(printItem);
        }

        private void BrowseOnMapMenuItemFromMapPageClick(object sender, EventArgs e)
        {
            Execute();
        }


        /// <summary>
        /// With a crew source, the member list page opens. Without one, an error dialog is shown.
        /// The cursor is reset in finally even if the transition throws.
        /// </summary>
        internal void Execute()
        {
            if (CrewMembersFeatureSource != null)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    MobileApplication.Current.Transition(new CrewMemberListPage(this), true);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            else
            {
                MessageDialog.Show(
                  Properties.Resources.YouMustHaveAFieldCrewMembersLayerFormatString,
                  Properties.Resources.Error,
                  MessageBoxButtons.OK
                  );
            }
        }

        #endregion

        #region Logic for Sync on Timer

        private Object _syncCrewMembersLock = new Object();

        private void OnSyncTimer(Object pointlessState)
        {
            // TryEnter skips a tick while the previous sync is still running, so ticks do not pile
            // up. Mobile-cache layers sync through a FeatureSyncAgent using a parameterless
            // QueryFilter as the download filter and then raise CrewMembersLayerRefreshed. Other
            // layers go through the sync helper, if one was created.
            if (Monitor.TryEnter(_syncCrewMembersLock))
            {
                try
                {
                    var cacheMapLayerInfo = _cacheMapLayerInfo as MobileCacheMapLayerInfo;
                    if (cacheMapLayerInfo != null)
                    {
                        FeatureSyncAgent syncAgent = new FeatureSyncAgent(
                            _crewMembersFeatureSource, cacheMapLayerInfo.MobileServiceConnection
                        );
                        syncAgent.SynchronizationDirection = _fieldCrewSettings.SyncDirection;
                        syncAgent.DownloadFilter = new QueryFilter();
                        FeatureSyncResults results = (FeatureSyncResults)syncAgent.Synchronize();

                        FieldCrewUtility.DebugLog("Refreshing crew members layer", results, _fieldCrewSettings.SyncDirection);

                        // Raised on the thread that ran the sync. That is a timer thread-pool
                        // thread, unless the SyncInterval setter made the call, so handlers that
                        // touch the UI must marshal.
                        OnCrewMembersLayerRefreshed();
                    }
                    else
                    {
                        if (_syncHelper != null)
                        {
                            try
                            {
                                _syncHelper.SynchronizeFeatureService(_cacheMapLayerInfo as FeatureServiceMapLayerInfo, _layerSyncOptions);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(_syncCrewMembersLock);
                }
            }
        }

        #endregion

        #region Events

        internal event EventHandler CrewMembersLayerRefreshed;

        private void OnCrewMembersLayerRefreshed()
        {
            if (CrewMembersLayerRefreshed != null) CrewMembersLayerRefreshed(this, EventArgs.Empty);
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
        }

        #endregion

        #region Dispose

        private bool m_disposed = false;

        /// <summary>
        /// Runs its body once. m_disposed is set in finally even if releasing throws.
        /// </summary>
        private void Dispose(Boolean disposing)
        {
            if (m_disposed) return;

            try
            {
                if (disposing)
                {
                    _crewMembersFeatureSource = null;
                    _crewMembersFeatureSourceInfo = null;
                    _crewMembersEditableFields = null;
                    _cacheMapLayerInfo = null;
                    _syncCrewMembersLock = null;
                    _loggingLock = null;
                    _fieldCrewSettings = null;

                    // The timer, if still present, is disposed here as well as in Uninitialize.
                    if (_syncTimer != null) _syncTimer.Dispose();
                }
            }
            finally
            {
                m_disposed = true;
            }
        }

        #endregion
    }
}
