/*
 * Builds a read-only page that reports the outcome of one synchronization run as a list of
 * attribute groups. The constructor stores the agent, the results and the sync type, and picks the
 * page icon from the type. OnLoad then appends groups in a fixed order: start and finish times,
 * then size and attachment details for the sync type, then any error, then the nonzero feature or
 * attachment counts. The constructor must run before OnLoad, because InitializeComponent creates
 * the GroupView that OnLoad fills.
 */
namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
  using System;
  using System.Drawing;
  using ESRI.ArcGIS.Mobile.Client;
  using ESRI.ArcGIS.Mobile.Client.Controls;
  using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
  using ESRI.ArcGIS.Mobile.Client.Properties;
  using ESRI.ArcGIS.Mobile.FeatureCaching;
  using ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization;

  /// <summary>
  /// Class for displaying sync results for a FeatureWorkspace on a page.
  /// </summary>
  internal class SyncResultsDetailsPage : Page
  {
    /// <summary>
    /// Only Dispose touches this field, and it disposes it when non-null.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private GroupView GroupView;
    private SyncResults _syncResults;
    private SyncAgent _syncAgent;
    /// <summary>
    /// Decides which icon the constructor sets and which groups OnLoad adds.
    /// </summary>
    private SynchronizationHelper.SyncType _syncType;

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SyncResultsDetailsPage));
      this.GroupView = new GroupView();
      this.SuspendLayout();
      //
      // RightSoftKey
      //
      resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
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
      // SyncResultsDetailsPage
      //
      this.AutoScaleDimensions = new SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.GroupView);
      this.Name = "SyncResultsDetailsPage";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Controls.SetChildIndex(this.TitleBar, 0);
      this.Controls.SetChildIndex(this.GroupView, 0);
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Returns a TextItem with Multiline = true and Selectable = false and text set to text.
    /// </summary>
    /// <param name="text">The header text to display on the item. The text will sent to the item without processing.</param>
    /// <returns>A new header TextItem.</returns>
    private TextItem CreateHeaderItem(string text)
    {
      return new TextItem(text)
      {
        Multiline = true,
        Selectable = false,
        Style = TextItemStyle.Bold
      };
    }

    /// <summary>
    /// This constructor creates a new instance of SyncResultsDetailsPage
    /// based on a non-null SyncResults instance.
    /// </summary>
    /// <param name="sr">SyncResults object for the sync that just ran.</param>
    internal SyncResultsDetailsPage(SyncAgent sa, SyncResults sr, SynchronizationHelper.SyncType syncType)
    {
      // Must come before the GroupView settings below, since it creates GroupView. It sets
      // ShowLineSeparators to true, which is then overridden to false.
      InitializeComponent();

      this.AutoUpdateLeftSoftKeyText = false;
      this.GroupView.DrawGroupsRounded = true;
      this.GroupView.ShowLineSeparators = false;

      // The check runs after InitializeComponent, so a null sr throws only after the controls have
      // been built.
      if(sr == null)
      {
        throw new ArgumentNullException();
      }

      // A null agent leaves _syncAgent null, and OnLoad checks for that before reading attachment
      // results.
      if (sa != null)
      {
        _syncAgent = sa;
      }
      _syncResults = sr;
      _syncType = syncType;

      // This if is separate from the else-if chain below; a Download value fails both later tests,
      // so its icon stays set. Any type other than these three leaves SmallIcon unchanged.
      if (_syncType == SynchronizationHelper.SyncType.Download)
      {
        this.SmallIcon = Utility.GetResourceIcon("Download", IconSize.Small);
      }
      if (_syncType == SynchronizationHelper.SyncType.DownloadAttachment)
      {
        this.SmallIcon = Utility.GetResourceIcon("Download", IconSize.Small);
      }
      else if (_syncType == SynchronizationHelper.SyncType.Upload)
      {
        this.SmallIcon = Utility.GetResourceIcon("Upload", IconSize.Small);
      }
    }

    /// <summary>
    /// Called when the page is about to initially display.  It adds all the items to the GroupView.
    /// </summary>
    /// <param name="e">Event args</param>
    protected override void OnLoad(EventArgs e)
    {
      //start time
      GroupView.Groups.Add(new ReadOnlyAttributeGroup(
        Resources.SyncStartTime, this._syncResults.SyncStartTime));

      //finish time
      GroupView.Groups.Add(new ReadOnlyAttributeGroup(
        Resources.SyncCompleteTime, this._syncResults.SyncCompleteTime));

      // Upload is the only type that shows bytes sent and attachment upload results.
      if (_syncType == SynchronizationHelper.SyncType.Upload)
      {
        GroupView.Groups.Add(new ReadOnlyAttributeGroup(
          Resources.DataSizeSentBytes, _syncResults.DataSizeSent));

        // Added for Send and Receive attachment sync results.
        if (this._syncAgent != null &&
          ((FeatureSyncAgent)this._syncAgent).AttachmentSyncResults != null)
        {
          // The agent is cast to FeatureSyncAgent, so a non-null agent of any other type throws
          // InvalidCastException here.
          if (((FeatureSyncAgent)this._syncAgent).AttachmentSyncResults.Exception != null)
          {
            // Message about the error to user.
            string message = string.Format(
              "{0}\r\n{1}\r\n\r\n{2}",
              Resources.WeReceivedTheFollowingError,
              SynchronizationHelper.GetErrorString(((FeatureSyncAgent)this._syncAgent).AttachmentSyncResults.Exception),
              Resources.PleaseContactSystemAdmin);

            // When the attachment sync failed, this error group is shown in place of the
            // attachment counts.
            GroupView.Groups.Add(new ReadOnlyAttributeGroup(
              Resources.AttachmentError, message, true));
          }
          else
          {
            // Deleted and new attachment counts are shown even when they are zero.
            GroupView.Groups.Add(new ReadOnlyAttributeGroup(
              Resources.DeletedAttachmentsUploaded,
              ((FeatureSyncAgent)this._syncAgent).AttachmentSyncResults.DeletedAttachmentsUploaded.Count));

            GroupView.Groups.Add(new ReadOnlyAttributeGroup(
              Resources.NewAttachmentsUploaded,
              ((FeatureSyncAgent)this._syncAgent).AttachmentSyncResults.NewAttachmentsUploaded.Count));

            // Only add attachment skipped for now if count is greater than 0.
            int attachmentsSkipped =
              ((FeatureSyncAgent)this._syncAgent).AttachmentSyncResults.AttachmentsFailedUpload.Count;
            // Failed uploads get a group only when there are some; for example, 0 failures adds
            // nothing and 2 failures adds a group showing 2.
            if (attachmentsSkipped > 0)
            {
              GroupView.Groups.Add(new ReadOnlyAttributeGroup(
                Resources.AttachmentsSkippedUpload,
                attachmentsSkipped));
            }
          }
        }
      }

      // Download and DownloadAttachment add the same received-size group; Upload never shows it.
      if (_syncType == SynchronizationHelper.SyncType.Download)
      {
        //received
        GroupView.Groups.Add(new ReadOnlyAttributeGroup(
        Resources.DataSizeReceivedBytes, _syncResults.DataSizeReceived));
      }
      if (_syncType == SynchronizationHelper.SyncType.DownloadAttachment)
      {
        //received
        GroupView.Groups.Add(new ReadOnlyAttributeGroup(
        Resources.DataSizeReceivedBytes, _syncResults.DataSizeReceived));
      }

      //exception
      if (_syncResults.Exception != null)
      {
        // The text is the error intro, a line break, the error string from GetErrorString, a blank
        // line, then the advice to contact the administrator.
        string message = String.Format("{0}\r\n{1}\r\n\r\n{2}",
          Resources.WeReceivedTheFollowingError,
          SynchronizationHelper.GetErrorString(_syncResults.Exception),
          Resources.PleaseContactSystemAdmin);

        GroupView.Groups.Add(new ReadOnlyAttributeGroup(Resources.Error, message, true));
      }

      // The results are cast with as, so a Download whose results are not FeatureSyncResults adds
      // no count groups. Each count is shown only when nonzero; for example, a download that added
      // 3 features and changed nothing else shows only the added-in-cache group with 3.
      if (_syncType == SynchronizationHelper.SyncType.Download)
      {
        FeatureSyncResults fsr = _syncResults as FeatureSyncResults;
        if (fsr != null)
        {
          //deleted features uploaded
          if (fsr.DeletedFeaturesUploaded.Count > 0)
          {
            GroupView.Groups.Add(new ReadOnlyAttributeGroup(
              Resources.DeletedFeaturesUploaded, fsr.DeletedFeaturesUploaded.Count));
          }

          //new features added to cache
          if (fsr.FeaturesAddedInCache.Count > 0)
          {
            GroupView.Groups.Add(new ReadOnlyAttributeGroup(
              Resources.FeaturesAddedInCache, fsr.FeaturesAddedInCache.Count));
          }

          //features removed from cache
          if (fsr.FeaturesRemovedFromCache.Count > 0)
          {
            GroupView.Groups.Add(new ReadOnlyAttributeGroup(
              Resources.FeaturesRemovedFromCache, fsr.FeaturesRemovedFromCache.Count));
          }

          //features updated in cache
          if (fsr.FeaturesUpdatedInCache.Count > 0)
          {
            GroupView.Groups.Add(new ReadOnlyAttributeGroup(
              Resources.FeaturesUpdatedInCache, fsr.FeaturesUpdatedInCache.Count));
          }

          //modified features uploaded
          if (fsr.ModifiedFeaturesUploaded.Count > 0)
          {
            GroupView.Groups.Add(new ReadOnlyAttributeGroup(
              Resources.ModifiedFeaturesUploaded, fsr.ModifiedFeaturesUploaded.Count));
          }

          //new features uploaded
          if (fsr.NewFeaturesUploaded.Count > 0)
          {
            GroupView.Groups.Add(new ReadOnlyAttributeGroup(
              Resources.NewFeaturesUploaded, fsr.NewFeaturesUploaded.Count));
          }
        }
      }
      else if (_syncType == SynchronizationHelper.SyncType.DownloadAttachment)
      {
        // As with Download, results of another type, or zero attachments added, add no group.
        FeatureAttachmentSyncResults fasr = _syncResults as FeatureAttachmentSyncResults;
        if (fasr != null && fasr.AttachmentsAddedToCache.Count > 0)
        {
          GroupView.Groups.Add(new ReadOnlyAttributeGroup(
              Resources.AttachmentsAddedInCache, fasr.AttachmentsAddedToCache.Count));
        }
      }

      // The base handler runs only after every group has been added.
      base.OnLoad(e);
    }

    /// <summary>
    /// Releases components when called from Dispose() rather than from a finalizer, then lets the
    /// base release the rest.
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
