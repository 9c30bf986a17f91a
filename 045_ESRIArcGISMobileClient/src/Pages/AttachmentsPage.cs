/*
 * A page that lists a feature's attachments by name, size and icon and opens the chosen one with
 * the application associated with its file type. The constructor builds the controls, disables the
 * right soft key when the attachment manager disallows edits, and sets up the list binding. OnLoad
 * binds the feature's attachment items and selects the first one. Activating an item uses the
 * local file if it exists; otherwise it downloads the file on demand from the mobile service or
 * the feature service, then starts it through the shell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Client.Dialogs;

using WH = Microsoft.WindowsCE.Forms;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    /// <summary>
    /// Lists the attachments of a Feature. 
    /// </summary>
    internal class AttachmentsPage : Page
    {
        private System.ComponentModel.IContainer components;
        private ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListView ListView;
        private Feature _feature;

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here, before the base page's disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AttachmentsPage));
            this.ListView = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListView();
            this.SuspendLayout();
            // 
            // TitleBar
            // 
            resources.ApplyResources(this.TitleBar, "TitleBar");
            // 
            // ListView
            // 
            resources.ApplyResources(this.ListView, "ListView");
            this.ListView.Name = "ListView";
            this.ListView.SelectedTextColor = SystemColors.HighlightText;
            this.ListView.SelectionColor = SystemColors.Highlight;
            this.ListView.ShowLineSeparators = true;
            this.ListView.TabStop = false;
            this.ListView.VerticalSpace = 9;
            this.ListView.ItemActivated += new EventHandler(this.ListViewItemActivated);
            // 
            // AttachmentsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ListView);
            this.Name = "AttachmentsPage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.ListView, 0);            
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AttachmentsPage"/> class
        /// </summary>
        /// <param name="feature">The feature whose attachments are listed.</param>
        internal AttachmentsPage(Feature feature)
        {
            InitializeComponent();

            _feature = feature;
            
            // When the feature source's attachments cannot be edited, the right soft key is
            // blanked and disabled.
            if (!_feature.FeatureSource.AttachmentManager.AllowEdits)
            {
                RightSoftKey.Text = string.Empty;
                RightSoftKey.Enabled = false;
            }

            Utility.SetDoubleLineListViewProperties(ListView);
            // These are property names read from each bound item: the name forms the main line,
            // the size the second line, and the icon is used for both normal and highlighted rows.
            ListView.DisplayMember = "AttachmentName";
            ListView.SecondaryDisplayMembers.Add("AttachmentSize");
            ListView.ImageDisplayMember = "AttachmentIcon";
            ListView.HighlightImageDisplayMember = "AttachmentIcon";
            SmallIcon = Utility.GetResourceIcon("ViewWorkList", IconSize.Small);
        }

        /// <summary>
        /// Raises the <see cref="Page.Load"/> event.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> containing event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            // Binding happens on load rather than in the constructor, and the first item is
            // selected before the base Load event runs.
            ListView.DataSource = _feature.GetAttachmentItems();

            ListView.Focus();
            ListView.SelectFirstItem();

            base.OnLoad(e);
        }

        /// <summary>
        /// Raises the <see cref="Form.Activated"/> event.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> containing event data.</param>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
        }

        /// <summary>
        /// Raises the left soft key click event.
        /// </summary>
        /// <param name="sender">The object that sends the event.</param>
        /// <param name="e">An <see cref="EventArgs"/> containing event data.</param>
        protected override void LeftSoftKeyClick(object sender, EventArgs e)
        {
            base.LeftSoftKeyClick(sender, e);
        }

        /// <devdoc>
        /// Handles the ItemActivated event for the <see cref="AttachmentsPage.ListView"/>.
        /// </devdoc>
        private void ListViewItemActivated(object sender, EventArgs e)
        {
            string folder = string.Empty;
            // Each access calls GetAttachmentItems again and indexes it with SelectedIndex. The
            // code depends on that list keeping the same order as the one bound in OnLoad.
            if (_feature.GetAttachmentItems()[ListView.SelectedIndex].Attachment.FileExist)
            {
                folder = _feature.GetAttachmentItems()[ListView.SelectedIndex].Attachment.FilePath;
            }
            else
            {
                try
                {
                    // The cache layer type picks the download source: MobileCacheMapLayerInfo uses
                    // the mobile service, and any other type uses the feature service. Both calls
                    // return the path used below.
                    if (_feature.FeatureSourceInfo.CacheMapLayerInfo is MobileCacheMapLayerInfo)
                    {
                        folder = _feature.OnDemandDownloadAttachmentFromMobileService(_feature.GetAttachmentItems()[ListView.SelectedIndex].Attachment);
                    }
                    else
                    {
                        folder = _feature.OnDemandDownloadAttachmentFromFeatureService(_feature.GetAttachmentItems()[ListView.SelectedIndex].Attachment);
                    }
                }
                catch (Exception)
                {
                    MessageDialog.Show(Properties.Resources.ErrorDownloadingAttachments, Properties.Resources.Error);
                    // After a failed download, folder is reset to empty, so no process is started
                    // for this item.
                    folder = String.Empty;
                }

            }

            // folder holds a file path, taken from FilePath or returned by a download. An empty
            // value means nothing could be opened.
            if (!String.IsNullOrEmpty(folder))
            {
                using (System.Diagnostics.Process process = new System.Diagnostics.Process())
                {
                    process.StartInfo.FileName = folder;
                    // With UseShellExecute and the Open verb, the file opens in the application
                    // associated with its type rather than being run as a program.
                    process.StartInfo.Verb = "Open";
                    process.StartInfo.UseShellExecute = true;
                    try
                    {
                        process.Start();
                    }
                    catch (Exception)
                    {
                        // If the shell cannot open the file, the user gets a yes/no choice, and
                        // Yes copies the attachment's FilePath to the clipboard.
                        DialogResult result = MessageDialog.Show(string.Format(Properties.Resources.FailedtoopenAttachment, _feature.GetAttachmentItems()[ListView.SelectedIndex].Attachment.Name), Properties.Resources.Error, MessageBoxButtons.YesNo);
                        if (result == DialogResult.Yes)
                        {
                            Clipboard.SetDataObject(_feature.GetAttachmentItems()[ListView.SelectedIndex].Attachment.FilePath);
                        }
                    }
                }
            }
            else
            {
                // Reached when the file did not exist locally and no non-empty path came back from
                // a download.
                MessageDialog.Show(Properties.Resources.ErrorDownloadingAttachments, Properties.Resources.Error);
            }
        }
    }
}
