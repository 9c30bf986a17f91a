/*
 * Builds a property page where the user picks the map's 2D coordinate system and, for each layer
 * geographic system that differs from the chosen system's base, a geographic transformation. The
 * constructor gathers candidate systems from the map display, the saved "CoordinateSystems"
 * settings and connected layers, fills the combo box and selects the display's current system.
 * Each change of selection rebuilds two tables in _dataSet: MainTable drives the grid rows, and
 * GeoTransform supplies the choices that each row's dropdown filters down to. UpdateObjects writes
 * the chosen system, the saved list and the chosen transformations back to the display and
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using ComboBox = System.Windows.Forms.ComboBox;


namespace ExplorerCore
{
    internal class CoordinateSystem2dPageControl : Globalization.UserControl
    {
        /// <summary>
        /// Set to Modified = true whenever the selection, a dropdown pick or a grid value changes.
        /// </summary>
        private ESRI.ArcGIS.Desktop.Framework.PropertyPage  _propertyPage;
        private CoordSysItem                            _lastSelectedCoordSys;
        /// <summary>
        /// Candidate systems shown in the combo box. AddCoordinateSystem keeps out null, zero-Id,
        /// unnamed and duplicate entries. The list is sorted in place by name and saved by Id in
        /// that order.
        /// </summary>
        private List<ESRI.ArcGISExplorer.Geometry.CoordinateSystem> _activeCoordinateSystems = new List<CoordinateSystem>();
        /// <summary>
        /// Holds MainTable, which is bound to the grid, and GeoTransform, which holds the per-row
        /// transformation choices. UpdateCoordinateSystemsToTransform rebuilds both.
        /// </summary>
        private DataSet                                 _dataSet;
        private bool                                    _isBusyClearingCache;
        /// <summary>
        /// Created on the first [Create new] pick and reused afterwards.
        /// </summary>
        private CoordinateSystemSelectionForm           _selectionForm;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private LineControl lineControl1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox coordinateSystemComboBox;
        private System.Windows.Forms.Label label3;
        private LineControl lineControl2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label targetGeographicSyslabel;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.PictureBox pictureBox1;

        public CoordinateSystem2dPageControl(ESRI.ArcGIS.Desktop.Framework.PropertyPage propertyPage)
        {
            _propertyPage = propertyPage;
            this.InitializeComponent();

            // The data set and grid columns come from the helper before binding, and the
            // BindingSource binds the grid to MainTable by name.
            _dataSet = CoordinateTransformsHelper.CreateGridViewDataSource();
            CoordinateTransformsHelper.AddDataGridColumns(dataGridView1, _dataSet);

            BindingSource bindingSource1 = new BindingSource();
            bindingSource1.DataSource = _dataSet;
            bindingSource1.DataMember = "MainTable"; 

            this.dataGridView1.DataSource = bindingSource1;

            // The display's own system goes in first, so the later SetCurrentCoordSys call can
            // find it in the combo box unless AddCoordinateSystem rejected it.
            this.AddCoordinateSystem(MapView.ActiveView.MapControl.Display.CoordinateSystem2D);

            SettingsList list = E3Environment.Settings.EditList("CoordinateSystems");

            foreach ( Settings setting in list )
            {
                // csId starts at -1, and entries still holding -1 after the read are skipped. An
                // Id that fails to build a system is dropped by the empty catch.
                int csId = -1;
                setting.ReadValue("CoordinateSystem", ref csId);
                if ( csId != -1)
                {
                    try
                    {
                        ESRI.ArcGISExplorer.Geometry.CoordinateSystem coordSys = new ESRI.ArcGISExplorer.Geometry.CoordinateSystem(csId);
                        this.AddCoordinateSystem(coordSys);
                    }
                    catch
                    {}
                }
            }

            // Only connected layers contribute. Descendants walks the whole map, while the basemap
            // pass below reads only its top-level ChildItems.
            foreach ( MapItem mapItem in MapView.ActiveView.MapControl.Display.Map.Descendants)
            {
                if ( mapItem is Layer)
                {
                    Layer layer = mapItem as Layer;
                    if ( layer.IsConnected == true)
                    {
                        this.AddCoordinateSystem(layer.CoordinateSystem);
                    }
                }
            }

            if ( MapView.ActiveView.MapControl.Display.Map.Basemap != null)
            {
                foreach (MapItem mapItem in MapView.ActiveView.MapControl.Display.Map.Basemap.Map.ChildItems)
                {
                    if (mapItem is Layer)
                    {
                        Layer layer = mapItem as Layer;
                        if (layer.IsConnected == true )
                        {

                            this.AddCoordinateSystem(layer.CoordinateSystem);
                        }
                    }
                }
            }

            // The list must be complete before the combo box is filled and sorted. Selection
            // happens before the handlers are attached, so the initial selection neither runs the
            // change handler nor marks the page modified.
            this.PopulateComboBox();

            this.SetCurrentCoordSys(MapView.ActiveView.MapControl.Display.CoordinateSystem2D);
            this.coordinateSystemComboBox.SelectedIndexChanged += new EventHandler(CoordinateSystemComboBox_SelectionIndexChanged);

            this.dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(dataGridView1_CellValueChanged);
            this.dataGridView1.CellBeginEdit += new DataGridViewCellCancelEventHandler(dataGridView1_CellBeginEdit);


        }

        #region Private Methods

        private void AddCoordinateSystem( ESRI.ArcGISExplorer.Geometry.CoordinateSystem coordSys)
        {
            // Rejects null and Id 0. If reading Name throws, or the name is empty, the list is
            // left unchanged. Contains relies on CoordinateSystem's own equality to drop
            // duplicates.
            if ( coordSys == null || coordSys.Id == 0)
                return;

            try
            {
                if ( String.IsNullOrEmpty(coordSys.Name) == true)
                    return;
                
                if (_activeCoordinateSystems.Contains(coordSys) == false)
                {
                    _activeCoordinateSystems.Add(coordSys);
                }
            }
            catch
            {}
        }

        /// <summary>
        /// Culture-sensitive ordering by Name, used to sort the candidate list in place.
        /// </summary>
        private static int CompareCoordSysNames(CoordinateSystem coordSys1, CoordinateSystem coordSys2)
        {
            return coordSys1.Name.CompareTo(coordSys2.Name );
        }

        private void PopulateComboBox()
        {
            this.coordinateSystemComboBox.Items.Clear();
            _activeCoordinateSystems.Sort(CompareCoordSysNames);

            foreach ( CoordinateSystem coordSys in _activeCoordinateSystems)
            {
                CoordSysItem item = new CoordSysItem(coordSys);
                this.coordinateSystemComboBox.Items.Add(item);
            }
            // The trailing item has no coordinate system, and the selection handler treats that
            // null as the [Create new] entry.
            this.coordinateSystemComboBox.Items.Add(new CoordSysItem()); 
        }

        /// <summary>
        /// Matches by Name rather than by reference, so an equal system built elsewhere still
        /// selects the existing item. On a match it updates the target label and rebuilds the
        /// transformation tables; with no match nothing changes. Once the handler is attached,
        /// setting SelectedItem also raises SelectedIndexChanged when the index changes.
        /// </summary>
        private void SetCurrentCoordSys(CoordinateSystem coordSys)
        {
            foreach ( object item in this.coordinateSystemComboBox.Items)
            {
                CoordSysItem csItem = item as CoordSysItem;
                if ( csItem.CoordinateSystem.Name.Equals(coordSys.Name) )
                {
                    this.coordinateSystemComboBox.SelectedItem = csItem;
                    this.targetGeographicSyslabel.Text = String.Format(Properties.Resources.MapsGeoCoordSys, csItem.CoordinateSystem.BaseGeographicCoordinateSystem.Name);
                    this.UpdateCoordinateSystemsToTransform();
                    break;
                }
            }
        }

        /// <summary>
        /// For a real system, records it, rebuilds the tables, marks the page modified and shows
        /// its base geographic system. For the [Create new] entry, opens the selection dialog.
        /// Cancel reselects the display's system. Otherwise the chosen system is added, the combo
        /// box is refilled with the entry kept last, and the new system is selected.
        /// </summary>
        private void CoordinateSystemComboBox_SelectionIndexChanged(object sender, EventArgs e)
        {
            CoordSysItem csItem = this.coordinateSystemComboBox.SelectedItem as CoordSysItem;

            // [Create new] has been selected
            if ( csItem.CoordinateSystem == null)
            {
                if ( _selectionForm == null )
                   _selectionForm = new CoordinateSystemSelectionForm();

                if (_selectionForm.ShowDialog(this) == DialogResult.Cancel)
                {
                    // Reset the selection to the map CS
                    SetCurrentCoordSys(MapView.ActiveView.MapControl.Display.CoordinateSystem2D);
                    return;
                }

                CoordinateSystem coordinateSystem = _selectionForm.SelectedCoordinateSystem;

                this.AddCoordinateSystem(coordinateSystem);
                this.PopulateComboBox();
                this.SetCurrentCoordSys(coordinateSystem);
                
                return;
            }

            _lastSelectedCoordSys = this.coordinateSystemComboBox.SelectedItem as CoordSysItem;
            this.UpdateCoordinateSystemsToTransform();

            _propertyPage.Modified = true;

            this.targetGeographicSyslabel.Text = String.Format(Properties.Resources.MapsGeoCoordSys, _lastSelectedCoordSys.CoordinateSystem.BaseGeographicCoordinateSystem.Name);

        }

        /// <summary>
        /// Adds one MainTable row per distinct base geographic system among connected layers, but
        /// only if it differs from the selected system's base and has at least one transformation
        /// to it. Example: with selected base A, layers on A, B, B and C, where B has two
        /// transformations and C none, this yields one MainTable row for B and three GeoTransform
        /// rows: [None] plus the two.
        /// </summary>
        private void AddLayerGeographicCoordinateSystems(System.Collections.Generic.IEnumerable<ESRI.ArcGISExplorer.Mapping.MapItem> mapItems, Dictionary<string, CoordinateSystem> geographicSystems)
        {
            CoordinateSystem selectedCoordSys = (this.coordinateSystemComboBox.SelectedItem as CoordSysItem).CoordinateSystem;

            foreach ( MapItem mapItem in mapItems)
            {
                if (mapItem is Layer == true && ((Layer)mapItem).IsConnected == true)
                {
                    CoordinateSystem layerCoordinateSystem = ((Layer)mapItem).CoordinateSystem;

                    if (geographicSystems.ContainsKey(layerCoordinateSystem.BaseGeographicCoordinateSystem.Name) == false
                        && selectedCoordSys.BaseGeographicCoordinateSystem.Equals(layerCoordinateSystem.BaseGeographicCoordinateSystem) == false)
                    {

                        System.Collections.Generic.IList<GeographicTransformation> transformList = GeographicTransformation.GetTransformations(selectedCoordSys.BaseGeographicCoordinateSystem, layerCoordinateSystem.BaseGeographicCoordinateSystem);
                        if (transformList.Count > 0)
                        {
                            DataTable dt = _dataSet.Tables["MainTable"];
                            DataRow drMain = dt.NewRow();
                            drMain[0] = layerCoordinateSystem.BaseGeographicCoordinateSystem.Name;
                            DataTable transDt = _dataSet.Tables["GeoTransform"];

                            // Set up a default [None] transform.
                            DataRow drDefault = transDt.NewRow();
                            drDefault[0] = layerCoordinateSystem.BaseGeographicCoordinateSystem.Name;
                            drDefault[1] = layerCoordinateSystem.BaseGeographicCoordinateSystem.Name;
                            drDefault[2] = Properties.Resources.TransformSelectedNone;
                            drDefault[3] = null;
                            drDefault[4] = layerCoordinateSystem.BaseGeographicCoordinateSystem;

                            transDt.Rows.Add(drDefault);

                            // The name is registered only once transformations exist, so a system
                            // without any is queried again for each later layer that uses it.
                            geographicSystems.Add(layerCoordinateSystem.BaseGeographicCoordinateSystem.Name, layerCoordinateSystem.BaseGeographicCoordinateSystem);

                            // Add the transform Info to the GeoTransform Datatable
                            foreach (var transform in transformList)
                            {
                                DataRow transRow = transDt.NewRow();
                                transRow[0] = layerCoordinateSystem.BaseGeographicCoordinateSystem.Name;
                                transRow[1] = layerCoordinateSystem.BaseGeographicCoordinateSystem.Name;
                                transRow[2] = transform.Name;
                                transRow[3] = transform;
                                transRow[4] = layerCoordinateSystem.BaseGeographicCoordinateSystem;
                                transDt.Rows.Add(transRow);
                            }

                            // Set the current transform 
                            GeographicTransformation currentTransform = MapView.ActiveView.MapDisplay.GeographicTransformations2D.FindCurrentTransform(selectedCoordSys.BaseGeographicCoordinateSystem, layerCoordinateSystem.BaseGeographicCoordinateSystem);
                            if (currentTransform == null)
                            {
                                drMain[1] = Properties.Resources.TransformSelectedNone;
                            }
                            else
                            {
                                drMain[1] = currentTransform.Name;
                            }

                            dt.Rows.Add(drMain);
                        }
                    }
                }
            }
        }

        private void UpdateCoordinateSystemsToTransform()
        {
            CoordinateSystem selecedCoordSys = (this.coordinateSystemComboBox.SelectedItem as CoordSysItem).CoordinateSystem;
            Dictionary<string, CoordinateSystem> geographicSystems = new Dictionary<string, CoordinateSystem>();

            // Both tables are cleared first. The map and basemap passes then share one dictionary
            // keyed by name, so a geographic system found in both gets a single row.
            _dataSet.Tables["MainTable"].Clear();
            _dataSet.Tables["GeoTransform"].Clear();

            this.AddLayerGeographicCoordinateSystems(MapView.ActiveView.MapControl.Display.Map.Descendants, geographicSystems);

            if ( MapView.ActiveView.MapControl.Display.Map.Basemap != null)
            {
                this.AddLayerGeographicCoordinateSystems(MapView.ActiveView.MapControl.Display.Map.Basemap.Map.Descendants, geographicSystems);
            }
        }

        /// <summary>
        /// Runs each time a cell edit starts and gives every row's column 1 dropdown its own
        /// DataView of GeoTransform. Each view is filtered to that row's system in column 0 and
        /// sorted by transformation name, so a dropdown lists only that system's choices.
        /// </summary>
        private void SetFilteredList()
        {
            DataViewManager dsViewManager = new DataViewManager(_dataSet);
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;

            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                DataGridViewComboBoxCell dgvCbCell = dataGridView1[1, i] as DataGridViewComboBoxCell;
                
                DataView dgvFilteredView = dsViewManager.CreateDataView(_dataSet.Tables["GeoTransform"]);

                dgvFilteredView.AllowDelete = true;
                dgvFilteredView.AllowEdit = true;
                dgvFilteredView.AllowNew = true;

                // Apostrophes are doubled for the filter expression, so a value A'B becomes
                // 'A''B'.
                dgvFilteredView.RowFilter = "FilterCoordSys = '" + dataGridView1[0, i].Value.ToString().Replace("'", "''") + "'";
                dgvFilteredView.Sort = "TransName";
                dgvCbCell.DataSource = dgvFilteredView;
                dgvCbCell.DataGridView.Refresh();
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Applies the page: sets the display's 2D system, replaces the saved list with the Ids of
        /// every candidate in sorted order, applies each row's transformation choice and marks the
        /// document dirty.
        /// </summary>
        public void UpdateObjects()
        {
            if ( _isBusyClearingCache == true)
                return;

            // Commits any edit in progress so the dropdown cell's Value holds the latest pick.
            dataGridView1.EndEdit();

            CoordinateSystem coordSysPageResult = (this.coordinateSystemComboBox.SelectedItem as CoordSysItem).CoordinateSystem;
            MapView.ActiveView.MapControl.Display.CoordinateSystem2D = coordSysPageResult;

            // Save the new systems to the settings file.
            SettingsList result = E3Environment.Settings.EditList("CoordinateSystems");
            result.Clear();

            foreach ( CoordinateSystem coordSys in _activeCoordinateSystems)
            {
                Settings csResult = result.Add();
                csResult.WriteValue("CoordinateSystem", coordSys.Id);
            }


            GeographicTransformationCollection gtResult = MapView.ActiveView.MapDisplay.GeographicTransformations2D;

            foreach (DataGridViewRow item in dataGridView1.Rows)
            {
                DataGridViewComboBoxCell dgvCbCell = dataGridView1[1, item.Index] as DataGridViewComboBoxCell;
                string transValue = dgvCbCell.Value as string;
                DataTable dt = _dataSet.Tables["GeoTransform"];
                DataView dv = new DataView();
                dv.Table = dt;
                // Matches on the row's geographic system and the transformation name and uses the
                // first matching row. Column 3 holds the transformation, or null for [None], and
                // column 4 holds the layer's geographic system.
                dv.RowFilter = "FilterCoordSys = '" + dataGridView1[0, item.Index].Value.ToString().Replace("'", "''") + "' AND TransName = '" + (transValue == null ? null : transValue.Replace("'", "''")) + "'";

                // A non-null transformation replaces any existing one for the pair. Each change
                // clears the service layer caches, so the clear happens once per changed row.
                GeographicTransformation gt = dv[0][3] as GeographicTransformation;
                if (gt != null)
                {
                    gtResult.AddReplacing(gt);
                    ClearServiceLayerCache();
                }

                else  // Value "None" Selected
                {
                    // For [None], only a transform between the selected system's base geographic
                    // system and the layer's system is looked up and removed.
                    gt = gtResult.FindCurrentTransform(coordSysPageResult.BaseGeographicCoordinateSystem, dv[0][4] as CoordinateSystem);
                    if (gt != null)
                    {
                        gtResult.Remove(gt);
                        ClearServiceLayerCache();
                    }
                }
            }

            AppCore.Current.Document.SetDirty(true);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Marks the page modified when a committed cell value changes.
        /// </summary>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            _propertyPage.Modified = true;
        }

        void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            SetFilteredList();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            E3Environment.LaunchHelp("map_properties_coordinate_systems.htm");
        }

        /// <summary>
        /// Hooks the dropdown editing control so that a pick marks the page modified before the
        /// cell value is committed.
        /// </summary>
        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            ComboBox cb = e.Control as ComboBox;
            if (cb != null)
            {
                cb.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
            }
        }

        void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            _propertyPage.Modified = true;
        }

        /// <summary>
        /// Brackets the clear with _isBusyClearingCache, so an UpdateObjects call made during the
        /// clear returns at once.
        /// </summary>
        private void ClearServiceLayerCache()
        {
            _isBusyClearingCache = true;
            Util.ClearAllServiceLayerCache();
            _isBusyClearingCache = false;
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// EditingControlShowing and LinkClicked are wired here; the other grid and combo box
        /// handlers are attached in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CoordinateSystem2dPageControl));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.coordinateSystemComboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.targetGeographicSyslabel = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.lineControl2 = new LineControl();
            this.lineControl1 = new LineControl();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // coordinateSystemComboBox
            // 
            this.coordinateSystemComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coordinateSystemComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.coordinateSystemComboBox, "coordinateSystemComboBox");
            this.coordinateSystemComboBox.Name = "coordinateSystemComboBox";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // targetGeographicSyslabel
            // 
            resources.ApplyResources(this.targetGeographicSyslabel, "targetGeographicSyslabel");
            this.targetGeographicSyslabel.Name = "targetGeographicSyslabel";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.ShowCellErrors = false;
            this.dataGridView1.ShowCellToolTips = false;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.ShowRowErrors = false;
            this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            // 
            // lineControl2
            // 
            resources.ApplyResources(this.lineControl2, "lineControl2");
            this.lineControl2.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lineControl2.Name = "lineControl2";
            // 
            // lineControl1
            // 
            resources.ApplyResources(this.lineControl1, "lineControl1");
            this.lineControl1.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lineControl1.Name = "lineControl1";
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = Properties.Resources.help;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // CoordinateSystem2dPageControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.targetGeographicSyslabel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lineControl2);
            this.Controls.Add(this.coordinateSystemComboBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lineControl1);
            this.Name = "CoordinateSystem2dPageControl";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
