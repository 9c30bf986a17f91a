/*
 * Shows a modal dialog that lists the active map's unconnected layers and lets the user point each
 * one at a new data source. Show collects the disconnected layers sorted by name. Outside startup
 * mode, a lone broken layer is repaired directly without the dialog. The public static RepairLayer
 * picks a repair dialog by layer kind and rewrites the layer's source. The private RepairLayer
 * then tests the connection, restores the old source if it fails, refreshes the row, and applies
 * the same change to other broken layers through a LayerRepairer. Each list row keeps its Layer in
 * Tag, which the row lookups depend on.
 */
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Mapping;
using CheckBox = System.Windows.Forms.CheckBox;
using Button = System.Windows.Forms.Button;

namespace ExplorerCore
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    /// <summary>
    /// The list view and the layer list are linked only through each item's Tag, which holds the
    /// Layer object from _brokenLayers.
    /// </summary>
    internal class BrokenLayersForm : Form
    {
        private IContainer components;
        private FlickerFreeListView _brokenLayersListView;
        private Button _btnClose;
        private Button _btnRepairLayer;
        private ColumnHeader _colName;
        private ColumnHeader _colDetails;
        private Label _titleLabel;
        private ColumnHeader _colType;
        private CheckBox _chkSuppress;
        /// <summary>
        /// This is the caller's list, stored as is. It is never shrunk after a repair, so repaired
        /// layers keep their rows, and AutoRepairLayers re-filters it with IsBroken.
        /// </summary>
        private readonly IList<Layer> _brokenLayers;
        /// <summary>
        /// Matched by reference in PopulateList to preselect a row. A null layer, or one not in the
        /// list, leaves nothing selected.
        /// </summary>
        private readonly Layer _initialSelectedLayer;
        /// <summary>
        /// Controls whether the suppress checkbox is visible. In Show it also forces the dialog to
        /// open even when only one layer is broken.
        /// </summary>
        private readonly bool _startupMode;
        private Timer timer1;
        /// <summary>
        /// Two points smaller than the list view font. It is applied only to the type and details
        /// sub-items.
        /// </summary>
        private Font _detailFont;
        /// <summary>
        /// Reset on each Load so the suppress hint is shown at most once per opening.
        /// </summary>
        private bool _showedRepairHint;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrokenLayersForm));
            this._btnClose = new System.Windows.Forms.Button();
            this._btnRepairLayer = new System.Windows.Forms.Button();
            this._titleLabel = new System.Windows.Forms.Label();
            this._chkSuppress = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this._brokenLayersListView = new ExplorerCore.FlickerFreeListView();
            this._colName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this._colType = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this._colDetails = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.SuspendLayout();
            // 
            // _btnClose
            // 
            resources.ApplyResources(this._btnClose, "_btnClose");
            this._btnClose.Name = "_btnClose";
            this._btnClose.UseVisualStyleBackColor = true;
            this._btnClose.Click += new EventHandler(this._btnClose_Click);
            // 
            // _btnRepairLayer
            // 
            resources.ApplyResources(this._btnRepairLayer, "_btnRepairLayer");
            this._btnRepairLayer.Name = "_btnRepairLayer";
            this._btnRepairLayer.UseVisualStyleBackColor = true;
            this._btnRepairLayer.Click += new EventHandler(this.btnRepairLayer_Click);
            // 
            // _titleLabel
            // 
            resources.ApplyResources(this._titleLabel, "_titleLabel");
            this._titleLabel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this._titleLabel.Name = "_titleLabel";
            // 
            // _chkSuppress
            // 
            resources.ApplyResources(this._chkSuppress, "_chkSuppress");
            this._chkSuppress.Name = "_chkSuppress";
            this._chkSuppress.UseVisualStyleBackColor = true;
            this._chkSuppress.Click += new System.EventHandler(this._chkSuppress_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // _brokenLayersListView
            // 
            resources.ApplyResources(this._brokenLayersListView, "_brokenLayersListView");
            this._brokenLayersListView.CausesValidation = false;
            this._brokenLayersListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this._colName,
            this._colType,
            this._colDetails});
            this._brokenLayersListView.FullRowSelect = true;
            this._brokenLayersListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this._brokenLayersListView.HideSelection = false;
            this._brokenLayersListView.MultiSelect = false;
            this._brokenLayersListView.Name = "_brokenLayersListView";
            this._brokenLayersListView.ShowItemToolTips = true;
            this._brokenLayersListView.UseCompatibleStateImageBehavior = false;
            this._brokenLayersListView.View = System.Windows.Forms.View.Details;
            this._brokenLayersListView.SelectedIndexChanged += new System.EventHandler(this._listView_SelectedIndexChanged);
            this._brokenLayersListView.DoubleClick += new System.EventHandler(this._brokenLayersListView_DoubleClick);
            // 
            // _colName
            // 
            resources.ApplyResources(this._colName, "_colName");
            // 
            // _colType
            // 
            resources.ApplyResources(this._colType, "_colType");
            // 
            // _colDetails
            // 
            resources.ApplyResources(this._colDetails, "_colDetails");
            // 
            // BrokenLayersForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this._chkSuppress);
            this.Controls.Add(this._titleLabel);
            this.Controls.Add(this._btnRepairLayer);
            this.Controls.Add(this._btnClose);
            this.Controls.Add(this._brokenLayersListView);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BrokenLayersForm";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.BrokenLayers_Load);
            this.Activated += new System.EventHandler(this.BrokenLayersForm_Activated);
            this.Click += new System.EventHandler(this.BrokenLayersForm_Click);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Example with startupMode false: 0 broken layers does nothing, 1 goes straight to the
        /// repair dialog for that layer, and 3 opens this form. With startupMode true, a single
        /// broken layer still opens the form.
        /// </summary>
        public static void Show(Layer layer, bool startupMode)
        {
            // Check if any layers are still broken
            List<Layer> brokenLayers = BrokenLayers<Layer>().OrderBy(l => l.Name).ToList();

            if (!startupMode && brokenLayers.Count == 1)
                RepairSingleLayer(brokenLayers[0]);

            else if (brokenLayers.Count != 0)
                using (BrokenLayersForm repairForm = new BrokenLayersForm(brokenLayers, layer, startupMode))
                    repairForm.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window);
        }

        /// <summary>
        /// The list is kept by reference, not copied.
        /// </summary>
        public BrokenLayersForm(IList<Layer> layers, Layer layer, bool startupMode)
        {
            InitializeComponent();

            _brokenLayers = layers;
            _initialSelectedLayer = layer;
            _startupMode = startupMode;
        }

        private void BrokenLayers_Load(object sender, EventArgs e)
        {
            _showedRepairHint = false;

            _detailFont = new Font(_brokenLayersListView.Font.FontFamily, _brokenLayersListView.Font.Size - 2);

            _chkSuppress.Visible = _startupMode;
            // The checkbox shows the inverse of the setting. It is written back only in
            // _btnClose_Click, so closing by other means discards a change.
            _chkSuppress.Checked = !E3Environment.ShowBrokenLayersOnMapOpen;

            // The ImageIndex values set in StyleListViewItem index into this image list.
            _brokenLayersListView.SmallImageList = MapItemImages.CreateImageList(RightToLeft, 22, ExplorerCore.Properties.Resources.TickOverlay16);

            // PopulateList must run first because it creates the selection that SelectInitialLayer
            // scrolls to.
            PopulateList();
            SelectInitialLayer();

            // Stretch the columns to fit the current text (unless ScrollBar appears)               
            _brokenLayersListView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);

            UpdateUIEnabledness();
        }

        /// <summary>
        /// Scrolls the item after the selection into view first, then the selection, so the
        /// selected row is not left at the bottom edge. Example: with index 5 of 10 selected, items
        /// 6 and then 5 are made visible. If the last row is selected, only that row is.
        /// </summary>
        private void SelectInitialLayer()
        {
            if (_brokenLayersListView.SelectedIndices.Count > 0)
            {
                int selectedIndex = _brokenLayersListView.SelectedIndices[0];

                // Ensure that the following item is also visible
                if (selectedIndex + 1 < _brokenLayersListView.Items.Count)
                    _brokenLayersListView.EnsureVisible(selectedIndex + 1);

                _brokenLayersListView.EnsureVisible(selectedIndex);
            }
        }

        /// <summary>
        /// Each row holds name, type and details in the column order set in InitializeComponent.
        /// </summary>
        private void PopulateList()
        {
            foreach (Layer brokenLayer in _brokenLayers)
            {
                string type = brokenLayer.GetTypeString();
                string details = brokenLayer.GetDetailsString();

                ListViewItem item = new ListViewItem(new[] { brokenLayer.Name, type, details });
                item.Tag = brokenLayer;
                // Needed so the per-sub-item colours and fonts set in StyleListViewItem take
                // effect instead of the row style.
                item.UseItemStyleForSubItems = false;
                UpdateListViewItem(item);

                ListViewItem lvi = _brokenLayersListView.Items.Add(item);
                // Uses identity, not equality, so only the exact object passed to the constructor
                // is preselected.
                if (ReferenceEquals(_initialSelectedLayer, brokenLayer))
                    _brokenLayersListView.SelectedIndices.Add(lvi.Index);
            }

            // The timer re-fits columns on each one-second tick, after the list has had time to
            // show a scroll bar.
            timer1.Enabled = true;   // update after a second for listview scroll bar
        }

        public static void RepairSingleLayer(Layer layer)
        {
            RepairLayer(layer, null);
        }

        /// <summary>
        /// A null instance means single-layer mode from RepairSingleLayer. Then there is no row to
        /// refresh and no auto-repair of other layers. Message boxes are owned by the form if there
        /// is one, otherwise by the application window.
        /// </summary>
        private static void RepairLayer(Layer layer, BrokenLayersForm instance)
        {
            try
            {
                IWin32Window owner = (IWin32Window)instance ?? ESRI.ArcGIS.Desktop.Framework.Application.Window;
                // Snapshot of the current source, used to restore the layer if the new source
                // fails to connect and to build the auto-repair rule.
                object oldDataSourceDetails = layer.GetDataSourceDetails();
                // A null source means there is nothing to rewrite, so the layer is reported as not
                // repairable.
                if (oldDataSourceDetails == null)
                {
                    MessageBox.Show(owner, Properties.Resources.CannotRepairThisLayer,
                                    ESRI.ArcGIS.Desktop.Framework.Application.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                bool repaired;
                try
                {
                    // Resolves to the public overload because owner is typed IWin32Window. It
                    // returns false when the user cancels a dialog and throws
                    // NotSupportedException for unhandled layer kinds.
                    repaired = RepairLayer(layer, owner);
                }
                catch (NotSupportedException) // could be caught earlier in _listView_SelectedIndexChanged, but better safe than sorry
                {
                    MessageBox.Show(owner, Properties.Resources.CannotRepairThisLayer,
                                    ESRI.ArcGIS.Desktop.Framework.Application.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (!repaired)
                    return;

                string message = String.Format(Properties.Resources.RepairingLayer, layer.Name);

                using (var progressHelper = new ProgressHelper(Properties.Resources.Repairing, Properties.Resources.Repairing, message))
                {
                    string errorMessage;
                    if (!layer.TryConnect(out errorMessage))
                    {
                        // Puts the old source back so a failed repair leaves the layer as it was
                        // before.
                        layer.SetDataSourceDetails(oldDataSourceDetails);
                        // Hidden first so the progress window does not sit over the error message.
                        progressHelper.Hide();
                        MessageBox.Show(owner, String.Format(Properties.Resources.RepairAttemptFailed, errorMessage));
                        return;
                    }

                    if (instance == null) // single layer, so nothing else to do
                        return;

                    instance.OnLayerChanged(layer);

                    // Try to repair other broken layers in the same way
                    instance.AutoRepairLayers(layer, oldDataSourceDetails, progressHelper);
                }
            }
            catch (Exception exception)
            {
                IWin32Window owner = (IWin32Window)instance ?? ESRI.ArcGIS.Desktop.Framework.Application.Window;

                MessageBox.Show(owner, String.Format(Properties.Resources.RepairLayerThrewError, layer.Name, exception.Message),
                                ESRI.ArcGIS.Desktop.Framework.Application.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs even after the early returns inside the try. The selected layer may now be
                // connected, so the repair button is re-evaluated.
                if (instance != null)
                {
                    instance.Update();
                    // Have to do this in case the _listView_SelectedIndexChanged event has been handled before the repair has been done
                    instance.UpdateUIEnabledness();
                }
            }
        }

        /// <summary>
        /// The casts assume the detail object is a string for file and web layers and
        /// DataSourceProperties for SDE layers. HasFilePath is tested first, so a layer that also
        /// qualifies for another branch gets a FolderRename. Layers of any other kind get no
        /// auto-repair.
        /// </summary>
        private void AutoRepairLayers(Layer layer, object oldDataSourceDetails, ProgressHelper progressHelper)
        {
            LayerRepairer repairer;
            object newDataSourceDetails = layer.GetDataSourceDetails();

            if (layer.HasFilePath())
                repairer = new FolderRename((string) oldDataSourceDetails, (string) newDataSourceDetails);
            else if (layer.IsSDELayer())
                repairer = new SdeServerChange((DataSourceProperties) oldDataSourceDetails, (DataSourceProperties) newDataSourceDetails);
            else if (layer.HasWebPath())
                repairer = new WebAddressChange((string) oldDataSourceDetails, (string) newDataSourceDetails);
            else
                return;

            // Evaluated lazily during the loop. The IsBroken check excludes the layer just
            // repaired and any layer fixed earlier in the same loop.
            IEnumerable<Layer> repairCandidates = _brokenLayers.Where(l => l.IsBroken() && repairer.AppliesToLayer(l));
            foreach (Layer repairCandidate in repairCandidates)
            {
                try
                {
                    // An exception for one candidate is ignored so the remaining candidates are
                    // still tried.
                    AutoRepairLayer(progressHelper, repairer, repairCandidate);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Follows the manual flow without dialogs: snapshot the source, apply the rule, try to
        /// connect, and restore the snapshot on failure. A false result from Repair leaves the
        /// layer untouched.
        /// </summary>
        private void AutoRepairLayer(ProgressHelper progressHelper, LayerRepairer repairer, Layer layer)
        {
            object oldDataSourceDetails = layer.GetDataSourceDetails();

            if (!repairer.Repair(layer))
                return;

            string message = String.Format(Properties.Resources.RepairingLayer, layer.Name);
            progressHelper.UpdateMessage(message);

            string errorMessage;
            if (layer.TryConnect(out errorMessage))
            {
                OnLayerChanged(layer);
                _brokenLayersListView.Update();
            }
            else
                layer.SetDataSourceDetails(oldDataSourceDetails);
        }

        /// <summary>
        /// Finds the row by reference through Tag. A layer without a row is ignored.
        /// </summary>
        private void OnLayerChanged(Layer layer)
        {
            ListViewItem item = _brokenLayersListView.Items.Cast<ListViewItem>().FirstOrDefault(li => ReferenceEquals(li.Tag, layer));
            if (item != null)
                UpdateListViewItem(item);
        }

        private void btnRepairLayer_Click(object sender, EventArgs e)
        {
            RepairSelectedLayer();
        }

        private void RepairSelectedLayer()
        {
            RepairLayer(SelectedLayer, this);
        }

        /// <summary>
        /// Refreshes only the details column and the tooltip; the name and type text stay as first
        /// populated. The tooltip is cleared once the connection status no longer reports an error.
        /// </summary>
        private void UpdateListViewItem(ListViewItem item)
        {
            Layer layer = (Layer) item.Tag;
            item.SubItems[_colDetails.Index].Text = layer.GetDetailsString();

            // If it is broken, retrieve an error string to show in a ToolTip
            if ((layer.ConnectionStatus != null) && layer.ConnectionStatus.HasError)
                item.ToolTipText = layer.ConnectionStatus.ErrorString;
            else
                item.ToolTipText = null;

            StyleListViewItem(item);
            _brokenLayersListView.Update();
        }

        /// <summary>
        /// The row's icon and colour come from MapItemImages based on the layer. Sub-items after
        /// the name turn grey when the icon is not the broken-layer image, so repaired rows look
        /// muted while broken ones keep the row colour.
        /// </summary>
        private void StyleListViewItem(ListViewItem item)
        {
            item.ImageIndex = (int)MapItemImages.LookupImage(item.Tag);
            bool brokenLayerImage = MapItemImages.IsBrokenLayerImage(item.ImageIndex);

            // Set fore color of entire row (for when it isn't selected)
            Color itemForeColor = MapItemImages.GetItemForeColor(item.ImageIndex);
            item.ForeColor = itemForeColor;

            Color subItemForeColor = itemForeColor;
            if (!brokenLayerImage)
                subItemForeColor = SystemColors.GrayText;

            foreach (ListViewItem.ListViewSubItem subItem in (item.SubItems.Cast<ListViewItem.ListViewSubItem>()).Skip(1)) // skip "name" to display name in black
            {
                subItem.ForeColor = subItemForeColor;
                subItem.Font = _detailFont;
            }
        }

        private void _listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateUIEnabledness();
        }

        /// <summary>
        /// Repair is allowed only when exactly one row is selected and its layer is still broken.
        /// This same check gates the double-click handler.
        /// </summary>
        private void UpdateUIEnabledness()
        {
            Layer selectedLayer = SelectedLayer;

            _btnRepairLayer.Enabled = (selectedLayer != null) && selectedLayer.IsBroken();
        }

        // Can be null
        private Layer SelectedLayer
        {
            get
            {
                if (_brokenLayersListView.SelectedItems.Count != 1)
                    return null;
                return (Layer) _brokenLayersListView.SelectedItems[0].Tag;
            }
        }

        private void _btnClose_Click(object sender, EventArgs e)
        {
            // The checkbox means "suppress", so it is stored inverted as the show-on-open setting.
            E3Environment.ShowBrokenLayersOnMapOpen = !_chkSuppress.Checked;

            Close();
        }

        private void _chkSuppress_Click(object sender, EventArgs e)
        {
            // Shown only when the box is being checked, and at most once per opening of the form.
            if (!_showedRepairHint && _chkSuppress.Checked)
            {
                MessageBox.Show(this, Properties.Resources.SupressingBrokenLayerFormOnOpenMapMessage);
                _showedRepairHint = true;
            }
        }

        private void BrokenLayersForm_Click(object sender, EventArgs e)
        {
            // Re-fits the columns to their content, for example after a repair has changed the
            // details text.
            _brokenLayersListView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        private void BrokenLayersForm_Activated(object sender, EventArgs e)
        {
            _brokenLayersListView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        // After a second, resize the columns to fit the scroll bar if it has appeared
        private void timer1_Tick(object sender, EventArgs e)
        {
            _brokenLayersListView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        private void _brokenLayersListView_DoubleClick(object sender, EventArgs e)
        {
            // Reuses the repair button's enabled state so double-click follows the same rule as
            // the button.
            if (_btnRepairLayer.Enabled)
                RepairSelectedLayer();
        }

        /// <summary>
        /// Lazy query over the active map's items of type T, keeping those whose IsConnected is
        /// false.
        /// </summary>
        public static IEnumerable<T> BrokenLayers<T>() where T : Layer
        {
            return ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.Map.GetMapItems<T>().Where(l => !l.IsConnected);
        }

        /// <summary>
        /// Order matters. Geodatabase and SDE are checked before file paths, and GeoRss and KML
        /// before the general ServiceLayer, so a layer matching several tests takes the first
        /// branch. Any other layer throws NotSupportedException, which the private RepairLayer
        /// reports as not repairable.
        /// </summary>
        public static bool RepairLayer(Layer layer, IWin32Window owner)
        {
            if (layer.IsFileGeodatabaseLayer() || layer.IsSDELayer())
                return RepairGdbLayer(layer, owner);

            if (layer.HasFilePath())
                return RepairFileLayer(layer, owner);

            if (layer.HasWebPath())
            {
                if (layer is GeoRssLayer)
                    return RepairGeoRssLayer(owner, layer);

                if (layer is KmlLayer)
                    return RepairKmlLayer(layer, owner);

                if (layer is ServiceLayer) //hopefully last since many streaming layers derive from service layer
                    return RepairServiceLayer(layer, owner);
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Maps the service type to the wizard browse type: image, map, feature or WMS. Any other
        /// service type throws NotSupportedException.
        /// </summary>
        private static bool RepairServiceLayer(Layer layer, IWin32Window owner)
        {
            ServiceLayer serviceLayer = (ServiceLayer) layer;
            if (serviceLayer.ServiceConnectionProperties.ServiceType == ServiceType.ImageServer)
            {
                return RepairServiceLayer(owner, layer, AGSBrowseTypes.ImageServer);
            }
            if (serviceLayer.ServiceConnectionProperties.ServiceType == ServiceType.MapServer)
            {
                return RepairServiceLayer(owner, layer, AGSBrowseTypes.MapServer);
            }
            if (serviceLayer.ServiceConnectionProperties.ServiceType == ServiceType.FeatureServer)
            {
                return RepairServiceLayer(owner, layer, AGSBrowseTypes.FeatureServer);
            }
            if (serviceLayer.ServiceConnectionProperties.ServiceType == ServiceType.Wms)
            {
            	return RepairServiceLayer(owner, layer, AGSBrowseTypes.Wms);
            }
            
            throw new NotSupportedException();
        }

        private static bool RepairGeoRssLayer(IWin32Window owner, Layer layer)
        {
            return RepairServiceLayer(owner, layer, AGSBrowseTypes.GeoRss);
        }

        /// <summary>
        /// A cancelled wizard returns false and leaves the layer unchanged. On OK, only the URI is
        /// replaced with the chosen connection's URL.
        /// </summary>
        private static bool RepairServiceLayer(IWin32Window owner, Layer layer, AGSBrowseTypes browseTypes)
        {
            AddServicesWizard wizard = new AddServicesWizard();

            if (wizard.ShowDialog(owner, browseTypes, layer) != DialogResult.OK)
                return false;

            layer.SetUriPath(wizard.Connection.URL);

            return true;
        }

        private static bool RepairKmlLayer(Layer layer, IWin32Window owner)
        {
            // The form is prefilled with the layer's current URI so the user can edit it.
            NetworkLinkAddForm form = new NetworkLinkAddForm(layer.GetUriPath(), NetworkLinkFileType.KML);
            if (form.ShowDialog(owner) != DialogResult.OK)
                return false;

            layer.SetUriPath(form.Url);
            return true;
        }

        /// <summary>
        /// The dialog opens at the closest existing folder of the old path, with the old file name
        /// prefilled. The chosen folder is saved under the "ShapeFileFolder" setting before the
        /// layer's path is changed.
        /// </summary>
        private static bool RepairFileLayer(Layer layer, IWin32Window owner)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = String.Format(Properties.Resources.RepairAtUri, layer.Name, layer.GetUriPath());
                dlg.Multiselect = false;
                dlg.Filter = layer.GetFileFilter();
                dlg.InitialDirectory = CalculateNearestExistingParentFolder(layer.GetUriPath());
                dlg.FileName = Path.GetFileName(layer.GetUriPath());

                if (dlg.ShowDialog(owner) != DialogResult.OK)
                    return false;

                E3Environment.Settings.WriteValue("ShapeFileFolder", Path.GetDirectoryName(dlg.FileName));

                layer.SetUriPath(dlg.FileName);
            }
            return true;
        }

        /// <summary>
        /// If exactly one table was chosen, its properties are used; otherwise the first selected
        /// raster is used. A failure to read properties throws, and the private RepairLayer catches
        /// that and shows it as an error.
        /// </summary>
        private static bool RepairGdbLayer(Layer layer, IWin32Window owner)
        {
            GeoDbConnectionType connectionType = (layer.IsFileGeodatabaseLayer() ? GeoDbConnectionType.FileGdb : GeoDbConnectionType.NetworkGdb);
            AddGeoDatabaseWizard wizard = new AddGeoDatabaseWizard(connectionType);

            if (wizard.ShowRepairDialog(owner, layer) == DialogResult.OK)
            {
                DataSourceProperties properties;
                if (wizard.SelectedTables.Count == 1)
                {
                    if (!wizard.SelectedTables[0].GetLayerConnectionProperties(out properties))
                        throw new ApplicationException("Could not retrieve connection properties for selected table.");
                }
                else if (!wizard.SelectedRasters[0].GetLayerConnectionProperties(out properties))
                    throw new ApplicationException("Could not retrieve connection properties for selected table.");

                layer.SetDataSourceProperties(properties);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Example: for C:\a\b\c.shp where only C:\a exists, C:\a\b is checked, then C:\a is, and
        /// "C:\a" is returned. It returns null when no ancestor exists.
        /// </summary>
        private static string CalculateNearestExistingParentFolder(string path)
        {
            // if we don't see it, go down the parent-folder list to find a dir that exists
            DirectoryInfo dir = new FileInfo(path).Directory;
            while ((dir != null) && (!dir.Exists))
                dir = dir.Parent;
            return dir == null ? null : dir.FullName;
        }
    }
}
