/*
 * Runs a task that uploads local feature edits to the server, downloads changed features for an
 * area, and then downloads attachments. Each phase is handed to a SynchronizationHelper, and the
 * task reacts to the helper's events. Synchronize starts only the upload. When the helper reports
 * the upload complete and it was not canceled, the handler starts a download of the stored refresh
 * area, and a completed, uncanceled download starts the attachment download, so the three phases
 * run in sequence. Uploads can also start on their own when features are edited, when the device
 * is cradled, or on a timer, depending on UploadSettings.AutoUploadOption. Completion times and
 * error text are kept in State, which is read from an XML file in Initialize and written back in
 * Uninitialize, while the task's settings are read and written with the project as XML or JSON.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Diagnostics;
using System.Threading;
using System.Collections.Generic;

using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Properties;
using Microsoft.WindowsMobile.Status;
using System.Windows.Forms;


namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
    /// <summary>
    /// The SynchronizeTask class is an ArcGIS Mobile task which provides two data synchronization workflows.
    /// The first update local (cached download) data by querying the server for data that has changed in a specific bounded area. 
    /// The second is to, apply local edits (upload) on the server. 
    /// </summary>
    public partial class SynchronizeTask : Task, IDisposable
	{

        /// <summary>
        /// Held by TimeToUpload so that overlapping timer ticks, which run on thread-pool threads,
        /// never start two automatic uploads at once; a tick that cannot take the lock just
        /// returns.
        /// </summary>
        private object _autoUploadLock = new object();
        /// <summary>
        /// Set only at the end of Initialize and cleared by Uninitialize, so Uninitialize unhooks
        /// the project and settings handlers only when Initialize finished adding them.
        /// </summary>
        private bool _initialized;
        /// <summary>
        /// Created stopped in Initialize; PostSettingsChanged is the only place that starts it,
        /// with a period taken from UploadSettings.
        /// </summary>
        private System.Threading.Timer _uploadTimer;
        private string _fileName;
        /// <summary>
        /// Stored by Synchronize and Download and reused by the completion handlers for the
        /// follow-on download and attachment phases; it stays null until one of those runs.
        /// </summary>
        private Envelope _refreshArea;
        private int _addedAttachmentsCount;
        private int _deleteAttachmentsCount;
        /// <summary>
        /// Watches the cradle-present system property; created by the first Initialize and released
        /// in Dispose.
        /// </summary>
        private SystemState _cradlePresent;
        private SynchronizationHelper _syncHelper;


        /// <summary>
        /// Builds default upload and download settings, then wires the helper's events, so the
        /// completion handlers that chain the phases are in place before the first upload.
        /// </summary>
        internal SynchronizeTask()
		{
			Name = (Resources.Synchronize);

			Description = (Resources.SynchronizeWithTheServer);

			LargeIcon = Utility.GetResourceIcon("Synchronize", IconSize.Large);

			this.DownloadSettings = new DownloadSettings();
			this.UploadSettings = new UploadSettings();

            _syncHelper = new SynchronizationHelper(MobileApplication.Current.GetCredentials);
            _syncHelper.DownloadCompleted += new EventHandler(SyncHelperDownloadCompleted);
            _syncHelper.UploadCompleted += new EventHandler(SyncHelperUploadCompleted);
            _syncHelper.UploadProgressChanged += new EventHandler<SynchronizationHelperProgressEventArgs>(SyncHelperUploadProgressChanged);
            _syncHelper.DownloadProgressChanged += new EventHandler<SynchronizationHelperProgressEventArgs>(SyncHelperDownloadProgressChanged);
            _syncHelper.AttachmentDownloadCompleted +=new EventHandler(SyncHelperAttachmentDownloadCompleted);
            _syncHelper.AttachmentSyncProgressChanged += new EventHandler<SynchronizationHelperProgressEventArgs>(SyncHelperAttachmentSyncProgressChanged);

		}

        #region SynchronizationHelper events

        private void SyncHelperAttachmentSyncProgressChanged(object sender, SynchronizationHelperProgressEventArgs e)
        {
            RaiseAttachmentSyncProgressChanged(e);
        }        
        /// <summary>
        /// Records when attachments last finished and copies the helper's error text into State,
        /// which lets a later Execute show the status page.
        /// </summary>
        private void SyncHelperAttachmentDownloadCompleted(object sender, EventArgs e)
        {
            State.LastAttachmentDownloadTime = DateTime.Now;
            State.LastDownloadAttachmentErrors = _syncHelper.DownloadAttachmentErrors;
            RaiseAttachmentDownloadCompleted();
        }
        private void SyncHelperUploadProgressChanged(object sender, SynchronizationHelperProgressEventArgs e)
        {
            RaiseUploadSyncProgressChanged(e);
        }
        private void SyncHelperDownloadProgressChanged(object sender, SynchronizationHelperProgressEventArgs e)
        {
            RaiseDownloadSyncProgressChanged(e);
        }

        /// <summary>
        /// Upload completion links to the next phase: State records the time and errors, listeners
        /// are told, and unless the upload was canceled a download of the stored _refreshArea
        /// starts. This holds for AutoUpload and Upload as well as Synchronize, so each uncanceled
        /// upload is followed by a download.
        /// </summary>
        private void SyncHelperUploadCompleted(object sender, System.EventArgs e)
        {
            State.LastUploadTime = DateTime.Now;
            State.LastUploadErrors = _syncHelper.UploadErrors;
            RaiseUploadCompleted();
            if (CancelUpload == false)
            {
                Download(_refreshArea);
            }
        }
        /// <summary>
        /// Same pattern for the download phase: after recording its time and errors, an uncanceled
        /// download leads into DownloadAttachment for the same area, which returns at once when no
        /// attachment sources are set.
        /// </summary>
        private void SyncHelperDownloadCompleted(object sender, System.EventArgs e)
        {
            State.LastDownloadTime = DateTime.Now;
            State.LastDownloadErrors = _syncHelper.DownloadErrors;
            RaiseDownloadCompleted();
            if (CancelDownload == false)
            {
                DownloadAttachment(_refreshArea);
            }
        }

        #endregion

        #region Task implementation

        /// <summary>
        /// Executes the synchronize task.
        /// </summary>
        public override void Execute()
        {
            // Three outcomes: while any phase is running, the progress page is shown again;
            // otherwise, if any completion time in State is newer than LastShownStatusTime, the
            // status page is shown so results are seen before a new run; otherwise the download
            // page starts a fresh workflow.
            if (IsSynchronizing)
            {
                Canceled = false;
                // The wait cursor covers page construction and the transition, and is restored
                // once Transition returns.
                Cursor.Current = Cursors.WaitCursor;
                MobileApplication.Current.Transition(new CurrentlyDownloadingPage(), true);
                Cursor.Current = Cursors.Default;
            }
            else if (State != null && (State.LastShownStatusTime < State.LastUploadTime || State.LastShownStatusTime < State.LastDownloadTime || State.LastShownStatusTime < State.LastAttachmentDownloadTime))
            {
                Cursor.Current = Cursors.WaitCursor;
                MobileApplication.Current.Transition(new SynchronizeStatusPage(), true);
                Cursor.Current = Cursors.Default;
            }
            else
            {
                Canceled = false;
                Cursor.Current = Cursors.WaitCursor;
                MobileApplication.Current.Transition(new DownloadPage(), true);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Initializes the synchronize task object.
        /// </summary>
        /// <remarks>Called when the project is opened.</remarks>
        protected internal override void Initialize()
        {
            // State is loaded first because Execute and the completion handlers read and write it.
            LoadState();

            MobileApplication.Current.Project.FeaturesChanged += MobileServiceFeaturesChanged;

            UploadSettingsPage.UploadSettingsChanged += PostSettingsChanged;

            // Guarded so a project reopened after Uninitialize reuses the same SystemState and
            // does not attach CradlePresentChanged twice.
            if (_cradlePresent == null)
            {
                _cradlePresent = new SystemState(SystemProperty.ConnectionsCradlePresent);
                _cradlePresent.Changed += CradlePresentChanged;
            }

            MobileApplication.Current.Project.SettingsPage.CreatingActionItems += SettingsPageCreatingActionItems;

            // Created with due time and period both infinite, which leaves it stopped; it has to
            // exist before the next call because PostSettingsChanged calls Change on it.
            _uploadTimer = new System.Threading.Timer(TimeToUpload, null, Timeout.Infinite, Timeout.Infinite);

            // Applies the loaded upload settings once now, which starts the timer or triggers a
            // cradle upload right away when those options are selected.
            PostSettingsChanged(null, EventArgs.Empty);

            _initialized = true;
        }


        private ListViewActionItem _settingsActionItem;
        private ExtendedListViewItem _settingsLvi;

        /// <summary>
        /// The list item and action item are built on the first request, and the same instance is
        /// added on each later request.
        /// </summary>
        private void SettingsPageCreatingActionItems(object sender, ActionItemEventArgs<ListViewActionItem> e)
        {
            if (_settingsLvi == null)
            {
                _settingsLvi = new ExtendedListViewItem(Resources.Synchronization);
                _settingsLvi.SecondaryStrings.Add(Resources.SynchronizationSettings);
                _settingsLvi.Image = Utility.GetResourceIcon("Synchronize", IconSize.Large);

                _settingsActionItem = new ListViewActionItem("Synchronize", _settingsLvi, ShowUploadSettings);
            }
            e.ActionItems.Add(_settingsActionItem);
        }

        private void ShowUploadSettings()
        {

            Cursor.Current = Cursors.WaitCursor;
            UploadSettingsPage uploadSettingsPage = new UploadSettingsPage();
            MobileApplication.Current.Transition(uploadSettingsPage, true);
            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Acts only under the WhenDataChanges option, and only for inserts, updates and deletes;
        /// other change types are ignored. AutoUpload itself throws InvalidOperationException if a
        /// synchronization is already running.
        /// </summary>
        private void MobileServiceFeaturesChanged(object sender, FeaturesChangedEventArgs e)
        {
            if (UploadSettings.AutoUploadOption != AutoUploadOption.WhenDataChanges)
            {
                return;
            }

            if (e.FeaturesChangedType == FeaturesChangedType.FeaturesInserted
                || e.FeaturesChangedType == FeaturesChangedType.FeaturesUpdated ||
                e.FeaturesChangedType == FeaturesChangedType.FeaturesDeleted)
            {
                AutoUpload();
            }
        }

        /// <summary>
        /// Stops the timer first so switching away from TimeInterval leaves no ticks pending, then
        /// starts whichever trigger the current option needs.
        /// </summary>
        private void PostSettingsChanged(object sender, EventArgs e)
        {
            _uploadTimer.Change(Timeout.Infinite, Timeout.Infinite);
            if (UploadSettings.AutoUploadOption == AutoUploadOption.WhenCradled)
            {
                // Called with null arguments so that a device already in its cradle when the
                // option is chosen uploads at once instead of waiting for the next cradle change.
                CradlePresentChanged(null, null);
            }
            else if (UploadSettings.AutoUploadOption == AutoUploadOption.TimeInterval)
            {
                // Minutes take precedence over hours. For example, AutoUploadMinutes 15 gives 1000
                // * 15 * 60 = 900000 ms, while minutes 0 and hours 2 gives 7200000 ms. With both
                // at zero, time stays 0 and the timer remains stopped.
                int time = 0;
                if (UploadSettings.AutoUploadMinutes > 0)
                {
                    time = (int)(1000 * (UploadSettings.AutoUploadMinutes * 60)); //milliseconds                    
                }
                else if (UploadSettings.AutoUploadHours > 0)
                {
                    time = (int)(1000 * (UploadSettings.AutoUploadHours * 60 * 60)); //milliseconds
                }

                if (time > 0)
                {
                    // The same value is used as due time and period, so the first upload happens
                    // one interval after the settings change and then repeats.
                    _uploadTimer.Change(time, time);
                }
            }
        }
        /// <summary>
        /// Timer callback on a thread-pool thread; it skips the tick when another tick holds the
        /// lock, and it skips calling AutoUpload while any phase is running.
        /// </summary>
        private void TimeToUpload(object obj)
        {
            if (Monitor.TryEnter(_autoUploadLock))
            {
                try
                {
                    if (IsSynchronizing == false)
                    {
                        AutoUpload();
                    }
                }
                finally
                {
                    Monitor.Exit(_autoUploadLock);
                }
            }
        }
        /// <summary>
        /// Reacts to the cradle property changing and to the direct call from PostSettingsChanged;
        /// uploads only when the option is WhenCradled and the device currently reports a cradle.
        /// </summary>
        private void CradlePresentChanged(object sender, ChangeEventArgs args)
        {
            if (UploadSettings.AutoUploadOption != AutoUploadOption.WhenCradled)
            {
                return;
            }
            if (SystemState.CradlePresent)
            {
                AutoUpload();
            }
        }

        /// <summary>
        /// Uninitializes the synchronize task object.
        /// </summary>
        /// <remarks>Called when the project is closed.</remarks>
        protected internal override void Uninitialize()
        {
            // If an upload is the running phase, setting CancelUpload keeps its completion handler
            // from starting a download after the project closes.
            if (IsSynchronizing)
            {
                CancelUpload = true;
                _syncHelper.CancelSynchronization();
            }

            // The timer is stopped and disposed here; Initialize creates a new one on the next
            // open.
            if (_uploadTimer != null)
            {
                _uploadTimer.Change(Timeout.Infinite, Timeout.Infinite);
                _uploadTimer.Dispose();
            }

            // Unhooks only what was hooked if Initialize ran to completion. The cradle handler
            // stays attached until Dispose.
            if (_initialized)
            {
                MobileApplication.Current.Project.FeaturesChanged -= MobileServiceFeaturesChanged;
                MobileApplication.Current.Project.SettingsPage.CreatingActionItems -= SettingsPageCreatingActionItems;
                UploadSettingsPage.UploadSettingsChanged -= PostSettingsChanged;
                _initialized = false;
            }

            // SaveState does not catch, so a serialization or I/O exception propagates out of
            // Uninitialize.
            SaveState();
        }

        #endregion

        /// <summary>
        /// Built on first use from the current project's file with the ".sync" argument, then
        /// cached, so later calls return the stored path while it is non-empty.
        /// </summary>
        private string FileName
        {
            get
            {
                if (string.IsNullOrEmpty(_fileName))
                {
                    _fileName = MobileApplication.Current.Project.ProjectFile.ConstructFileNameForHoldingState(".sync");
                }

                return _fileName;
            }
        }

        /// <summary>
        /// State is non-null after this returns. A missing file gives a new state. When opening or
        /// deserializing throws, the exception is only written to debug output, and State keeps its
        /// previous value or, if that was null, gets a new one.
        /// </summary>
        internal void LoadState()
        {
            FileStream fileStream = null;
            try
            {
                if (!File.Exists(FileName))
                {
                    State = new SynchronizeTaskState();
                    return;
                }

                fileStream = new FileStream(FileName, FileMode.Open);
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(SynchronizeTaskState));
                State = (SynchronizeTaskState)xmlSerializer.Deserialize(fileStream);
            }
            catch (Exception exc)
            {
                Debug.WriteLine(exc.ToString());
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }

            if (State == null)
            {
                State = new SynchronizeTaskState();
            }
        }

        /// <summary>
        /// FileMode.Create creates or truncates the file, so the whole state is replaced each time;
        /// the stream is closed in finally, but exceptions are not caught here.
        /// </summary>
        internal void SaveState()
        {
            FileStream fileStream = null;
            try
            {
                fileStream = new FileStream(FileName, FileMode.Create);
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(SynchronizeTaskState));
                xmlSerializer.Serialize(fileStream, State);

            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
        }

   
        /// <summary>
        /// Setter is private; assigned only by LoadState.
        /// </summary>
        internal SynchronizeTaskState State { get; private set; }

        internal DownloadSettings DownloadSettings
        { get; private set; }
        
        internal UploadSettings UploadSettings
        { get; private set; }

        /// <summary>
        /// CancelUpload and CancelDownload gate the phase chaining in the completion handlers;
        /// Synchronize clears CancelUpload and Download clears CancelDownload before each start.
        /// </summary>
        internal bool CancelUpload { get; private set; }

        internal bool CancelDownload { get; private set; }

        internal bool CancelAttachmentDownload { get; private set; }

        /// <summary>
        /// Cleared by Synchronize and set from outside this class; while true, progress events are
        /// not raised.
        /// </summary>
        internal bool PageDisposed { get; set; }

        /// <summary>
        /// Errors are recorded as text, so any non-empty string counts as a failed phase.
        /// </summary>
        private bool LastUploadHadErrors
       {
            get { return string.IsNullOrEmpty(State.LastUploadErrors) == false; }
        }

        private bool LastDownloadHadErrors
        {
            get { return string.IsNullOrEmpty(State.LastDownloadErrors) == false; }
        }

        /// <summary>
        /// Totals of added and deleted attachments across the upload sources, recomputed by Upload
        /// and Synchronize before each run; AutoUpload leaves the previous values.
        /// </summary>
        public int AddedAttachmentsCount
        {
            get { return _addedAttachmentsCount; }
            private set { _addedAttachmentsCount = value; }
        }
 
        public int DeletedAttachmentsCount
        {
            get { return _deleteAttachmentsCount; }
            private set { _deleteAttachmentsCount = value; }
        }

        /// <summary>
        /// True while the helper reports any of the three phases active; each start method throws
        /// InvalidOperationException when this is true.
        /// </summary>
        public bool IsSynchronizing
        {
            get { return Uploading || Downloading || DownloadingAttachments; }
        }

        /// <summary>
        /// Cleared by Execute when it shows the progress or download page.
        /// </summary>
        internal bool Canceled
        { get; set; }

        internal bool Uploading
        {
            get { return _syncHelper.Uploading; }
        }

        internal bool Downloading
        {
            get { return _syncHelper.Downloading; }
        }

        internal bool DownloadingAttachments
        {
            get { return _syncHelper.DownloadingAttachments; }
        }


        /// <summary>
        /// These three lists pass straight through to the helper's progress history.
        /// </summary>
        internal IList<SynchronizationHelperProgressEventArgs> UploadSyncProgressList
        {
            get
            {
                return _syncHelper.UploadSyncProgressList;
            }
        }

        internal IList<SynchronizationHelperProgressEventArgs> DownloadSyncProgressList
        {
            get
            {
                return _syncHelper.DownloadSyncProgressList;
            }
        }

        internal IList<SynchronizationHelperProgressEventArgs> AttachmentSyncProgressList
        {
            get
            {
                return _syncHelper.AttachmentSyncProgressList;
            }
        }
        
        /// <summary>
        /// Cancels only the running phase, checked in the order upload, download, attachments.
        /// Setting CancelUpload or CancelDownload also stops the completion handler from starting
        /// the next phase, so cancelling during an upload ends the whole workflow.
        /// </summary>
        internal void CancelSynchronization()
        {
            if (IsSynchronizing == false)
            {
                return;
            }
            if (_syncHelper.Uploading)
            {
                CancelUpload = true;
                _syncHelper.CancelSynchronization();
                RaiseUploadCanceled();               
            }
            else if (_syncHelper.Downloading)
            {
                CancelDownload = true;
                _syncHelper.CancelSynchronization();
                RaiseDownloadCanceled();
            }
            else if (_syncHelper.DownloadingAttachments)
            {
                _syncHelper.CancelSynchronization();
                RaiseAttachmentDownloadCanceled();
            }
        }

        /// <summary>
        /// Differs from Upload by replacing the upload source list with every feature source in the
        /// project, and by not recomputing attachment counts. It leaves _refreshArea unchanged, so
        /// the download started after the upload uses the area from the last Synchronize or
        /// Download, or null if neither has run.
        /// </summary>
        internal void AutoUpload()
        {
            if (IsSynchronizing)
            {
                throw new InvalidOperationException("Already synchronizing.");
            }

            // The enumeration is copied into a list before the source list is cleared and refilled
            // from it.
            IList<FeatureSourceInfo> featureSourceInfos = new List<FeatureSourceInfo>(MobileApplication.Current.Project.EnumerateFeatureSourceInfos());

            MobileApplication.Current.Project.SynchronizeTask.UploadSettings.FeatureSources.Clear();

            for (int i = 0; i < featureSourceInfos.Count; i++)
            {
                MobileApplication.Current.Project.SynchronizeTask.UploadSettings.FeatureSources.Add(featureSourceInfos[i].FeatureSource);
            }

            _syncHelper.Upload(MobileApplication.Current.Project.SynchronizeTask.UploadSettings.FeatureSources);

            RaiseUploadSyncStatusChanged();

        }

        /// <summary>
        /// Uploads the sources already chosen in UploadSettings. For example, two sources whose
        /// attachment managers report 3 and 2 added attachments give AddedAttachmentsCount 5;
        /// sources with no manager or no attachments add nothing.
        /// </summary>
        internal void Upload()
        {
            if (IsSynchronizing)
            {
                throw new InvalidOperationException("Already synchronizing.");
            }

            int addAttachmentsCount = 0;
            int deleteAttachmentsCount = 0;
            for(int i=0; i<MobileApplication.Current.Project.SynchronizeTask.UploadSettings.FeatureSources.Count;i++)
            {
                if (MobileApplication.Current.Project.SynchronizeTask.UploadSettings.FeatureSources[i].AttachmentManager != null && MobileApplication.Current.Project.SynchronizeTask.UploadSettings.FeatureSources[i].AttachmentManager.HasAttachments)
                {      
                    
                    addAttachmentsCount +=  MobileApplication.Current.Project.SynchronizeTask.UploadSettings.FeatureSources[i].AttachmentManager.GetAttachments(null, EditState.Added).Count;
                    deleteAttachmentsCount +=  MobileApplication.Current.Project.SynchronizeTask.UploadSettings.FeatureSources[i].AttachmentManager.GetAttachments(null, EditState.Deleted).Count; 
                }
            }

            AddedAttachmentsCount = addAttachmentsCount;
            DeletedAttachmentsCount = deleteAttachmentsCount;

            _syncHelper.Upload(MobileApplication.Current.Project.SynchronizeTask.UploadSettings.FeatureSources);

            RaiseUploadSyncStatusChanged();
        }

        /// <summary>
        /// Entry point for a full run. It clears the upload cancel flag and PageDisposed, stores
        /// the area for the later phases, and counts attachments as Upload does. It then starts
        /// only the upload; the download and attachment download follow from the completion
        /// handlers.
        /// </summary>
        internal void Synchronize(Envelope refreshArea)
        {
            if (IsSynchronizing)
            {
                throw new InvalidOperationException("Already synchronizing.");
            }

            CancelUpload = false;
            PageDisposed = false;
            _refreshArea = refreshArea;

            int addAttachmentsCount = 0;
            int deleteAttachmentsCount = 0;

            for (int i = 0; i < MobileApplication.Current.Project.SynchronizeTask.UploadSettings.FeatureSources.Count; i++)
            {
                if (MobileApplication.Current.Project.SynchronizeTask.UploadSettings.FeatureSources[i].AttachmentManager != null && MobileApplication.Current.Project.SynchronizeTask.UploadSettings.FeatureSources[i].AttachmentManager.HasAttachments)
                {

                    addAttachmentsCount += MobileApplication.Current.Project.SynchronizeTask.UploadSettings.FeatureSources[i].AttachmentManager.GetAttachments(null, EditState.Added).Count;
                    deleteAttachmentsCount += MobileApplication.Current.Project.SynchronizeTask.UploadSettings.FeatureSources[i].AttachmentManager.GetAttachments(null, EditState.Deleted).Count;
                }
            }

            AddedAttachmentsCount = addAttachmentsCount;
            DeletedAttachmentsCount = deleteAttachmentsCount;

            _syncHelper.Upload(MobileApplication.Current.Project.SynchronizeTask.UploadSettings.FeatureSources);

            RaiseUploadSyncStatusChanged();

        }

        /// <summary>
        /// Stores the area again so the attachment phase started after this download uses the same
        /// envelope, and clears CancelDownload so only a cancel during this run stops that phase.
        /// </summary>
        internal void Download(Envelope refreshArea)
        {
            if (IsSynchronizing)
            {
                throw new InvalidOperationException("Already synchronizing.");
            }

            CancelDownload = false;
            _refreshArea = refreshArea;
           
            _syncHelper.Download(refreshArea, DownloadSettings.FeatureSources);

            RaiseDownloadSyncStatusChanged();

        } 

        /// <summary>
        /// Returns without starting anything or raising an event when no attachment sources are
        /// configured, which ends the chain after the feature download.
        /// </summary>
        internal void DownloadAttachment(Envelope refreshArea)
        {
            if (IsSynchronizing)
            {
                throw new InvalidOperationException("Already synchronizing.");
            }

            if (DownloadSettings.FeatureSourceAttachments == null || DownloadSettings.FeatureSourceAttachments.Count == 0)
            {
                return;
            }

            CancelAttachmentDownload = false;
            _syncHelper.DownloadAttachments(refreshArea, DownloadSettings.FeatureSourceAttachments);

            RaiseAttachmentSyncStatusChanged();
        }


        #region Internal Events

        /// <summary>
        /// Every Raise method below returns at once after Dispose, so no listener hears from a
        /// disposed task.
        /// </summary>
        internal event EventHandler UploadSyncStatusChanged;
        private void RaiseUploadSyncStatusChanged()
        {
            if (_disposed)
            {
                return;
            }
            if (UploadSyncStatusChanged != null)
            {
                UploadSyncStatusChanged(this, EventArgs.Empty);
            }
        }

        internal event EventHandler DownloadSyncStatusChanged;
        private void RaiseDownloadSyncStatusChanged()
        {
            if (_disposed)
            {
                return;
            }
            if (DownloadSyncStatusChanged != null)
            {
                DownloadSyncStatusChanged(this, EventArgs.Empty);
            }
        }

        internal event EventHandler AttachmentSyncStatusChanged;
        private void RaiseAttachmentSyncStatusChanged()
        {
            if (_disposed)
            {
                return;
            }
            if (AttachmentSyncStatusChanged != null)
            {
                AttachmentSyncStatusChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Completed and canceled notifications are each followed by the matching status-changed
        /// event, so a listener on status alone also sees each phase end.
        /// </summary>
        internal event EventHandler UploadCompleted;
        private void RaiseUploadCompleted()
        {
            if (_disposed)
            {
                return;
            }
            if (UploadCompleted != null)
            {
                UploadCompleted(this, EventArgs.Empty);
            }

            RaiseUploadSyncStatusChanged();
        }

        internal event EventHandler UploadCanceled;
        private void RaiseUploadCanceled()
        {
            if (_disposed)
            {
                return;
            }
            if (UploadCanceled != null)
            {
                UploadCanceled(this, EventArgs.Empty);
            }
            RaiseUploadSyncStatusChanged();
        }

        internal event EventHandler DownloadCompleted;
        private void RaiseDownloadCompleted()
        {
            if (_disposed)
            {
                return;
            }
            if (DownloadCompleted != null)
            {
                DownloadCompleted(this, EventArgs.Empty);
            }
            RaiseDownloadSyncStatusChanged();
        }

        internal event EventHandler AttachmentDownloadCompleted;
        private void RaiseAttachmentDownloadCompleted()
        {
            if (_disposed)
            {
                return;
            }
            if (AttachmentDownloadCompleted != null)
            {
                AttachmentDownloadCompleted(this, EventArgs.Empty);
            }
            RaiseAttachmentSyncStatusChanged();
        }

        internal event EventHandler DownloadCanceled;
        private void RaiseDownloadCanceled()
        {
            if (_disposed)
            {
                return;
            }
            if (DownloadCanceled != null)
            {
                DownloadCanceled(this, EventArgs.Empty);
            }
            RaiseDownloadSyncStatusChanged();
        }

        internal event EventHandler AttachmentDownloadCanceled;
        private void RaiseAttachmentDownloadCanceled()
        {
            if (_disposed)
            {
                return;
            }
            if (AttachmentDownloadCanceled != null)
            {
                AttachmentDownloadCanceled(this, EventArgs.Empty);
            }
            RaiseAttachmentSyncStatusChanged();
        }

        /// <summary>
        /// Progress is suppressed after Dispose and while PageDisposed is true; unlike the
        /// completion events, it is not followed by a status change.
        /// </summary>
        internal event EventHandler<SynchronizationHelperProgressEventArgs> UploadSyncProgressChanged;
        private void RaiseUploadSyncProgressChanged(SynchronizationHelperProgressEventArgs e)
        {
            if (_disposed)
            {
                return;
            }

            //Don't update the progress controls anymore if the page isn't there.
            if (PageDisposed)
            {
               return;
            }
            if (UploadSyncProgressChanged != null)
            {
                UploadSyncProgressChanged(this, e);
            }
        }

        internal event EventHandler<SynchronizationHelperProgressEventArgs> DownloadSyncProgressChanged;
        private void RaiseDownloadSyncProgressChanged(SynchronizationHelperProgressEventArgs e)
        {
          
            if (_disposed)
            {
                return;
            }
            
            //Don't update the progress controls anymore if the page isn't there.
            if (PageDisposed)
            {
                // Unlike the upload and attachment versions, this removes every subscriber, so
                // download progress stays silent even after PageDisposed is cleared, until
                // handlers subscribe again.
                DownloadSyncProgressChanged = null;
                return;
            }
            if (DownloadSyncProgressChanged != null)
            {
                DownloadSyncProgressChanged(this, e);
            }
        }

        internal event EventHandler<SynchronizationHelperProgressEventArgs> AttachmentSyncProgressChanged;
        private void RaiseAttachmentSyncProgressChanged(SynchronizationHelperProgressEventArgs e)
        {
            if (_disposed)
            {
                return;
            }
            //Don't update the progress controls anymore if the page isn't there.
            if (PageDisposed)
            {
                return;
            }
            if (AttachmentSyncProgressChanged != null)
            {
                AttachmentSyncProgressChanged(this, e);
            }
        }

        #endregion

        #region ISerializable implementation

        /// <summary>
        /// Reads the name and description attributes, then walks the child elements. Known settings
        /// elements are deserialized, which moves the reader past them, and unknown ones are
        /// skipped. The closing tag is consumed before returning, leaving the caller's reader after
        /// this element.
        /// </summary>
        [Obsolete("Use ReadJson method")]
        public override void ReadXml(XmlReader reader)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }

            Name = reader.GetAttribute("name");
            Description = reader.GetAttribute("description");

            // A self-closing element has no children, so both settings objects keep their current
            // values.
            if (reader.IsEmptyElement)
            {
                reader.Read();
                return;
            }

            reader.Read();

            while (true)
            {
                if (reader.Name == "UploadSettings")
                {
						XmlSerializer xmlSerializer = new XmlSerializer(typeof(UploadSettings));
						UploadSettings = (UploadSettings)xmlSerializer.Deserialize(reader);
                }
                else if (reader.Name == "DownloadSettings")
                {
						XmlSerializer xmlSerializer = new XmlSerializer(typeof(DownloadSettings));
						DownloadSettings = (DownloadSettings)xmlSerializer.Deserialize(reader);
                }
                else if (reader.NodeType == XmlNodeType.EndElement)
                {
                    reader.Read();
                    return;
                }
                else if (reader.EOF)
                {
                    return;
                }
                else
                {
                    reader.Skip();
                }
            }

        }

        /// <summary>
        /// Writes UploadSettings before DownloadSettings as child elements; ReadXml accepts them in
        /// either order.
        /// </summary>
        [Obsolete("Use WriteJson method")]
        public override void WriteXml(XmlWriter writer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            //Should always be the first thing written  
            //to allow old code to read.
            Utility.WriteProjectSchemaVersionAttribute(writer); 
            writer.WriteAttributeString("name", Name);
            writer.WriteAttributeString("description", Description);

            XmlSerializer ser = new XmlSerializer(typeof(UploadSettings));
            ser.Serialize(writer, UploadSettings);

            ser = new XmlSerializer(typeof(DownloadSettings));
            ser.Serialize(writer, DownloadSettings);

        }

        /// <summary>
        /// Without a "synchronizeTask" key, the current name, description and settings are kept.
        /// When the key is present, its value must be a Dictionary&lt;string, object&gt; with
        /// "name" and "description" entries; the settings objects then read their own keys from
        /// that same dictionary.
        /// </summary>
        public override void ReadJson(IDictionary<string, object> readData)
        {
            if (readData.ContainsKey("synchronizeTask") == false)
            {
                return;
            }

            Dictionary<string, object> syncData = readData["synchronizeTask"] as Dictionary<string, object>;

            Name = syncData["name"] as string;
            Description = syncData["description"] as string;

            UploadSettings.ReadJson(syncData);
            DownloadSettings.ReadJson(syncData);

        }

        /// <summary>
        /// Mirrors ReadJson: everything goes into a new nested dictionary stored under
        /// "synchronizeTask", with the settings writing their keys alongside name and description.
        /// </summary>
        public override void WriteJson(IDictionary<string, object> writeData)
        {
            Dictionary<string, object> data = new Dictionary<string, object>();

            writeData.Add("synchronizeTask", data);

            data.Add("name", Name);
            data.Add("description", Description);
            UploadSettings.WriteJson(data);
            DownloadSettings.WriteJson(data);

        }

        #endregion

		#region IDisposable Members
        private bool _disposed;

		/// <summary>
		/// Always takes the full path with disposing true; calls after the first do nothing.
		/// </summary>
		public void Dispose()
		{		
            Dispose(true);
		}

        private void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            // _disposed is set in finally, so the task counts as disposed even if detaching a
            // handler throws.
            try
            {
                // Handlers are detached whether or not disposing is true; the timer and
                // SystemState are released only when it is.
                if (_cradlePresent != null)
                {
                    _cradlePresent.Changed -= CradlePresentChanged;
                }
                MobileApplication.Current.Project.FeaturesChanged -= MobileServiceFeaturesChanged;

                if (disposing)
                {
                    if (_uploadTimer != null)
                    {
                        _uploadTimer.Dispose();
                    }

                    if (_cradlePresent != null)
                    {
                        _cradlePresent.Dispose();
                        _cradlePresent = null;
                    }
                }



            }
            finally
            {
                _disposed = true;
            }
        }
		#endregion
	}
}
