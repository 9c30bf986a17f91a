/*
 * Keeps a UI-bound collection of crew member features loaded from the project's crew member
 * feature source, logs this device's GPS position into that source, and periodically synchronizes
 * the source with its service. The constructor reads the source, its logging settings and its
 * column names, then loads the collection; Enabled then attaches a GPS handler and starts a timer.
 * GPS position changes queue UpdateCrewMemberRecord on the thread pool once the time or distance
 * interval is reached. Timer ticks run SyncCrewMembersAsync, which syncs on a worker thread and
 * reloads the collection on the dispatcher. _syncCrewMembersLock and _cancelDownload coordinate
 * that sync with StopTimer and Dispose.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Threading;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Client.Tasks;
using System.Windows.Threading;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew
{
    internal class FieldCrewViewModel : ObservableObject, IDisposable
    {
        /// <summary>
        /// Bound collection of crew member features, cleared and refilled on the dispatcher thread
        /// by LoadCrewMemberCollection and updated in place by OnFeaturesChanged.
        /// </summary>
        private FeatureCollection<Feature> _crewMembers = new FeatureCollection<Feature>();
        private Project _project;
        private FeatureSource _crewMemberFeatureSource;
        private FeatureSourceInfo _crewMemberFeatureSourceInfo;
        private LoggingExtendedProperty _fieldCrewSettings;
        private FieldCollection _crewMembersEditableFields;
        private string _crewMembersUserIdColumnName;
        private string _crewMembersTimeStampColumnName;
        /// <summary>
        /// Set by SyncCrewMembersAsync before it queues a sync and cleared in the callback's
        /// finally; while it is true, new sync requests and UpdateCrewMembersCollection are
        /// ignored.
        /// </summary>
        private bool _isDownloadingCrewMembers;
        /// <summary>
        /// Set by Dispose during a download so the worker skips its reload or stops reading and
        /// empties the collection; reset to false when the sync callback ends.
        /// </summary>
        private bool _cancelDownload;
        /// <summary>
        /// Fires SyncCrewMembersAsync every SyncInterval seconds; it is created dormant in the
        /// constructor, disposed and nulled by StopTimer, and recreated by StartTimer.
        /// </summary>
        private Timer _syncTimer;

        private object _loggingLock = new object();
        /// <summary>
        /// Time of the last time-mode log in whole seconds since DateTime.MinValue; 0 means no fix
        /// has been seen yet.
        /// </summary>
        private long _lastTrackTime;
        /// <summary>
        /// Position of the last distance-mode log in the project's spatial reference; null until
        /// the first fix arrives.
        /// </summary>
        private Geometries.Point _lastLoggedPoint;

        private bool _enabled;
        private string _userId;

        private object _syncCrewMembersLock = new object();

        /// <summary>
        /// True only when the constructor ran to its end; any early return leaves it false, and the
        /// Enabled setter then does nothing.
        /// </summary>
        private bool m_initialized;

        internal FieldCrewViewModel()
        {
            _enabled = false;
            //Instantiate all stuff.
            _crewMemberFeatureSource = MobileApplication.Current.Project.CrewMemberFeatureSource;
            // Without a crew member feature source, CrewMemberFeatureSourceInfo stays null, so the
            // sync and load methods return at once.
            if (_crewMemberFeatureSource == null)
                return;
            CrewMemberFeatureSourceInfo = MobileApplication.Current.Project.FindFeatureSourceInfo(_crewMemberFeatureSource);
            _fieldCrewSettings = CrewMemberFeatureSourceInfo.FindExtendedProperty(typeof(LoggingExtendedProperty)) as LoggingExtendedProperty;
            // When the feature source has no logging settings, defaults are used that only
            // download during sync.
            if (_fieldCrewSettings == null)
            {
                _fieldCrewSettings = new LoggingExtendedProperty();
                _fieldCrewSettings.SyncDirection = ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization.SyncDirection.Download;
            }

            _crewMembersUserIdColumnName = MobileApplication.Current.Project.CrewMemberUserIdColumnName;
            _crewMembersTimeStampColumnName = MobileApplication.Current.Project.CrewMemberTimeStampColumnName;
            if (_crewMembersUserIdColumnName == null || _crewMembersTimeStampColumnName == null)
                return;

            // A due time and period of Infinite keep the timer dormant until StartTimer calls
            // Change.
            _syncTimer = new Timer(TimerCallback, null, Timeout.Infinite, Timeout.Infinite);

            MobileApplication.Current.ProjectClosing += new EventHandler<CancelEventArgs>(Current_ProjectClosing);

            //Load Crew Members feature class editable fields.
            _crewMembersEditableFields = CrewMemberFeatureSourceInfo.GetEditableFields();

            _project = MobileApplication.Current.Project;
            // Feature edits in the project are forwarded to the collection so it stays current
            // without a full reload.
            _project.FeaturesChanged += new EventHandler<FeaturesChangedEventArgs>(Project_FeaturesChanged);

            //Load the current crew member collection.
            LoadCrewMemberCollection();

            m_initialized = true;
        }

        private void Current_ProjectClosing(object sender, CancelEventArgs e)
        {
            // StopTimer also blocks until a running sync releases _syncCrewMembersLock.
            StopTimer();

            // Removing a new delegate instance works because delegates with the same target and
            // method compare equal.
            MobileApplication.Current.ProjectClosing -= new EventHandler<CancelEventArgs>(Current_ProjectClosing);
            _enabled = false;
        }

        #region Properties
        public FeatureSourceInfo CrewMemberFeatureSourceInfo
        {
            get { return _crewMemberFeatureSourceInfo; }
            private set
            {
                _crewMemberFeatureSourceInfo = value;
                OnPropertyChanged("CrewMemberFeatureSourceInfo");
            }
        }

        public FeatureCollection<Feature> CrewMembers
        {
            get { return _crewMembers; }
        }

        public bool IsDownloadingCrewMembers
        {
            get { return _isDownloadingCrewMembers; }
            private set
            {
                _isDownloadingCrewMembers = value;
                OnPropertyChanged("IsDownloadingCrewMembers");
            }
        }

        /// <summary>
        /// Interval in seconds; StartTimer multiplies it by 1000, so a changed value only affects
        /// the timer the next time StartTimer runs.
        /// </summary>
        public int RefreshInterval
        {
            get { return (int)_fieldCrewSettings.SyncInterval; }
            set
            {
                if (_fieldCrewSettings.SyncInterval == value)
                    return;
                _fieldCrewSettings.SyncInterval = value;
                OnPropertyChanged("RefreshInterval");
            }
        }

        public bool AllowDisable
        {
            get { return _fieldCrewSettings.AllowDisable; }
        }
        #endregion

        internal event EventHandler DownloadCrewMembersCompleted;

        internal bool Enabled
        {
            get { return _enabled; }
            set
            {
                if (m_initialized == false)
                    return;
                //Update UserId
                Guid collectAutoFillValueType = _crewMembersEditableFields[_crewMembersUserIdColumnName].CollectAutoFillValueType;
                object autofillValue;
                if (Utility.TryGetAutoFillValue(collectAutoFillValueType, out autofillValue))
                {
                    _userId = autofillValue as string;
                }

                if (value == _enabled)
                    return;
                if (m_initialized == false)
                    return;
                if (value)
                {
                    //Everything is set. Turn tracking on.
                    if (MobileApplication.Current.GpsConnectionManager.Connection != null)
                    {
                        // The GPS handler is attached only if a connection exists at this moment.
                        MobileApplication.Current.GpsConnectionManager.Connection.GpsChanged += new EventHandler(GpsChanged);
                    }
                    _enabled = true;
                    StartTimer();
                }
                else
                {
                    //Turn tracking off.

                    //If the app is in the middle of logging crew member, we have to
                    //wait to finish.
                    if (MobileApplication.Current.GpsConnectionManager.Connection != null)
                        MobileApplication.Current.GpsConnectionManager.Connection.GpsChanged -= new EventHandler(GpsChanged);
                    // Entering and then leaving _loggingLock blocks until any thread holding that
                    // lock has released it.
                    Monitor.Enter(_loggingLock);
                    Monitor.Exit(_loggingLock);

                    StopTimer();
                    _enabled = false;
                }
            }
        }

        private void GpsChanged(object sender, EventArgs e)
        {
            // A handler still attached after ProjectClosing cleared _enabled stops here.
            if (_enabled == false)
                return;

            ESRI.ArcGIS.Mobile.Gps.GpsConnection gpsc = MobileApplication.Current.GpsConnectionManager.Connection;
            // GpsChangeType is a set of flags; only events that include PositionChanged go on.
            if (((gpsc.GpsChangeType) & ESRI.ArcGIS.Mobile.Gps.GpsChangeType.PositionChanged) != ESRI.ArcGIS.Mobile.Gps.GpsChangeType.PositionChanged)
            {
                //there is no new position!
                return;
            }

            if (_fieldCrewSettings.LoggingMode == IntervalMode.Time)
            {
                // Get the seconds out of the UTC time data
                TimeSpan temp = new TimeSpan(gpsc.DateTime.Ticks);
                // Ticks count from DateTime.MinValue, so this is the fix time in whole seconds on
                // one continuous scale.
                long totalSeconds = (long)temp.TotalSeconds;

                //first time the _lastTrackTime should be set.
                if (_lastTrackTime == 0)
                    _lastTrackTime = totalSeconds;

                // Maybe the system time has been set back; reset last track time
                if (totalSeconds - _lastTrackTime < 0)
                {
                    // A fix older than the last log, for example after the clock was set back,
                    // restarts the interval from this fix instead of waiting for the clock to
                    // catch up.
                    _lastTrackTime = totalSeconds;
                }
                // Example: with LoggingInterval 30 and the last log at 1000 s, a fix at 1029 s
                // gives 29 and nothing is logged, while a fix at 1030 s logs and moves the last
                // time to 1030. The very first fix gives 0, so it logs only when the interval is 0
                // or less.
                if (totalSeconds - _lastTrackTime >= _fieldCrewSettings.LoggingInterval)
                {
                    _lastTrackTime = totalSeconds;
                    // Add to log
                    ThreadPool.QueueUserWorkItem(new WaitCallback(UpdateCrewMemberRecord));
                }
            }

            Coordinate coordinate = null;
            ESRI.ArcGIS.Mobile.Geometries.Point point = null;
            double distance;
            ESRI.ArcGIS.Mobile.SpatialReferences.Unit unit;

            if (_fieldCrewSettings.LoggingMode == IntervalMode.Distance)
            {
                // Distance mode projects the GPS longitude and latitude into the map's spatial
                // reference so Distance works in map units.
                coordinate = MobileApplication.Current.Project.SpatialReference.FromGps(gpsc.Longitude, gpsc.Latitude);
                point = new ESRI.ArcGIS.Mobile.Geometries.Point(coordinate);

                // The first fix only sets the reference point and is never logged.
                if (_lastLoggedPoint == null)
                {
                    _lastLoggedPoint = new ESRI.ArcGIS.Mobile.Geometries.Point(coordinate);
                    return;
                }

                distance = point.Distance(_lastLoggedPoint);
                unit = MobileApplication.Current.Project.SpatialReference.Unit;
                // The distance is converted from the map unit to the configured logging unit
                // before the comparison. With an interval of 50, a move of 49.9 logs nothing and
                // keeps the reference point, so small moves add up until one reaches 50 from it.
                distance = ESRI.ArcGIS.Mobile.SpatialReferences.Unit.FromUnitToUnit(distance, unit, _fieldCrewSettings.LoggingDistanceUnit);

                if (distance >= _fieldCrewSettings.LoggingInterval)
                {
                    _lastLoggedPoint = point;
                    // Add to log
                    ThreadPool.QueueUserWorkItem(new WaitCallback(UpdateCrewMemberRecord));
                }
            }

        }

        /// <summary>
        /// Runs on a thread pool thread. It reads the current GPS fix and finds the row whose user
        /// id column equals _userId, adding a new row if none exists. It then fills every auto-fill
        /// field and the geometry and saves the row back; any failure is written with DebugLog and
        /// the update is dropped.
        /// </summary>
        private void UpdateCrewMemberRecord(object state)
        {
            // The position is read again here, so it can be newer than the fix that triggered the
            // log.
            ESRI.ArcGIS.Mobile.Gps.GpsConnection gpsc = MobileApplication.Current.GpsConnectionManager.Connection;

            double latFromGps = gpsc.Latitude;
            double lonFromGps = gpsc.Longitude;

            if (MobileApplication.Current.Project.SpatialReference == null)
            {
                FieldCrewUtility.DebugLog("Failed", "Getting coordinate from GPS.");
                return;
            }

            Coordinate coord = MobileApplication.Current.Project.SpatialReference.FromGps(lonFromGps, latFromGps);

            Geometries.Geometry geometry = new Geometries.Point(coord);

            FeatureDataRow crewMemberRow = null;
            FeatureDataTable dt = null;

            // Single quotes in the user id are doubled for the filter, so a'b becomes 'a''b'; a
            // null id searches for an empty string.
            dt = _crewMemberFeatureSource.GetDataTable(new QueryFilter(string.Format("{0} = '{1}'", _crewMembersUserIdColumnName, (_userId ?? string.Empty).Replace("'", "''"))));
            // When several rows match, only the first is updated.
            if (dt.Rows.Count == 0)
            {
                //App failed to find crew member.
                FieldCrewUtility.DebugLog("Failed", "FAILED to find crew member row. try to create one");

                crewMemberRow = dt.NewRow();
                if (crewMemberRow != null)
                    dt.Rows.Add(crewMemberRow);
                else
                    return;
            }
            else
            {
                crewMemberRow = dt.Rows[0] as FeatureDataRow;
            }

            try
            {
                foreach (ESRI.ArcGIS.Mobile.Client.Field field in _crewMembersEditableFields)
                {
                    DataColumn dataColumn = dt.Columns[field.Name];
                    // Only writable columns other than geometry, FID and global id, whose field
                    // has an auto-fill type, are written; a field whose auto-fill lookup fails
                    // keeps its current value.
                    if (dataColumn != null && dataColumn.ReadOnly == false)//data column is read-write
                        if (dataColumn.Ordinal != crewMemberRow.Table.GeometryColumnIndex &&
                            dataColumn.Ordinal != crewMemberRow.Table.FidColumnIndex &&
                            dataColumn.Ordinal != crewMemberRow.Table.GlobalIdColumnIndex)//data column is not Geometry, FID or GUID.
                            if (field.CollectAutoFillValueType != FieldFillValueTypeIds.None)//field has auto fill value.
                            {
                                if (dataColumn.DataType == typeof(string))
                                {
                                    object autofillValue;
                                    if (Utility.TryGetAutoFillValue(field.CollectAutoFillValueType, out autofillValue))
                                    {
                                        //for text columns, we have to check MaxLength first
                                        string textAutofillValue = autofillValue.ToString();
                                        // Over-long text is cut to exactly MaxLength characters:
                                        // with length 6 and MaxLength 4, two characters starting
                                        // at index 3 are removed.
                                        if (dataColumn.MaxLength > 0 && textAutofillValue.Length > dataColumn.MaxLength)
                                        {
                                            //remove the extra text.
                                            textAutofillValue = textAutofillValue.Remove(dataColumn.MaxLength - 1, textAutofillValue.Length - dataColumn.MaxLength);
                                        }
                                        crewMemberRow[dataColumn] = textAutofillValue;
                                    }
                                }
                                else
                                {
                                    object autofillValue;
                                    if (Utility.TryGetAutoFillValue(field.CollectAutoFillValueType, out autofillValue))
                                    {
                                        crewMemberRow[dataColumn] = autofillValue;
                                    }
                                }
                            }
                }
                //Now set the geometry.
                crewMemberRow[_crewMemberFeatureSource.GeometryColumnIndex] = geometry;
            }

            catch (Exception ex)
            {
                // Any failure while filling the row abandons the update without saving.
                FieldCrewUtility.DebugLog("Setting properties on crew member row", ex.Message);
                return;
            }

            try
            {
                // SaveInFeatureSource returns the number of saved rows; any count other than 1 is
                // logged.
                int saved = dt.SaveInFeatureSource();
                if (saved != 1)
                {
                    FieldCrewUtility.DebugLog("Saving crew member row", crewMemberRow);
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
                // The table is cleared and disposed whether the save succeeded, returned early or
                // threw.
                if (dt != null)
                {
                    dt.Clear();
                    dt.Dispose();
                }
            }
        }

        /// <summary>
        /// The busy flag is set on the calling thread before the work is queued, so a second call
        /// that arrives before the worker starts is ignored.
        /// </summary>
        internal void SyncCrewMembersAsync()
        {
            if (IsDownloadingCrewMembers)
            {
                //Sync is in progress; ignore this request.
                return;
            }
            if (CrewMemberFeatureSourceInfo == null)
                return;

            IsDownloadingCrewMembers = true;
            ThreadPool.QueueUserWorkItem(new WaitCallback(SyncCrewMembersAsyncCallback));
        }

        internal void RefreshCrewMembers()
        {
            foreach (CrewMemberFeature crewMember in this.CrewMembers)
            {
                crewMember.Refresh();
            }
        }

        internal void UpdateCrewMembersCollection()
        {
            if (IsDownloadingCrewMembers)
            {
                //Sync is in progress; ignore this request.
                return;
            }
            LoadCrewMemberCollection();
        }

        private void OnDownloadCrewMembersCompleted()
        {
            if (DownloadCrewMembersCompleted != null)
                DownloadCrewMembersCompleted(this, EventArgs.Empty);
        }

        private void SyncCrewMembersAsyncCallback(object obj)
        {
            // TryEnter lets a worker give up at once while another sync still holds the lock.
            if (Monitor.TryEnter(this._syncCrewMembersLock) == false)
                return;
            try
            {
                // Cancellation is checked before and after the sync so Dispose can keep the reload
                // from running.
                if (this._cancelDownload)
                    return;
                SyncCrewMembers();
                if (this._cancelDownload)
                    return;
                LoadCrewMemberCollection();
            }
            finally
            {
                // The finally clears the cancel and busy flags and raises
                // DownloadCrewMembersCompleted on this worker thread, whether the sync ran, was
                // cancelled or threw.
                Monitor.Exit(this._syncCrewMembersLock);

                this._cancelDownload = false;
                IsDownloadingCrewMembers = false;
                this.OnDownloadCrewMembersCompleted();
            }
        }

        /// <summary>
        /// Chooses the sync path from the layer type: a mobile cache layer uses a FeatureSyncAgent
        /// and a feature service layer uses SynchronizationHelper; any other layer type is not
        /// synced.
        /// </summary>
        private void SyncCrewMembers()
        {
            if (CrewMemberFeatureSourceInfo == null)
                return;
            MobileCacheMapLayerInfo mcmli = CrewMemberFeatureSourceInfo.CacheMapLayerInfo as MobileCacheMapLayerInfo;
            if (mcmli != null)
            {
                ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization.FeatureSyncAgent agent =
                    new ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization.FeatureSyncAgent(CrewMemberFeatureSourceInfo.FeatureSource, mcmli.MobileServiceConnection);
                // An empty QueryFilter sets no where clause for the download.
                agent.DownloadFilter = new QueryFilter();
                agent.SynchronizationDirection = _fieldCrewSettings.SyncDirection;

                ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization.FeatureSyncResults results = agent.Synchronize();
            }
            else
            {
                FeatureServiceMapLayerInfo fsmli = CrewMemberFeatureSourceInfo.CacheMapLayerInfo as FeatureServiceMapLayerInfo;

                if (fsmli != null)
                {
                    // The options map holds one entry, keyed by the crew member feature source id,
                    // with attachments excluded.
                    Dictionary<int, SyncOption> syncOptions = new Dictionary<int, SyncOption>();

                    SyncOption syncOption = new SyncOption();
                    syncOption.IncludeAttachments = false;
                    syncOption.SyncDirection = _fieldCrewSettings.SyncDirection;

                    syncOptions.Add(CrewMemberFeatureSourceInfo.FeatureSource.Id, syncOption);

                    Synchronization.SynchronizationHelper helper = new Synchronization.SynchronizationHelper(new CredentialsRequiredCallback(MobileApplication.Current.CredentialsRequiredCallback));
                    try
                    {
                        helper.SynchronizeFeatureService(fsmli, syncOptions);
                    }
                    catch
                    {
                        //Ignore sync exceptions. Moving on to the next message.
                        //At this point, the live state of service is undetermined, but we try to load the crew member anyway.
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the collection from every row of the feature source, reading only the columns
        /// CrewMemberFeature needs. Off the UI thread it queues itself on the dispatcher and
        /// returns at once, so callers on worker threads do not wait for the reload.
        /// </summary>
        private void LoadCrewMemberCollection()
        {
            if (CrewMemberFeatureSourceInfo == null)
                return;

            if (MobileApplication.Current.Project == null)
                return; //project is closing.

            if (!MobileApplication.Current.Dispatcher.CheckAccess())
            {
                MobileApplication.Current.Dispatcher.BeginInvoke((ThreadStart)(() => LoadCrewMemberCollection()));
                return;
            }

            _crewMembers.Clear();
            //Load the crew members from the FeatureSource
            using (ESRI.ArcGIS.Mobile.FeatureCaching.FeatureDataReader featureDataReader =
                                new ESRI.ArcGIS.Mobile.FeatureCaching.FeatureDataReader(CrewMemberFeatureSourceInfo.FeatureSource,
                                                                                        null,
                                                                                        CrewMemberFeature.GetRequiredColumnsForCrewMemberFeature(CrewMemberFeatureSourceInfo.FeatureSource)))
            {
                while (featureDataReader.Read())
                {
                    // A cancel raised by Dispose stops the reading, and the partial list is then
                    // emptied.
                    if (this._cancelDownload)
                        break;
                    _crewMembers.AddFeature(new CrewMemberFeature(featureDataReader, this));
                }
            }
            if (this._cancelDownload)
                _crewMembers.Clear();
        }

        private void Project_FeaturesChanged(object sender, FeaturesChangedEventArgs e)
        {
            if (_project == null)
                return;
            OnFeaturesChanged(e);
        }

        private void OnFeaturesChanged(ESRI.ArcGIS.Mobile.FeaturesChangedEventArgs e)
        {
            // The change is moved to the dispatcher thread because the collection is bound to the
            // UI.
            if (!MobileApplication.Current.Dispatcher.CheckAccess())
            {
                MobileApplication.Current.Dispatcher.BeginInvoke((ThreadStart)(() => OnFeaturesChanged(e)));
                return;
            }

            _crewMembers.OnFeaturesChanged(e);
        }

        private void StartTimer()
        {
            long refreshInterval = -1;
            // A SyncInterval of 0 or less leaves -1, which equals Timeout.Infinite, so the timer
            // never fires; a SyncInterval of 30 gives a due time and period of 30000 ms.
            if (_fieldCrewSettings.SyncInterval > 0) //we don't want negative numbers.
                refreshInterval = _fieldCrewSettings.SyncInterval * 1000;
            if (_syncTimer == null)
                _syncTimer = new Timer(TimerCallback, null, refreshInterval, refreshInterval);
            else
                _syncTimer.Change(refreshInterval, refreshInterval);
        }

        private void StopTimer()
        {
            if (_syncTimer != null)
            {
                _syncTimer.Change(Timeout.Infinite, Timeout.Infinite);
                _syncTimer.Dispose();
                _syncTimer = null;
            }
            // Entering and then leaving the sync lock blocks until a sync already running on a
            // worker has finished.
            Monitor.Enter(_syncCrewMembersLock);
            Monitor.Exit(_syncCrewMembersLock);
        }

        private void TimerCallback(object obj)
        {
            this.SyncCrewMembersAsync();
        }

        #region IDisposable Members
        public void Dispose()
        {
            Dispose(true);
        }

        private bool _isDisposed = false;
        /// <summary>
        /// The cancel flag is set before StopTimer so the worker skips its reload and any pending
        /// dispatcher reload stops reading. _isDisposed is set in finally, so a second call does
        /// nothing even if cleanup threw.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (this._isDisposed)
                return;
            if (disposing)
            {
                try
                {
                    if (IsDownloadingCrewMembers)
                        this._cancelDownload = true;

                    StopTimer();
                    if (CrewMemberFeatureSourceInfo != null)
                    {
                        _project.FeaturesChanged -= new EventHandler<FeaturesChangedEventArgs>(Project_FeaturesChanged);
                        _project = null;

                        _crewMembers.Clear();
                    }
                }
                finally
                {
                    _isDisposed = true;
                }
            }

        }
        #endregion
    }
}
