/*
 * A page where the user chooses which feature sources get their attachments downloaded, and then
 * starts synchronization. One group holds a header, a check-all item, and then one check item per
 * feature source. The per-source items therefore start at index 2, and each carries its
 * FeatureSource in Tag. Checking an item adds or removes its source in
 * DownloadSettings.FeatureSourceAttachments and updates the check-all item. The right soft key
 * moves to a progress page and synchronizes; the left soft key clears the attachment list first.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using ESRI.ArcGIS.Mobile.Client.Controls.Groups;


namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
    
    public class DownloadAttachmentPage : Page
    {
        /// <summary>
        /// Index 0 is the header, 1 the check-all item, and 2 onward the feature-source items;
        /// every loop from index 2 relies on this layout.
        /// </summary>
        private Group _downloadGroup;
        private CheckItem _downLoadAllCI;
        private System.ComponentModel.IContainer components = null;
        private ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView GroupView;

        /// <summary>
        /// Constructs an instance of DownloadAttachmentPage.
        /// </summary>
        public DownloadAttachmentPage()
        {
            InitializeComponent();
            GroupView.DrawGroupsRounded = true;
            GroupView.ShowLineSeparators = false;
            _downloadGroup = new Group();

            // add check "all" item:
            TextItem header = new TextItem(Properties.Resources.DownloadAttachmentsForFeatureSource);
            header.Multiline = true;
            header.Selectable = false;
            header.Style = TextItemStyle.Bold;
            _downloadGroup.Items.Add(header);

            _downLoadAllCI = new CheckItem(Properties.Resources.CheckUncheckAll ,TextItemStyle.Normal, false, true);
            _downLoadAllCI.Activated += new EventHandler(downloadAllCI_Activated);
            _downloadGroup.Items.Add(_downLoadAllCI);

            SmallIcon = Utility.GetResourceIcon(@"Download", IconSize.Small);
        }
        void downloadAllCI_Activated(object sender, EventArgs e)
        {
            // first and second:
            // 1) header
            // 2) select all check box.

            if (_downLoadAllCI.Checked)
            {
                // Copies the check-all state to every per-source item from index 2 on.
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
        /// <summary>
        /// See MSDN help for more information.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // Per-source items are added on load, after the constructor has built the header and
            // check-all item.
            UpdateList();
            base.OnLoad(e);
        }
        private void UpdateList()
        {
            GroupView.Groups.Add(_downloadGroup);
            DownloadSettings settings = MobileApplication.Current.Project.SynchronizeTask.DownloadSettings;
            // One item per source currently in FeatureSourceAttachments, each created unchecked
            // with its source in Tag.
            for (int i = 0; i < settings.FeatureSourceAttachments.Count; i++)
            {
                CheckItem checkItem = new CheckItem(settings.FeatureSourceAttachments[i].Name, TextItemStyle.Normal, false);
                checkItem.Tag = settings.FeatureSourceAttachments[i];
                checkItem.Checked = false;
                checkItem.CheckedChanged +=new EventHandler<CheckedEventArgs>(ItemCheckedChanged);
                _downloadGroup.Items.Add(checkItem);
            }
            // Then checks only items whose source is in FeatureSources, and SaveSettings rebuilds
            // the list from those checks; with attachments A and B and FeatureSources holding only
            // B, A ends unchecked and the list becomes just B.
            for (int i = 2; i < _downloadGroup.Items.Count; i++)
            {
                CheckItem checkItem = _downloadGroup.Items[i] as CheckItem;
                FeatureCaching.FeatureSource featuresource = (FeatureCaching.FeatureSource)checkItem.Tag;
                checkItem.Checked = settings.FeatureSources.Contains(featuresource);
            }
            SaveSettings();
            // The right soft key starts enabled only when FeatureSources is not empty.
            RightSoftKey.Enabled = settings.FeatureSources.Count > 0;
        }

        /// <summary>
        /// Clears the list and refills it with the checked sources, in group order.
        /// </summary>
        private void SaveSettings()
        {
            DownloadSettings settings = MobileApplication.Current.Project.SynchronizeTask.DownloadSettings;
            settings.FeatureSourceAttachments.Clear();
            for (int i = 2; i < _downloadGroup.Items.Count; i++)
            {
                CheckItem checkItem = _downloadGroup.Items[i] as CheckItem;
                FeatureCaching.FeatureSource featuresource = (FeatureCaching.FeatureSource)checkItem.Tag;
                if (checkItem.Checked)
                    settings.FeatureSourceAttachments.Add(featuresource);
            }
        }

        /// <summary>
        /// Adds or removes this item's source without creating duplicates, then sets the check-all
        /// item to checked only if every per-source item is checked.
        /// </summary>
        private void ItemCheckedChanged(object sender, CheckedEventArgs e)
        {
            CheckItem item = e.CheckItem ;
            DownloadSettings settings = MobileApplication.Current.Project.SynchronizeTask.DownloadSettings;

            if (item.Checked)
            {
                if (!settings.FeatureSourceAttachments.Contains((FeatureCaching.FeatureSource)item.Tag))
                    settings.FeatureSourceAttachments.Add((FeatureCaching.FeatureSource)item.Tag);
            }

            else if (!item.Checked)
            {
                if (settings.FeatureSourceAttachments.Contains((FeatureCaching.FeatureSource)item.Tag))
                    settings.FeatureSourceAttachments.Remove((FeatureCaching.FeatureSource)item.Tag);
            }

            bool allAreChecked = true;
            // With no per-source items the loop does nothing and allAreChecked stays true.
            for (int i = 2; i < _downloadGroup.Items.Count; i++)
            {
                if (!(_downloadGroup.Items[i] as CheckItem).Checked)
                {
                    allAreChecked = false;
                    break;
                }
            }

            _downLoadAllCI.Checked = allAreChecked;
            // Any change enables the right soft key, even if no item is now checked.
            RightSoftKey.Enabled = true;
        }

        private void RightSoftKey_Click(object sender, EventArgs e)
        {
            MobileApplication.Current.Transition(new CurrentlyDownloadingPage(), true);

			// Synchronizes only the first area of interest with a non-null Extent; if none has
			// one, no sync starts but the page is still dismissed.
			for (int i = 0; i < MobileApplication.Current.Project.AreaofInterests.Count; i++)
			{
				AreaOfInterest aoi = MobileApplication.Current.Project.AreaofInterests[i];
				if (aoi.Extent != null)
				{
					MobileApplication.Current.Project.SynchronizeTask.Synchronize(MobileApplication.Current.Project.AreaofInterests[i].Extent);
					break;
				}
			}
            RaisePageDismissed(e);
        }

        private void LeftSoftKey_Click(object sender, EventArgs e)
        {
            // Discards the selection by emptying the attachment list before the base handler runs.
            MobileApplication.Current.Project.SynchronizeTask.DownloadSettings.FeatureSourceAttachments.Clear();
            base.LeftSoftKeyClick(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires both soft key Click handlers; the final SetChildIndex calls leave GroupView at
        /// child index 0, ahead of TitleBar.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadAttachmentPage));
            this.GroupView = new ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView();
            this.SuspendLayout();
            // 
            // RightSoftKey
            // 
            resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
            this.RightSoftKey.Click += new System.EventHandler(this.RightSoftKey_Click);
            // 
            // LeftSoftKey
            // 
            this.LeftSoftKey.Click += new System.EventHandler(this.LeftSoftKey_Click);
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
            this.GroupView.SelectedTextColor = System.Drawing.SystemColors.HighlightText;
            this.GroupView.SelectionColor = System.Drawing.SystemColors.Highlight;
            this.GroupView.ShowLineSeparators = true;
            this.GroupView.VerticalPad = 8;
            // 
            // DownloadAttachmentPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.GroupView);
            this.Name = "DownloadAttachmentPage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.GroupView, 0);
            this.ResumeLayout(false);
        }
    }
}
