/*
 * Builds a page that summarises the most recent synchronization, reading the project's
 * SynchronizeTask: its State timestamps and error strings, and its per-agent progress lists. The
 * constructor requires that task. OnLoad fills the GroupView with summary groups and one
 * selectable item per source result, recording in _syncType which summary it built last.
 * Activating an item opens a SyncResultsDetailsPage for that result. Upload items and attachment
 * items pass a fixed sync type, while the other result items read _syncType. The right soft key
 * checks project status and identity before returning to the task selection page.
 */
using System;
using System.Globalization;
using System.Text;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
    /// <summary>
    /// Page that presents the outcome of the last upload and download, so OnLoad must run before
    /// any result item can be activated.
    /// </summary>
    class SynchronizeStatusPage : Page
    {
        private System.ComponentModel.IContainer components;
        private GroupView GroupView;

        /// <summary>
        /// Set once in the constructor from the current project, never null after construction;
        /// OnLoad, the error properties and the item builders all read from it.
        /// </summary>
        SynchronizeTask _syncTask;

        Group _uploadSummaryGroup;
        Group _downloadSummaryGroup;
        /// <summary>
        /// Written by OnLoad, Upload in the upload branch and then Download if the download branch
        /// runs, and read by ResultItemActivated to choose the details view.
        /// </summary>
        SynchronizationHelper.SyncType _syncType;

        /// <summary>
        /// Applies localized resources to the soft keys, title bar, group view and form, then adds
        /// the group view; the two SetChildIndex calls leave GroupView at index 0 and TitleBar at
        /// index 1.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SynchronizeStatusPage));
            this.GroupView = new GroupView();
            this.SuspendLayout();
            resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
            resources.ApplyResources(this.LeftSoftKey, "LeftSoftKey");
            resources.ApplyResources(this.TitleBar, "TitleBar");
            resources.ApplyResources(this.GroupView, "GroupView");
            this.GroupView.Name = "GroupView";
            this.GroupView.SelectedItem = null;
            this.GroupView.SelectedTextColor = System.Drawing.SystemColors.HighlightText;
            this.GroupView.SelectionColor = System.Drawing.SystemColors.Highlight;
            this.GroupView.ShowLineSeparators = true;
            this.GroupView.VerticalPad = 8;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.GroupView);
            this.Name = "SynchronizeStatusPage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.GroupView, 0);
            this.ResumeLayout(false);
        }

        internal SynchronizeStatusPage()
        {
            // Must run first, because the lines after it change GroupView settings that the
            // designer code has just set, such as turning line separators back off.
            InitializeComponent();

            AutoUpdateLeftSoftKeyText = false;            
            GroupView.DrawGroupsRounded = true;
            GroupView.ShowLineSeparators = false;
            _uploadSummaryGroup = new Group();
            _downloadSummaryGroup = new Group();

            // The page has nothing to show without a synchronization task, so construction fails
            // with an InvalidOperationException instead of leaving _syncTask null.
            _syncTask = MobileApplication.Current.Project.SynchronizeTask;
            if (_syncTask == null)
            {
                throw new InvalidOperationException(ESRI.ArcGIS.Mobile.Client.Properties.Resources.Exception_MustBeSyncTaskInProject);
            }			            
        }

        /// <summary>
        /// Bold, non-selectable, multi-line text used for the status lines in every summary group.
        /// </summary>
        TextItem CreateHeaderItem(string text)
        {
            TextItem item = new TextItem(text);
            item.Multiline = true;
            item.Selectable = false;
            item.Style = TextItemStyle.Bold;
            return item;
        }

        /// <summary>
        /// Single-line bold timestamp, formatted with the current UI culture's number format as the
        /// format provider.
        /// </summary>
        TextItem CreateDateItem(DateTime dt)
        {            
            TextItem item = new TextItem(dt.ToString(CultureInfo.CurrentUICulture.NumberFormat));
            item.Selectable = false;
            item.Multiline = false;
            item.Style = TextItemStyle.Bold;
            return item;
        }

        /// <summary>
        /// Adds groups in display order: upload summary and upload results first, then download
        /// summary, download results and attachment results, and finally selects the first item
        /// before the base load runs.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // We always want a different date time to come back
            // next time we are created.
            _syncTask.State.LastShownStatusTime = DateTime.Now;

            Group group;
            // The upload summary group is added whenever upload settings list at least one feature
            // source, even if the condition below leaves it with no items.
            if (MobileApplication.Current.Project.SynchronizeTask.UploadSettings.FeatureSources.Count > 0)
            {
                GroupView.Groups.Add(_uploadSummaryGroup);
                // Upload is treated as the latest operation when its time is later than the
                // download time or no download was ever recorded. Example: upload 10:05 and
                // download 10:00 selects this branch, while upload 10:00 and download 10:05 skips
                // it.
                if (_syncTask.State.LastUploadTime > _syncTask.State.LastDownloadTime ||
                    _syncTask.State.LastDownloadTime.Ticks <= 0) //case 1
                {
                    _syncType = SynchronizationHelper.SyncType.Upload;
                    SmallIcon = Utility.GetResourceIcon("Upload", IconSize.Small);
                    _uploadSummaryGroup.Items.Add(CreateHeaderItem(ESRI.ArcGIS.Mobile.Client.Properties.Resources.LastUploadOperation));
                    _uploadSummaryGroup.Items.Add(CreateDateItem(_syncTask.State.LastUploadTime));
                    if (LastUploadHadErrors)
                    {                        
                        _uploadSummaryGroup.Items.Add(CreateHeaderItem(ESRI.ArcGIS.Mobile.Client.Properties.Resources.ErrorsOccurredWhileUploading));                        
                    }
                    else
                    {                        
                        _uploadSummaryGroup.Items.Add(CreateHeaderItem(ESRI.ArcGIS.Mobile.Client.Properties.Resources.UploadSucceeded));                        
                    }


                   // Create main result
                    if (_syncTask.UploadSyncProgressList == null ||_syncTask.UploadSyncProgressList.Count == 0)
                    {
                        if (LastUploadHadErrors)
                        {
                            group = new Group();
                            TextItem ti = new TextItem(_syncTask.State.LastUploadErrors);
                            ti.Style = TextItemStyle.Normal;
                            ti.Selectable = false;
                            ti.Multiline = true;
                            group.Items.Add(ti);
                            GroupView.Groups.Add(group);
                        }
                    }
                    else
                    {
                        group = new Group();
                        foreach (SynchronizationHelperProgressEventArgs e2 in _syncTask.UploadSyncProgressList)
                        {
                            TextItem uploadItem = CreateResultItem(e2);
                            // CreateResultItem already attached ResultItemActivated, so it is
                            // removed first and only the upload handler fires, which always opens
                            // details with the Upload type.
                            uploadItem.Activated -= new EventHandler(ResultItemActivated);
                            uploadItem.Activated += new EventHandler(UploadResultItemActivated);
                            group.Items.Add(uploadItem);
                        }
                        GroupView.Groups.Add(group);
                    }

                    
                }
            }
            // Always build the download summary so it will show in the UI
            {
                // Download content depends only on download settings and on a recorded download
                // time, not on whether the upload branch ran.
                if (MobileApplication.Current.Project.SynchronizeTask.DownloadSettings.FeatureSources.Count > 0)
                {
                    // A download summary appears only after at least one download has run. When
                    // the upload branch also ran, this branch overwrites _syncType and SmallIcon;
                    // upload result entries open their detail pages with the upload type.
                    if (_syncTask.State.LastDownloadTime.Ticks > 0) //case 2
                    {
                        _syncType = SynchronizationHelper.SyncType.Download;
                        SmallIcon = Utility.GetResourceIcon("Download", IconSize.Small);
                        GroupView.Groups.Add(_downloadSummaryGroup);
                        _downloadSummaryGroup.Items.Add(CreateHeaderItem(ESRI.ArcGIS.Mobile.Client.Properties.Resources.LastDownloadOperation));
                        _downloadSummaryGroup.Items.Add(CreateDateItem(_syncTask.State.LastDownloadTime));
                        // Errors take precedence over cancellation, and cancellation over success,
                        // so a canceled download that also recorded errors reports the errors.
                        if (LastDownloadHadErrors)
                        {
                            _downloadSummaryGroup.Items.Add(CreateHeaderItem(ESRI.ArcGIS.Mobile.Client.Properties.Resources.ErrorsOccurredWhileGettingData));
                        }
                        else if (_syncTask.Canceled)
                        {
                            _downloadSummaryGroup.Items.Add(CreateHeaderItem("Download Canceled"));
                        }
                        else
                        {
                            _downloadSummaryGroup.Items.Add(CreateHeaderItem(ESRI.ArcGIS.Mobile.Client.Properties.Resources.DownloadSucceeded));
                        }

                        // Create main result
                        if (_syncTask.DownloadSyncProgressList == null ||_syncTask.DownloadSyncProgressList.Count == 0)
                        {
                            group = new Group();
                            if (LastDownloadHadErrors)
                            {
                                TextItem ti = new TextItem(_syncTask.State.LastDownloadErrors);
                                ti.Style = TextItemStyle.Normal;
                                ti.Selectable = false;
                                ti.Multiline = true;
                                group.Items.Add(ti);
                                GroupView.Groups.Add(group);
                            }
                        }
                        else
                        {
                            group = new Group();
                            // Download result items keep ResultItemActivated, which uses
                            // _syncType, set to Download just above.
                            foreach (SynchronizationHelperProgressEventArgs e2 in _syncTask.DownloadSyncProgressList)
                            {
                                group.Items.Add(CreateResultItem(e2));
                            }
                            GroupView.Groups.Add(group);
                        }

                        // Add attachment information when downloading
                        if (_syncTask.DownloadSettings.FeatureSourceAttachments != null && _syncTask.DownloadSettings.FeatureSourceAttachments.Count > 0)
                        {
                            Group g = new Group();
                            TextItem header = new TextItem(ESRI.ArcGIS.Mobile.Client.Properties.Resources.AttachmentHeader);
                            header.Multiline = true;
                            header.Selectable = false;
                            header.Style = TextItemStyle.Bold;
                            g.Items.Add(header);
                            if (LastDownloadAttachmentHadErrors)
                            {
                                g.Items.Add(CreateHeaderItem(ESRI.ArcGIS.Mobile.Client.Properties.Resources.ErrorDownloadingAttachments));
                            }
                            else if (_syncTask.Canceled)
                            {
                                g.Items.Add(CreateHeaderItem("AttachmentDownload Canceled"));
                            }
                            else
                            {
                                g.Items.Add(CreateHeaderItem(ESRI.ArcGIS.Mobile.Client.Properties.Resources.AttachmentDownloadSuccess));
                            }

                            // A null attachment progress list leaves the group with just the
                            // header and the status line.
                            if(_syncTask.AttachmentSyncProgressList != null)
                            {
                                foreach (SynchronizationHelperProgressEventArgs e2 in _syncTask.AttachmentSyncProgressList)
                                {
                                    g.Items.Add(CreateAttachmentResultItem(e2));
                                }
                            }
                            // Create download attachment result
                            GroupView.Groups.Add(g);
                        }
                    }
                } else
                {
                    _downloadSummaryGroup.Items.Add(CreateHeaderItem(ESRI.ArcGIS.Mobile.Client.Properties.Resources.YouHaveNotUploadedAndYouHaveNotDownladedData));
                }

                GroupView.SelectFirstItem();
                
            } 
                
            // end case 2

            base.OnLoad(e);
        }

        /// <summary>
        /// Builds one selectable result item named after the agent's feature source, with the
        /// progress args kept as its Tag for the detail handlers.
        /// </summary>
        TextItem CreateResultItem(SynchronizationHelperProgressEventArgs e)
        {
            FeatureSource fs = FeatureSourceFromSyncAgent(e.Agent);
            TextItem item = new TextItem<SynchronizationHelperProgressEventArgs>(fs.Name, e);

            item.Multiline = false;
            item.Selectable = true;
            // Reads the agent back from the item's Tag, which holds the same args passed in as e.
            SyncAgent sa = ((TextItem<SynchronizationHelperProgressEventArgs>)item).Tag.Agent;
            bool errorsUploadingAttachments = false;
            // Only a FeatureSyncAgent carries attachment results; any failed attachment upload
            // counts as an error for the icon.
            if (sa is FeatureSyncAgent)
            {
                if (((FeatureSyncAgent)sa).AttachmentSyncResults != null)
                {
                    errorsUploadingAttachments = ((FeatureSyncAgent)sa).AttachmentSyncResults.AttachmentsFailedUpload.Count > 0;
                }
            }

            // A green check needs both no exception in the results and no failed attachment
            // uploads; either problem gives the red icon.
            if (e.Results.Exception == null && !errorsUploadingAttachments)
            {
                item.Icon = Utility.GetResourceIcon("Checked", IconSize.Small);
            }
            else
            {
                item.Icon = Utility.GetResourceIcon("TrafficLightRed", IconSize.Small);
            }
            item.Activated += new EventHandler(ResultItemActivated);
            return item;
        }


        /// <summary>
        /// Same shape as CreateResultItem, but for attachment agents; only the results' exception
        /// decides the icon.
        /// </summary>
        TextItem CreateAttachmentResultItem(SynchronizationHelperProgressEventArgs e)
        {            
            FeatureSource fs = FeatureSourceAttachmentFromSyncAgent(e.Agent);
            TextItem item = new TextItem<SynchronizationHelperProgressEventArgs>(fs.Name, e);

            item.Multiline = false;
            item.Selectable = true;

            if (e.Results.Exception == null)
            {
                item.Icon = Utility.GetResourceIcon("Checked", IconSize.Small);
            }
            else
            {
                item.Icon = Utility.GetResourceIcon("TrafficLightRed", IconSize.Small);
            }
            item.Activated += new EventHandler(AttachmentResultItemActivated);
            return item;
        }

        /// <summary>
        /// Opens details for the tapped result using _syncType, so the type passed depends on which
        /// summary OnLoad built last.
        /// </summary>
        void ResultItemActivated(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            TextItem<SynchronizationHelperProgressEventArgs> i = (TextItem<SynchronizationHelperProgressEventArgs>)sender;
            // The wait cursor is shown only around page construction and transition, then reset.
            MobileApplication.Current.Transition(new SyncResultsDetailsPage(i.Tag.Agent, i.Tag.Results,_syncType), true);
            Cursor.Current = Cursors.Default;
        }

        private void UploadResultItemActivated(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            TextItem<SynchronizationHelperProgressEventArgs> i = (TextItem<SynchronizationHelperProgressEventArgs>)sender;
            MobileApplication.Current.Transition(new SyncResultsDetailsPage(i.Tag.Agent, i.Tag.Results, SynchronizationHelper.SyncType.Upload), true);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Attachment details get a null agent and the DownloadAttachment type, so only the stored
        /// results identify the source.
        /// </summary>
        void AttachmentResultItemActivated(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            TextItem<SynchronizationHelperProgressEventArgs> i = (TextItem<SynchronizationHelperProgressEventArgs>)sender;
            MobileApplication.Current.Transition(new SyncResultsDetailsPage(null, i.Tag.Results, SynchronizationHelper.SyncType.DownloadAttachment), true);
            Cursor.Current = Cursors.Default;
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
        }

        /// <summary>
        /// Null or empty error text means the last upload reported no errors; the other two
        /// properties apply the same rule to download and attachment download.
        /// </summary>
        bool LastUploadHadErrors
        {
            get
            {
                return !String.IsNullOrEmpty(_syncTask.State.LastUploadErrors);
            }
        }

        bool LastDownloadHadErrors
        {
            get
            {
                return !String.IsNullOrEmpty(_syncTask.State.LastDownloadErrors);
            }
        }

        bool LastDownloadAttachmentHadErrors
        {
            get
            {
                return !String.IsNullOrEmpty(_syncTask.State.LastDownloadAttachmentErrors);
            }
        }

        /// <summary>
        /// Returns the feature source only for a FeatureSyncAgent; any other agent type yields
        /// null.
        /// </summary>
        FeatureSource FeatureSourceFromSyncAgent(SyncAgent sa)
        {
            FeatureSyncAgent fsa = sa as FeatureSyncAgent;
            if (fsa != null)
            {
                return fsa.FeatureSource;
            }
            return null;
        }

        /// <summary>
        /// Returns the feature source only for a FeatureAttachmentSyncAgent; any other agent type
        /// yields null.
        /// </summary>
        FeatureSource FeatureSourceAttachmentFromSyncAgent(SyncAgent sa)
        {
            FeatureAttachmentSyncAgent fsa = sa as FeatureAttachmentSyncAgent;
            if (fsa != null)
            {
                return fsa.FeatureSource;
            }
            return null;
        }

        /// <summary>
        /// Leaves the page in one of three ways: the project status page if problems were found,
        /// the identities page if an identity is needed, or the task selection page otherwise.
        /// </summary>
        protected override void RightSoftKeyClick(Object sender, EventArgs e)
        {
            StringBuilder errors = new StringBuilder();
            // GetProjectStatus fills errors through the ref parameter, and that text is passed on
            // to the status page.
            bool hasProblems = Utility.GetProjectStatus(ref errors);
            if (hasProblems)
            {
                Cursor.Current = Cursors.WaitCursor;
                Pages.CurrentProjectStatus ps = new Pages.CurrentProjectStatus(errors);
                MobileApplication.Current.Transition(ps, true);
                Cursor.Current = Cursors.Default;
            }
            else
            {
                //Check to see if identity is needed to replace in col up
                foreach (FeatureSourceInfo fsi in MobileApplication.Current.Project.EnumerateFeatureSourceInfos())
                {
                    // Any feature source whose operation is Identity requires a current identity
                    // before tasks can be used.
                    if (fsi.OperationId == FeatureSourceOperationIds.Identity)
                    {
                        if (MobileApplication.Current.Project.IdentityManager.CurrentIdentity == null)
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            MobileApplication.Current.Transition(new Pages.IdentitiesPage(), true);
                            Cursor.Current = Cursors.Default;
                            // Returning here also skips base.RightSoftKeyClick, so that the user
                            // first picks an identity.
                            return;
                        }
                    }
                }

                Cursor.Current = Cursors.WaitCursor;
                // Reached only when there are no project problems and no missing identity.
                MobileApplication.Current.Transition(MobileApplication.Current.Project.SelectTaskPage);
                // This page was sometimes not showing as dismissed in Pocket PC.
                RaisePageDismissed(e);
                Cursor.Current = Cursors.Default;
            }
            base.RightSoftKeyClick(sender, e);
        }

        /// <summary>
        /// Disposes the designer container when called with disposing true, then lets the base page
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
