/*
 * Runs three kinds of synchronization for feature sources on thread-pool workers: uploading edits,
 * downloading features and downloading attachments. It also runs a replica sync for feature
 * service layers on the calling thread. Upload and Download share Run, which walks the sources in
 * order and builds one agent per source whose cache layer has a valid connection. After a 401 it
 * asks for credentials and retries once, and it gathers one error line per failed source. Each
 * finished source adds a progress record and raises that kind's progress event, and the completed
 * event follows when the worker ends. The busy flags make starting a second operation throw, and
 * cancellation is checked between sources.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading;
using ESRI.ArcGIS.Mobile.CatalogServices;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
    /// <summary>
    /// Runs uploads, downloads and attachment synchronization for the tasks and extensions,
    /// asking for credentials through the callback it is given.
    /// </summary>
    public class SynchronizationHelper
    {
        /// <summary>
        /// Kind of synchronization a result belongs to.
        /// </summary>
        public enum SyncType
        {
            Upload,
            Download,
            DownloadAttachment
        }

        private readonly CredentialsRequiredCallback _credentialsCallback;
        /// <summary>
        /// One record per synchronized source of each kind. Each list is cleared when an operation
        /// of its kind starts and filled from the worker thread under a lock on the list itself.
        /// </summary>
        private readonly List<SynchronizationHelperProgressEventArgs> _uploadSyncProgressList = new List<SynchronizationHelperProgressEventArgs>();
        private readonly List<SynchronizationHelperProgressEventArgs> _downloadSyncProgressList = new List<SynchronizationHelperProgressEventArgs>();
        private readonly List<SynchronizationHelperProgressEventArgs> _attachmentSyncProgressList = new List<SynchronizationHelperProgressEventArgs>();
        /// <summary>
        /// Volatile because CancelSynchronization sets it on the caller's thread while the worker
        /// loop reads it before each source.
        /// </summary>
        private volatile bool _cancel;
        /// <summary>
        /// The agent of the source being synchronized, so a cancel can reach it mid-source; it is
        /// null between operations.
        /// </summary>
        private SyncAgent _currentAgent;

        public SynchronizationHelper(CredentialsRequiredCallback credentialsCallback)
        {
            _credentialsCallback = credentialsCallback;
        }

        internal event EventHandler UploadCompleted;
        internal event EventHandler DownloadCompleted;
        internal event EventHandler AttachmentDownloadCompleted;
        internal event EventHandler<SynchronizationHelperProgressEventArgs> UploadProgressChanged;
        internal event EventHandler<SynchronizationHelperProgressEventArgs> DownloadProgressChanged;
        internal event EventHandler<SynchronizationHelperProgressEventArgs> AttachmentSyncProgressChanged;

        /// <summary>
        /// Set on the calling thread before the work is queued, so an immediate second call already
        /// sees the helper busy; cleared on the worker before the completed event.
        /// </summary>
        public bool Uploading { get; private set; }

        public bool Downloading { get; private set; }

        public bool DownloadingAttachments { get; private set; }

        /// <summary>
        /// Errors of the last upload, one line per failed layer; empty when none failed.
        /// </summary>
        public string UploadErrors { get; private set; }

        /// <summary>
        /// Set when a download worker finishes, in the same form as UploadErrors.
        /// </summary>
        public string DownloadErrors { get; private set; }

        /// <summary>
        /// One line per source whose attachment sync failed.
        /// </summary>
        public string DownloadAttachmentErrors { get; private set; }

        /// <summary>
        /// The live list, not a copy; the worker adds to it under a lock on the list.
        /// </summary>
        internal IList<SynchronizationHelperProgressEventArgs> UploadSyncProgressList
        {
            get { return _uploadSyncProgressList; }
        }

        internal IList<SynchronizationHelperProgressEventArgs> DownloadSyncProgressList
        {
            get { return _downloadSyncProgressList; }
        }

        internal IList<SynchronizationHelperProgressEventArgs> AttachmentSyncProgressList
        {
            get { return _attachmentSyncProgressList; }
        }

        /// <summary>
        /// Stops the running synchronization after the layer being synchronized.
        /// </summary>
        public void CancelSynchronization()
        {
            // The flag stops the loop before the next source, and CancellationPending asks the
            // running agent to stop the current one.
            _cancel = true;
            SyncAgent agent = _currentAgent;
            if (agent != null)
                agent.CancellationPending = true;
        }

        /// <summary>
        /// Uploads the edits of the feature sources, one agent per source, on a worker thread;
        /// UploadCompleted is raised at the end.
        /// </summary>
        public void Upload(IList<FeatureSource> featureSources)
        {
            if (IsBusy)
                throw new InvalidOperationException("Already synchronizing.");
            Uploading = true;
            _cancel = false;
            _uploadSyncProgressList.Clear();
            // Copies the caller's list so later changes to it do not affect the worker.
            List<FeatureSource> sources = new List<FeatureSource>(featureSources);
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    // The result is an empty string when every source succeeded.
                    UploadErrors = Run(sources, SyncDirection.UploadOnly, null, _uploadSyncProgressList, UploadProgressChanged);
                }
                finally
                {
                    // The flag is cleared before the event, so a handler can start another
                    // operation; both still run if Run throws. The event is raised on the worker
                    // thread.
                    Uploading = false;
                    Raise(UploadCompleted);
                }
            });
        }

        /// <summary>
        /// Downloads the features of the sources within the area (all when it is null) on a
        /// worker thread; DownloadCompleted is raised at the end.
        /// </summary>
        public void Download(Envelope refreshArea, IList<FeatureSource> featureSources)
        {
            if (IsBusy)
                throw new InvalidOperationException("Already synchronizing.");
            Downloading = true;
            _cancel = false;
            _downloadSyncProgressList.Clear();
            List<FeatureSource> sources = new List<FeatureSource>(featureSources);
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    // With a null refreshArea no download filter is set on the agents.
                    DownloadErrors = Run(sources, SyncDirection.Download, refreshArea, _downloadSyncProgressList, DownloadProgressChanged);
                }
                finally
                {
                    Downloading = false;
                    Raise(DownloadCompleted);
                }
            });
        }

        /// <summary>
        /// Downloads the attachments of the sources' features within the area on a worker
        /// thread; AttachmentDownloadCompleted is raised at the end.
        /// </summary>
        public void DownloadAttachments(Envelope refreshArea, IList<FeatureSource> featureSources)
        {
            if (IsBusy)
                throw new InvalidOperationException("Already synchronizing.");
            DownloadingAttachments = true;
            _cancel = false;
            _attachmentSyncProgressList.Clear();
            List<FeatureSource> sources = new List<FeatureSource>(featureSources);
            ThreadPool.QueueUserWorkItem(delegate
            {
                // Unlike Run, this loop makes no credential retry, so a 401 is recorded as an
                // error line.
                StringBuilder errors = new StringBuilder();
                try
                {
                    foreach (FeatureSource source in sources)
                    {
                        if (_cancel)
                            break;
                        MobileServiceConnection connection = GetConnection(source);
                        if (connection == null)
                            continue;
                        FeatureAttachmentSyncAgent agent = new FeatureAttachmentSyncAgent(source, connection);
                        if (refreshArea != null)
                            agent.DownloadFilter = new QueryFilter(refreshArea, GeometricRelationshipType.Intersect);
                        _currentAgent = agent;
                        SyncResults results = agent.Synchronize();
                        AddProgress(_attachmentSyncProgressList, AttachmentSyncProgressChanged, agent, results, errors, source);
                    }
                }
                finally
                {
                    _currentAgent = null;
                    // The lines collected so far are kept even when a source throws.
                    DownloadAttachmentErrors = errors.ToString();
                    DownloadingAttachments = false;
                    Raise(AttachmentDownloadCompleted);
                }
            });
        }

        /// <summary>
        /// Synchronizes a feature service layer's replica now (on the calling thread).
        /// </summary>
        public FeatureServiceReplicaResults SynchronizeFeatureService(FeatureServiceMapLayerInfo featureServiceMapLayerInfo, IDictionary<int, SyncOption> layerSyncOptions)
        {
            FeatureServiceReplicaManager manager = featureServiceMapLayerInfo.FeatureServiceConnection;
            // The replica is registered the first time the layer is synchronized.
            if (!manager.IsRegistered)
                manager.RegisterReplica();
            FeatureServiceReplicaResults results = manager.Synchronize(layerSyncOptions);
            // A failure is thrown to the caller instead of being returned in the results.
            if (results.Exception != null)
                throw results.Exception;
            return results;
        }

        private bool IsBusy
        {
            // True while any of the three background operations runs.
            get { return Uploading || Downloading || DownloadingAttachments; }
        }

        private string Run(List<FeatureSource> sources, SyncDirection direction, Envelope area, List<SynchronizationHelperProgressEventArgs> progressList, EventHandler<SynchronizationHelperProgressEventArgs> progressChanged)
        {
            StringBuilder errors = new StringBuilder();
            try
            {
                foreach (FeatureSource source in sources)
                {
                    // Checked only before each source; a source already under way is stopped only
                    // through CancellationPending.
                    if (_cancel)
                        break;
                    MobileServiceConnection connection = GetConnection(source);
                    // A source with no usable connection is skipped silently, with no progress
                    // record and no error line.
                    if (connection == null)
                        continue;
                    FeatureSyncAgent agent = new FeatureSyncAgent(source, connection);
                    agent.SynchronizationDirection = direction;
                    if (area != null)
                        agent.DownloadFilter = new QueryFilter(area, GeometricRelationshipType.Intersect);
                    _currentAgent = agent;
                    SyncResults results = agent.Synchronize();
                    // One retry only; if it fails again, that result is what gets recorded.
                    if (IsUnauthorized(results.Exception) && AskCredentials(connection))
                        results = agent.Synchronize();
                    AddProgress(progressList, progressChanged, agent, results, errors, source);
                }
            }
            finally
            {
                // Cleared even when an agent throws, so a later cancel does not reach a finished
                // agent.
                _currentAgent = null;
            }
            return errors.ToString();
        }

        private void AddProgress(List<SynchronizationHelperProgressEventArgs> progressList, EventHandler<SynchronizationHelperProgressEventArgs> progressChanged, SyncAgent agent, SyncResults results, StringBuilder errors, FeatureSource source)
        {
            SynchronizationHelperProgressEventArgs args = new SynchronizationHelperProgressEventArgs(agent, results);
            // The lock keeps the add apart from other code that locks the list while reading it.
            lock (progressList)
                progressList.Add(args);
            if (results.Exception != null)
                errors.AppendLine(string.Format("{0}: {1}", source.Name, GetErrorString(results.Exception)));
            // The event is raised on the worker thread, after the record is in the list.
            if (progressChanged != null)
                progressChanged(this, args);
        }

        // The mobile service connection of the cache layer a source belongs to.
        private static MobileServiceConnection GetConnection(FeatureSource source)
        {
            // Finds the cache layer by the source's mobile cache. A missing layer, a missing
            // connection or an invalid one all give null.
            MobileCacheMapLayerInfo info = MobileApplication.Current.Project.FindMobileCacheMapLayerInfo(source.MobileCache) as MobileCacheMapLayerInfo;
            if (info == null || info.MobileServiceConnection == null || !info.MobileServiceConnection.IsValid)
                return null;
            return info.MobileServiceConnection;
        }

        private static bool IsUnauthorized(Exception exception)
        {
            WebException webException = exception as WebException;
            // Only an HTTP response with status 401 counts. Other exceptions, and web exceptions
            // without an HTTP response, give false.
            HttpWebResponse response = webException == null ? null : webException.Response as HttpWebResponse;
            return response != null && response.StatusCode == HttpStatusCode.Unauthorized;
        }

        // Asks the application for credentials of the connection; false when none were given.
        private bool AskCredentials(MobileServiceConnection connection)
        {
            if (_credentialsCallback == null)
                return false;
            // A NetworkCredential goes to the web client protocol and a TokenCredential to the
            // connection. Any other non-null object is applied nowhere but still counts as given,
            // so Run retries.
            object credentials = _credentialsCallback(CredentialsType.WebCredentials, connection);
            NetworkCredential network = credentials as NetworkCredential;
            TokenCredential token = credentials as TokenCredential;
            if (network != null)
                connection.WebClientProtocol.Credentials = network;
            else if (token != null)
                connection.TokenCredential = token;
            return credentials != null;
        }

        private void Raise(EventHandler handler)
        {
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Text shown for a synchronization error: the web status for web failures, else the
        /// exception message.
        /// </summary>
        public static string GetErrorString(Exception exception)
        {
            // A missing exception gives an empty string.
            if (exception == null)
            {
                return string.Empty;
            }
            WebException webException = exception as WebException;
            if (webException != null && webException.Response is HttpWebResponse)
            {
                HttpWebResponse response = (HttpWebResponse)webException.Response;
                // For example, a 404 response whose status description is Not Found gives "Not
                // Found (404)".
                return string.Format("{0} ({1})", response.StatusDescription, (int)response.StatusCode);
            }
            return exception.Message;
        }
    }
}
