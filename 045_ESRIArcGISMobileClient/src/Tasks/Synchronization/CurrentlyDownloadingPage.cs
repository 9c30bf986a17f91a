/*
 * Shows the progress of a running synchronization as up to three groups of rows: upload, download
 * and attachment download. Each group has a bold header and one row per feature source, and each
 * row's icon shows whether that source succeeded, failed or is still pending. The constructor
 * creates the upload and download groups only when their settings list feature sources.
 * OnActivated subscribes to the synchronize task's events, and OnDeactivate removes them under the
 * same conditions and marks the page as gone. Each handler re-posts itself to the UI thread,
 * builds rows on first use and retints rows by matching the FeatureSource reference. Completion
 * handlers open the status page once the last configured stage ends, in the order upload,
 * download, attachments, and the cancel paths stop the task and navigate away.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Client.Pages;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
	/// <summary>
	/// A page that lists the upload, download and attachment progress of the project's synchronize
	/// task.
	/// </summary>
	internal class CurrentlyDownloadingPage: Page
	{
		#region Fields

		/// <summary>
		/// The project's synchronize task, captured once in the constructor. Every subscription,
		/// progress list and cancel call goes through this reference.
		/// </summary>
		private SynchronizeTask _syncTask;

		/// <summary>
		/// Null unless the download settings had feature sources when the page was built. The
		/// download handlers add items to it without checking.
		/// </summary>
		private Group _downloadGroup;
		/// <summary>
		/// Null unless the upload settings had feature sources when the page was built.
		/// </summary>
		private Group _uploadGroup;
		/// <summary>
		/// Rows tagged with their FeatureSource. A non-empty list doubles as the flag that the rows
		/// were already built, so each builder method runs its loop at most once per filled list.
		/// </summary>
		private List<TextItem<FeatureSource>> _featureSourceUploadTgis = 
			new List<TextItem<FeatureSource>>();
		private List<TextItem<FeatureSource>> _featureSourceDownloadTgis =
			new List<TextItem<FeatureSource>>();
		private List<TextItem<FeatureSource>> _featureSourceAttachmentTgis =
			new List<TextItem<FeatureSource>>();
		/// <summary>
		/// Created lazily by AttachmentSyncStatusChanged or OnLoad, only while attachments are
		/// downloading. Clicking it cancels the whole synchronization.
		/// </summary>
		private Group _attachmentGroup;

		#endregion

		internal CurrentlyDownloadingPage()
		{
			InitializeComponent();

			this.AutoUpdateLeftSoftKeyText = false;
			// These run after InitializeComponent, so they override the designer's
			// ShowLineSeparators = true.
			GroupView.DrawGroupsRounded = true;
			GroupView.ShowLineSeparators = false;
			
			// Groups are added in upload-after-download order, and each exists only when its
			// settings list feature sources. OnLoad checks these fields for null before using
			// them.
			if (MobileApplication.Current.Project.SynchronizeTask.DownloadSettings.FeatureSources.Count > 0)
			{
		
				_downloadGroup = new Group();
				this.GroupView.Groups.Add(_downloadGroup);
			}
			if (MobileApplication.Current.Project.SynchronizeTask.UploadSettings.FeatureSources.Count > 0)
			{
		
				_uploadGroup = new Group();
				this.GroupView.Groups.Add(_uploadGroup);

			}
				// The task is kept for all later handlers, and a null task aborts construction
				// with a resource message.
				_syncTask = MobileApplication.Current.Project.SynchronizeTask;
				if (_syncTask == null)
					throw new InvalidOperationException(Resources.Exception_MustBeSyncTaskInProject);
			this.SmallIcon = Utility.GetResourceIcon("Download", IconSize.Small);
		}

		protected override void OnActivated(EventArgs e)
		{
			// Cleared while the page is active and set again at the end of OnDeactivate, so the
			// task can tell whether this page is still listening.
			_syncTask.PageDisposed = false;
			// Each event set is attached only when its settings list is non-empty. OnDeactivate
			// tests the same counts, so every += is matched by a -= as long as the counts don't
			// change in between.
			if (_syncTask.UploadSettings.FeatureSources.Count > 0)
			{
				_syncTask.UploadSyncStatusChanged += UploadSyncStatusChanged;
				_syncTask.UploadCompleted += SyncTaskUploadCompleted;
				_syncTask.UploadSyncProgressChanged += SyncTask_UploadSyncProgressChanged;
			}
			if (_syncTask.DownloadSettings.FeatureSources.Count > 0)
			{
				
				_syncTask.DownloadSyncStatusChanged += DownloadSyncStatusChanged;
				_syncTask.DownloadCompleted += SyncTaskDownloadCompleted;
				_syncTask.DownloadSyncProgressChanged += SyncTask_DownloadSyncProgressChanged;
			}
			if (_syncTask.DownloadSettings.FeatureSourceAttachments.Count > 0)
			{
				_syncTask.AttachmentSyncStatusChanged += AttachmentSyncStatusChanged;
				_syncTask.AttachmentDownloadCompleted += SyncTaskAttachmentDownloadCompleted;
				_syncTask.AttachmentSyncProgressChanged += SyncTask_AttachmentSyncProgressChanged;
			}
			base.OnActivated(e);
		}

		/// <summary>
		/// May be raised off the UI thread. In that case it posts itself back through BeginInvoke
		/// and returns. Any exception from that check or post is swallowed and the update is
		/// dropped.
		/// </summary>
		private void DownloadSyncStatusChanged(object sender, EventArgs e)
		{
			try
			{
				if (this.InvokeRequired)
				{
					this.BeginInvoke(new ThreadStart(() => DownloadSyncStatusChanged(sender, e)));
					return;
				}
			}
			catch (Exception)
			{
				return;
			}

			// A new bold header is added on every call made while downloading. The per-source rows
			// are built only on the first such call.
			if (_syncTask.Downloading)
			{
				TextItem tgi = new TextItem(Resources.GettingDataFromTheServerEllipsis);
				tgi.Multiline = true;
				tgi.Selectable = false;
				tgi.Style = TextItemStyle.Bold;
				_downloadGroup.Items.Add(tgi);
				DownloadLayerItems();
			}
		}

		/// <summary>
		/// Same UI-thread marshalling as the download handler, but without the try/catch, so a
		/// failing BeginInvoke propagates to the task's caller.
		/// </summary>
		private void UploadSyncStatusChanged(object sender, EventArgs e)
		{
			ThreadStart ts = () => UploadSyncStatusChanged(sender, e);
			if (this.InvokeRequired)
			{
				this.BeginInvoke(ts);
				return;
			}

			if (_syncTask.Uploading)
			{
				TextItem tgi = new TextItem(Resources.UploadingToTheServerEllipsis);
				tgi.Multiline = true;
				tgi.Selectable = false;
				tgi.Style = TextItemStyle.Bold;
				_uploadGroup.Items.Add(tgi);
				UploadLayerItems();
			}
		}
		private void AttachmentSyncStatusChanged(object sender, EventArgs e)
		{
			ThreadStart ts = () => AttachmentSyncStatusChanged(sender, e);
			if (this.InvokeRequired)
			{
				this.BeginInvoke(ts);
				return;
			}
			if (_syncTask.DownloadingAttachments)
			{
				// The group, its click handler and its header are created only once. Later calls
				// only try to build the rows, which is a no-op once they exist.
				if (this._attachmentGroup == null)
				{
					this._attachmentGroup = new Group();
					this.GroupView.Groups.Add(_attachmentGroup);
					this._attachmentGroup.Clicked += new EventHandler(_attachmentGroupClicked);
					TextItem tgi = new TextItem(Resources.GettingAttachmentsFromServer);
					tgi.Multiline = true;
					tgi.Selectable = false;
					tgi.Style = TextItemStyle.Bold;
					_attachmentGroup.Items.Add(tgi);
				}

				FeatureSourceAttachmentLayerItems();
			}
		}
		/// <summary>
		/// Cancels the task, flags it as canceled and returns to the project's task selection page.
		/// The cursor is reset in finally even if the transition throws.
		/// </summary>
		private void _attachmentGroupClicked(object sender, EventArgs e)
		{
			try
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				_syncTask.CancelSynchronization();
				_syncTask.Canceled = true;
				MobileApplication.Current.Transition(MobileApplication.Current.Project.SelectTaskPage);
				RaisePageDismissed(e);
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// Ignores progress until the upload rows exist. It then looks up the row whose Tag is the
		/// same FeatureSource reference as the agent's and sets a checked icon when the result has
		/// no exception, or a red one otherwise.
		/// </summary>
		private void SyncTask_UploadSyncProgressChanged(object sender, SynchronizationHelperProgressEventArgs e)
		{
			try
			{
				if (this.InvokeRequired)
				{
					this.BeginInvoke(new ThreadStart(() => SyncTask_UploadSyncProgressChanged(sender, e)));
					return;
				}
			}
			catch (Exception)
			{
				return;
			}
			if (_featureSourceUploadTgis.Count == 0)
			{
				return;
			}
			// An agent that is not a FeatureSyncAgent yields null, which matches no row tagged
			// with a real source.
			FeatureSource fs = FeatureSourceFromSyncAgent(e.Agent);
			foreach (TextItem<FeatureSource> tgi in _featureSourceUploadTgis)
			{
				if (tgi.Tag == fs)
				{
					if (e.Results.Exception == null)
					{
						tgi.Icon = Utility.GetResourceIcon("Checked", IconSize.Small);
					}
					else
					{
						tgi.Icon = Utility.GetResourceIcon("TrafficLightRed", IconSize.Small);
					}
					break;
				}
			}
		}
		/// <summary>
		/// Same matching as the upload handler, applied to the download rows.
		/// </summary>
		void SyncTask_DownloadSyncProgressChanged(object sender, SynchronizationHelperProgressEventArgs e)
		{
			try
			{
				if (this.InvokeRequired)
				{
					this.BeginInvoke(new ThreadStart(() => SyncTask_DownloadSyncProgressChanged(sender, e)));
					return;
				}
			}
			catch (Exception)
			{
				return;
			}
			if (_featureSourceDownloadTgis.Count == 0)
			{
				return;
			}
			FeatureSource fs = FeatureSourceFromSyncAgent(e.Agent);
			foreach (TextItem<FeatureSource> tgi in _featureSourceDownloadTgis)
			{
				if (tgi.Tag == fs)
				{
					if (e.Results.Exception == null)
					{
						tgi.Icon = Utility.GetResourceIcon("Checked", IconSize.Small);
					}
					else
					{
						tgi.Icon = Utility.GetResourceIcon("TrafficLightRed", IconSize.Small);
					}
					break;
				}
			}
		}

		/// <summary>
		/// Same matching as the other progress handlers, but the source comes from a
		/// FeatureAttachmentSyncAgent.
		/// </summary>
		private void SyncTask_AttachmentSyncProgressChanged(object sender, SynchronizationHelperProgressEventArgs e)
		{
			try{
				if (this.InvokeRequired)
				{
					this.BeginInvoke(new ThreadStart(() => SyncTask_AttachmentSyncProgressChanged(sender, e)));
					return;
				}
			}
			catch (Exception)
			{
				return;
			}
			if (_featureSourceAttachmentTgis.Count == 0)
			{
				return;
			}
			FeatureSource fs = FeatureSourceFromAttachmentSyncAgent(e.Agent);
			foreach (TextItem<FeatureSource> tgi in _featureSourceAttachmentTgis)
			{
				if (tgi.Tag == fs)
				{
					if (e.Results.Exception == null)
					{
						tgi.Icon = Utility.GetResourceIcon("Checked", IconSize.Small);
					}
					else
					{
						tgi.Icon = Utility.GetResourceIcon("TrafficLightRed", IconSize.Small);
					}
					break;
				}
			}
		}

		/// <summary>
		/// Undoes OnActivated using the same count tests, so handlers attached there are removed
		/// before the page leaves.
		/// </summary>
		protected override void OnDeactivate(EventArgs e)
		{
			if (_syncTask.UploadSettings.FeatureSources.Count > 0)
			{
				_syncTask.UploadSyncStatusChanged -= UploadSyncStatusChanged;
				_syncTask.UploadCompleted -= SyncTaskUploadCompleted;
				_syncTask.UploadSyncProgressChanged -= SyncTask_UploadSyncProgressChanged;
			}
			if (_syncTask.DownloadSettings.FeatureSources.Count > 0)
			{
				_syncTask.DownloadSyncStatusChanged -= DownloadSyncStatusChanged;
				_syncTask.DownloadCompleted -= SyncTaskDownloadCompleted;
				_syncTask.DownloadSyncProgressChanged -= SyncTask_DownloadSyncProgressChanged;
			}
			if (_syncTask.DownloadSettings.FeatureSourceAttachments.Count > 0)
			{
				_syncTask.AttachmentSyncStatusChanged -= AttachmentSyncStatusChanged;
				_syncTask.AttachmentDownloadCompleted -= SyncTaskAttachmentDownloadCompleted;
				_syncTask.AttachmentSyncProgressChanged -= SyncTask_AttachmentSyncProgressChanged;
			}
			// Set only after unsubscribing, so the task sees the page as gone once it no longer
			// receives events.
			_syncTask.PageDisposed = true;
			base.OnDeactivate(e);
		}

		/// <summary>
		/// Opens the status page only when no download stage follows. For example, with two upload
		/// sources and zero download sources the upload completion ends the flow here. With any
		/// download source, SyncTaskDownloadCompleted ends it instead.
		/// </summary>
		private void SyncTaskUploadCompleted(object sender, EventArgs e)
		{
			try
			{
				if (this.InvokeRequired)
				{
					this.BeginInvoke(new ThreadStart(() => SyncTaskUploadCompleted(sender, e)));
					return;
				}
			}
			catch (Exception)
			{
				return;
			}
			if (_syncTask.DownloadSettings.FeatureSources.Count == 0)
			{
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
				SynchronizeStatusPage page = new SynchronizeStatusPage();
				MobileApplication.Current.Transition(page, true);
				System.Windows.Forms.Cursor.Current = Cursors.Default;
			}
		}

		private void SyncTaskDownloadCompleted(object sender, EventArgs e)
		{
			try
			{
				if (this.InvokeRequired)
				{
					this.BeginInvoke(new ThreadStart(() => SyncTaskDownloadCompleted(sender, e)));
					return;
				}
			}
			catch (Exception)
			{
				return;
			}
			// A null or empty attachment list means download is the final stage, so this handler
			// opens the status page. Otherwise the attachment completion does.
			if (_syncTask.DownloadSettings.FeatureSourceAttachments == null || 
				_syncTask.DownloadSettings.FeatureSourceAttachments.Count ==0)
			{
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
				SynchronizeStatusPage page = new SynchronizeStatusPage();
				MobileApplication.Current.Transition(page, true);
				System.Windows.Forms.Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Attachments are the last stage, so completion always opens the status page.
		/// </summary>
		private void SyncTaskAttachmentDownloadCompleted(object sender, EventArgs e)
		{
			try
			{
				if (this.InvokeRequired)
				{
					this.BeginInvoke(new ThreadStart(() => SyncTaskAttachmentDownloadCompleted(sender, e)));
					return;
				}
			}
			catch (Exception)
			{
				return;
			}
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			SynchronizeStatusPage page = new SynchronizeStatusPage();
			MobileApplication.Current.Transition(page, true);
			System.Windows.Forms.Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Rebuilds the view for a page opened mid-sync. The icons come from the progress lists the
		/// task has already recorded, so sources that finished before the page loaded show as
		/// checked or red right away.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			if (_uploadGroup != null)
			{
				// The upload header appears when any of the three stages is running, not only
				// during upload.
				if (_syncTask.Downloading || _syncTask.Uploading || _syncTask.DownloadingAttachments)
				{
					TextItem tgi = new TextItem(Resources.UploadingToTheServerEllipsis);
					tgi.Multiline = true;
					tgi.Selectable = false;
					tgi.Style = TextItemStyle.Bold;
					_uploadGroup.Items.Add(tgi);
					UploadLayerItems();
				}
			}
			if (_downloadGroup != null)
			{
				if (_syncTask.Downloading || _syncTask.DownloadingAttachments)
				{
					TextItem tgi = new TextItem(Resources.GettingDataFromTheServerEllipsis);
					tgi.Multiline = true;
					tgi.Selectable = false;
					tgi.Style = TextItemStyle.Bold;
					_downloadGroup.Items.Add(tgi);
					DownloadLayerItems();
				}
			}
			if (MobileApplication.Current.Project.SynchronizeTask.DownloadSettings.FeatureSourceAttachments.Count > 0)
			{
				// Attachment rows are built only when the task has a progress list and is still
				// downloading attachments, because SetAttachmentIcon enumerates that list.
				if (_syncTask.AttachmentSyncProgressList != null)
				{
					if (_syncTask.DownloadingAttachments)
					{
						if (this._attachmentGroup == null)
						{
							this._attachmentGroup = new Group();
							this._attachmentGroup.Clicked += new EventHandler(_attachmentGroupClicked);
							TextItem tgi = new TextItem(Resources.GettingAttachmentsFromServer);
							tgi.Multiline = true;
							tgi.Selectable = false;
							tgi.Style = TextItemStyle.Bold;
							_attachmentGroup.Items.Add(tgi);
						}
						FeatureSourceAttachmentLayerItems();
						// Here the group joins the view after its rows are built, whereas
						// AttachmentSyncStatusChanged adds it before.
						this.GroupView.Groups.Add(_attachmentGroup);
					}
				}
			}
			base.OnLoad(e);
		}

		/// <summary>
		/// Adds a row only for sources with edits. If none have edits, the list stays empty, so a
		/// later call scans the sources again.
		/// </summary>
		private void UploadLayerItems()
		{
			if (_featureSourceUploadTgis.Count > 0)
			{
				return;
			}
			foreach (FeatureSource fs in MobileApplication.Current.Project.SynchronizeTask.UploadSettings.FeatureSources)
			{
				if(fs.HasEdits)
				{
					TextItem<FeatureSource> tgi = new TextItem<FeatureSource>(fs.Name, fs);
					tgi.Multiline = false;
					tgi.Selectable = false;
					tgi.Style = TextItemStyle.Normal;
					SetUploadLayerIcon(tgi);
					_uploadGroup.Items.Add(tgi);
					_featureSourceUploadTgis.Add(tgi);
				}
			}
		}

		/// <summary>
		/// Unlike uploads, every download source gets a row.
		/// </summary>
		private void DownloadLayerItems()
		{
			if (_featureSourceDownloadTgis.Count > 0)
			{
				return;
			}
			foreach (FeatureSource fs in MobileApplication.Current.Project.SynchronizeTask.DownloadSettings.FeatureSources)
			{
				TextItem<FeatureSource> tgi = new TextItem<FeatureSource>(fs.Name, fs);
				tgi.Multiline = false;
				tgi.Selectable = false;
				tgi.Style = TextItemStyle.Normal;
				SetDownloadLayerIcon(tgi);
				_downloadGroup.Items.Add(tgi);
				_featureSourceDownloadTgis.Add(tgi);
			}
		}
	
		/// <summary>
		/// Attachment rows are selectable, unlike upload and download rows, so they can raise
		/// GroupView.ItemActivated.
		/// </summary>
		private void FeatureSourceAttachmentLayerItems()
		{
			if (_featureSourceAttachmentTgis.Count > 0)
			{
				return;
			}
			foreach (FeatureSource fs in MobileApplication.Current.Project.SynchronizeTask.DownloadSettings.FeatureSourceAttachments)
			{
				TextItem<FeatureSource> tgi = new TextItem<FeatureSource>(fs.Name, fs);
				tgi.Multiline = false;
				tgi.Selectable = true;
				tgi.Style = TextItemStyle.Normal;
				SetAttachmentIcon(tgi);
				_attachmentGroup.Items.Add(tgi);
				_featureSourceAttachmentTgis.Add(tgi);
			}
		}

		/// <summary>
		/// Returns the agent's source, or null when the agent is not an attachment agent.
		/// </summary>
		private FeatureSource FeatureSourceFromAttachmentSyncAgent(SyncAgent sa)
		{
			FeatureAttachmentSyncAgent fsa = sa as FeatureAttachmentSyncAgent;
			if (fsa != null)
			{
				return fsa.FeatureSource;
			}
			return null;
		}
		/// <summary>
		/// Returns the agent's source, or null when the agent is not a feature sync agent.
		/// </summary>
		private FeatureSource FeatureSourceFromSyncAgent(SyncAgent sa)
		{
			FeatureSyncAgent fsa = sa as FeatureSyncAgent;
			if (fsa != null)
			{
				return fsa.FeatureSource;
			}
			return null;
		}

		/// <summary>
		/// The first recorded progress entry for the row's source decides checked or red. With no
		/// entry, the row gets the pending "PostUpdates" icon.
		/// </summary>
		private void SetDownloadLayerIcon(TextItem<FeatureSource> tgi)
		{
			foreach (SynchronizationHelperProgressEventArgs e in _syncTask.DownloadSyncProgressList)
			{
				FeatureSource fs = FeatureSourceFromSyncAgent(e.Agent);
				if (fs == tgi.Tag)
				{
					if (e.Results.Exception == null)
					{
						tgi.Icon = Utility.GetResourceIcon("Checked", IconSize.Small);
					}
					else
					{
						tgi.Icon = Utility.GetResourceIcon("TrafficLightRed", IconSize.Small);
					}
					return;
				}
			}
			tgi.Icon = Utility.GetResourceIcon("PostUpdates", IconSize.Small);
		}

		/// <summary>
		/// Same lookup against the upload progress list, but the pending icon is "GetData".
		/// </summary>
		private void SetUploadLayerIcon(TextItem<FeatureSource> tgi)
		{
			foreach (SynchronizationHelperProgressEventArgs e in _syncTask.UploadSyncProgressList)
			{
				FeatureSource fs = FeatureSourceFromSyncAgent(e.Agent);
				if (fs == tgi.Tag)
				{
					if (e.Results.Exception == null)
					{
						tgi.Icon = Utility.GetResourceIcon("Checked", IconSize.Small);
					}
					else
					{
						tgi.Icon = Utility.GetResourceIcon("TrafficLightRed", IconSize.Small);
					}
					return;
				}
			}
			tgi.Icon = Utility.GetResourceIcon("GetData", IconSize.Small);
		}

		/// <summary>
		/// Same lookup against the attachment progress list, with "PostUpdates" as the pending
		/// icon.
		/// </summary>
		private void SetAttachmentIcon(TextItem<FeatureSource> tgi)
		{
			foreach (SynchronizationHelperProgressEventArgs e in _syncTask.AttachmentSyncProgressList)
			{
				FeatureSource fs = FeatureSourceFromAttachmentSyncAgent(e.Agent);
				if (fs == tgi.Tag)
				{
					if (e.Results.Exception == null)
					{
						tgi.Icon = Utility.GetResourceIcon("Checked", IconSize.Small);
					}
					else
					{
						tgi.Icon = Utility.GetResourceIcon("TrafficLightRed", IconSize.Small);
					}
					return;
				}
			}
			tgi.Icon = Utility.GetResourceIcon("PostUpdates", IconSize.Small);
		}

		/// <summary>
		/// Wired to the right soft key's Cancel item. It stops the task and marks it canceled
		/// before choosing where to go next.
		/// </summary>
		private void CancelMenuItemClick(object sender, EventArgs e)
		{
			try
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				_syncTask.CancelSynchronization();
				_syncTask.Canceled = true;

				// With an identity manager but no current identity, a transition to the identities
				// page is made inside the loop for each identity layer found. If none is found, no
				// transition happens, but the page is still dismissed.
				if (MobileApplication.Current.Project.IdentityManager != null && 
					MobileApplication.Current.Project.IdentityManager.CurrentIdentity == null)
				{
					foreach (FeatureSourceInfo fsi in MobileApplication.Current.Project.EnumerateFeatureSourceInfos())
					{
						// Check to see if this is an identity layer, and if we have an identity, if not go to the identity page
						if (fsi.OperationId == FeatureSourceOperationIds.Identity)
						{
							System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
							MobileApplication.Current.Transition(new Pages.IdentitiesPage(), true);
							System.Windows.Forms.Cursor.Current = Cursors.Default;
						}
					}
				}
				else
				{
					MobileApplication.Current.Transition(MobileApplication.Current.Project.SelectTaskPage);
				}
				RaisePageDismissed(e);

			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// If the project requires identity and none is set, the first identity layer decides the
		/// next page. An empty data table leads to the identities download page, and any rows lead
		/// to the identities list. Without an identity layer nothing happens. Otherwise the user
		/// returns to task selection.
		/// </summary>
		protected override void LeftSoftKeyClick(object sender, EventArgs e)
		{
			// If we require identifies and system isn't logged in - go to page
			if (MobileApplication.Current.Project.RequiresIdentity && 
				MobileApplication.Current.Project.IdentityManager.CurrentIdentity == null)
			{
				foreach (FeatureSourceInfo fsi in MobileApplication.Current.Project.EnumerateFeatureSourceInfos())
				{
                    // Check to see if this is an identity layer, and if we have an identity, if not go to the identity page
					if (fsi.OperationId == FeatureSourceOperationIds.Identity)
					{
						// The row count tells whether identities have been downloaded yet.
						FeatureDataTable ft = fsi.FeatureSource.GetDataTable(null);
						if (ft.Rows.Count == 0)
						{
							MobileApplication.Current.Transition(new Pages.DownloadIdentitiesPage(fsi), true);
							RaisePageDismissed(e);
						}
						else
						{
							MobileApplication.Current.Transition(new Pages.IdentitiesPage(), true);
							RaisePageDismissed(e);
						}
						// Stops after the first identity layer, so at most one transition occurs.
						break;
					}
				}
			}
			else
			{
				MobileApplication.Current.Transition(MobileApplication.Current.Project.SelectTaskPage);
				RaisePageDismissed(e);
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Added to the right soft key menu and wired to CancelMenuItemClick in
		/// InitializeComponent.
		/// </summary>
		private System.Windows.Forms.MenuItem CancelMenuItem;
		private Controls.Groups.GroupView GroupView;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes designer components only on an explicit dispose, then lets the base page
			// release its own resources.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Activating any selectable row, which in practice means an attachment row, cancels the
		/// synchronization but stays on this page. The cursor is restored in finally.
		/// </summary>
		private  void GroupView_ItemActivated(object sender, EventArgs e)
		{
			try
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				this._syncTask.CancelSynchronization();
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CurrentlyDownloadingPage));
            this.CancelMenuItem = new System.Windows.Forms.MenuItem();
            this.GroupView = new ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView();
            this.SuspendLayout();
            // 
            // RightSoftKey
            // 
            this.RightSoftKey.MenuItems.Add(this.CancelMenuItem);
            resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
            // 
            // LeftSoftKey
            // 
            resources.ApplyResources(this.LeftSoftKey, "LeftSoftKey");
            this.LeftSoftKey.Click += new System.EventHandler(this.LeftSoftKeyClick);
            // 
            // TitleBar
            // 
            resources.ApplyResources(this.TitleBar, "TitleBar");
            // 
            // CancelMenuItem
            // 
            resources.ApplyResources(this.CancelMenuItem, "CancelMenuItem");
            this.CancelMenuItem.Click += new System.EventHandler(this.CancelMenuItemClick);
            // 
            // GroupView
            // 
            resources.ApplyResources(this.GroupView, "GroupView");
            this.GroupView.Name = "GroupView";
            this.GroupView.SelectedItem = null;
            this.GroupView.SelectedTextColor = System.Drawing.SystemColors.HighlightText;
            this.GroupView.SelectionColor = System.Drawing.SystemColors.Highlight;
            this.GroupView.ShowLineSeparators = true;
            this.GroupView.VerticalPad = 8;
            this.GroupView.ItemActivated += new System.EventHandler(this.GroupView_ItemActivated);
            // 
            // CurrentlyDownloadingPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.GroupView);
            this.Name = "CurrentlyDownloadingPage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.GroupView, 0);
            this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}

}
