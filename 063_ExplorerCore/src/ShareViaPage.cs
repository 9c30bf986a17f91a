/*
 * Shows a wizard page listing three ways to share: saving to a file, sending by email or uploading
 * online. The selected tile is mapped to a SharingOption. SetSharingFormat sets the heading for
 * the format, rebuilds the three items and restores the last choice from the "SharingOptionIndex"
 * setting, which UpdateLastUsedOption writes back. Clicking a selected item advances the wizard,
 * and Next is enabled only while something is selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGISExplorer;

namespace ExplorerCore
{
    internal class ShareViaPage : WizardPage
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ImageList imageList1;

        SharingWizard _wizard;
        public ShareViaPage(SharingWizard wizard)
        {
            _wizard = wizard;
            InitializeComponent();

            // Reading Handle creates the list view's window if needed, and the "explorer" theme is
            // then applied to it.
            Win32.SetWindowTheme(listView1.Handle, "explorer", null);
        }

        public override void Activate()
        {
            _wizard.Form.BackButton.Enabled = true;
            base.Activate();
        }

        /// <summary>
        /// Indexes 0, 1 and 2 map to File, Email and Online, the order in which SetSharingFormat
        /// adds the items, and any other index falls back to File. At least one item must be
        /// selected.
        /// </summary>
        public SharingOption SharingOption
        {
            get
            {
                if (listView1.SelectedItems[0].Index == 0)
                    return ExplorerCore.SharingOption.File;
                else if (listView1.SelectedItems[0].Index == 1)
                    return ExplorerCore.SharingOption.Email;
                else if (listView1.SelectedItems[0].Index == 2)
                    return ExplorerCore.SharingOption.Online;

                return ExplorerCore.SharingOption.File;
            }
        }

        internal void SetSharingFormat(SharingFormat sharingFormat)
        {
            switch (sharingFormat)
            {
                // Formats other than these three leave the heading as it was.
                case SharingFormat.Kml:
                    this.label5.Text = Properties.Resources.ShareKmlVia;
                    break;
                case SharingFormat.LayerPackage:
                    this.label5.Text = Properties.Resources.ShareLayerPackageVia;
                    break;
                case SharingFormat.MapContent:
                    this.label5.Text = Properties.Resources.ShareMapContentVia;
                    break;
            }

            listView1.Items.Clear();

            ListViewItem file = new ListViewItem(new string[] { Properties.Resources.File, Properties.Resources.SaveToDisk }, 0);
            listView1.Items.Add(file);

            ListViewItem email = new ListViewItem(new string[] { Properties.Resources.EMail, Properties.Resources.SendViaEmail }, 1);
            listView1.Items.Add(email);

            ListViewItem online;
            
            string portalName = "";
            ESRI.ArcGISExplorer.Internal.Environment.GetArcGISOnlineURI(EnumOnlinePropID.DisplayName, out portalName);

            // An empty display name falls back to the ArcGISonline resource for both the title and
            // the upload text.
            if (portalName.Length > 0)
            {
                online = new ListViewItem(new string[] { portalName, string.Format(Properties.Resources.UploadToYourAccount, portalName) }, 2);
            }
            else
            {
                online = new ListViewItem(new string[] { Properties.Resources.ArcGISonline, string.Format(Properties.Resources.UploadToYourAccount, Properties.Resources.ArcGISonline) }, 2);
            }

            listView1.Items.Add(online);

            // The file item's index, 0, is the starting value before the saved index is read; the
            // value read is then used as is to select an item.
            int lastUsedOption = file.Index;

            E3Environment.Settings.ReadValue("SharingOptionIndex", ref lastUsedOption);
            
            listView1.SelectedIndices.Add(lastUsedOption);
        }

        internal void UpdateLastUsedOption()
        {
            // Requires a selected item, since it reads the first selected index.
            E3Environment.Settings.WriteValue("SharingOptionIndex", listView1.SelectedIndices[0]);
        }

        private void listView1_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedIndices.Count != 0)
                _wizard.GoNext();
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView1.SelectedIndices.Count == 0) 
                _wizard.Form.NextButton.Enabled = false;           
            else
                _wizard.Form.NextButton.Enabled = true;

        }

        private void listView1_ClientSizeChanged(object sender, EventArgs e)
        {
            // Keeps each tile as wide as the list's client area while leaving its height
            // unchanged.
            this.listView1.TileSize = new System.Drawing.Size(listView1.ClientSize.Width, listView1.TileSize.Height);
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShareViaPage));
            this.label5 = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label5.Name = "label5";
            // 
            // listView1
            // 
            this.listView1.Activation = System.Windows.Forms.ItemActivation.OneClick;
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.AutoArrange = false;
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView1.FullRowSelect = true;
            this.listView1.LargeImageList = this.imageList1;
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Scrollable = false;
            this.listView1.SmallImageList = this.imageList1;
            this.listView1.TileSize = new System.Drawing.Size(350, 40);
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Tile;
            this.listView1.ClientSizeChanged += new System.EventHandler(this.listView1_ClientSizeChanged);
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.Click += new System.EventHandler(this.listView1_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Save32.PNG");
            this.imageList1.Images.SetKeyName(1, "E-Mail32.png");
            this.imageList1.Images.SetKeyName(2, "UploadToArcGISOnline32.png");
            // 
            // ShareViaPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.listView1);
            this.Name = "ShareViaPage";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
