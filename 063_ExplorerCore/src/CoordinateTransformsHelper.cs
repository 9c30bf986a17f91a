/*
 * Builds and refreshes a two-table data set behind a grid where the user picks a geographic
 * transformation for each geographic coordinate system that the connected map layers use.
 * CreateGridViewDataSource makes the tables, and AddDataGridColumns adds a read-only name column
 * and a transformation combo column. UpdateCoordinateSystemsToTransform refills both tables from
 * the active map and its basemap. SetFilteredList then works on the rows the grid already shows:
 * it reads each row's first cell and gives that row's combo only the transformations for that
 * system.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Windows.Forms;

using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// Static helpers only; all state lives in the DataSet passed between calls.
    /// </summary>
    internal class CoordinateTransformsHelper
    {
        //For datasource -Maintable:Columns
        //Name: CoordSysName, Datatype = string
        //Name: TransName, Datatype = string
        //For datasource -GeoTransform:Columns
        //Name: CoordSysName, Datatype = string  
        //Name: FilterCoordSys,DataType = string     
        //Name: TransName,DataType = string
        //Name: Transform,Datatype = GeographicTransformation
        //Name: CoordSys,Datatype=CoordinateSystem


        #region Methods

        //set the datasource for data grid view
        internal static DataSet CreateGridViewDataSource()
        {
            DataSet dataSet = new DataSet();
            // GeoTransform holds every choice for every system: one None row plus one row per
            // available transformation, keyed by FilterCoordSys.
            DataTable gridViewTable = dataSet.Tables.Add("GeoTransform");
            gridViewTable.Columns.Add("CoordSysName", typeof(string));
            gridViewTable.Columns.Add("FilterCoordSys", typeof(string));
            gridViewTable.Columns.Add("TransName", typeof(string));
            gridViewTable.Columns.Add("Transform", typeof(GeographicTransformation));
            gridViewTable.Columns.Add("CoordSys", typeof(CoordinateSystem));

            // MainTable holds one row per listed system together with the name of its currently
            // chosen transformation.
            DataTable MainTable = dataSet.Tables.Add("MainTable");
            MainTable.Columns.Add("CoordSysName", typeof(string));
            MainTable.Columns.Add("TransName", typeof(string));

            return dataSet;
        }

        //Add fields to the datagrid view
        internal static void AddDataGridColumns(DataGridView dataGridView, DataSet dataSet)
        {
            DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
            column1.HeaderText = Properties.Resources.CoordinateSystem;
            column1.DataPropertyName = "CoordSysName";
            column1.ReadOnly = true;
            DataGridViewComboBoxColumn column2 = new DataGridViewComboBoxColumn();
            column2.HeaderText = Properties.Resources.Transformation;
            // The combo's full item list is the whole GeoTransform table; SetFilteredList later
            // narrows it row by row.
            column2.DataSource = dataSet.Tables["GeoTransform"];
            column2.DisplayMember = "TransName";
            // Value and display are both the transformation name, so a MainTable TransName must
            // equal some GeoTransform TransName for the cell to show it.
            column2.ValueMember = "TransName";
            column2.DataPropertyName = "TransName";

            dataGridView.Columns.Add(column1);
            dataGridView.Columns.Add(column2);
        }

        internal static void UpdateCoordinateSystemsToTransform(DataGridView dataGridView, ComboBox coordinateSystemComboBox, DataSet dataSet)
        {
            CoordinateSystem newSpatialRef; // new output coordinate system
            if (coordinateSystemComboBox != null)
                newSpatialRef = ((CoordSysItem)coordinateSystemComboBox.SelectedItem).CoordinateSystem;
            else
                newSpatialRef = CoordinateSystem.GeographicCoordinateSystems.World.WGS1984;

            Dictionary<string, CoordinateSystem> geographicSystems = new Dictionary<string, CoordinateSystem>();
            // Both tables are emptied first, so repeated calls rebuild from scratch rather than
            // append.
            dataSet.Tables["MainTable"].Clear();
            dataSet.Tables["GeoTransform"].Clear();

            // The same dictionary is passed to both calls, so a system already listed from the
            // map's layers is not listed again for the basemap.
            AddLayerGeographicCoordinateSystems(dataGridView, coordinateSystemComboBox, dataSet, MapView.ActiveView.MapControl.Display.Map.Descendants, geographicSystems);

            // A map without a basemap contributes only its own layers.
            if (MapView.ActiveView.MapControl.Display.Map.Basemap != null)
                AddLayerGeographicCoordinateSystems(dataGridView, coordinateSystemComboBox, dataSet, MapView.ActiveView.MapControl.Display.Map.Basemap.Map.Descendants, geographicSystems);
        }

        /// <summary>
        /// Without a combo box, the target system is WGS 1984.
        /// </summary>
        internal static void UpdateCoordinateSystemsToTransform(DataGridView dataGridView, DataSet dataSet)
        {
            UpdateCoordinateSystemsToTransform(dataGridView, null, dataSet);
        }

        /// <summary>
        /// Adds rows for each connected layer whose base geographic system differs from the
        /// target's and has at least one transformation to it, recording each added name in
        /// geographicSystems.
        /// </summary>
        private static void AddLayerGeographicCoordinateSystems(DataGridView dataGridView, ComboBox coordinateSystemComboBox, DataSet dataSet, IEnumerable<MapItem> mapItems, Dictionary<string,CoordinateSystem> geographicSystems)
        {
            CoordinateSystem newSpatialRef; // new output coordinate system
            if (coordinateSystemComboBox != null)
                newSpatialRef = ((CoordSysItem)coordinateSystemComboBox.SelectedItem).CoordinateSystem;
            else
                newSpatialRef = CoordinateSystem.GeographicCoordinateSystems.World.WGS1984;

            foreach (MapItem item in mapItems)
            {
                // Non-layer items and layers that are not connected are skipped before their
                // coordinate system is read.
                if (!(item is Layer)) continue;
                if (!((Layer)item).IsConnected) continue;

                Layer layer = item as Layer;
                CoordinateSystem sourceSpatialRef = layer.CoordinateSystem; // layer's coordinate system

                // Duplicates are detected by name, so two systems with the same name count as one.
                if (geographicSystems.ContainsKey(sourceSpatialRef.BaseGeographicCoordinateSystem.Name))      //if coordsys already exist dont add to the datasource
                    continue;

                // A layer already on the target's geographic system needs no transformation and
                // gets no row.
                if (newSpatialRef.BaseGeographicCoordinateSystem.Equals(sourceSpatialRef.BaseGeographicCoordinateSystem)) continue;

                IList<GeographicTransformation> availableTransformations = 
                    GeographicTransformation.GetTransformations(newSpatialRef.BaseGeographicCoordinateSystem, 
                    sourceSpatialRef.BaseGeographicCoordinateSystem);

                // Systems with no available transformation are left out entirely, including from
                // the dictionary, so they are checked again for later layers.
                if (availableTransformations.Count <= 0) continue;

                DataTable mainDataTable = dataSet.Tables["MainTable"];
                DataRow currentmainRow = mainDataTable.NewRow();
                currentmainRow[0] = sourceSpatialRef.BaseGeographicCoordinateSystem.Name;

                DataTable tableSource = dataSet.Tables["GeoTransform"];
                // The first GeoTransform row for a system is the None choice with a null
                // transform, so no transformation can always be picked.
                DataRow currentRow = tableSource.NewRow();
                currentRow[0] = sourceSpatialRef.BaseGeographicCoordinateSystem.Name;
                // CoordSysName and FilterCoordSys get the same name; SetFilteredList filters on
                // the latter.
                currentRow[1] = sourceSpatialRef.BaseGeographicCoordinateSystem.Name;
                currentRow[2] = Properties.Resources.TransformSelectedNone;
                currentRow[3] = null;
                currentRow[4] = sourceSpatialRef.BaseGeographicCoordinateSystem;
                tableSource.Rows.Add(currentRow);
                geographicSystems.Add(sourceSpatialRef.BaseGeographicCoordinateSystem.Name, sourceSpatialRef.BaseGeographicCoordinateSystem);

                // Then one row per transformation, in the order GetTransformations returned them;
                // SetFilteredList re-sorts them by name.
                foreach (GeographicTransformation transformation in availableTransformations)
                {
                    DataRow transformRow = tableSource.NewRow();
                    transformRow[0] = sourceSpatialRef.BaseGeographicCoordinateSystem.Name;
                    transformRow[1] = sourceSpatialRef.BaseGeographicCoordinateSystem.Name;
                    transformRow[2] = transformation.Name;
                    transformRow[3] = transformation;
                    transformRow[4] = sourceSpatialRef.BaseGeographicCoordinateSystem;
                    tableSource.Rows.Add(transformRow);
                }

                GeographicTransformation transformation2 ;
                // The map display's current transformation between the pair becomes the row's
                // initial choice; when none is set, the None label is used.
                transformation2 = MapView.ActiveView.MapDisplay.GeographicTransformations3D.FindCurrentTransform(newSpatialRef.BaseGeographicCoordinateSystem, sourceSpatialRef.BaseGeographicCoordinateSystem);

                if (transformation2 == null)
                        currentmainRow[1] = Properties.Resources.TransformSelectedNone;
                    else
                        currentmainRow[1] = transformation2.Name;

                // The MainTable row is added last, after all of its combo choices exist.
                mainDataTable.Rows.Add(currentmainRow);
            }
        }

        /// <summary>
        /// Gives each grid row its own DataView over GeoTransform, so its combo lists only the
        /// entries for that row's system.
        /// </summary>
        internal static void SetFilteredList(DataGridView dataGridView, DataSet dataSet)
        {
            DataViewManager viewManager = new DataViewManager(dataSet);

            // Adding and deleting rows is turned off, so the loop sees only data rows and no
            // trailing placeholder row whose first cell holds no value.
            dataGridView.AllowUserToAddRows = false;
            dataGridView.AllowUserToDeleteRows = false;

            // if a datagridviewcombobox is set with DataSource 
            // and the combobox has more than one rows and each row
            // has the different values in DisplayMember 
            // and none of all rows is with the value ""
            // then the cell will get its orignal data
            for (int rowIndex = 0; rowIndex < dataGridView.Rows.Count; rowIndex++)
            {
                // Column 1 must be the combo column added by AddDataGridColumns; any other cell
                // type gives null here.
                DataGridViewComboBoxCell combox = dataGridView[1, rowIndex] as DataGridViewComboBoxCell;
                DataView view = viewManager.CreateDataView(dataSet.Tables["GeoTransform"]);

                view.AllowDelete = true;
                view.AllowEdit = true;
                view.AllowNew = true;
                // Single quotes are doubled to escape them in the filter expression; a name such
                // as A'B becomes 'A''B'.
                view.RowFilter = "FilterCoordSys = '" + dataGridView[0, rowIndex].Value.ToString().Replace("'", "''") + "'";  //list the transformations for the cs
                // Sorting by name places the None entry among the transformations alphabetically
                // rather than first.
                view.Sort = "TransName";
                combox.DataSource = view;
                combox.DataGridView.Refresh();
            }
        }

        #endregion       
    }
}
