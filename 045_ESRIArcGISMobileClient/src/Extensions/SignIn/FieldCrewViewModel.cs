/*
 * Keeps a bindable collection of crew member features read from the project's crew member layer,
 * and refreshes it by downloading that layer from its mobile service. A download runs on the
 * thread pool, either on request or from a timer whose period comes from RefreshInterval, and
 * afterwards the collection is rebuilt on the UI thread through the application dispatcher.
 * Project feature change events are passed on to the collection, also on the UI thread. The shared
 * _cancelDownload flag lets Dispose stop a running download from rebuilding the collection. When
 * no crew member layer is found, the object stays inert and its methods exit early.
 */
using System;
using System.Threading;
using ESRI.ArcGIS.Mobile.MobileServices;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization;

namespace ESRI.ArcGIS.Mobile.Client.Extensions.SignIn
{
    internal class FieldCrewViewModel :
        ObservableObject,
        IDisposable
    {
        #region Fields

        /// <summary>
        /// Guards setting the busy flag and queuing the work item as one step.
        /// </summary>
        private object _theLock = new object();
        private Project _project;
        private FeatureLayerInfo _crewMemberfeatureLayerInfo;
        private FeatureCollection<Feature> _crewMembers = new FeatureCollection<Feature>();
        private bool _isDownloadingCrewMembers;
        private int _activeStatusThreshold = 30 * 60; // 30 minutes
        /// <summary>
        /// Set by Dispose while a download runs; the worker and the loader check it between steps,
        /// and the worker resets it when it ends.
        /// </summary>
        private bool _cancelDownload;
        private Timer _timer;
        /// <summary>
        /// Seconds between automatic downloads; zero or less disables the timer.
        /// </summary>
        private int _refreshInterval;
        private bool _isDisposed;

        #endregion

        #region CTOR

        internal FieldCrewViewModel()
        {
            FeatureLayer crewMemberLayer =
                FieldCrewUtility.FindFieldCrewMemberLayer();

            // Without a crew member layer, the layer info and _project stay null, and later
            // methods treat a null layer info as nothing to do.
            if (crewMemberLayer == null)
                return;

            // Store the featurelayerinfo that wraps the crew member featurelayer
            this.CrewMemberFeatureLayerInfo =
                MobileApplication.Current.Project.FindFeatureLayerInfo(crewMemberLayer);

            _project = MobileApplication.Current.Project;
            _project.FeaturesChanged +=
                new EventHandler<FeaturesChangedEventArgs>(Project_FeaturesChanged);

            // Fills the collection from features already in the local cache, without downloading.
            this.LoadCrewMemberCollection();
        }

        #endregion

        #region Properties
        public FeatureLayerInfo CrewMemberFeatureLayerInfo
        {
            get { return _crewMemberfeatureLayerInfo; }
            private set
            {
                _crewMemberfeatureLayerInfo = value;
                this.OnPropertyChanged("CrewMemberFeatureLayerInfo");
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
                this.OnPropertyChanged("IsDownloadingCrewMembers");
            }
        }

        public int ActiveStatusThreshold
        {
            get { return _activeStatusThreshold; }
            set
            {
                _activeStatusThreshold = value;
                this.OnPropertyChanged("ActiveStatusThreshold");
            }
        }

        public int RefreshInterval
        {
            get { return _refreshInterval; }
            set
            {
                // Setting the same value again does not restart the timer.
                if (_refreshInterval != value)
                {
                    _refreshInterval = value;
                    this.StartTimer();
                    this.OnPropertyChanged("RefreshInterval");
                }
            }
        }

        #endregion

        #region Events

        internal event EventHandler DownloadCrewMembersCompleted;

        #endregion

        #region Methods

        internal void DownloadCrewMembersAsync()
        {
            // A request made while a download runs is ignored, not queued.
            if (this.IsDownloadingCrewMembers)
                return;

            lock (_theLock)
            {
                this.IsDownloadingCrewMembers = true;
                ThreadPool.QueueUserWorkItem(this.DownloadCrewMembersAsyncCallback);
            }
        }

        private void OnDownloadCrewMembersCompleted()
        {
            EventHandler handler = this.DownloadCrewMembersCompleted;

            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private void DownloadCrewMembersAsyncCallback(object obj)
        {
            try
            {
                // Checked before the sync and again before reloading, so a Dispose during the sync
                // skips rebuilding the collection.
                if (_cancelDownload)
                    return;

                this.DownloadCrewMembers();

                if (_cancelDownload)
                    return;

                this.LoadCrewMemberCollection();
            }
            catch (Exception)
            {
                // A failed sync leaves the current collection as it was.
            }
            finally
            {
                // Resetting the flag lets the next download run after a canceled one. The busy
                // flag is cleared and the completed event raised even after a failure, and both
                // happen on the pool thread, not the UI thread.
                _cancelDownload = false;
                this.IsDownloadingCrewMembers = false;
                this.OnDownloadCrewMembersCompleted();
            }
        }

        private void DownloadCrewMembers()
        {
            if (this.CrewMemberFeatureLayerInfo == null)
                return;

            // An empty QueryFilter with download direction pulls every crew member feature from
            // the server into the local cache. The connection must be a MapDocumentConnection or
            // the cast throws, which the callback's catch absorbs.
            FeatureLayerSyncAgent syncAgent =
                new FeatureLayerSyncAgent(
                this.CrewMemberFeatureLayerInfo.FeatureLayer,
                (FeatureCaching.Synchronization.MapDocumentConnection)this.CrewMemberFeatureLayerInfo.MobileCacheInfo.MobileServiceConnection)
            {
                DownloadFilter = new QueryFilter(),
                SynchronizationDirection = SyncDirection.Download
            };

            FeatureLayerSyncResults results =
                (FeatureLayerSyncResults)syncAgent.Synchronize();
        }

        internal void RefreshCrewMembers()
        {
            // Each item is cast to CrewMemberFeature, the type LoadCrewMemberCollection adds.
            foreach (CrewMemberFeature member in this.CrewMembers)
            {
                member.Refresh();
            }
        }

        private void LoadCrewMemberCollection()
        {
            if (this.CrewMemberFeatureLayerInfo == null)
                return;

            // Make sure that we're on the UI thread
            if (!(MobileApplication.Current.Dispatcher.CheckAccess()))
            {
                // Invoke blocks until the reload finishes on the UI thread, so the worker raises
                // its completed event only after the collection is rebuilt.
                MobileApplication.Current.Dispatcher.Invoke((ThreadStart)delegate
                {
                    this.LoadCrewMemberCollection();
                });
                return;
            }

            // The collection is rebuilt from scratch each time, reading every feature with the
            // columns CrewMemberFeature needs.
            _crewMembers.Clear();

            using (FeatureDataReader reader =
                this.CrewMemberFeatureLayerInfo.FeatureLayer.GetDataReader(
                    new QueryFilter(),
                    CrewMemberFeature.GetRequiredColumnsForCrewMemberFeature(this.CrewMemberFeatureLayerInfo.FeatureLayer)))
            {
                while (reader.Read())
                {
                    if (_cancelDownload)
                        break;

                    CrewMemberFeature member = new CrewMemberFeature(reader, this);
                    _crewMembers.AddFeature(member);
                }
            }

            // If the downloading was canceled, clear the collection here.
            if (_cancelDownload)
                _crewMembers.Clear();
        }

        void Project_FeaturesChanged(object sender, FeaturesChangedEventArgs e)
        {
            if (_project == null)
                return;

            this.OnFeaturesChanged(e);
        }

        private void OnFeaturesChanged(FeaturesChangedEventArgs e)
        {
            if (!(MobileApplication.Current.Dispatcher.CheckAccess()))
            {
                // BeginInvoke queues the update without blocking the thread that raised the
                // project event.
                MobileApplication.Current.Dispatcher.BeginInvoke((ThreadStart)delegate
                {
                    this.OnFeaturesChanged(e);
                });
                return;
            }

            _crewMembers.OnFeaturesChanged(e);
        }

        private void StartTimer()
        {
            // -1 is Timeout.Infinite, so an interval of zero or less stops the timer; otherwise
            // seconds become milliseconds, so 60 gives 60000.
            int period = -1;
            if (_refreshInterval > 0)
                period = _refreshInterval * 1000;

            if (_timer == null)
            {
                // The due time equals the period, so the first download comes one interval after
                // the setting, not at once.
                _timer = new Timer(this.TimerCallback,
                    null,
                    period,
                    period);
            }
            else
            {
                _timer.Change(period, period);
            }
        }

        private void TimerCallback(object obj)
        {
            this.DownloadCrewMembersAsync();
        }
        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            this.Dispose(true);
        }

        private void Dispose(bool disposing)
        {
            if (_isDisposed) return;

            if (disposing)
            {
                try
                {
                    if (_timer != null)
                    {
                        // Stopping the timer first keeps new callbacks from queuing downloads
                        // during teardown.
                        _timer.Change(-1, -1);
                        _timer.Dispose();
                        _timer = null;
                    }

                    // _project is only set when layer info was found, so this check also guards
                    // the unsubscribe.
                    if (this.CrewMemberFeatureLayerInfo != null)
                    {
                        _project.FeaturesChanged -=
                            new EventHandler<FeaturesChangedEventArgs>(Project_FeaturesChanged);
                        _project = null;

                        // A running download is not stopped here, only told to skip or abandon its
                        // reload.
                        if (this.IsDownloadingCrewMembers)
                            _cancelDownload = true;

                        _crewMembers.Clear();
                    }
                }
                finally
                {
                    // Marked disposed in finally, so even a failure part way makes later calls do
                    // nothing.
                    _isDisposed = true;
                }
            }
        }
        #endregion
    }
}
