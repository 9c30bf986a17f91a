/*
 * Lets the user pick datasets from the wizard's chosen geodatabase in a multi-select tree, then
 * opens the picked items as tables and rasters. Populate must run after the Geodatabase property
 * is set. It lists folders first, each with a placeholder child, then one combined, name-sorted
 * run of spatial tables and rasters at the root. Folder contents load on demand from the
 * _gdbContents snapshot that Populate takes, either when the folder is expanded or when
 * SelectedTables reads a selected folder. When the wizard is repairing a layer, nodes are coloured
 * and Next is allowed only for a single non-folder node.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// Pick the geodatabase dataset to add as a layer
    /// </summary>
    class ChooseGeodatabaseDatasetPage : WizardPage
    {
        /// <summary>
        /// Container that owns the image list, so Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ImageList imageList1;
        private MultiSelectTreeView datasetTreeView;
        /// <summary>
        /// Owning wizard; gives access to the form's Back and Next buttons, the layer being
        /// repaired and GoNext.
        /// </summary>
        private AddGeoDatabaseWizard _wizard = null;
        /// <summary>
        /// Source for Populate and for opening tables and rasters; while null, Populate leaves the
        /// tree empty.
        /// </summary>
        private Geodatabase _geodatabase = null;
        /// <summary>
        /// Browse snapshot taken by Populate and reused when folders are expanded, so expanding a
        /// folder depends on Populate having run first.
        /// </summary>
        private GeodatabaseBrowseInfo _gdbContents;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseGeodatabaseDatasetPage));
            this.label5 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.datasetTreeView = new MultiSelectTreeView();
            this.SuspendLayout();
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label5.Name = "label5";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "PointFeatureClass16.png");
            this.imageList1.Images.SetKeyName(1, "MultiPointFeatureClass16.png");
            this.imageList1.Images.SetKeyName(2, "PolyLineFeatureClass16.png");
            this.imageList1.Images.SetKeyName(3, "PolygonFeatureClass16.png");
            this.imageList1.Images.SetKeyName(4, "MultipatchFeatureClass16.png");
            this.imageList1.Images.SetKeyName(5, "Raster16.png");
            this.imageList1.Images.SetKeyName(6, "FeatureDataset16.png");
            this.imageList1.Images.SetKeyName(7, "Table16.png");
            this.imageList1.Images.SetKeyName(8, "Topology16.png");
            this.imageList1.Images.SetKeyName(9, "CADdrawing16.png");
            this.imageList1.Images.SetKeyName(10, "GeometricNetwork16.png");
            this.imageList1.Images.SetKeyName(11, "RelationshipClass16.png");
            this.imageList1.Images.SetKeyName(12, "TerrainFeatureClass16.png");
            this.imageList1.Images.SetKeyName(13, "Tin16.png");
            // 
            // datasetTreeView
            // 
            resources.ApplyResources(this.datasetTreeView, "datasetTreeView");
            this.datasetTreeView.HideSelection = false;
            this.datasetTreeView.ImageList = this.imageList1;
            this.datasetTreeView.ItemHeight = 16;
            this.datasetTreeView.Name = "datasetTreeView";
            this.datasetTreeView.SelectedNodes = ((System.Collections.Generic.List<System.Windows.Forms.TreeNode>)(resources.GetObject("datasetTreeView.SelectedNodes")));
            this.datasetTreeView.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.datasetTreeView_BeforeExpand);
            this.datasetTreeView.DoubleClick += new System.EventHandler(this.datasetTreeView_DoubleClick);
            this.datasetTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.datasetTreeView_AfterSelect_1);
            // 
            // ChooseGeodatabaseDatasetPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.datasetTreeView);
            this.Controls.Add(this.label5);
            this.Name = "ChooseGeodatabaseDatasetPage";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Sort comparison by Name using culture-aware string.CompareTo; a null Name on the first
        /// item would throw.
        /// </summary>
        private static int CompareDatasets(GeodatabaseBrowseInfoItem obj1, GeodatabaseBrowseInfoItem obj2)
        {
            string s1 = obj1.Name;
            string s2 = obj2.Name;

            return s1.CompareTo(s2);
        }

        public ChooseGeodatabaseDatasetPage(AddGeoDatabaseWizard wizard)
        {
            _wizard = wizard;
            InitializeComponent();
        }
        /// <summary>
        /// Clears the tree first, so each call rebuilds it from scratch.
        /// </summary>
        public void Populate()
        {
            this.datasetTreeView.Nodes.Clear();
            if (null != _geodatabase)
            {
                List<GeodatabaseBrowseInfoItem> sortedDatasets = new List<GeodatabaseBrowseInfoItem>();
                _gdbContents = _geodatabase.GetGeodatabaseContents();
                foreach (GeodatabaseBrowseInfoItem i in _gdbContents.GetGeodatabaseFolders())
                {
                    sortedDatasets.Add(i);
                }
                sortedDatasets.Sort(CompareDatasets);

                foreach (GeodatabaseBrowseInfoItem i in sortedDatasets)
                {
                    TreeNode t = new TreeNode(i.Name);
                    t.Tag = i;
                    t.ImageIndex = t.SelectedImageIndex = 6;
                    this.datasetTreeView.Nodes.Add(t);
                    // Placeholder child gives the folder an expand glyph;
                    // PopulateGeodatabaseFolderNode looks for exactly this text and swaps it for
                    // the real contents.
                    t.Nodes.Add("Dummy");

                    // Gives the tree the Explorer visual style.
                    Win32.SetWindowTheme(
                        this.datasetTreeView.Handle, "explorer", null);
                }

                // The list is reused so tables and rasters sort together into one alphabetical run
                // after the folders.
                sortedDatasets.Clear();

                foreach (GeodatabaseBrowseInfoItem i in
                    _gdbContents.GetTables(TableDiscoveryOptions.All))
                {
                    // Reading Name can throw for some sources; such items, and items with a null
                    // or empty name, are left out.
                    try // Workaround for ADF 9.2 feat data sources
                    {
                        if (!String.IsNullOrEmpty(i.Name))
                        {
                            sortedDatasets.Add(i);
                        }
                    }
                    catch
                    {

                    }
                }
                foreach (GeodatabaseBrowseInfoItem i in _gdbContents.GetRasters())
                {
                    sortedDatasets.Add(i);
                }
                sortedDatasets.Sort(CompareDatasets);
                
                foreach (GeodatabaseBrowseInfoItem i in sortedDatasets)
                {
                    // Tables go through AddTableToTree, which drops non-spatial ones.
                    if (i.Type == GeodatabaseBrowseInfoItem.ObjectType.Table)
                    {
                        // Put system tables at root
                        AddTableToTree(null, i);
                    }
                    else if (i.Type == GeodatabaseBrowseInfoItem.ObjectType.Raster)
                    {
                        TreeNode t = new TreeNode(i.Name);
                        t.Tag = i;
                        t.ImageIndex = t.SelectedImageIndex = 5;

                        // In repair mode each node's colour shows whether it can replace the
                        // broken layer.
                        if (this.InRepairMode)
                        {
                            this.UpdateTreeNodeForeColor(t);
                        }

                        this.datasetTreeView.Nodes.Add(t);
                    }
                }
            }
        }

        /// <summary>
        /// True while the wizard has a layer to repair, which switches colouring, the Next label
        /// and the Next enabling rule.
        /// </summary>
        private bool InRepairMode
        {
            get
            {
                return (_wizard.LayerBeingRepaired != null);
            }
        }

        /// <summary>
        /// Next stays disabled until a selection is made, and its label reads Repair or Add
        /// depending on the mode.
        /// </summary>
        public override void Activate()
        {
            base.Activate();
            _wizard.Form.BackButton.Enabled = true;
            _wizard.Form.NextButton.Enabled = false;
            _wizard.Form.NextButton.Text = this.InRepairMode ? Properties.Resources.Repair : Properties.Resources.Add;
        }
        /// <summary>
        /// A null parent adds the node at the root. The icon index comes from the geometry type,
        /// and any shape not listed falls back to the table icon.
        /// </summary>
        public void AddTableToTree(TreeNode parent, GeodatabaseBrowseInfoItem table)
        {
            // Don't bother with non spatial tables
            if (table.Shape == GeometryType.None)
            {
                return;
            }

            TreeNode t = new TreeNode(table.Name);
            t.Tag = table;
            switch (table.Shape)
            {
                case GeometryType.Point:
                    t.ImageIndex = 0;
                    break;
                case GeometryType.Multipoint:
                    t.ImageIndex = 0;
                    break;
                case GeometryType.Polyline:
                    t.ImageIndex = 2;
                    break;
                case GeometryType.Polygon:
                    t.ImageIndex = 3;
                    break;
                case GeometryType.Multipatch:
                    t.ImageIndex = 4;
                    break;
                default:
                    t.ImageIndex = 7;
                    break;
            }

            // Keeps the same icon when the node is selected.
            t.SelectedImageIndex = t.ImageIndex;

            if (this.InRepairMode)
            {
                this.UpdateTreeNodeForeColor(t);
            }

            if (null != parent)
            {
                parent.Nodes.Add(t);
            }
            else
            {
                this.datasetTreeView.Nodes.Add(t);
            }
        }

        /// <summary>
        /// Dark green marks a candidate whose name matches the layer being repaired. Other
        /// candidates use normal text, and folders or untagged nodes are greyed.
        /// </summary>
        private void UpdateTreeNodeForeColor(TreeNode treeNode)
        {
            bool nameMatches;
            bool isCandidate = this.IsRepairCandidate(treeNode.Tag, out nameMatches);

            treeNode.ForeColor = isCandidate ? (nameMatches ? Color.DarkGreen : SystemColors.WindowText) : SystemColors.GrayText;
        }

        /// <summary>
        /// Puts back the Next button text that Activate replaced.
        /// </summary>
        public override void Deactivate()
        {
            // restore the next button text
            _wizard.Form.RestoreNextButtonText();
        }
        public Geodatabase Geodatabase
        {
            get
            {
                return _geodatabase;
            }
            set
            {
                _geodatabase = value;
            }
        }
        /// <summary>
        /// Opens each selected table by name on every access. A selected folder is first filled,
        /// then each of its children is opened. Items that fail to open are skipped without notice,
        /// so the result can hold fewer tables than were selected.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<Table> SelectedTables
        {
            get
            {
                System.Collections.ObjectModel.Collection<Table> tables = new System.Collections.ObjectModel.Collection<Table>();
                
                foreach (TreeNode t in this.datasetTreeView.SelectedNodes)
                {
                    GeodatabaseBrowseInfoItem i = t.Tag as GeodatabaseBrowseInfoItem;
                    if (i.Type == GeodatabaseBrowseInfoItem.ObjectType.Table)
                    {
                        try
                        {
                            Table table = _geodatabase.OpenTable(i.Name);
                            tables.Add(table);
                        }
                        catch
                        {
                        }
                    }
                    else if (i.Type == GeodatabaseBrowseInfoItem.ObjectType.Folder) // Folder
                    {
                        // Makes sure the folder's real children replace the placeholder before
                        // they are read.
                        PopulateGeodatabaseFolderNode(t);
                        foreach (TreeNode fol in t.Nodes)
                        {
                            try
                            {
                                tables.Add(_geodatabase.OpenTable(((GeodatabaseBrowseInfoItem)fol.Tag).Name));
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                return new System.Collections.ObjectModel.ReadOnlyCollection<Table>(tables);
            }
            
        }

        /// <summary>
        /// Collects only selected rasters and ignores tables and folders; an exception from
        /// OpenRaster is not caught here.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<Raster> SelectedRasters
        {
            get
            {
                System.Collections.ObjectModel.Collection<Raster> rasters = new System.Collections.ObjectModel.Collection<Raster>();

                foreach (TreeNode t in this.datasetTreeView.SelectedNodes)
                {
                    GeodatabaseBrowseInfoItem i = t.Tag as GeodatabaseBrowseInfoItem;
                    if (i.Type == GeodatabaseBrowseInfoItem.ObjectType.Raster)
                    {
                        rasters.Add(_geodatabase.OpenRaster(i.Name));
                    }
                }

                return new System.Collections.ObjectModel.ReadOnlyCollection<Raster>(rasters);
            }
        }

        /// <summary>
        /// Always assigns nameMatches. Any tagged item other than a folder is a candidate, and the
        /// name match only affects colouring. For example, when repairing a layer named "Roads", a
        /// table node "Roads" returns true with nameMatches true and is drawn dark green.
        /// </summary>
        private bool IsRepairCandidate(object tag, out bool nameMatches)
        {
            nameMatches = false;
            GeodatabaseBrowseInfoItem item = tag as GeodatabaseBrowseInfoItem;
            if (item == null)
            {
                return false;
            }

            nameMatches = item.Name == _wizard.LayerBeingRepaired.Name;

            return item.Type != GeodatabaseBrowseInfoItem.ObjectType.Folder;
        }

        /// <summary>
        /// In repair mode Next needs exactly one selected node, and that node must be a candidate;
        /// otherwise any selection enables Next.
        /// </summary>
        private void datasetTreeView_AfterSelect_1(object sender, TreeViewEventArgs e)
        {
            if (this.InRepairMode)
            {
                bool nameMatches;
                _wizard.Form.NextButton.Enabled =
                    this.datasetTreeView.SelectedNodes.Count == 1 &&
                    this.IsRepairCandidate(this.datasetTreeView.SelectedNode.Tag, out nameMatches);
            }
            else
            {
                _wizard.Form.NextButton.Enabled = true;
            }
        }

        /// <summary>
        /// Only a raster or a table advances the wizard; double-clicking a folder does not.
        /// </summary>
        private void datasetTreeView_DoubleClick(object sender, EventArgs e)
        {
            if (this.datasetTreeView.SelectedNode != null)
            {
                GeodatabaseBrowseInfoItem item = this.datasetTreeView.SelectedNode.Tag as GeodatabaseBrowseInfoItem;

                if ((item.Type == GeodatabaseBrowseInfoItem.ObjectType.Raster) ||
                    (item.Type == GeodatabaseBrowseInfoItem.ObjectType.Table))
                {
                    _wizard.GoNext();
                }
            }
        }

        /// <summary>
        /// Loads the folder's contents just before it opens.
        /// </summary>
        private void datasetTreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            TreeNode treeNode = e.Node;
            this.PopulateGeodatabaseFolderNode(treeNode);
        }

        /// <summary>
        /// Does its work only once per folder: after the placeholder is removed, the real children
        /// make the check fail on later calls. A progress display is shown while loading. Any
        /// exception is swallowed, and because the placeholder is already gone, the folder is left
        /// partly filled or empty with no second attempt.
        /// </summary>
        private void PopulateGeodatabaseFolderNode(TreeNode treeNode)
        {
            if ((treeNode.Nodes.Count == 1) && (treeNode.Nodes[0].Text == "Dummy"))
            {
                treeNode.Nodes.RemoveAt(0);
                // Add folder contents
                List<GeodatabaseBrowseInfoItem> sortedDatasets = new List<GeodatabaseBrowseInfoItem>();
                GeodatabaseBrowseInfoItem i = (treeNode.Tag as GeodatabaseBrowseInfoItem);
                using (ProgressHelper p = new ProgressHelper(ESRI.ArcGIS.Desktop.Framework.Application.Name, Properties.Resources.OpeningGeodatabaseFolder, i.Name))
                {
                    try
                    {
                        if (null != i)
                        {
                            foreach (GeodatabaseBrowseInfoItem cont in _gdbContents.GetTablesFromFolder(i))
                            {
                                try
                                {
                                    if (!String.IsNullOrEmpty(cont.Name))
                                    {
                                        sortedDatasets.Add(cont);
                                    }
                                }
                                catch
                                {
                                }

                            }
                        }
                        // Sorted children are added through AddTableToTree, so non-spatial tables
                        // in the folder are dropped.
                        sortedDatasets.Sort(CompareDatasets);

                        foreach (GeodatabaseBrowseInfoItem cont in sortedDatasets)
                        {
                            AddTableToTree(treeNode, cont);
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

    }
}
