/*
 * Records the device's GPS positions as point features in the project's logging feature source and
 * synchronizes them with the server. Initialize reads the project's logging settings, decides
 * whether logging is possible, takes the user id from an autofill source and subscribes to
 * identity and settings page events. Once Enabled, each GPS location change checks a time or
 * distance interval and queues LogLocation on the thread pool, and a time-based sync interval
 * queues Upload. Each work item takes its own lock with TryEnter, so overlapping attempts are
 * skipped, and Uninitialize enters both locks to wait for running work before it finishes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Gps;
using ESRI.ArcGIS.Mobile.SpatialReferences;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Client.Tasks;
using ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization;

namespace ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging
{
    /// <summary>
    /// Uploads the location history to the server
    /// </summary>
    public class FieldCrewLoggingExtension
    {
        /// <summary>
        /// ExtensionInfo Logging Initialized
        /// </summary>
        private bool m_initialized;

        // Private state
        private object _loggingLock = new object();
        /// <summary>
        /// Both locks are taken with TryEnter by the work items, so a LogLocation or Upload that
        /// finds its lock held is dropped, not queued; Uninitialize enters each one to wait for a
        /// running item.
        /// </summary>
        private object _uploadingLock = new object();

        private FeatureSource _logFeatureSource;

        private FeatureSourceInfo _logFeatureSourceInfo;

        /// <summary>
        /// The project's extended property for the log source, or a default one; it supplies the
        /// mode, both intervals, the distance unit and AllowDisable.
        /// </summary>
        private LoggingExtendedProperty _loggingSettings;

        private FieldCollection _logEditableFields;
        private string _loggingUserIdColumnName;
        private string _loggingTimeStampColumnName;

        /// <summary>
        /// GPS times in whole seconds since 0001-01-01 (a TimeSpan over DateTime ticks); 0 means no
        /// baseline yet.
        /// </summary>
        private long _lastTrackTime;
        private long _lastUploadTime;
        /// <summary>
        /// Last logged position in the project spatial reference, used in distance mode; null until
        /// the first fix.
        /// </summary>
        private Point _lastLoggedPoint;

        private bool _enabled = false;
        /// <summary>
        /// The value rows are logged under and the upload filter matches; null until an autofill
        /// value is found.
        /// </summary>
        private string _userId;

        /// <summary>
        /// Cleared when the source is missing, not point geometry or not accepting new features, or
        /// when either column name is null; then no rows are logged or uploaded.
        /// </summary>
        private bool _logLocationHistory;

        private MobileCache _mobileCache;
        private CacheMapLayerInfo _cacheMapLayerInfo;

        /// <summary>
        /// Created only for a FeatureServiceMapLayerInfo; Upload uses them when the layer is not a
        /// MobileCacheMapLayerInfo.
        /// </summary>
        private SynchronizationHelper _syncHelper;
        private Dictionary<int, SyncOption> _layerSyncOptions;

        /// <summary>
        /// Initializes a new instance of the <see cref="FieldCrewLoggingExtension"/> class.
        /// </summary>
        public FieldCrewLoggingExtension()
        {

        }

        /// <summary>
        /// Must run before Enabled has any effect, since the setter checks m_initialized. With no
        /// logging feature source it returns before setting m_initialized, leaving the extension
        /// inactive.
        /// </summary>
        internal void Initialize()
        {
            _logLocationHistory = true;

            _logFeatureSource = MobileApplication.Current.Project.LoggingFeatureSource;
            _loggingUserIdColumnName = MobileApplication.Current.Project.LoggingUserIdColumnName;
            _loggingTimeStampColumnName = MobileApplication.Current.Project.LoggingTimeStampColumnName;

            if (_logFeatureSource == null)
            {
                _logLocationHistory = false;
                return;
            }

            _logFeatureSourceInfo = MobileApplication.Current.Project.FindFeatureSourceInfo(_logFeatureSource);
            _loggingSettings = _logFeatureSourceInfo.FindExtendedProperty(typeof(LoggingExtendedProperty)) as LoggingExtendedProperty;

            // Without a configured LoggingExtendedProperty a default one is used, so later code
            // reads _loggingSettings without null checks.
            if (_loggingSettings == null)
            {
                _loggingSettings = new LoggingExtendedProperty();
                _loggingSettings.SyncDirection = FeatureCaching.Synchronization.SyncDirection.Bidirectional;
            }

            _logEditableFields = _logFeatureSourceInfo.GetEditableFields();

            // When the user id column is among the editable fields, the user id is taken from
            // that column's autofill source, so logged rows and the upload filter use the same
            // value.
            Field userIdField = _logEditableFields[_loggingUserIdColumnName];
            if (userIdField != null)
            {
                Guid userIdAutofillValueType = userIdField.CollectAutoFillValueType;

                object userIdAutoFillValue;
                if (Utility.TryGetAutoFillValue(userIdAutofillValueType, out userIdAutoFillValue))
                {
                    _userId = userIdAutoFillValue as string;
                }
            }

            _mobileCache = _logFeatureSource.MobileCache;

            _cacheMapLayerInfo = MobileApplication.Current.Project.FindMobileCacheMapLayerInfo(_mobileCache);

            // Feature service layers sync through SynchronizationHelper using the project's
            // credentials callback.
            if ((_cacheMapLayerInfo as FeatureServiceMapLayerInfo) != null)
            {
                _syncHelper = new SynchronizationHelper(MobileApplication.Current.Project.CredentialsCallback);
            }


            // These checks clear _logLocationHistory without returning: setup completes and
            // logging can be enabled, but HandleGpsChanged and LogLocation then do nothing.
            if (_logFeatureSource.GeometryType != GeometryType.Point)
            {
                _logLocationHistory = false;
            }

            if (!_logFeatureSource.AllowNew)
            {
                _logLocationHistory = false;
            }

            if (_loggingUserIdColumnName == null ||
                _loggingTimeStampColumnName == null)
                _logLocationHistory = false;

            FeatureSourceInfo logFeatureSourceInfo = MobileApplication.Current.Project.FindFeatureSourceInfo(_logFeatureSource);

            if (logFeatureSourceInfo != null)
            {
                logFeatureSourceInfo.OperationId = FeatureSourceOperationIds.Logging;
            }

            if (_syncHelper != null)
            {
                _layerSyncOptions = new Dictionary<int, SyncOption>();
                // Keyed by the log source's id: only that source is synchronized, in both
                // directions and without attachments.
                _layerSyncOptions.Add(logFeatureSourceInfo.FeatureSource.Id, new SyncOption() { IncludeAttachments = false, SyncDirection = FeatureCaching.Synchronization.SyncDirection.Bidirectional });
            }

            if (MobileApplication.Current.Project.IdentityManager != null)
            {
                MobileApplication.Current.Project.IdentityManager.CurrentIdentityChanged += new EventHandler(IdentityManager_CurrentIdentityChanged);
            }

            // PrivateInitialize runs after _loggingSettings is set, so it can read AllowDisable;
            // m_initialized is set last, so Enabled and the identity handler ignore calls made
            // during setup.
            PrivateInitialize();
            m_initialized = true;
        }

        /// <summary>
        /// A new identity re-reads the user id and calls StartLogging, which also queues an upload;
        /// a null identity clears _userId and unsubscribes from GPS changes.
        /// </summary>
        void IdentityManager_CurrentIdentityChanged(object sender, EventArgs e)
        {
            if (!m_initialized) return;

            Identity identity = MobileApplication.Current.Project.IdentityManager.CurrentIdentity;
            if (identity != null)
            {
                Field userIdField = _logEditableFields[_loggingUserIdColumnName];
                if (userIdField != null)
                {
                    Guid userIdAutofillValueType = userIdField.CollectAutoFillValueType;

                    object userIdAutoFillValue;
                    // If the lookup fails, _userId keeps its previous value.
                    if (Utility.TryGetAutoFillValue(userIdAutofillValueType, out userIdAutoFillValue))
                    {
                        _userId = userIdAutoFillValue as string;
                    }
                }

                StartLogging();
            }
            else
            {
                _userId = string.Empty;

                Enabled = false;
            }
        }

        /// <summary>
        /// Setting the current value, or any value before initialization, is ignored. Enabling
        /// subscribes only when a GPS connection exists, otherwise Enabled stays false. Removing
        /// with a new delegate works because delegates compare equal by target and method.
        /// </summary>
        internal bool Enabled
        {
            get
            {
                return _enabled;
            }
            set
            {
                if (_enabled == value) return;


                // If Loggin hasn't yet been intialized, the only thing the developer can do is turn on Logging in the
                // solution explorer

                if (!m_initialized) return;
                if (value)
                {
                    if (MobileApplication.Current.GpsConnectionManager.Connection != null)
                    {
                        MobileApplication.Current.GpsConnectionManager.Connection.GpsChanged += new EventHandler(GpsChanged);
                        _enabled = true;
                    }
                }
                else
                {
                    MobileApplication.Current.GpsConnectionManager.Connection.GpsChanged -= new EventHandler(GpsChanged);
                    _enabled = false;
                }
            }
        }

        /// <summary>
        /// Queues an upload at once, so pending log rows are synchronized without waiting for the
        /// sync interval; the wait cursor covers only the subscription, not the upload.
        /// </summary>
        internal void StartLogging()
        {
            Cursor.Current = Cursors.WaitCursor;

            this.Enabled = true;

            ThreadPool.QueueUserWorkItem(new WaitCallback(Upload));

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Event subscriptions are removed and GPS logging stopped before waiting on the locks, so
        /// no new work starts from GPS events while the running work finishes.
        /// </summary>
        internal void Uninitialize()
        {
            if (MobileApplication.Current.Project.IdentityManager != null)
            {
                MobileApplication.Current.Project.IdentityManager.CurrentIdentityChanged -= new EventHandler(IdentityManager_CurrentIdentityChanged);
            }

            PrivateUninitialize();

            if (this.Enabled)
            {
                this.Enabled = false;
            }

            // Don't continue logging and uploading until the sync complete

            // Just lock the logging so that any actively executing HandleGPSChanged operation will finish before disabling
            Monitor.Enter(_loggingLock);
            Monitor.Exit(_loggingLock);


            // Don't shutdown if an actively upload is executing.
            Monitor.Enter(_uploadingLock);
            Monitor.Exit(_uploadingLock);

            if (m_initialized)
            {
                m_initialized = false;
            }
        }

        /// <summary>
        /// Runs on whichever thread raises GpsChanged and only decides and queues work; changes
        /// without the Location bit are ignored.
        /// </summary>
        private void HandleGpsChanged(object state)
        {
            if (!_logLocationHistory)
            {
                return;
            }

            GpsConnection gpsConnection = MobileApplication.Current.GpsConnectionManager.Connection;

            if ((gpsConnection.GpsChangeType & GpsChangeBits.Location) == GpsChangeBits.Location)
            {
                if (_loggingSettings.LoggingMode == IntervalMode.Time)
                {
                    // Example with LoggingInterval 30 and _lastTrackTime 1000: at 1029 nothing is
                    // queued; at 1030 LogLocation is queued and the baseline moves to 1030. On the
                    // first fix only the baseline is set, so with a positive interval nothing is
                    // logged yet.
                    TimeSpan logTimeSpan = new TimeSpan(gpsConnection.DateTime.Ticks);
                    long logTimeNow = (long)logTimeSpan.TotalSeconds;

                    if (_lastTrackTime == 0)
                    {
                        _lastTrackTime = logTimeNow;
                    }

                    if (logTimeNow - _lastTrackTime < 0)
                    {
                        _lastTrackTime = logTimeNow; // Fix for CEdge clock going back to 1980
                    }

                    if ((logTimeNow - _lastTrackTime) >= _loggingSettings.LoggingInterval)
                    {
                        _lastTrackTime = logTimeNow;
                        ThreadPool.QueueUserWorkItem(new WaitCallback(LogLocation));
                    }
                }

                Coordinate spatialReferenceCoordinate = null;
                Point gpsProjectedLocation = null;
                if (_loggingSettings.LoggingMode == IntervalMode.Distance)
                {
                    spatialReferenceCoordinate = MobileApplication.Current.Project.SpatialReference.FromGps(gpsConnection.Longitude, gpsConnection.Latitude);
                    gpsProjectedLocation = new Point(spatialReferenceCoordinate);

                    // The first fix only sets the baseline. Later fixes are measured from the last
                    // logged point in the project's unit and converted to LoggingDistanceUnit:
                    // with interval 10, a distance of 12 queues LogLocation and moves the
                    // baseline, while 8 leaves it, so movement builds up.
                    if (_lastLoggedPoint == null)
                    {
                        _lastLoggedPoint = new Point(spatialReferenceCoordinate);
                    }
                    else
                    {
                        double distanceM = gpsProjectedLocation.Distance(_lastLoggedPoint);
                        Unit loggingFeatureSourceUnit = MobileApplication.Current.Project.SpatialReference.Unit;
                        distanceM = Unit.FromUnitToUnit(distanceM, loggingFeatureSourceUnit, _loggingSettings.LoggingDistanceUnit);

                        if (distanceM >= _loggingSettings.LoggingInterval)
                        {
                            _lastLoggedPoint = gpsProjectedLocation;
                            // LogLocation reads the connection again when it runs, so the saved
                            // point is the position at that moment, not gpsProjectedLocation.
                            ThreadPool.QueueUserWorkItem(new WaitCallback(LogLocation));
                        }
                    }
                }

                // The upload check uses the same seconds scale and runs in both logging modes,
                // queueing Upload each time SyncInterval seconds have passed.
                TimeSpan uploadTimeSpan = new TimeSpan(gpsConnection.DateTime.Ticks);
                long uploadTimeNow = (long)uploadTimeSpan.TotalSeconds;
                if (_lastUploadTime == 0)
                    _lastUploadTime = uploadTimeNow;
                if (uploadTimeNow - _lastUploadTime < 0)
                {
                    _lastUploadTime = uploadTimeNow; // Fix for CEdge clock going back to 1980
                }
                if ((uploadTimeNow - _lastUploadTime) >= _loggingSettings.SyncInterval)
                {
                    _lastUploadTime = uploadTimeNow;
                    ThreadPool.QueueUserWorkItem(new WaitCallback(Upload));
                }
            }
        }

        /// <summary>
        /// Runs on the thread pool. If another LogLocation holds _loggingLock this call returns at
        /// once, so overlapping requests fold into the one already running.
        /// </summary>
        private void LogLocation(object state)
        {
            if (Monitor.TryEnter(_loggingLock)) // only allow one LogLocation to be in the try half at a time
            {
                try
                {
                    GpsConnection gpsConnection = MobileApplication.Current.GpsConnectionManager.Connection;
                    double latitude = gpsConnection.Latitude;
                    double longitude = gpsConnection.Longitude;
                    Coordinate spatialReferenceCoordinate = MobileApplication.Current.Project.SpatialReference.FromGps(longitude, latitude);
                    Geometry gpsProjectedLocation = new Point(spatialReferenceCoordinate);

                    if (_logLocationHistory)
                    {
                        FeatureDataRow row = null;
                        FeatureDataTable table = _logFeatureSource.GetDataTable();
                        try
                        {
                            row = table.NewRow();
                            foreach (Field field in _logEditableFields)
                            {
                                DataColumn column = table.Columns[field.Name];

                                // Only writable columns that are not the geometry, object id or
                                // global id column and have an autofill source are filled; every
                                // other column keeps the new row's default.
                                if (column != null &&
                                    !column.ReadOnly &&
                                    column.Ordinal != row.Table.GeometryColumnIndex &&
                                    column.Ordinal != row.Table.FidColumnIndex &&
                                    column.Ordinal != row.Table.GlobalIdColumnIndex &&
                                    field.CollectAutoFillValueType != FieldFillValueTypeIds.None)
                                {
                                    if (column.DataType == typeof(string))
                                    {
                                        object autoFillValue;
                                        if (Utility.TryGetAutoFillValue(field.CollectAutoFillValueType, out autoFillValue))
                                        {
                                            string s = autoFillValue as string;
                                            // MaxLength below 0 means no limit; otherwise a
                                            // 14-character value in a column with MaxLength 10
                                            // keeps its first 10 characters.
                                            if (column.MaxLength >= 0 && s.Length > column.MaxLength)
                                            {
                                                s = s.Substring(0, column.MaxLength);
                                            }

                                            row[column] = s;
                                        }
                                    }
                                    else
                                    {
                                        object autoFillValue;
                                        if (Utility.TryGetAutoFillValue(field.CollectAutoFillValueType, out autoFillValue))
                                        {
                                            row[column] = autoFillValue;
                                        }
                                    }
                                }
                            }

                            // The geometry is taken from the position read at the start of this
                            // call.
                            row[table.GeometryColumnIndex] = gpsProjectedLocation;
                        }
                        catch (Exception ex)
                        {
                            FieldCrewUtility.DebugLog("Adding row to tracking log", ex.Message);
                        }

                        if (row != null)
                        {
                            try
                            {
                                table.Rows.Add(row);
                                // One saved row is expected; any other count is logged together
                                // with the row.
                                int result = table.SaveInFeatureSource();
                                if (result != 1)
                                {
                                    FieldCrewUtility.DebugLog("Saving tracking log row", row);
                                }
                            }
                            catch (Exception ex)
                            {
                                FieldCrewUtility.DebugLog("Saving row in tracking log", ex.Message);
                            }
                            finally
                            {
                                if (table != null)
                                {
                                    // Each save uses a fresh table from GetDataTable, which is
                                    // cleared and disposed here.
                                    table.Clear();
                                    table.Dispose();
                                }
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(_loggingLock);
                }
            }
        }

        /// <summary>
        /// Returns without locking when logging is active and the source has no edits. The
        /// mobile-service path syncs through FeatureSyncAgent; the feature-service path goes
        /// through _syncHelper and drops its exceptions.
        /// </summary>
        private void Upload(object state)
        {
            if (_logLocationHistory && !_logFeatureSource.HasEdits)
            {
                return;
            }

            if (Monitor.TryEnter(_uploadingLock)) // only allow one upload at a time and skip concurrent attempts
            {
                try
                {
                    if (_logLocationHistory)
                    {
                        MobileCacheMapLayerInfo mobileCacheMapLayerInfo = _cacheMapLayerInfo as MobileCacheMapLayerInfo;
                        if (mobileCacheMapLayerInfo != null)
                        {
                            FeatureCaching.Synchronization.FeatureSyncAgent synchronizer = new FeatureCaching.Synchronization.FeatureSyncAgent(_logFeatureSource, (FeatureCaching.Synchronization.MapDocumentConnection)mobileCacheMapLayerInfo.MobileServiceConnection);

                            synchronizer.SynchronizationDirection = FeatureCaching.Synchronization.SyncDirection.Bidirectional;

                            // Only rows whose user id column equals _userId are uploaded; single
                            // quotes are doubled in the literal, so ab'c becomes 'ab''c', and a
                            // null id matches ''.
                            synchronizer.UploadFilter = new QueryFilter(string.Format("{0} = '{1}'", _loggingUserIdColumnName, (_userId ?? string.Empty).Replace("'", "''")));

                            FeatureCaching.Synchronization.FeatureSyncResults results = (FeatureCaching.Synchronization.FeatureSyncResults)synchronizer.Synchronize();

                            FieldCrewUtility.DebugLog("Uploading to tracking log", results, synchronizer.SynchronizationDirection);
                        }
                        else if (_syncHelper != null && _layerSyncOptions != null)
                        {
                            try
                            {
                                _syncHelper.SynchronizeFeatureService(_cacheMapLayerInfo as FeatureServiceMapLayerInfo, _layerSyncOptions);
                            }
                            catch { }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(_uploadingLock);
                }
            }
        }

        /// <summary>
        /// Calls HandleGpsChanged synchronously on the thread that raised the event.
        /// </summary>
        private void GpsChanged(object sender, EventArgs e)
        {
            HandleGpsChanged(null);
        }

        /// <summary>
        /// The settings page entry is added only when the settings allow logging to be disabled.
        /// </summary>
        private void PrivateInitialize()
        {
            if (_loggingSettings.AllowDisable)
            {
                MobileApplication.Current.Project.SettingsPage.CreatingActionItems += new ActionItemEventHandler<ListViewActionItem>(SettingsPageCreatingActionItems);
            }
        }

        private void PrivateUninitialize()
        {
            // The null check covers an Initialize that returned before _loggingSettings was
            // assigned.
            if (_loggingSettings != null && _loggingSettings.AllowDisable)
            {
                MobileApplication.Current.Project.SettingsPage.CreatingActionItems -= SettingsPageCreatingActionItems;
            }
        }

        /// <summary>
        /// Handles the CreatingActionItems event of the SettingsPage to add a logging configuration item.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ESRI.ArcGIS.Mobile.Client.ActionItemEventArgs"/> instance containing the event data.</param>
        private void SettingsPageCreatingActionItems(object sender, ActionItemEventArgs<ListViewActionItem> e)
        {
            if (_loggingSettings.AllowDisable)
            {
                ExtendedListViewItem item = new ExtendedListViewItem(Resources.Logging);
                item.SecondaryStrings.Add(Resources.FieldCrewLoggingExtensionSettings);
                item.Image = Utility.GetResourceIcon("ViewFieldCrewSettings", IconSize.Large);

                // The callback opens the settings page for this extension instance.
                ListViewActionItem actionItem = new ListViewActionItem("FieldCrewLoggingExtension", item, ShowFieldCrewLoggingExtensionSettingsPage);
                e.ActionItems.Add(actionItem);
            }
        }

        /// <summary>
        /// Shows the field crew logging extension settings page.
        /// </summary>
        private void ShowFieldCrewLoggingExtensionSettingsPage()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                MobileApplication.Current.Transition(new FieldCrewLoggingExtensionSettingsPage(this), true);
            }
            finally
            {
                // The cursor is reset even if creating or showing the page throws.
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
