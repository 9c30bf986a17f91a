/*
 * Lists a feature's attachments in a two-line list and lets the user view, delete or add them.
 * OnLoad binds the list to a fresh GetAttachmentItems result. OnLoad is called again after a
 * delete and whenever the add menu closes, so the rows are rebound. Activating a row opens a
 * view/delete menu. Viewing uses the attachment's temp file, or downloads it on demand, and then
 * opens it through the shell. The right soft key offers a camera capture or adding a file. The
 * view, delete and copy-path steps index a new GetAttachmentItems() result by the list's
 * SelectedIndex, so they depend on that call keeping the same order as the bound rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using Microsoft.WindowsMobile.Status;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
	internal class EditAttachmentsPage : Page
	{
        IList<Attachment> _attachments = new List<Attachment>();
        Feature _feature = null;
        private System.ComponentModel.IContainer components;
        private ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListView ListView;
        #region Constructors and Destructors

        internal EditAttachmentsPage(Feature feature)
		{
			InitializeComponent();
            _feature = feature;

            // Each row shows the attachment name on the first line, its size on the second, and
            // its icon both normally and when highlighted.
            Utility.SetDoubleLineListViewProperties(this.ListView);
            this.ListView.DisplayMember = "AttachmentName";
            this.ListView.SecondaryDisplayMembers.Add("AttachmentSize");
            this.ListView.ImageDisplayMember = "AttachmentIcon";
            this.ListView.HighlightImageDisplayMember = "AttachmentIcon";
            
            // Auto-update is turned off so the left soft key keeps the Done label that
            // LeftSoftKeyClick handles.
            this.AutoUpdateLeftSoftKeyText = false;
            this.LeftSoftKey.Text = Properties.Resources.Done;
            this.SmallIcon = ESRI.ArcGIS.Mobile.Client.Utility.GetResourceIcon("ViewWorkList", IconSize.Small);
        }


        protected override void Dispose(bool disposing)
        {

            if (disposing)
            {
                // Dispose of any components.
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);

        }
        #endregion


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ESRI.ArcGIS.Mobile.Client.Pages.EditAttachmentsPage));
            this.ListView = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListView();
            this.SuspendLayout();
            // 
            // RightSoftKey
            // 
            resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
            this.RightSoftKey.Click += new System.EventHandler(this.RightSoftKey_Click);
            // 
            // TitleBar
            // 
            resources.ApplyResources(this.TitleBar, "TitleBar");
            // 
            // ListView
            // 
            resources.ApplyResources(this.ListView, "ListView");
            this.ListView.Name = "ListView";
            this.ListView.SelectedTextColor = System.Drawing.SystemColors.HighlightText;
            this.ListView.SelectionColor = System.Drawing.SystemColors.Highlight;
            this.ListView.ShowLineSeparators = true;
            this.ListView.SubduedFont = new Font("Tahoma", 9F, FontStyle.Italic);
            this.ListView.TabStop = false;
            this.ListView.VerticalSpace = 9;
            this.ListView.ItemActivated += new System.EventHandler(this.ListViewItemActivated);
            // 
            // EditAttachmentsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ListView);
            this.Name = "EditAttachmentsPage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.ListView, 0);
            this.ResumeLayout(false);

        }

        #region EventHandlers
        protected override void OnLoad(System.EventArgs e)
        {
            // The list is rebound on every load, so adds and deletes made since the last bind
            // appear, and the first row ends up selected.
            this.ListView.DataSource = _feature.GetAttachmentItems();
            this.ListView.Focus();
            this.ListView.SelectFirstItem();

            base.OnLoad(e);
        }

        protected override void LeftSoftKeyClick(object sender, System.EventArgs e)
        {
            // When the previous page is an AttachmentsPage, Done skips it and goes back to the
            // page before it. Otherwise the base back behaviour runs.
            if (this.BackPage is AttachmentsPage)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                try
                {
                    MobileApplication.Current.Transition((this.BackPage as AttachmentsPage).BackPage as IPage2, true);
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
            else
            {
                base.LeftSoftKeyClick(sender, e);
            }
        }

       

        private void ListViewItemActivated(object sender, System.EventArgs e)
        {
            // The menu always has two entries. The chosen entry is identified by comparing it with
            // these two instances by reference.
            List<Client.Controls.ExtendedListViewItem> actionItems = new List<Client.Controls.ExtendedListViewItem>();

            Client.Controls.ExtendedListViewItem viewOnly = new Client.Controls.ExtendedListViewItem(Properties.Resources.ViewOnly);
            actionItems.Add(viewOnly);

            Controls.ExtendedListViewItem deleteAttachment = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListViewItem(Properties.Resources.Delete);
            actionItems.Add(deleteAttachment);

            Client.Dialogs.MenuDialog<Controls.ExtendedListViewItem> md = new ESRI.ArcGIS.Mobile.Client.Dialogs.MenuDialog<Client.Controls.ExtendedListViewItem>(null, actionItems, true, MobileApplication.Current.CurrentForm);
            try
            {
                DialogResult result = MobileApplication.Current.ShowDialog(md);

                if (result == DialogResult.OK)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    // DoEvents lets the closed dialog and the wait cursor repaint before the
                    // slower work starts.
                    Application.DoEvents();
                    if (md.SelectedItem == viewOnly)
                    {
                        ViewAttachment();
                    }
                    else if (md.SelectedItem == deleteAttachment)
                    {
                        // Any answer other than Yes returns early. The finally block still
                        // disposes the menu and restores the cursor.
                        if (MessageDialog.Show(Properties.Resources.deletethisattachment, Properties.Resources.DeleteAttachment,
                                               MessageBoxButtons.YesNo) != DialogResult.Yes)
                            return;

                        // The attachment at the selected index is deleted, and OnLoad rebinds the
                        // list so the deleted row disappears.
                        _feature.DeleteAttachmentItem(_feature.GetAttachmentItems()[ListView.SelectedIndex]);
                        OnLoad(e);

                    }
                }
            }
            finally
            {
                md.Dispose();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void ViewAttachment()
        {
            string location = string.Empty;
            // A cached temp copy is used only if its path is set and the file still exists.
            // Otherwise the attachment is downloaded.
            location = _feature.GetAttachmentItems()[ListView.SelectedIndex].TempLocation;

            if (string.IsNullOrEmpty(location) || !File.Exists(location))
            {
                try
                {
                    // The download source depends on the layer type: a MobileCacheMapLayerInfo
                    // layer downloads from the mobile service, and any other layer downloads from
                    // the feature service.
                    if (_feature.FeatureSourceInfo.CacheMapLayerInfo is MobileCacheMapLayerInfo)
                    {
                        location = _feature.OnDemandDownloadAttachmentFromMobileService(_feature.GetAttachmentItems()[ListView.SelectedIndex].Attachment);
                    }
                    else
                    {
                        location = _feature.OnDemandDownloadAttachmentFromFeatureService(_feature.GetAttachmentItems()[ListView.SelectedIndex].Attachment);
                    }
                }
                catch (Exception)
                {
                    MessageDialog.Show(Properties.Resources.ErrorDownloadingAttachments, Properties.Resources.Error, MessageBoxButtons.OK);
                    // After a failed download the location is cleared, so no attempt is made to
                    // open a file.
                    location = string.Empty;
                }
            }

            if (!string.IsNullOrEmpty(location))
            {
                // Shell execute with the Open verb hands the file to whatever program the device
                // has registered for its type.
                using (System.Diagnostics.Process process = new System.Diagnostics.Process())
                {
                    process.StartInfo.FileName = location;
                    process.StartInfo.Verb = "Open";
                    process.StartInfo.UseShellExecute = true;

                    try
                    {
                        process.Start();
                    }
                    catch (Exception)
                    {
                        // If the shell cannot open the file, answering Yes copies the attachment's
                        // FilePath to the clipboard so the user can open it another way.
                        if (MessageDialog.Show(string.Format(Properties.Resources.FailedtoopenAttachment,
                            _feature.GetAttachmentItems()[ListView.SelectedIndex].Attachment.Name), Properties.Resources.Error, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            //copy attachments location to clipboard
                            Clipboard.SetDataObject(_feature.GetAttachmentItems()[ListView.SelectedIndex].Attachment.FilePath);
                        }
                    }
                }
            }
            else
            {
                MessageDialog.Show(Properties.Resources.ErrorDownloadingAttachments, Properties.Resources.Error, MessageBoxButtons.OK);
            }
        }

        private void RightSoftKey_Click(object sender, EventArgs e)
        {
            AttachmentCollectionMethod collectionMethod = null;
            List<Client.Controls.ExtendedListViewItem> actionItems = new List<Client.Controls.ExtendedListViewItem>();

            Client.Controls.ExtendedListViewItem takePicture = new Client.Controls.ExtendedListViewItem(Properties.Resources.TakeNewPicture);
            // The take-picture entry is listed only on devices that report a camera, so the menu
            // has one or two entries.
            if (Microsoft.WindowsMobile.Status.SystemState.CameraPresent)
            {
                actionItems.Add(takePicture);
            }

            Client.Controls.ExtendedListViewItem addFile = new Client.Controls.ExtendedListViewItem(Properties.Resources.AddAFile);
            actionItems.Add(addFile);

            Client.Dialogs.MenuDialog<Client.Controls.ExtendedListViewItem> md = new ESRI.ArcGIS.Mobile.Client.Dialogs.MenuDialog<Client.Controls.ExtendedListViewItem>(null, actionItems, true, MobileApplication.Current.CurrentForm);
            try
            {
                DialogResult result = MobileApplication.Current.ShowDialog(md);

                if (result == DialogResult.OK)
                {
                    System.Windows.Forms.Application.DoEvents();
                    // Only the camera method gets a completion handler. For an added file, the
                    // list is refreshed by the OnLoad call in the finally block.
                    if (md.SelectedItem == takePicture)
                    {
                        collectionMethod = new Client.AttachmentCollectionMethods.CameraAttachmentCollectionMethod();
                        collectionMethod.AttachmentCollectionCompleted += new EventHandler<AttachmentCollectionCompletedEventArgs>(AttachmentCollection_Completed);
                    }
                    else if (md.SelectedItem == addFile)
                    {
                        collectionMethod = new Client.AttachmentCollectionMethods.FileAttachmentCollectionMethod();
                    }
                    collectionMethod.AttachmentCollectionStart(_feature);
                }
            }
            finally
            {
                md.Dispose();
                // OnLoad runs whether the menu was confirmed or cancelled, so the list is always
                // rebound and the first row reselected.
                OnLoad(e);
            }
        }

        private void AttachmentCollection_Completed(object sender, AttachmentCollectionCompletedEventArgs e)
        {
            AttachmentCollectionMethod acm = sender as AttachmentCollectionMethod;
            if (acm == null) return;

            // The handler unsubscribes before checking the status, so it runs once per collection,
            // including a cancelled or failed one.
            acm.AttachmentCollectionCompleted -= new EventHandler<AttachmentCollectionCompletedEventArgs>(AttachmentCollection_Completed);
            if (e.Status != AttachmentCollectionCompletedStatus.Completed)
            {
                return;
            }

            // BeginInvoke queues the refresh on the thread that owns the page, so the list control
            // is updated from that thread, whichever thread raised the completion.
            BeginInvoke(new System.Threading.ThreadStart(delegate
                                                             {
                                                                 this.ListView.Refresh();
                                                             }));
        }

        #endregion
    }
}
