/*
 * Edits a geoprocessing parameter whose value is a record set or feature set, by gathering rows in
 * a list box as LayerListItem entries. An entry is either a single row in a working copy of the
 * parameter's recordset (drawn on the map, dropped as a note, or a blank record) or a whole map
 * layer picked in GPSelectLayerForm. The constructor copies the recordset through XML, restores
 * entries saved earlier in the parameter's Tag, draws map graphics for rows and builds the
 * candidate layer list, which map events then keep in step. Commit saves the entries back into
 * Tag. UpdateToolParameter empties the parameter's own table and copies every entry's rows into it
 * through that entry's FieldMapping.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Internal;
using ESRI.ArcGISExplorer.Mapping;
using ExplorerCore;
using ExplorerCore.Properties;
using System.Collections;

namespace ExplorerCore
{
    /// <summary>
    /// Keeps two lists. lbFeatures holds what will be sent to the tool, and _layers holds the map
    /// layers that may be offered for adding. _countFeaturesToAdd tracks rows in the list and
    /// decides whether the parameter is marked dirty.
    /// </summary>
    internal class GPRecordsetInput : UserControl, IDeferUpdateToolParameter, IGPToolParameterControlCommon
    {
        /// <summary>
        /// Parameter being edited. Its Tag carries the list entries from one instance of this
        /// control to the next, through Commit and UpdateParameterReference.
        /// </summary>
        private AGSGPServiceParameter _parameter;
        /// <summary>
        /// Working copy built from the XML of the parameter's recordset. Rows added by drawing,
        /// dropping or the add button go into its Table, and reach the parameter only in
        /// UpdateToolParameter.
        /// </summary>
        private GPRecordSet _recordset;
        /// <summary>
        /// Candidate layers whose geometry matches _geometryType. GPSelectLayerForm receives this
        /// same list and sets Selected on its items, and UpdateListWithLayers reads those flags.
        /// </summary>
        private List<LayerListItem> _layers = new List<LayerListItem>();
        /// <summary>
        /// Geometry of the first geometry column of the parameter. None means an attribute-only
        /// table, and then any layer with a table counts as a candidate.
        /// </summary>
        private GeometryType _geometryType;
        /// <summary>
        /// Static, so the table dialog reopens at its last size in every instance. It stays empty
        /// until the first dialog closes.
        /// </summary>
        private static Size _tableFormSize;
        private IContainer components = null;
        /// <summary>
        /// Mapping given to every single-row entry created here. It copies rows of _recordset's
        /// table into the parameter's table.
        /// </summary>
        private FieldMapping _fieldMapping;
        /// <summary>
        /// Icon handed to GPSelectLayerForm, chosen by geometry type in SetupImagesFromGeometry.
        /// </summary>
        private Image _layerListImage;
        /// <summary>
        /// Row total above which the user is asked, once, whether to go on. With 100, the 101st row
        /// triggers the question.
        /// </summary>
        private static int _MaxRecords = 100;
        /// <summary>
        /// Running total of rows behind the list entries. Layer entries add their RowCount and
        /// drawn or blank rows add one each. DeleteItem and UpdateListWithLayers use it to set
        /// _parameter.IsDirty.
        /// </summary>
        private int _countFeaturesToAdd;
        /// <summary>
        /// Lets drag logging write one message per drag. DragEnter re-arms it and each log call
        /// clears it.
        /// </summary>
        private bool _loggingCanLogDragOver;
        private System.Windows.Forms.Button btnAddFeature;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListBox lbFeatures;
        private System.Windows.Forms.Button btnTable;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnAddLayer;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ToolTip toolTip1;

        #region Internal Structs

        /// <summary>
        /// Pairs a table row with its map graphic and the text shown in the list. When the graphic
        /// exists, its Tag points back to this object.
        /// </summary>
        internal class RowGraphic
        {
            public Graphic Graphic { get; set; }
            public Row Row { get; set; }
            public string Text { get; set; }
            public override string ToString()
            {
                return Text;
            }

            /// <summary>
            /// Reads the row again from its own table by ObjectID, so values edited since the row
            /// was fetched are used when it is copied.
            /// </summary>
            internal void RefreshRow()
            {
                if (Row != null)
                {
                    Row = Row.Table.GetRow(Row.ObjectID);
                }
            }
        }

        /// <summary>
        /// One list box entry. It describes either a single row (RowGraphic set, Layer null) or a
        /// whole map layer (Layer set, RowGraphic null). The same object can sit in both _layers
        /// and lbFeatures.
        /// </summary>
        internal class LayerListItem : IEquatable<LayerListItem>
        {
            public MapItem Layer { get; set; }
            public RowGraphic RowGraphic { get; set; }
            public bool Selected { get; set; } // Final state after the user dismisses the GPSelectLayer form with the 'Add' button.
            public bool NewSelectedValue { get; set; } // Current value set by the user. The old value is already in Selected.
            public bool AlreadyAdded { get; set; }
            public FieldMapping FieldMapping { get; set; }
            public int RowCount { get; set; } // Number of rows in the layer. This is filled in only for the selected items.
            /// <summary>
            /// ListBox shows this text and caches it. Code that changes RowCount or Text removes
            /// the item and inserts it again to refresh the display.
            /// </summary>
            public override string ToString()
            {
                string displayString = string.Empty;
                if (this.RowGraphic != null)
                {
                    displayString = this.RowGraphic.Text;
                }
                else
                {
                    // RowCount stays 0 until the layer has been counted, and goes back to 0 after
                    // a query definition change.
                    if (this.RowCount > 0)
                    {
                        //Displaying # of ftrs found for selected layers.
                        displayString = string.Format(ExplorerCore.Properties.Resources.GPFtrInputLayer, Layer.Name, RowCount);
                    }
                    else
                    {
                        //Displaying # of ftrs with too many matched features for selected layers.
                        displayString = string.Format(ExplorerCore.Properties.Resources.GPFtrInputLayerNoCount, Layer.Name);
                    }
                }

                return displayString;
            }

            internal void RefreshRow()
            {
                // Layer entries have no row of their own, so there is nothing to refresh for them.
                if (this.RowGraphic != null)
                {
                    this.RowGraphic.RefreshRow();
                }
            }

            #region Equals

            /// <summary>
            /// Compares only Layer, so two entries for the same map layer are equal whatever their
            /// flags. List.Remove and IndexOf on _layers rely on this. Layer must be non-null on
            /// this instance.
            /// </summary>
            public bool Equals(LayerListItem other)
            {
                return Layer.Equals(other.Layer);
            }

            #endregion Equals
        }

        #endregion Internal Structs
        /// <summary>
        /// Parameterless form of the control: no parameter, no event subscriptions and empty lists.
        /// </summary>
        public GPRecordsetInput()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order of steps matters. _geometryType must be set before InitLayersList filters
        /// layers. InitFeaturesList needs _parameter. AddGraphics runs once the list is filled.
        /// InitLayersList runs after _recordset exists, so it can build a field mapping for each
        /// layer.
        /// </summary>
        public GPRecordsetInput(AGSGPServiceParameter parameter)
        {
            InitializeComponent();
            if (parameter != null) // if not null, means it has been button clicked to add new Parameter in InputParameter list.
            {
                SetupEventHandlers();
                _geometryType = SetupImagesFromGeometry(parameter);
                _parameter = parameter;
                InitFeaturesList();
                label1.Text = _parameter.DisplayName;
                // Draws every restored or copied row that has a geometry, then selects the first
                // entry so the delete and table buttons start enabled.
                AddGraphics();
                if (lbFeatures.Items.Count > 0)
                {
                    lbFeatures.SelectedIndex = 0;
                }

                UpdateButtonEnable();
                InitLayersList();
            }
        }

        #region Initialization

        /// <summary>
        /// Fills lbFeatures in one of three ways. If Tag was set by an earlier Commit, the saved
        /// entries are restored. Otherwise, if the parameter has a recordset with a table, its rows
        /// are copied in. Otherwise the add-feature button is hidden, and only layers can be added.
        /// </summary>
        private void InitFeaturesList()
        {
            GPRecordSet inputRecordset = GetParameterRecordset(_parameter);
            if (_parameter.Tag != null)
            {
                btnAddFeature.Enabled = true;

                // Builds a separate recordset from the XML of the parameter's one, so adding and
                // deleting rows here leaves the parameter's table alone until UpdateToolParameter
                // runs.
                _recordset = GPRecordSet.CreateFromXmlString(inputRecordset.ToXmlString());

                // Tag holds the List<object> written by Commit. Any other type leaves the list
                // empty, and the default mapping below applies.
                List<object> itemList = _parameter.Tag as List<object>;
                if (itemList != null)
                {
                    bool tableFound = false;
                    foreach (object o in itemList)
                    {
                        lbFeatures.Items.Add(o);
                        if (!tableFound)
                        {
                            // Reuse the table of the first restored row so that the list and the recordset stay in step.
                            LayerListItem layerListItem = o as LayerListItem;
                            if (layerListItem != null && layerListItem.RowGraphic != null && layerListItem.RowGraphic.Row != null)
                            {
                                Table rowTable = layerListItem.RowGraphic.Row.Table;
                                if (rowTable != null)
                                {
                                    tableFound = true;
                                    // New rows from AddNewRow are then created in the same table
                                    // as the restored rows, and share that entry's mapping.
                                    _recordset.Table = rowTable;
                                    _fieldMapping = layerListItem.FieldMapping;
                                }
                            }
                        }
                    }
                }
                // No restored entry had a row with a table, so a default mapping is built from the
                // copy's table to the parameter's table.
                if (_fieldMapping == null && inputRecordset.Table != null)
                {
                    _fieldMapping = FieldMapping.CreateDefaultMatchingMap(_recordset.Table, inputRecordset.Table);
                }
            }
            else if (inputRecordset != null && inputRecordset.Table != null)
            {
                // First use of this parameter: no earlier entries exist, and the rows come
                // straight from the parameter's recordset.
                CoordinateSystem coordinateSystem = inputRecordset.Table.CoordinateSystem;

                // A recordset layer from snapshot only carries starting information.  It will be overwritten when running the tool.
                // Therefore, allow an unknown coordinate system to be set to the active map's coordinate system.  In the past,
                // this was allowed if a default geometry is added to the recordset, but that's no longer the normal case.
                if (coordinateSystem == null || coordinateSystem.Name == "Unknown")
                {
                    // The map's coordinate system is adopted only when the table has no rows, so
                    // existing geometries are never tied to a different system than the one they
                    // were stored in.
                    if (null == inputRecordset.Table.GetRows().GetFirst())
                    {
                        inputRecordset.Table.SetCoordinateSystem(MapView.ActiveView.MapDisplay.CurrentCoordinateSystem);
                    }
                }

                _recordset = GPRecordSet.CreateFromXmlString(inputRecordset.ToXmlString());
                // The copy and the source share a schema, so a default matching map is enough to
                // carry rows back in UpdateToolParameter.
                _fieldMapping = FieldMapping.CreateDefaultMatchingMap(_recordset.Table, inputRecordset.Table);

                btnAddFeature.Enabled = true;

                // Each copied row becomes a single-row entry. These entries keep RowCount 0, so
                // they do not add to _countFeaturesToAdd.
                foreach (Row row in _recordset.Table.GetRows())
                {
                    if (row != null)
                    {
                        RowGraphic r = MakeRow(row);
                        lbFeatures.Items.Add(new LayerListItem() { RowGraphic = r, Selected = false, FieldMapping = _fieldMapping });
                    }
                }
            }
            else
            {
                // Without a recordset there is no table for new rows, so only the layer button
                // stays usable.
                btnAddFeature.Visible = false;
            }
        }

        #endregion Initialization

        /// <summary>
        /// Returns the geometry type of the first column of type Geometry, or None when there is
        /// none. Images and tooltips change only for None, Point, Polyline and Polygon. Any other
        /// type is returned as is and keeps the designer's images.
        /// </summary>
        private GeometryType SetupImagesFromGeometry(AGSGPServiceParameter parameter)
        {
            GeometryType geometryType = GeometryType.None;

            ColumnCollection columns = parameter.GetColumns();
            if (columns != null)
            {
                foreach (Column column in columns)
                {
                    if (column.Type == ColumnType.Geometry)
                    {
                        geometryType = column.GeometryType;
                        break;
                    }
                }
            }

            if (geometryType == GeometryType.None ||
                geometryType == GeometryType.Point ||
                geometryType == GeometryType.Polyline ||
                geometryType == GeometryType.Polygon)
            {
                switch (geometryType)
                {
                    case GeometryType.None:
                        {
                            // Only the attribute-only case gets its own tooltips, because the add
                            // button then adds a blank record rather than starting a sketch.
                            this.btnAddFeature.Image = Resources.GenericBlackAdd16;
                            _layerListImage = Resources.unknown;
                            this.toolTip1.SetToolTip(this.btnAddFeature, Resources.GPRecordsetInputAddRecordTooltip);
                            this.toolTip1.SetToolTip(this.btnTable, Resources.GPRecordsetInputEditAttributesTooltip);
                        }
                        break;

                    case GeometryType.Point:
                        {
                            this.btnAddFeature.Image = Resources.Go_to_Location16;
                            _layerListImage = Resources.PointLayer16;
                            break;
                        }

                    case GeometryType.Polyline:
                        {
                            btnAddFeature.Image = Resources.Line16;
                            _layerListImage = Resources.LineLayer16;
                            break;
                        }

                    case GeometryType.Polygon:
                        {
                            btnAddFeature.Image = Resources.Area16;
                            _layerListImage = Resources.PolygonLayer16;
                            break;
                        }

                    default:
                        break;
                }
            }

            return geometryType;
        }

        #region EventHandlers

        /// <summary>
        /// Subscribes to application and map events. The Disposed handler undoes each subscription,
        /// so the application stops calling into the control once it is disposed.
        /// </summary>
        private void SetupEventHandlers()
        {
            Disposed += new EventHandler(GPRecordsetInput_Disposed);

            AppCore.Current.Map.MapItemChanged += new EventHandler<MapItemEventArgs>(Map_MapItemChanged);
            AppCore.Current.MapClosed += new EventHandler(Current_MapClosed);
            AppCore.Current.MapLoaded += new EventHandler(Current_MapLoaded);
        }

        /// <summary>
        /// Removing with a new delegate works because delegates compare equal when their target and
        /// method match.
        /// </summary>
        private void GPRecordsetInput_Disposed(object sender, EventArgs e)
        {
            Disposed -= new EventHandler(GPRecordsetInput_Disposed);

            AppCore.Current.Map.MapItemChanged -= new EventHandler<MapItemEventArgs>(Map_MapItemChanged);
            AppCore.Current.MapClosed -= new EventHandler(Current_MapClosed);
            AppCore.Current.MapLoaded -= new EventHandler(Current_MapLoaded);
        }

        /// <summary>
        /// Ignores map items whose geometry does not match. Additions feed _layers, removals drop
        /// the layer from both lists, and a query definition change invalidates the stored row
        /// count.
        /// </summary>
        private void Map_MapItemChanged(object sender, MapItemEventArgs e)
        {
            if (IsFeatureWithCorrectGeometry(e.MapItem, _geometryType))
            {
                if (e.Status == MapItemChangeStatus.Added ||
                    e.Status == MapItemChangeStatus.AddedChild)
                {
                    HandleMapItemAdded(e.MapItem);
                }
                else if (e.Status == MapItemChangeStatus.Removed ||
                         e.Status == MapItemChangeStatus.RemovedChild)
                {
                    HandleMapItemRemoved(e.MapItem);
                }
                else if (e.Status == MapItemChangeStatus.QueryDefinition)
                {
                    HandleQueryDefChanged(e.MapItem);
                }
            }
        }

        /// <summary>
        /// The layer's filter changed, so its stored count no longer holds. The count is taken off
        /// the running total and reset to 0, and the entry then shows no count. The match is by
        /// reference, not by Equals.
        /// </summary>
        private void HandleQueryDefChanged(MapItem mapItem)
        {
            foreach (LayerListItem curLayerListItem in _layers)
            {
                if (curLayerListItem.Layer == mapItem)
                {
                    _countFeaturesToAdd -= curLayerListItem.RowCount;
                    curLayerListItem.RowCount = 0;
                    // Removing and inserting at the same index makes the ListBox call ToString
                    // again.
                    int curIndex = lbFeatures.Items.IndexOf(curLayerListItem);
                    if (curIndex > -1)
                    {
                        // Force the text to be recalculated.
                        lbFeatures.Items.RemoveAt(curIndex);
                        lbFeatures.Items.Insert(curIndex, curLayerListItem);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Only Layer objects are handled. The entry is found through Equals, so it is matched on
        /// the same map layer, and is removed from both the candidate list and the list box.
        /// </summary>
        private void HandleMapItemRemoved(MapItem mapItem)
        {
            Layer layer = mapItem as Layer;
            if (layer != null)
            {
                LayerListItem existingLayer = _layers.Find(delegate(LayerListItem item) { return (item.Layer).Equals(layer); });
                if (existingLayer != null)
                {
                    _layers.Remove(existingLayer);
                    lbFeatures.Items.Remove(existingLayer);
                }
            }
        }

        /// <summary>
        /// Adds the new layer as an unselected candidate. Without a recordset table the mapping
        /// stays null, and UpdateToolParameter skips entries with no mapping.
        /// </summary>
        private void HandleMapItemAdded(MapItem mapItem)
        {
            if (mapItem != null)
            {
                Table table = GetLayerTable(mapItem);

                if (table != null)
                {
                    FieldMapping fieldMapping = null;
                    if (_recordset != null && _recordset.Table != null)
                    {
                        fieldMapping = FieldMapping.CreateBestMatchMap(table, _recordset.Table);
                    }
                    _layers.Add(new LayerListItem() { Layer = mapItem, Selected = false, FieldMapping = fieldMapping });
                }
            }
        }

        /// <summary>
        /// Returns the attribute table of a feature layer, package layer or package child layer.
        /// Any other map item, or a package layer without a table, gives null.
        /// </summary>
        private Table GetLayerTable(MapItem mapItem)
        {
            Table table = null;
            FeatureLayer featureLayer = mapItem as FeatureLayer;
            if (featureLayer != null)
            {
                table = featureLayer.Table;
            }
            else
            {
                PackageLayer packageLayer = mapItem as PackageLayer;
                if (packageLayer != null && packageLayer.HasTable)
                {
                    table = packageLayer.Table;
                }
                else
                {
                    PackageChildLayer packageChildLayer = mapItem as PackageChildLayer;
                    if (packageChildLayer != null && packageChildLayer.HasTable)
                    {
                        table = packageChildLayer.Table;
                    }
                }
            }
            return table;
        }

        /// <summary>
        /// AppCore.Current.Map is read again here, so the handler attaches to the map that is now
        /// loaded. The candidate list is then rebuilt from it.
        /// </summary>
        private void Current_MapLoaded(object sender, EventArgs e)
        {
            AppCore.Current.Map.MapItemChanged += new EventHandler<MapItemEventArgs>(Map_MapItemChanged);
            InitLayersList();
        }

        /// <summary>
        /// Detaches from the closing map and clears the list box. Single-row entries also lose
        /// their graphics and have their rows deleted.
        /// </summary>
        private void Current_MapClosed(object sender, EventArgs e)
        {
            AppCore.Current.Map.MapItemChanged -= new EventHandler<MapItemEventArgs>(Map_MapItemChanged);
            RemoveListEntries();
        }

        #endregion EventHandlers

        #region Graphics

        /// <summary>
        /// Draws only rows that have no graphic yet, so calling it after each new row draws just
        /// that row. All new graphics are added to the active map display in one call.
        /// </summary>
        public void AddGraphics()
        {
            if (lbFeatures == null || lbFeatures.Items.Count == 0)
            {
                return;
            }

            List<Graphic> graphics = new List<Graphic>();

            foreach (object obj in lbFeatures.Items)
            {
                // Every item in lbFeatures is expected to be a LayerListItem. Layer entries have
                // no RowGraphic and are skipped.
                RowGraphic r = (obj as LayerListItem).RowGraphic;

                if (r != null)
                {
                    if (r.Graphic == null)
                    {
                        Graphic g = MakeGraphic(r);

                        if (g != null)
                        {
                            r.Graphic = g;
                            graphics.Add(g);
                        }
                    }
                }
            }

            MapView.ActiveView.MapDisplay.GraphicsInternal.Add(graphics, false);
        }

        /// <summary>
        /// Builds the list text from a resource format and the row's ObjectID. Spatial tables use
        /// the feature wording, and others the row wording.
        /// </summary>
        private RowGraphic MakeRow(Row row)
        {
            RowGraphic r = new RowGraphic();

            String messageString = string.Empty;
            if (row.Table.IsSpatial)
            {
                messageString = ExplorerCore.Properties.Resources.GPFtrInputFeature;
            }
            else
            {
                 messageString = ExplorerCore.Properties.Resources.GPFtrInputRow;
            }
            r.Text = string.Format(messageString, row.ObjectID);

            r.Row = row;

            return r;
        }

        /// <summary>
        /// Returns null when there is no row, when the geometry is missing or empty, or for any
        /// geometry other than point, polyline or polygon. Callers then leave RowGraphic.Graphic
        /// null.
        /// </summary>
        private Graphic MakeGraphic(RowGraphic rowGraphic)
        {
            if(rowGraphic.Row == null)
            {
                return null;
            }

            Geometry geom = rowGraphic.Row.Geometry;

            if (geom == null || geom.IsEmpty)
            {
                return null;
            }

            Graphic g = null;
            switch (geom.GeometryType)
            {
                case GeometryType.Point:
                    g = new Graphic(geom, Symbol.Marker.Stickpin.White);
                    break;

                case GeometryType.Polyline:
                    g = new Graphic(geom, Symbol.CreateLine(Color.LightGray));
                    break;

                case GeometryType.Polygon:
                    g = new Graphic(geom, Symbol.CreateFill(Color.LightGray, Color.Black));
                    break;
            }

            if (g != null)
            {
                // The back-reference from Tag lets code working from the graphic find its row. The
                // label pairs the parameter name with the row text.
                g.Tag = rowGraphic;
                g.Label = String.Format("{0}: {1}", _parameter.DisplayName, rowGraphic.Text);
            }

            return g;
        }

        /// <summary>
        /// Takes every row graphic off the active map display and unlinks it both ways, so a later
        /// AddGraphics would create new ones. Without an active view, nothing changes.
        /// </summary>
        public void RemoveGraphics()
        {
            if (lbFeatures == null || lbFeatures.Items.Count == 0)
            {
                return;
            }

            MapDisplay mapDisplay = null;

            if (MapView.ActiveView != null)
            {
                mapDisplay = MapView.ActiveView.MapDisplay;
            }

            if (mapDisplay == null)
            {
                return;
            }

            List<Graphic> graphics = new List<Graphic>();

            foreach (object obj in lbFeatures.Items)
            {
                RowGraphic r = (obj as LayerListItem).RowGraphic;
                if (r != null && r.Graphic != null)
                {
                    graphics.Add(r.Graphic);
                    r.Graphic.Tag = null;
                    r.Graphic = null;
                }
            }

            mapDisplay.GraphicsInternal.Remove(graphics, false);
        }

        #endregion Graphics

        #region IGPToolParameterControlCommon Implementation

        /// <summary>
        /// Writes the list into the parameter's own recordset table. It returns false when the user
        /// cancels the progress or declines to continue past the row limit. A null recordset is
        /// logged and still returns true.
        /// </summary>
        public bool UpdateToolParameter()
        {
            bool bUpdated = true;

            GPRecordSet recordset = GetParameterRecordset(_parameter);
            int countFeaturesToAdd = 0;
            bool canCountRows = true; // Set the canCountRows flag to true initially. This will be used by the code below to stop counting the number of rows added as soon as it exceeds the _MaxRecords count.
            if (recordset != null)
            {
                Table outTable = recordset.Table;

                // Here the parameter's recordset has no table, so only a table is attached and no
                // rows are copied. If the first entry is a single row, its Layer is null and
                // GetLayerTable returns null.
                if (outTable == null)
                {
                    // The input table can be valid, but the recordset was recreated from null during a save.
                    // Simply re-create a new empty table from the first in the list which IS good.
                    recordset.Table = GetLayerTable(((LayerListItem)lbFeatures.Items[0]).Layer);
                }
                else
                {
                    // Clear existing records.
                    foreach (Row in_row in outTable.GetRows())
                    {
                        // The parameter's table is emptied first, so each call rebuilds it from
                        // the list box alone and never adds rows twice.
                        in_row.Delete();
                    }

                    using (ProgressHelper progress = new ProgressHelper(ESRI.ArcGISExplorer.Application.Application.Name, ExplorerCore.Properties.Resources.GPRSInputValidatingInstruction, string.Empty))
                    {
                        // Starts hidden. It is shown, with cancel enabled, only if
                        // ContinueOnMaxRowsCountExceeded gets a Yes.
                        progress.Hide();

                        // Copy all items in the list box to the recordset.
                        foreach (LayerListItem curLayerListItem in lbFeatures.Items)
                        {
                            // Entries without a mapping contribute no rows. This happens to layers
                            // added before any recordset table existed.
                            FieldMapping curFieldMapping = curLayerListItem.FieldMapping;

                            if (curFieldMapping != null)
                            {
                                // Copy a row (ftr) added to the list.
                                if (curLayerListItem.RowGraphic != null)
                                {
                                    // Reloads the row, so edits made in the table dialog since it
                                    // was listed are the ones copied.
                                    curLayerListItem.RefreshRow();

                                    Row in_row = curLayerListItem.RowGraphic.Row;
                                    if (in_row != null)
                                    {
                                        if (progress.IsCancelled)
                                        {
                                            bUpdated = false;
                                            break;
                                        }

                                        // NewRow adds an empty row to the output table, and
                                        // CopyRow fills it from the source according to the
                                        // mapping.
                                        Row newRow = outTable.NewRow();

                                        curFieldMapping.CopyRow(in_row, newRow);

                                        countFeaturesToAdd++;
                                        // canCountRows starts true, so
                                        // ContinueOnMaxRowsCountExceeded never prompts here and
                                        // always returns true. The loop stops early only through
                                        // IsCancelled.
                                        if (!ContinueOnMaxRowsCountExceeded(countFeaturesToAdd, progress, ref canCountRows))
                                        {
                                            bUpdated = false;
                                            break;
                                        }
                                    }
                                }
                                // Copy the rows of a layer from the map.
                                else if (curLayerListItem.Layer != null)
                                {
                                    MapItem curMapItem = curLayerListItem.Layer;

                                    if (curMapItem != null)
                                    {
                                        Table curLayerTable = GetLayerTable(curMapItem);
                                        if (curLayerTable != null)
                                        {
                                            // A layer entry copies every row its table returns.
                                            // That can be many more than RowCount if the layer
                                            // changed after it was counted.
                                            foreach (Row curFeature in curLayerTable.GetRows())
                                            {
                                                if (progress.IsCancelled)
                                                {
                                                    bUpdated = false;
                                                    break;
                                                }

                                                Row newRow = outTable.NewRow();

                                                curFieldMapping.CopyRow(curFeature, newRow);

                                                countFeaturesToAdd++;
                                                if (!ContinueOnMaxRowsCountExceeded(countFeaturesToAdd, progress, ref canCountRows))
                                                {
                                                    bUpdated = false;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }

                                // Stops the outer loop as soon as an inner loop has given up, so
                                // no later entry is copied.
                                if (!bUpdated)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                // Clears any earlier error on the panel. The empty string removes the
                // ErrorProvider icon.
                errorProvider1.SetError(tableLayoutPanel1, "");
            }
            else
            {
                Logger.Log("GPRecordsetInput.UpdateToolParameter: Input recordset is null");
            }
            return bUpdated;
        }

        /// <summary>
        /// Adds a row to the working table, lists it as a selected single-row entry with RowCount
        /// 1, and draws it. It returns the entry's list index. A null geometry is the
        /// attribute-only case, which is counted here because SetGeometry is not involved.
        /// </summary>
        private int AddNewRow(Geometry geometry)
        {
            Table table = _recordset.Table;
            Row row = table.NewRow();

            row.BeginEdit();
            if (geometry != null)
            {
                row.SetGeometry(geometry);
            }
            else
            {
                _countFeaturesToAdd += 1;
                _parameter.IsDirty = true;
            }
            row.EndEdit();

            RowGraphic gr = MakeRow(row);

            int position = lbFeatures.Items.Add(new LayerListItem() { RowGraphic = gr, Selected = false, FieldMapping = _fieldMapping, RowCount = 1 });
            // Clears the multi-selection first, so only the new row ends up selected and flashed.
            lbFeatures.SelectedIndices.Clear();
            lbFeatures.SelectedIndex = position;

            AddGraphics();

            return position;
        }

        /// <summary>
        /// Delete and table editing need a selection. SelectedIndex is -1 when nothing is selected.
        /// </summary>
        void UpdateButtonEnable()
        {
            btnDelete.Enabled = (lbFeatures.SelectedIndex >= 0);
            btnTable.Enabled = (lbFeatures.SelectedIndex >= 0);
        }

        #endregion IGPToolParameterControlCommon Implementation

        /// <summary>
        /// Callback for the map sketch started in btnAddFeature_Click. A sketch that did not
        /// complete adds nothing.
        /// </summary>
        private void TrackGeometry(TrackingInfo trackingInfo)
        {
            if (trackingInfo.Status != TrackStatus.Completed)
            {
                return;
            }
            Geometry geomCopy = trackingInfo.Geometry;

            SetGeometry(geomCopy);
        }

        /// <summary>
        /// Adds a row only for a non-empty geometry of the parameter's type. It returns the new
        /// list index, or -1. For example, a polygon dropped on a Point parameter returns -1. A
        /// drawn point is cloned, projected into the table's coordinate system, and then added.
        /// </summary>
        private int SetGeometry(Geometry geometry)
        {
            int rowPosition = -1;
            if (!geometry.IsEmpty && geometry.GeometryType == _geometryType)
            {
                // Project the copy to the output coordinate system.
                Geometry geomToTable = geometry.Clone();
                Table table = _recordset.Table;
                if (geomToTable != null)
                {
                    // Projection happens on the clone, so the caller's geometry (a sketch or a
                    // note's graphic) keeps its own coordinate system.
                    geomToTable = GeometryOperations.Project(geomToTable, table.CoordinateSystem);
                }
                if (geomToTable == null)
                {
                    return rowPosition;
                }
                rowPosition = AddNewRow(geomToTable); // Add a new row to the recordset
                UpdateButtonEnable();

                _countFeaturesToAdd += 1;
                _parameter.IsDirty = true;
            }
            return rowPosition;
        }

        /// <summary>
        /// For an attribute-only table, a blank record is added at once. For other types a sketch
        /// starts, and the row is added later in TrackGeometry. Other geometry types do nothing.
        /// </summary>
        private void btnAddFeature_Click(object sender, EventArgs e)
        {
            switch (_geometryType)
            {
                case GeometryType.None:
                    AddNewRow(null);
                    UpdateButtonEnable();
                    break;
                case GeometryType.Point:
                    MapView.ActiveView.MapDisplay.BeginTrackPoint(TrackGeometry, DisplayEffect.None);
                    break;
                case GeometryType.Polyline:
                    MapView.ActiveView.MapDisplay.BeginTrackPolyline(TrackGeometry);
                    break;
                case GeometryType.Polygon:
                    MapView.ActiveView.MapDisplay.BeginTrackPolygon(TrackGeometry);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Opens the modal table dialog on the working recordset. Selecting a row there flashes its
        /// graphic. The dialog size is kept for the next time, and the handler is detached after
        /// the dialog closes.
        /// </summary>
        private void btnTable_Click(object sender, EventArgs e)
        {
            GPTableForm form = new GPTableForm(_parameter, _recordset);

            form.RowSelectionChanged += new EventHandler(form_RowSelectionChanged);

            if (!_tableFormSize.IsEmpty)
            {
                form.Size = _tableFormSize;
            }

            if (_geometryType == GeometryType.None)
            {
                form.Text = ExplorerCore.Properties.Resources.GPTableRecordsFormTitle;
            }
            else
            {
                form.Text = ExplorerCore.Properties.Resources.GPTableFeaturesFormTitle;
            }

            form.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window);

            _tableFormSize = form.Size;
            form.RowSelectionChanged -= new EventHandler(form_RowSelectionChanged);
        }

        /// <summary>
        /// Finds list rows whose ObjectID, as text, equals the dialog's selected id, and flashes
        /// their graphics.
        /// </summary>
        private void form_RowSelectionChanged(object sender, EventArgs e)
        {
            GPTableForm form = (GPTableForm)sender;
            string selectedOid = form.SelectedOid;

            foreach (object obj in lbFeatures.Items)
            {
                RowGraphic r = (obj as LayerListItem).RowGraphic; // Layer entries have no row and no graphic to flash
                if (r != null && selectedOid == r.Row.ObjectID.ToString())
                {
                    if (r.Graphic != null)
                    {
                        Util.FlashGraphic(r.Graphic);
                    }
                }
            }
        }

        /// <summary>
        /// SelectedItems changes as items are removed, so a copy is taken before deleting.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            ArrayList toDelete = new ArrayList(lbFeatures.SelectedItems);
            for (int i = 0; i < toDelete.Count; i++)
            {
                DeleteItem(toDelete[i] as LayerListItem);
            }

            UpdateButtonEnable();
        }

        /// <summary>
        /// Removes one entry and takes its RowCount off the total. For example, layers counted at
        /// 40 and 60 give 100; deleting the 60 leaves 40 and IsDirty true, and deleting both leaves
        /// 0 and IsDirty false. Clearing Selected and AlreadyAdded lets GPSelectLayerForm offer the
        /// layer again.
        /// </summary>
        private void DeleteItem(LayerListItem layerListItem)
        {
            // Reset flags
            layerListItem.Selected = false;
            layerListItem.AlreadyAdded = false;

            RowGraphic deleteRowGraphic = layerListItem.RowGraphic;
            lbFeatures.Items.Remove(layerListItem);
            _countFeaturesToAdd -= layerListItem.RowCount;
            if (_countFeaturesToAdd > 0)
            {
                _parameter.IsDirty = true;
            }
            else
            {
                _parameter.IsDirty = false;
            }
            DeleteRowGraphic(deleteRowGraphic);
        }

        /// <summary>
        /// Takes the graphic off the map, unlinks it from the row, then deletes the row from its
        /// table. Layer entries pass null here and nothing happens.
        /// </summary>
        private static void DeleteRowGraphic(RowGraphic deleteRowGraphic)
        {
            if (deleteRowGraphic != null)
            {
                if (deleteRowGraphic.Graphic != null)
                {
                    ((Collection<Graphic>)MapView.ActiveView.MapDisplay.GraphicsInternal).Remove(deleteRowGraphic.Graphic);
                    deleteRowGraphic.Graphic.Tag = null;
                    deleteRowGraphic.Graphic = null;
                }

                deleteRowGraphic.Row.Delete();
                deleteRowGraphic.Row = null;
            }
        }

        /// <summary>
        /// Deletes the rows and graphics of single-row entries, then empties the list box, layer
        /// entries included.
        /// </summary>
        private void RemoveListEntries()
        {
            foreach (object i in lbFeatures.Items)
            {
                RowGraphic r = (i as LayerListItem).RowGraphic;
                if (r != null)
                {
                    DeleteRowGraphic(r);
                }
            }
            lbFeatures.Items.Clear();

            UpdateButtonEnable();
        }

        /// <summary>
        /// With multi-selection, SelectedIndex is the first selected item, so only that entry's
        /// graphic flashes.
        /// </summary>
        private void lbFeatures_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbFeatures.SelectedIndex < 0)
            {
                return;
            }

            RowGraphic r = (lbFeatures.Items[lbFeatures.SelectedIndex] as LayerListItem).RowGraphic;
            if (r != null && r.Graphic != null)
            {
                Util.FlashGraphic(r.Graphic);
            }

            UpdateButtonEnable();
        }

        /// <summary>
        /// Zooms to the row's graphic when there is one, otherwise to the entry's map layer. Rows
        /// without a graphic and not tied to a layer do nothing.
        /// </summary>
        private void lbFeatures_DoubleClick(object sender, EventArgs e)
        {
            if (lbFeatures.SelectedIndex < 0)
            {
                return;
            }

            LayerListItem layerListItem = lbFeatures.Items[lbFeatures.SelectedIndex] as LayerListItem;
            RowGraphic r = (lbFeatures.Items[lbFeatures.SelectedIndex] as LayerListItem).RowGraphic;
            if (r != null && r.Graphic != null)
            {
                MapView.ActiveView.MapDisplay.ZoomTo(r.Graphic.Geometry);
            }
            else if (layerListItem.Layer != null)
            {
                MapView.ActiveView.MapDisplay.ZoomTo(layerListItem.Layer);
            }
        }

        /// <summary>
        /// Accepts tree nodes dragged from the map contents. A Tag holding a list of map items adds
        /// each note in it. A node with children adds each child's note, and a leaf adds its own.
        /// Nodes whose Tag is not a note are ignored.
        /// </summary>
        private void lbFeatures_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                TreeNode node = ((TreeNode)e.Data.GetData(typeof(TreeNode))).Clone() as TreeNode;
                if (node.Tag is List<MapItem>)
                {
                    foreach (Note note in (node.Tag as List<MapItem>).Where(curNode => curNode is Note).Select(curNode => curNode as Note))
                    {
                        HandleDroppedNote(note);
                    }
                }
                else if (node.Nodes.Count > 0)
                {
                    foreach (TreeNode childNode in node.Nodes)
                    {
                        HandleDroppedNode(childNode);
                    }
                }
                else
                {
                    HandleDroppedNode(node);
                }
            }
        }

        private void HandleDroppedNode(TreeNode node)
        {
            Note note = node.Tag as Note;
            HandleDroppedNote(note);
        }

        /// <summary>
        /// Adds the note's geometry as a new row. If that succeeds, the entry and its map label
        /// take the note's name. Remove and Insert make the ListBox show the new text.
        /// </summary>
        private void HandleDroppedNote(Note note)
        {
            if (note != null)
            {
                int insertedLocation = SetGeometry(note.Graphic.Geometry);
                if (insertedLocation > -1)
                {
                    LayerListItem layerListItem = lbFeatures.Items[insertedLocation] as LayerListItem;
                    if (layerListItem != null)
                    {
                        layerListItem.RowGraphic.Text = note.Name;
                        layerListItem.RowGraphic.Graphic.Label = String.Format("{0}: {1}", _parameter.DisplayName, note.Name);
                        //Refresh display contents
                        lbFeatures.Items.RemoveAt(insertedLocation);
                        lbFeatures.Items.Insert(insertedLocation, layerListItem);
                    }
                }
            }
        }

        /// <summary>
        /// Each new drag may log once more.
        /// </summary>
        private void lbFeatures_DragEnter(object sender, DragEventArgs e)
        {
            _loggingCanLogDragOver = true;
        }

        /// <summary>
        /// Starts from None, so drops are refused unless some dragged note has the parameter's
        /// geometry type. Data that is not a TreeNode is logged once per drag.
        /// </summary>
        private void lbFeatures_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;

            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                TreeNode node = ((TreeNode)e.Data.GetData(typeof(TreeNode))).Clone() as TreeNode;
                if (node.Tag is List<MapItem>)
                {
                    foreach (Note note in (node.Tag as List<MapItem>).Where(curNode => curNode is Note).Select(curNode => curNode as Note))
                    {
                        HandleDraggedNote(e, note);
                    }
                }
                else if (node.Nodes.Count > 0)
                {
                    foreach (TreeNode childNode in node.Nodes)
                    {
                        HandleDraggedNode(e, childNode);
                    }
                }
                else
                {
                    HandleDraggedNode(e, node);
                    return;
                }
            }
            else if (_loggingCanLogDragOver)
            {
                Logger.Log("GPRecordsetInput.lbFeatures_DragOver: Expected dragged note, got " + e.Data.GetType().ToString());
                _loggingCanLogDragOver = false;
            }
        }

        private void HandleDraggedNode(DragEventArgs e, TreeNode node)
        {
            Note note = node.Tag as Note;
            HandleDraggedNote(e, note);
        }

        /// <summary>
        /// Sets Move when the note's geometry type matches, and never resets it. One matching note
        /// among several is therefore enough to allow the drop. Mismatches and null notes are
        /// logged once per drag.
        /// </summary>
        private void HandleDraggedNote(DragEventArgs e, Note note)
        {
            if (note != null)
            {
                if (note.Graphic.Geometry.GeometryType == _geometryType)
                {
                    e.Effect = DragDropEffects.Move;
                }
                else if (_loggingCanLogDragOver)
                {
                    Logger.Log(String.Format("GPRecordsetInput.lbFeatures_DragOver: Dragged note has wrong geometry. Expected {0}, got {1}", _geometryType.ToString(), note.Graphic.Geometry.GeometryType.ToString()));
                    _loggingCanLogDragOver = false;
                }
            }
            else if (_loggingCanLogDragOver)
            {
                Logger.Log("GPRecordsetInput.lbFeatures_DragOver: Dragged note is null");
                _loggingCanLogDragOver = false;
            }
        }

        /// <summary>
        /// GPSelectLayerForm sets flags on the shared _layers items directly. Only OK applies them
        /// to the list box, though Cancel can leave the items' flags changed.
        /// </summary>
        private void btnAddLayer_Click(object sender, EventArgs e)
        {
            GPSelectLayerForm selectLayerForm = new GPSelectLayerForm();
            selectLayerForm.LayersList = _layers;
            selectLayerForm.SetListImage(_layerListImage);
            if (selectLayerForm.ShowDialog() == DialogResult.OK)
            {
                UpdateListWithLayers(_layers);
            }
            UpdateButtonEnable();
        }

        /// <summary>
        /// Rebuilds the candidates from every descendant of the active map whose table matches the
        /// geometry type. All start unselected, and each gets a best-match mapping onto the working
        /// table when one exists.
        /// </summary>
        private void InitLayersList()
        {
            _layers.Clear();

            IEnumerable<MapItem> mapLayers = MapView.ActiveView.MapDisplay.Map.Descendants.Where(mapItem => IsFeatureWithCorrectGeometry(mapItem, _geometryType));

            foreach (MapItem curLayer in mapLayers)
            {
                Table curLayerTable = GetLayerTable(curLayer);

                if (curLayerTable != null)
                {
                    FieldMapping fieldMapping = null;
                    if (_recordset != null && _recordset.Table != null)
                    {
                        fieldMapping = FieldMapping.CreateBestMatchMap(curLayerTable, _recordset.Table);
                    }
                    _layers.Add(new LayerListItem() { Layer = curLayer, Selected = false, FieldMapping = fieldMapping });
                }
            }
        }

        /// <summary>
        /// Applies the layer dialog's choices in two passes: first remove deselected layers, then
        /// add newly selected ones while counting their rows. canCountRows starts false, so the
        /// first time the total passes _MaxRecords the user is asked. For example, with 80 rows
        /// listed and a 30-row layer, row 101 prompts. On No, the total goes back to 80, the layer
        /// is not added and is unselected.
        /// </summary>
        private void UpdateListWithLayers(List<LayerListItem> layers)
        {
            // Remove layers that were previously added but are now unselected.
            // This updates the LBX for the current layers by removing the ones
            // which are no longer selected by the user.
            IEnumerable<LayerListItem> toRemove = lbFeatures.Items.Cast<LayerListItem>().Where(curItem => curItem.Layer != null && curItem.AlreadyAdded && !curItem.Selected).ToList();
            foreach (LayerListItem layerListItem in toRemove)
            {
                lbFeatures.Items.Remove(layerListItem);
                layerListItem.AlreadyAdded = false;
                _countFeaturesToAdd -= layerListItem.RowCount;
            }

            // Now that some are removed, some still exist that were selected
            // previously.  Move on to add new items which are selected.
            IEnumerable<LayerListItem> toAdd = layers.Where(layerListItem => layerListItem.Selected && !layerListItem.AlreadyAdded);

            bool isCancelled = false;
            bool canCountRows = false; // Set to true by ContinueOnMaxRowsCountExceeded once the user agreed to go on past the _MaxRecords count.
            using (ProgressHelper progress = new ProgressHelper(ESRI.ArcGISExplorer.Application.Application.Name, ExplorerCore.Properties.Resources.GPRSInputCountingInstruction, string.Empty))
            {
                progress.Hide();

                foreach (LayerListItem curLayerListItem in toAdd)
                {
                    if (!isCancelled)
                    {
                        int countBeforeLayer = _countFeaturesToAdd;
                        if (curLayerListItem.RowCount > 0) // Do not need to count the layer's feature as it still has the old count
                        {
                            _countFeaturesToAdd += curLayerListItem.RowCount;

                            // IsCancelled can only become true after the progress is shown, which
                            // happens once the user has agreed to go past the limit.
                            if (progress.IsCancelled || !ContinueOnMaxRowsCountExceeded(_countFeaturesToAdd, progress, ref canCountRows))
                            {
                                isCancelled = true;
                            }
                        }
                        else // Count the rows of the new selected layer
                        {
                            isCancelled = CountCurrentLayerFeatures(curLayerListItem, progress, ref _countFeaturesToAdd, ref canCountRows);
                        }

                        if (isCancelled)
                        {
                            // A partly counted or refused layer must not leave its rows in the
                            // total, so the count from before this layer is restored.
                            _countFeaturesToAdd = countBeforeLayer;
                        }

                        if (!isCancelled)
                        {
                            lbFeatures.Items.Add(curLayerListItem);
                            curLayerListItem.AlreadyAdded = true;
                        }
                        else if (!curLayerListItem.AlreadyAdded)
                        {
                            curLayerListItem.Selected = false;
                        }
                    }
                    else if (!curLayerListItem.AlreadyAdded)
                    {
                        curLayerListItem.Selected = false;
                    }
                }
            }
            // Only sets dirty here. Clearing it is left to DeleteItem.
            if (_countFeaturesToAdd > 0)
            {
                _parameter.IsDirty = true;
            }
        }

        /// <summary>
        /// Counts a layer's rows one at a time, adding each to the shared total so the limit prompt
        /// fires on the exact row that crosses it. It returns true when the user cancels or
        /// declines. RowCount is stored only after a full count, and the caller undoes the partial
        /// additions to the total.
        /// </summary>
        private bool CountCurrentLayerFeatures(LayerListItem curLayerListItem, ProgressHelper progress, ref int countFeaturesToAdd, ref bool stopCheckingRowCount)
        {
            Table curLayerTable = GetLayerTable(curLayerListItem.Layer);
            int curRowCount = 0;

            bool isCancelled = false;

            if (curLayerTable != null)
            {
                foreach (Row row in curLayerTable.GetRows())
                {
                    curRowCount += 1;

                    // Calling ContinueOnMaxRowsCountExceeded checks the row count to determine if it has exceeded the
                    // _MaxRecords limit.
                    if (!progress.IsCancelled)
                    {
                        if (ContinueOnMaxRowsCountExceeded(++countFeaturesToAdd, progress, ref stopCheckingRowCount))
                        {
                            continue;
                        }
                    }
                    isCancelled = true;
                    break;
                }
                if (!isCancelled)
                {
                    curLayerListItem.RowCount = curRowCount;
                }
            }
            return isCancelled;
        }

        /// <summary>
        /// True when the item is a feature layer, package layer or package child layer with a table
        /// whose geometry type matches. None accepts any of these.
        /// </summary>
        private static bool IsFeatureWithCorrectGeometry(MapItem mapItem, GeometryType geometryType)
        {
            bool hasCorrectType = false;

            FeatureLayer featureLayer = mapItem as FeatureLayer;
            if (featureLayer != null && featureLayer.Table != null)
            {
                if (featureLayer.Table.GeometryType == geometryType || geometryType == GeometryType.None)
                {
                    hasCorrectType = true;
                }
            }
            else
            {
                PackageLayer packageLayer = mapItem as PackageLayer;
                if (packageLayer != null && packageLayer.HasTable && packageLayer.Table != null)
                {
                    if (packageLayer.Table.GeometryType == geometryType || geometryType == GeometryType.None)
                    {
                        hasCorrectType = true;
                    }
                }
                else
                {
                    PackageChildLayer packageChildLayer = mapItem as PackageChildLayer;
                    if (packageChildLayer != null && packageChildLayer.HasTable && packageChildLayer.Table != null)
                    {
                        if (packageChildLayer.Table.GeometryType == geometryType || geometryType == GeometryType.None)
                        {
                            hasCorrectType = true;
                        }
                    }
                }
            }

            return hasCorrectType;
        }

        /// <summary>
        /// Reads the recordset from the parameter's value. A RecordSet parameter holds it directly,
        /// and a FeatureSet wraps it in a GPRecordSetLayer. Any other data type returns null.
        /// </summary>
        private static GPRecordSet GetParameterRecordset(AGSGPServiceParameter parameter)
        {
            GPRecordSet recordset = null;
            if (parameter.DataType == GPParameterType.RecordSet)
            {
                recordset = parameter.Value as GPRecordSet;
                Logger.Log("GPRecordsetInput.GetParameterRecordset: Recordset from GPRecordSet");
            }
            else if (parameter.DataType == GPParameterType.FeatureSet)
            {
                GPRecordSetLayer recordSetLayer = parameter.Value as GPRecordSetLayer;
                recordset = recordSetLayer.RecordSet;
                Logger.Log("GPRecordsetInput.GetParameterRecordset: Recordset from GPRecordSetLayer");
            }
            return recordset;
        }

        /// <summary>
        /// Blocks leaving the control only when a required parameter has no recordset. Optional
        /// parameters always pass.
        /// </summary>
        private void GPRecordsetInput_Validating(object sender, CancelEventArgs e)
        {
            GPRecordSet recordset = GPRecordsetInput.GetParameterRecordset(_parameter);
            if (recordset == null && _parameter.Requirement == GPParameterRequirement.Required)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// This function stops counting the number of records as soon as it's count goes over the _maxRecords count declared statically 
        /// in this class and prompts the user to let him/her decide on whether to continue counting the recordset count
        /// </summary>
        /// <param name="currentCount">Current total number of rows that exist</param>
        /// <param name="progress">Progress reporter which is shown and made cancelable once the user decides to continue</param>
        /// <param name="stopChecking">Flag specifying whether or not we have exceeded the _MaxRecords count so that we could stop counting the number of the rows</param>
        /// <returns>Boolean value specifying whether or not to continue adding more rows</returns>
        private bool ContinueOnMaxRowsCountExceeded(int currentCount, ProgressHelper progress, ref bool stopChecking)
        {
            // Once stopChecking is true, it returns true without looking at the count. The prompt
            // needs a count strictly above _MaxRecords, so with 100, row 100 passes silently and
            // row 101 asks.
            bool continueAdding = true;
            if (!stopChecking)
            {
                if (currentCount > _MaxRecords)
                {
                    DialogResult dialogResult = MessageBox.Show(
                        ESRI.ArcGIS.Desktop.Framework.Application.Window,
                        String.Format(ExplorerCore.Properties.Resources.GPRSInputExceededCount, _MaxRecords),
                        String.Format(ExplorerCore.Properties.Resources.GPRSInputExceededCountCaption, label1.Text),
                        MessageBoxButtons.YesNo
                    );
                    if (dialogResult == DialogResult.No)
                    {
                        continueAdding = false; //Do not prompt the user to ask for continuing to add rows
                    }
                    else // Display progress reporter and stop checking the number of rows that are getting added
                    {
                        // Showing the progress with cancel enabled lets callers stop later through
                        // progress.IsCancelled instead of another prompt.
                        stopChecking = true;
                        progress.CanCancel = true;
                        progress.Show();
                    }
                }
            }
            return continueAdding;
        }
        #region IDeferUpdateToolParameter Implementation

        /// <summary>
        /// Saves the current entries, as the same objects, into the parameter's Tag.
        /// InitFeaturesList restores them when the control is built again for this parameter.
        /// </summary>
        public void Commit()
        {
            List<object> itemList = new List<object>(lbFeatures.Items.Count);
            foreach (object item in lbFeatures.Items)
            {
                itemList.Add(item);
            }
            _parameter.Tag = itemList;
        }

        #endregion IDeferUpdateToolParameter Implementation

        /// <summary>
        /// Moves the saved entries onto the replacement parameter, so a later control for it can
        /// still restore them.
        /// </summary>
        public void UpdateParameterReference(AGSGPServiceParameter newParameter)
        {
            object parameterTag = _parameter.Tag;
            _parameter = newParameter;
            _parameter.Tag = parameterTag;
        }

        /// <summary>
        /// components owns errorProvider1 and toolTip1, which are disposed with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout from the resource file. The list box accepts drops and
        /// multi-selection, and each button and list event is wired to its handler here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GPRecordsetInput));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbFeatures = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAddLayer = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAddFeature = new System.Windows.Forms.Button();
            this.btnTable = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lbFeatures, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.lbFeatures.AllowDrop = true;
            resources.ApplyResources(this.lbFeatures, "lbFeatures");
            this.lbFeatures.FormattingEnabled = true;
            this.lbFeatures.Name = "lbFeatures";
            this.lbFeatures.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbFeatures.DragOver += new System.Windows.Forms.DragEventHandler(this.lbFeatures_DragOver);
            this.lbFeatures.SelectedIndexChanged += new System.EventHandler(this.lbFeatures_SelectedIndexChanged);
            this.lbFeatures.DragDrop += new System.Windows.Forms.DragEventHandler(this.lbFeatures_DragDrop);
            this.lbFeatures.DoubleClick += new System.EventHandler(this.lbFeatures_DoubleClick);
            this.lbFeatures.DragEnter += new System.Windows.Forms.DragEventHandler(this.lbFeatures_DragEnter);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAddLayer);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnAddFeature);
            this.panel1.Controls.Add(this.btnTable);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // btnAddLayer
            // 
            resources.ApplyResources(this.btnAddLayer, "btnAddLayer");
            this.btnAddLayer.Image = global::ExplorerCore.Properties.Resources.DataAdd16;
            this.btnAddLayer.Name = "btnAddLayer";
            this.toolTip1.SetToolTip(this.btnAddLayer, resources.GetString("btnAddLayer.ToolTip"));
            this.btnAddLayer.UseVisualStyleBackColor = true;
            this.btnAddLayer.Click += new System.EventHandler(this.btnAddLayer_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Image = global::ExplorerCore.Properties.Resources.x;
            this.btnDelete.Name = "btnDelete";
            this.toolTip1.SetToolTip(this.btnDelete, resources.GetString("btnDelete.ToolTip"));
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAddFeature
            // 
            resources.ApplyResources(this.btnAddFeature, "btnAddFeature");
            this.btnAddFeature.Name = "btnAddFeature";
            this.toolTip1.SetToolTip(this.btnAddFeature, resources.GetString("btnAddFeature.ToolTip"));
            this.btnAddFeature.UseVisualStyleBackColor = true;
            this.btnAddFeature.Click += new System.EventHandler(this.btnAddFeature_Click);
            // 
            // btnTable
            // 
            resources.ApplyResources(this.btnTable, "btnTable");
            this.btnTable.Image = global::ExplorerCore.Properties.Resources.Table16;
            this.btnTable.Name = "btnTable";
            this.toolTip1.SetToolTip(this.btnTable, resources.GetString("btnTable.ToolTip"));
            this.btnTable.UseVisualStyleBackColor = true;
            this.btnTable.Click += new System.EventHandler(this.btnTable_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // GPRecordsetInput
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GPRecordsetInput";
            this.Validating += new System.ComponentModel.CancelEventHandler(this.GPRecordsetInput_Validating);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
