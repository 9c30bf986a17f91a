/*
 * Lets the user pick which feature sources to upload and download before a synchronization. On
 * load the page clears the upload and download lists in the project's synchronize task settings.
 * It counts pending edits on the device. It then fills an upload group, shown only when edits
 * exist, and a download group, with check items whose Tag holds a FeatureSource. Checking or
 * unchecking an item changes the matching list in the synchronize task settings, keeps the group's
 * check-all item in step and turns the right soft key on when either list is non-empty. The right
 * soft key either moves on to attachment selection or starts the download; the left soft key may
 * redirect to identity pages first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
    /// <summary>
    /// Page whose two groups share one layout. Index 0 is a bold header, index 1 is the check-all
    /// item and layer items start at index 2, so every loop over items begins at 2.
    /// </summary>
    internal class DownloadPage : Page
    {
        /// <summary>
        /// Both groups are built in the constructor but are only added to GroupView by the
        /// list-building methods, so a group with no reason to appear is never shown.
        /// </summary>
        private Group _downloadGroup;
        private Group _uploadGroup;

        /// <summary>
        /// Pending edit counts summed by QueryDeviceStatus and read only through HasUpdates. They
        /// are reset on each pass, so they reflect the device state at the last load.
        /// </summary>
        private int _created;
        private int _modified;
        private int _deleted;
        private int _createdAttachments;
        private int _deleteAttachments;

        /// <summary>
        /// Check-all items at index 1 of each group. Their Checked value is recomputed after each
        /// item change and is true only when every item from index 2 on is checked.
        /// </summary>
        private CheckItem _upLoadAllCI;
        private CheckItem _downLoadAllCI;

        private IContainer components;
        private GroupView GroupView;

        public DownloadPage()
        {
            InitializeComponent();

            // These settings run after InitializeComponent, so ShowLineSeparators = false
            // overrides the true set in the designer code.
            GroupView.DrawGroupsRounded = true;
            GroupView.ShowLineSeparators = false;

            // The header text for the download group is taken from this column's ColumnName, so
            // the column and the TextItem carry the same resource string.
            DataColumn downloadGroup =
                new DataColumn(Resources.SelectLayersToDownload);
            _downloadGroup = new Group<DataColumn>(downloadGroup);
            TextItem selectDownload = new TextItem(downloadGroup.ColumnName);
            selectDownload.Multiline = true;
            selectDownload.Selectable = false;
            selectDownload.Style = TextItemStyle.Bold;
            _downloadGroup.Items.Add(selectDownload);

            // Activated, not CheckedChanged, drives the bulk toggle, so user taps on this item go
            // through DownloadAllCI_Activated.
            _downLoadAllCI = new CheckItem(Resources.CheckUncheckAll, TextItemStyle.Normal, false, true);
            _downLoadAllCI.Activated += DownloadAllCI_Activated;
            _downloadGroup.Items.Add(_downLoadAllCI);


            _uploadGroup = new Group();
            TextItem selectUpload = new TextItem(Resources.SelectLayersToUpload);
            selectUpload.Multiline = true;
            selectUpload.Selectable = false;
            selectUpload.Style = TextItemStyle.Bold;
            _uploadGroup.Items.Add(selectUpload);

            _upLoadAllCI = new CheckItem(Resources.CheckUncheckAll, TextItemStyle.Normal, false, true);
            _upLoadAllCI.Activated += UploadAllCI_Activated;
            _uploadGroup.Items.Add(_upLoadAllCI);

            SmallIcon = Utility.GetResourceIcon("Synchronize", IconSize.Small);
        }

        /// <summary>
        /// Copies the check-all state onto every item from index 2 on, including the fixed identity
        /// items, so unchecking all also clears those.
        /// </summary>
        private void DownloadAllCI_Activated(object sender, EventArgs e)
        {
            if (_downLoadAllCI.Checked)
            {
                for (int i = 2; i < _downloadGroup.Items.Count; i++)
                {
                    (_downloadGroup.Items[i] as CheckItem).Checked = true;
                }
            }
            else
            {
                for (int i = 2; i < _downloadGroup.Items.Count; i++)
                {
                    (_downloadGroup.Items[i] as CheckItem).Checked = false;
                }
            }

        }

        private void UploadAllCI_Activated(object sender, EventArgs e)
        {
            if (_upLoadAllCI.Checked)
            {
                for (int i = 2; i < _uploadGroup.Items.Count; i++)
                {
                    (_uploadGroup.Items[i] as CheckItem).Checked = true;
                }
            }
            else
            {
                for (int i = 2; i < _uploadGroup.Items.Count; i++)
                {
                    (_uploadGroup.Items[i] as CheckItem).Checked = false;
                }
            }
        }

        /// <summary>
        /// The three settings lists are cleared before UpdateList runs, so the selections are
        /// rebuilt only from this page's check items. Coming from ChooseToDownloadPage, the left
        /// key is relabelled Cancel.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            MobileApplication.Current.Project.SynchronizeTask.DownloadSettings.FeatureSources.Clear();
            MobileApplication.Current.Project.SynchronizeTask.DownloadSettings.FeatureSourceAttachments.Clear();
            MobileApplication.Current.Project.SynchronizeTask.UploadSettings.FeatureSources.Clear();
            if (this.BackPage is ChooseToDownloadPage)
            {
                LeftSoftKey.Text = Resources.Cancel;
            }
            this.UpdateList();
            base.OnLoad(e);
        }

        /// <summary>
        /// QueryDeviceStatus must run first because HasUpdates reads the counts it fills. Nothing
        /// is listed unless some layer has a service and at least one feature source. The upload
        /// group is added before the download group, so it comes first when both are present.
        /// </summary>
        private void UpdateList()
        {
            this.QueryDeviceStatus();

            if (this.HasFeatureSourcesWithConnection())
            {
                if (this.HasUpdates)
                {
                    this.UpdateUploadLayersList();
                }

                this.UpdateDownloadLayersList();
            }

        }

        /// <summary>
        /// Lists sources from service-backed layers that can be edited, meaning not Disabled,
        /// ReadOnly or Tracking. An identity source gets a fixed, checked, non-selectable item. A
        /// source gets a normal, initially unchecked item only when it has feature edits or pending
        /// added or deleted attachments.
        /// </summary>
        private void UpdateUploadLayersList()
        {
            GroupView.Groups.Add(_uploadGroup);

            foreach (CacheMapLayerInfo layerInfo in MobileApplication.Current.Project.EnumerateCacheMapLayerInfos())
            {
                if (layerInfo.HasService)
                {
                    foreach (FeatureSource featureSource in layerInfo.MobileCache.FeatureSources)
                    {
                        FeatureSourceInfo featureSourceInfo = MobileApplication.Current.Project.FindFeatureSourceInfo(featureSource);
                        if (featureSourceInfo.OperationId != FeatureSourceOperationIds.Disabled &&
                            featureSourceInfo.OperationId != FeatureSourceOperationIds.ReadOnly &&
                            featureSourceInfo.OperationId != FeatureSourceOperationIds.Tracking)
                        {

                            if (featureSourceInfo.OperationId == FeatureSourceOperationIds.Identity)
                            {
                                CheckItem identity = new CheckItem(featureSource.Name, TextItemStyle.Normal, true, false);
                                identity.Tag = featureSource;
                                _uploadGroup.Items.Add(identity);
                            }

                            // Attachment changes count only when the source allows attachments and
                            // has an attachment manager. For example, 2 added plus 1 deleted gives
                            // counter 3, which lists the source even with no feature edits.
                            int counter = 0;
                            if (featureSourceInfo.AllowAttachments && featureSourceInfo.FeatureSource.AttachmentManager != null)
                            {
                                counter += featureSourceInfo.FeatureSource.AttachmentManager.GetAttachments(null, EditState.Added).Count;
                                counter += featureSourceInfo.FeatureSource.AttachmentManager.GetAttachments(null, EditState.Deleted).Count;
                            }

                            if (featureSourceInfo.FeatureSource.HasEdits || counter > 0)
                            {
                                CheckItem ci = new CheckItem(featureSource.Name, TextItemStyle.Normal, false);
                                ci.Tag = featureSource;
                                ci.CheckedChanged += UploadItemCheckedChanged;
                                _uploadGroup.Items.Add(ci);
                            }
                        }
                    }
                }
            }

            UploadSettings uploadSettings = MobileApplication.Current.Project.SynchronizeTask.UploadSettings;

            // Only selectable items are pushed into the settings here. The fixed identity items
            // are picked up afterwards by SaveUploadSettings, which rebuilds the list from every
            // checked item.
            for (int i = 2; i < _uploadGroup.Items.Count; i++)
            {
                CheckItem ci = _uploadGroup.Items[i] as CheckItem;


                FeatureSource featureSource = (FeatureSource)ci.Tag;
                if (ci.Selectable && featureSource != null)
                {
                    UpdateUploadSettings(ci, uploadSettings);
                }
            }

            SaveUploadSettings();

            DownloadSettings downloadSettings = MobileApplication.Current.Project.SynchronizeTask.DownloadSettings;
            // The download list is still empty at this point because OnLoad cleared it, so the key
            // depends on the upload selection until UpdateDownloadLayersList recomputes it.
            this.RightSoftKey.Enabled = uploadSettings.FeatureSources.Count > 0 || downloadSettings.FeatureSources.Count > 0;
        }

        /// <summary>
        /// Lists sources from service-backed layers, except Disabled and Logging ones. Arriving
        /// from ChooseToDownloadPage, every source is listed and starts checked. Otherwise only
        /// sources marked DownloadUpdates are listed and they start unchecked. In both cases
        /// identity sources get fixed, checked, non-selectable items.
        /// </summary>
        private void UpdateDownloadLayersList()
        {
            this.GroupView.Groups.Add(_downloadGroup);

            foreach (CacheMapLayerInfo layerInfo in MobileApplication.Current.Project.EnumerateCacheMapLayerInfos())
            {
                if (layerInfo.HasService)
                {
                    foreach (FeatureSource featureSource in layerInfo.MobileCache.FeatureSources)
                    {
                        FeatureSourceInfo featureSourceInfo = MobileApplication.Current.Project.FindFeatureSourceInfo(featureSource);
                        if (featureSourceInfo.OperationId != FeatureSourceOperationIds.Disabled &&
                            featureSourceInfo.OperationId != FeatureSourceOperationIds.Logging)
                        {
                            if (this.BackPage is ChooseToDownloadPage)
                            {
                                if (featureSourceInfo.OperationId == FeatureSourceOperationIds.Identity)
                                {
                                    CheckItem identity = new CheckItem(featureSource.Name, TextItemStyle.Normal, true, false);
                                    identity.Tag = featureSource;
                                    _downloadGroup.Items.Add(identity);
                                } 
                                else
                                {
                                    CheckItem ci = new CheckItem(featureSource.Name, TextItemStyle.Normal, true);
                                    ci.Tag = featureSource;
                                    ci.CheckedChanged += DownloadItemCheckedChanged;
                                    _downloadGroup.Items.Add(ci);
                                }                              
                            }
                            else
                            {
                                if (featureSourceInfo.DownloadUpdates)
                                {
                                    if (featureSourceInfo.OperationId == FeatureSourceOperationIds.Identity)
                                    {
                                        CheckItem identity = new CheckItem(featureSource.Name, TextItemStyle.Normal, true, false);
                                        identity.Tag = featureSource;
                                        _downloadGroup.Items.Add(identity);
                                    }
                                    else
                                    {
                                        CheckItem ci = new CheckItem(featureSource.Name, TextItemStyle.Normal, false);
                                        ci.Tag = featureSource;
                                        ci.CheckedChanged += DownloadItemCheckedChanged;
                                        _downloadGroup.Items.Add(ci);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            DownloadSettings downloadSettings = MobileApplication.Current.Project.SynchronizeTask.DownloadSettings;

            // Example: from ChooseToDownloadPage with one identity source and two others, items 2
            // to 4 are all checked. The two selectable ones are added here, all three are checked,
            // and the check-all item ends up checked.
            for (int i = 2; i < _downloadGroup.Items.Count; i++)
            {
                CheckItem ci = _downloadGroup.Items[i] as CheckItem;
                FeatureSource featureSource = (FeatureSource)ci.Tag;

                if (ci.Selectable)
                {
                    UpdateDownloadSettings(ci, downloadSettings);
                }
            }

            // Rebuilds the download list from the checked items, so the fixed identity items are
            // included too.
            this.SaveDownloadSettings();

            UploadSettings uploadSettings = MobileApplication.Current.Project.SynchronizeTask.UploadSettings;
            this.RightSoftKey.Enabled = uploadSettings.FeatureSources.Count > 0 || downloadSettings.FeatureSources.Count > 0;
        }

        /// <summary>
        /// Raised by a selectable download item. It updates the download list for that one item and
        /// then re-evaluates the right soft key against both lists.
        /// </summary>
        private void DownloadItemCheckedChanged(object sender, CheckedEventArgs e)
        {
            CheckItem ci = e.CheckItem;
            DownloadSettings downloadSettings = MobileApplication.Current.Project.SynchronizeTask.DownloadSettings;

            this.UpdateDownloadSettings(ci, downloadSettings);

            UploadSettings uploadSettings = MobileApplication.Current.Project.SynchronizeTask.UploadSettings;
            this.RightSoftKey.Enabled = uploadSettings.FeatureSources.Count > 0 || downloadSettings.FeatureSources.Count > 0;
        }

        /// <summary>
        /// The Contains checks keep each source in the list at most once and make repeated calls
        /// harmless. The scan then sets check-all to true only if no item from index 2 on is
        /// unchecked. With no layer items the loop never runs, so check-all becomes checked.
        /// </summary>
        private void UpdateDownloadSettings(CheckItem ci, DownloadSettings downloadSettings)
        {
            if (ci.Checked)
            {
                if (!downloadSettings.FeatureSources.Contains((FeatureSource)ci.Tag))
                {
                    downloadSettings.FeatureSources.Add((FeatureSource)ci.Tag);
                }
            }
            else if (!ci.Checked)
            {
                if (downloadSettings.FeatureSources.Contains((FeatureSource)ci.Tag))
                {
                    downloadSettings.FeatureSources.Remove((FeatureSource)ci.Tag);
                }
            }

            Boolean find = true;

            for (int i = 2; i < _downloadGroup.Items.Count; i++)
            {
                if (!(_downloadGroup.Items[i] as CheckItem).Checked)
                {
                    find = false;
                    break;
                }
            }

            _downLoadAllCI.Checked = find;
        }

        /// <summary>
        /// Upload counterpart of DownloadItemCheckedChanged, touching only the upload list before
        /// refreshing the right soft key.
        /// </summary>
        private void UploadItemCheckedChanged(object sender, CheckedEventArgs e)
        {
            CheckItem ci = e.CheckItem;
            UploadSettings uploadSettings = MobileApplication.Current.Project.SynchronizeTask.UploadSettings;

            this.UpdateUploadSettings(ci, uploadSettings);

            DownloadSettings downloadSettings = MobileApplication.Current.Project.SynchronizeTask.DownloadSettings;
            this.RightSoftKey.Enabled = uploadSettings.FeatureSources.Count > 0 || downloadSettings.FeatureSources.Count > 0;
        }

        /// <summary>
        /// Same add-or-remove and check-all rule as UpdateDownloadSettings, applied to the upload
        /// group and list.
        /// </summary>
        private void UpdateUploadSettings(CheckItem ci, UploadSettings uploadSettings)
        {
            if (ci.Checked)
            {
                if (!uploadSettings.FeatureSources.Contains((FeatureSource)ci.Tag))
                {
                    uploadSettings.FeatureSources.Add((FeatureSource)ci.Tag);
                }
            }
            else if (!ci.Checked)
            {
                if (uploadSettings.FeatureSources.Contains((FeatureSource)ci.Tag))
                {
                    uploadSettings.FeatureSources.Remove((FeatureSource)ci.Tag);
                }
            }

            Boolean find = true;

            for (int i = 2; i < _uploadGroup.Items.Count; i++)
            {

                if (!(_uploadGroup.Items[i] as CheckItem).Checked)
                {
                    find = false;
                    break;
                }

            }

            _upLoadAllCI.Checked = find;
        }

        /// <summary>
        /// True as soon as one layer has a service and a non-empty FeatureSources collection. This
        /// gates building both lists.
        /// </summary>
        private bool HasFeatureSourcesWithConnection()
        {
            foreach (CacheMapLayerInfo layerInfo in MobileApplication.Current.Project.EnumerateCacheMapLayerInfos())
            {
                if (layerInfo.HasService && layerInfo.MobileCache.FeatureSources.Count > 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Sums over every project feature source, not only service-backed layers, skipping
        /// Disabled, Tracking and ReadOnly sources. Attachments are counted only when the source's
        /// attachment manager exists and reports HasAttachments.
        /// </summary>
        private void QueryDeviceStatus()
        {
            this._created = 0;
            this._modified = 0;
            this._deleted = 0;
            this._createdAttachments = 0;
            this._deleteAttachments = 0;


            foreach (FeatureSource featureSource in MobileApplication.Current.Project.EnumerateFeatureSources())
            {
                FeatureSourceInfo info = MobileApplication.Current.Project.FindFeatureSourceInfo(featureSource);
                Guid operationId = info.OperationId;
                if (operationId != FeatureSourceOperationIds.Disabled && operationId != FeatureSourceOperationIds.Tracking &&
                    operationId != FeatureSourceOperationIds.ReadOnly)
                {
                    this._created += featureSource.GetFeatureCount(EditState.Added);
                    this._modified += featureSource.GetFeatureCount(EditState.Updated);
                    this._deleted += featureSource.GetFeatureCount(EditState.Deleted);

                    if (featureSource.AttachmentManager != null && featureSource.AttachmentManager.HasAttachments)
                    {
                        this._createdAttachments += featureSource.AttachmentManager.GetAttachments(null, EditState.Added).Count;
                        this._deleteAttachments += featureSource.AttachmentManager.GetAttachments(null, EditState.Deleted).Count;
                    }
                }
            }

        }

        /// <summary>
        /// True when any of the five counts is positive. It decides whether the upload group is
        /// shown at all.
        /// </summary>
        private Boolean HasUpdates
        {
            get 
            { 
                return this._created > 0 || this._modified > 0 || this._deleted > 0 ||
                this._createdAttachments > 0 || this._deleteAttachments > 0; 
            }
        }

        /// <summary>
        /// Clear-then-rebuild in item order, skipping items whose Tag is null. The list afterwards
        /// matches exactly the checked items.
        /// </summary>
        private void SaveDownloadSettings()
        {
            DownloadSettings downloadSettings = MobileApplication.Current.Project.SynchronizeTask.DownloadSettings;
            downloadSettings.FeatureSources.Clear();
            for (int i = 2; i < _downloadGroup.Items.Count; i++)
            {
                CheckItem ci = _downloadGroup.Items[i] as CheckItem;
                FeatureSource featureSource = (FeatureSource)ci.Tag;
                if (ci.Checked && featureSource != null)
                {
                    downloadSettings.FeatureSources.Add(featureSource);
                }
            }
        }

        /// <summary>
        /// Clear-then-rebuild from every checked item from index 2 on, using each item's Tag as the
        /// source.
        /// </summary>
        private void SaveUploadSettings()
        {
            UploadSettings uploadSettings = MobileApplication.Current.Project.SynchronizeTask.UploadSettings;
            uploadSettings.FeatureSources.Clear();
            for (int i = 2; i < _uploadGroup.Items.Count; i++)
            {
                CheckItem ci = _uploadGroup.Items[i] as CheckItem;
                FeatureSource featureSource = (FeatureSource)ci.Tag;
                if (ci.Checked)
                {
                    uploadSettings.FeatureSources.Add(featureSource);
                }
            }
        }


        /// <summary>
        /// When the project requires an identity and none is set, the first identity-operation
        /// source decides the route. An empty table goes to DownloadIdentitiesPage, otherwise to
        /// IdentitiesPage, and this page is dismissed. The break stops after that first source.
        /// </summary>
        private void LeftSoftKey_Click(object sender, EventArgs e)
        {
            if (MobileApplication.Current.Project.RequiresIdentity
                && MobileApplication.Current.Project.IdentityManager.CurrentIdentity == null)
            {
                foreach (FeatureSourceInfo featureSourceInfo in MobileApplication.Current.Project.EnumerateFeatureSourceInfos())
                {
                    if (featureSourceInfo.OperationId == FeatureSourceOperationIds.Identity)
                    {
                        // The row count shows whether any identity records are already cached on
                        // the device.
                        FeatureDataTable dataTable = featureSourceInfo.FeatureSource.GetDataTable(null, new string[0]);
                        if (dataTable.Rows.Count == 0)
                        {
                            DownloadIdentitiesPage anotherPage = new DownloadIdentitiesPage(featureSourceInfo);
                            MobileApplication.Current.Transition(anotherPage, true);
                            this.RaisePageDismissed(e);
                        }
                        else
                        {
                            IdentitiesPage anotherPage = new IdentitiesPage();
                            MobileApplication.Current.Transition(anotherPage, true);
                            this.RaisePageDismissed(e);
                        }

                        break;
                    }

                }
            }
            else if (this.BackPage is ChooseToDownloadPage)
            {
                // Pointing BackPage at the task selection page makes leaving here return there
                // instead of to ChooseToDownloadPage.
                this.BackPage = MobileApplication.Current.Project.SelectTaskPage;
            }
            // Runs on every path, after any redirect or BackPage change above.
            this.LeftSoftKeyClick(sender, e);
        }

        /// <summary>
        /// Derives FeatureSourceAttachments from the chosen download sources. A source qualifies
        /// when it has an attachment manager that reports attachments and its info allows
        /// attachments. If any qualify, the attachment page is shown; otherwise the download starts
        /// directly.
        /// </summary>
        private void RightSoftKey_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            DownloadSettings downloadSettings = MobileApplication.Current.Project.SynchronizeTask.DownloadSettings;
            try
            {
                downloadSettings.FeatureSourceAttachments.Clear();
                for (int i = 0; i < downloadSettings.FeatureSources.Count; i++)
                {
                    // Entries without a source or attachment manager are skipped, so the checks
                    // below never read through a null manager.
                    if (downloadSettings.FeatureSources[i] == null || downloadSettings.FeatureSources[i].AttachmentManager == null)
                        continue;

                    if (downloadSettings.FeatureSources[i].AttachmentManager.HasAttachments &&
                        MobileApplication.Current.Project.FindFeatureSourceInfo(downloadSettings.FeatureSources[i]).AllowAttachments &&
                        !downloadSettings.FeatureSourceAttachments.Contains(downloadSettings.FeatureSources[i]))
                    {
                        downloadSettings.FeatureSourceAttachments.Add(downloadSettings.FeatureSources[i]);
                    }
                }

                if (downloadSettings.FeatureSourceAttachments.Count > 0)
                {
                    DownloadAttachmentPage downloadAttachmentPage = new DownloadAttachmentPage();
                    MobileApplication.Current.Transition(downloadAttachmentPage, true);
                }
                else
                {
                    MobileApplication.Current.Transition(new CurrentlyDownloadingPage(), true);
                    // Synchronize is called once, with the first area of interest that has an
                    // extent. If none has one, the downloading page is shown but Synchronize is
                    // never called.
                    for (int i = 0; i < MobileApplication.Current.Project.AreaofInterests.Count; i++)
                    {

                        AreaOfInterest areaOfInterest = MobileApplication.Current.Project.AreaofInterests[i];
                        if (areaOfInterest.Extent != null)
                        {
                            MobileApplication.Current.Project.SynchronizeTask.Synchronize(MobileApplication.Current.Project.AreaofInterests[i].Extent);
                            break;
                        }
                    }

                    this.RaisePageDismissed(e);
                }
            }
            finally
            {
                // In the finally block, so the base soft key handling runs and the wait cursor is
                // reset even if the transition or synchronize throws.
                this.RightSoftKeyClick(sender, e);
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Disposes the designer component container when disposing is true, then lets the base
        /// page release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. It wires both soft key Click handlers, so the page's navigation
        /// depends on these two subscriptions, and applies localized resources to the title bar,
        /// keys and GroupView.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DownloadPage));
            this.GroupView = new GroupView();
            this.SuspendLayout();
            // 
            // RightSoftKey
            // 
            resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
            this.RightSoftKey.Click += new EventHandler(this.RightSoftKey_Click);
            // 
            // LeftSoftKey
            // 
            resources.ApplyResources(this.LeftSoftKey, "LeftSoftKey");
            this.LeftSoftKey.Click += new EventHandler(this.LeftSoftKey_Click);
            // 
            // TitleBar
            // 
            resources.ApplyResources(this.TitleBar, "TitleBar");
            // 
            // GroupView
            // 
            resources.ApplyResources(this.GroupView, "GroupView");
            this.GroupView.Name = "GroupView";
            this.GroupView.SelectedItem = null;
            this.GroupView.SelectedTextColor = SystemColors.HighlightText;
            this.GroupView.SelectionColor = SystemColors.Highlight;
            this.GroupView.ShowLineSeparators = true;
            this.GroupView.VerticalPad = 8;
            // 
            // DownloadPage
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.GroupView);
            this.Name = "DownloadPage";
            this.WindowState = FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.GroupView, 0);
            this.ResumeLayout(false);
        }
    }
}
