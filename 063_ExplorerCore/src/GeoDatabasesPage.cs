/*
 * First wizard page: it lists geodatabase connections as tiles in a grouped list view. Activate
 * refills the list from the application configuration into the first group and from the user's
 * connection settings into the second. Each source is sorted by name and filtered by the wizard's
 * connection type mask. Selecting exactly one item stores its connection on the wizard and enables
 * Next, and activating the item advances the wizard. Renaming and removing, through the context
 * menu or label editing, work only on connections held in the user's connection settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// List of local geodatabases that can be added
    /// </summary>
    class GeoDatabasesPage : WizardPage
    {
        /// <summary>
        /// Owning wizard; receives the chosen Connection and provides the buttons and navigation.
        /// </summary>
        private AddGeoDatabaseWizard _wizard = null;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private CommandLink commandLink1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;

        /// <summary>
        /// Sort comparison by connection Name using culture-aware CompareTo.
        /// </summary>
        private static int CompareGeodatabaseConnections(GeodatabaseConnectionInfo gci1, GeodatabaseConnectionInfo gci2)
        {
            return gci1.Name.CompareTo(gci2.Name);
        }

        /// <summary>
        /// Reading listView1.Handle needs the control built, so the Explorer theme is applied after
        /// InitializeComponent.
        /// </summary>
        public GeoDatabasesPage(AddGeoDatabaseWizard wizard)
        {
            _wizard = wizard;
            InitializeComponent();

            Win32.SetWindowTheme(
                this.listView1.Handle, "explorer", null);
        }

        /// <summary>
        /// Back is disabled because this is the first page, and Next waits for a selection.
        /// </summary>
        public override void Activate()
        {
            base.Activate();

            _wizard.Form.BackButton.Enabled = false;
            _wizard.Form.NextButton.Enabled = false;

            this.listView1.Items.Clear();

            this.InsertConnections(AppCore.Current.AppConfig.ConnectionSettings.GeodatabaseConnections, this.listView1.Groups[0]);
            this.InsertConnections(AppCore.Current.ConnectionSettings.GeodatabaseConnections, this.listView1.Groups[1]);

            // Group headers appear only when configuration connections exist; otherwise the user's
            // connections show without grouping.
            this.listView1.ShowGroups =
                (AppCore.Current.AppConfig.ConnectionSettings.GeodatabaseConnections.Count > 0);
            
            return;
        }

        /// <summary>
        /// Copies the connections into a list so they can be sorted before items are added to the
        /// given group.
        /// </summary>
        private void InsertConnections(IEnumerable<GeodatabaseConnectionInfo> connections, ListViewGroup group)
        {
            List<GeodatabaseConnectionInfo> sortedConnections = new List<GeodatabaseConnectionInfo>();
            foreach (GeodatabaseConnectionInfo gci in connections)
            {
                sortedConnections.Add(gci);
            }
            sortedConnections.Sort(CompareGeodatabaseConnections);

            foreach (GeodatabaseConnectionInfo connectionInfo in sortedConnections)
            {
                // The type is tested as a bit flag against the wizard's mask; a connection that
                // shares no bit with the mask is skipped.
                if ((connectionInfo.Type & _wizard.GeoDbConnectionFilter) == 0)
                {
                    continue;
                }

                string text = connectionInfo.Name;
                string description = connectionInfo.Path;
                // Image 0 is the local geodatabase icon; network connections switch to image 1.
                int image = 0;

                if (connectionInfo.Type == GeoDbConnectionType.NetworkGdb)
                {
                    image = 1;
                    // With both a username and a database, title and description are built from
                    // the DataBaseOnServer format, and the version is appended in parentheses.
                    // Otherwise the description is the server name, with the version added only
                    // when it is non-empty.
                    if (!String.IsNullOrEmpty(connectionInfo.ConnectionProperties.Username))
                    {
                        if (!string.IsNullOrEmpty(connectionInfo.ConnectionProperties.Database))
                        {
                            text = String.Format(
                                ExplorerCore.Properties.Resources.DataBaseOnServer,
                                connectionInfo.ConnectionProperties.Database,
                                connectionInfo.Name);
                            
                            description = String.Format(
                                ExplorerCore.Properties.Resources.DataBaseOnServer,
                                connectionInfo.ConnectionProperties.Database,
                                connectionInfo.ConnectionProperties.Server) + " (" + connectionInfo.ConnectionProperties.Version + ")";
                        }
                        else
                        {
                            description = connectionInfo.ConnectionProperties.Server;

                            if (!String.IsNullOrEmpty(connectionInfo.ConnectionProperties.Version))
                            {
                                description += " (" + connectionInfo.ConnectionProperties.Version + ")";
                            }
                        }
                    }
                    else
                    {
                        description = connectionInfo.ConnectionProperties.Server;

                        if (!String.IsNullOrEmpty(connectionInfo.ConnectionProperties.Version))
                        {
                            description += " (" + connectionInfo.ConnectionProperties.Version + ")";
                        }
                    }
                }

                ListViewItem item = new ListViewItem(new string[]{text, description});
                item.Tag = connectionInfo;
                item.ImageIndex = image;
                item.Group = group;

                this.listView1.Items.Add(item);
            }
        }

        private void commandLink1_Click(object sender, EventArgs e)
        {
            _wizard.ShowNewConnectionPage();
        }

        /// <summary>
        /// Exactly one selected item enables Next and becomes the wizard's connection; any other
        /// count clears it.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            _wizard.Form.NextButton.Enabled = (this.listView1.SelectedItems.Count == 1);

            if (this.listView1.SelectedItems.Count == 1)
            {
                _wizard.Connection = this.listView1.SelectedItems[0].Tag as GeodatabaseConnectionInfo;
            }
            else
            {
                _wizard.Connection = null;
            }
        }

        /// <summary>
        /// An empty or null label cancels the edit, so the connection keeps its old name; otherwise
        /// the new name is written into the connection object.
        /// </summary>
        private void listView1_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            if (String.IsNullOrEmpty(e.Label))
            {
                e.CancelEdit = true;
            }

            if (e.CancelEdit)
            {
                return;
            }

            GeodatabaseConnectionInfo gci = this.listView1.Items[e.Item].Tag as GeodatabaseConnectionInfo;
            gci.Name = e.Label;
        }

        /// <summary>
        /// Reached only when the menu opened with exactly one item selected.
        /// </summary>
        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.listView1.SelectedItems[0].BeginEdit();
        }

        /// <summary>
        /// Asks for confirmation, then removes the connection from the user settings and its item
        /// from the list.
        /// </summary>
        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string text = String.Format(
                ExplorerCore.Properties.Resources.DeleteGeoDatabaseConnection,
                ((GeodatabaseConnectionInfo)this.listView1.SelectedItems[0].Tag).Name);
            
            if (MessageBox.Show(
                ESRI.ArcGIS.Desktop.Framework.Application.Window,
                text, ESRI.ArcGIS.Desktop.Framework.Application.Name, MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            AppCore.Current.ConnectionSettings.RemoveConnection((GeodatabaseConnectionInfo)this.listView1.SelectedItems[0].Tag);
            this.listView1.Items.Remove(this.listView1.SelectedItems[0]);
        }

        /// <summary>
        /// The menu opens only with exactly one selection, and its items are enabled only for
        /// connections held in the user's settings.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if (this.listView1.SelectedItems.Count != 1)
            {
                e.Cancel = true;
                return;
            }

            GeodatabaseConnectionInfo gci = (GeodatabaseConnectionInfo)this.listView1.SelectedItems[0].Tag;
            this.removeToolStripMenuItem.Enabled = this.renameToolStripMenuItem.Enabled =
                AppCore.Current.ConnectionSettings.GeodatabaseConnections.Contains(gci);
        }

        /// <summary>
        /// Advances the wizard when a single item is activated.
        /// </summary>
        private void listView1_ItemActivate(object sender, EventArgs e)
        {
            if (this.listView1.SelectedItems.Count == 1)
            {
                _wizard.GoNext();
            }
        }

        /// <summary>
        /// Blocks in-place renaming of connections that are not in the user's connection settings.
        /// </summary>
        private void listView1_BeforeLabelEdit(object sender, LabelEditEventArgs e)
        {
            GeodatabaseConnectionInfo gci = (GeodatabaseConnectionInfo)this.listView1.SelectedItems[0].Tag;

            if (!AppCore.Current.ConnectionSettings.GeodatabaseConnections.Contains(gci))
            {
                e.CancelEdit = true;
            }
        }

        /// <summary>
        /// Disposes the container that owns the context menu and image list.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeoDatabasesPage));
            this.label5 = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.commandLink1 = new CommandLink();
            this.contextMenuStrip1.SuspendLayout();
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
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.FullRowSelect = true;
            this.listView1.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("listView1.Groups"))),
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("listView1.Groups1")))});
            this.listView1.LabelEdit = true;
            this.listView1.LargeImageList = this.imageList1;
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.SmallImageList = this.imageList1;
            this.listView1.TileSize = new System.Drawing.Size(530, 40);
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Tile;
            this.listView1.ItemActivate += new System.EventHandler(this.listView1_ItemActivate);
            this.listView1.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.listView1_AfterLabelEdit);
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.BeforeLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.listView1_BeforeLabelEdit);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.renameToolStripMenuItem,
            this.removeToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            resources.ApplyResources(this.renameToolStripMenuItem, "renameToolStripMenuItem");
            this.renameToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            resources.ApplyResources(this.removeToolStripMenuItem, "removeToolStripMenuItem");
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "PersonalGeodatabase32.png");
            this.imageList1.Images.SetKeyName(1, "MultiUserGeodatabase32.png");
            // 
            // commandLink1
            // 
            resources.ApplyResources(this.commandLink1, "commandLink1");
            this.commandLink1.BackColor = System.Drawing.SystemColors.Window;
            this.commandLink1.Name = "commandLink1";
            this.commandLink1.UseVisualStyleBackColor = false;
            this.commandLink1.Click += new System.EventHandler(this.commandLink1_Click);
            // 
            // GeoDatabasesPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.commandLink1);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.label5);
            this.Name = "GeoDatabasesPage";
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
