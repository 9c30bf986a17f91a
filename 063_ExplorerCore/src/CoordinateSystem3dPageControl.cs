using System;
using System.Data;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Geometry;

namespace ExplorerCore
{
    /// <summary>
    /// The contents of the 3D coordinate system page. In 3D the map is drawn in WGS 1984: the page
    /// lists each other geographic coordinate system of the map's and basemap's connected layers
    /// and the transformation the 3D display uses for it.
    /// </summary>
    internal class CoordinateSystem3dPageControl : Globalization.UserControl
    {
        private readonly CoordinateSystem3DPage _page;
        private readonly DataSet _dataSet = CoordinateTransformsHelper.CreateGridViewDataSource();
        private readonly DataGridView _dataGridView = new DataGridView() { Name = "transformationsDataGridView", Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public CoordinateSystem3dPageControl(CoordinateSystem3DPage page)
        {
            _page = page;
            Size = new System.Drawing.Size(400, 380);
            Padding = new Padding(8);
            Controls.Add(_dataGridView);
            Controls.Add(new Label() { Text = Properties.Resources.Transformations3D, Dock = DockStyle.Top, Height = 48 });

            CoordinateTransformsHelper.AddDataGridColumns(_dataGridView, _dataSet);
            _dataGridView.DataSource = new BindingSource() { DataSource = _dataSet, DataMember = "MainTable" };
            CoordinateTransformsHelper.UpdateCoordinateSystemsToTransform(_dataGridView, _dataSet);

            _dataGridView.CellBeginEdit += (sender, e) => CoordinateTransformsHelper.SetFilteredList(_dataGridView, _dataSet);
            _dataGridView.CellValueChanged += (sender, e) => _page.Modified = true;
        }

        /// <summary>
        /// Called by the page when the user applies it: writes the page's values back.
        /// </summary>
        public void UpdateObjects()
        {
            _dataGridView.EndEdit();
            if (_dataSet.Tables["MainTable"].Rows.Count == 0)
                return;

            bool changed = false;
            GeographicTransformationCollection transformations = MapView.ActiveView.MapDisplay.GeographicTransformations3D;
            foreach (DataRow row in _dataSet.Tables["MainTable"].Rows)
            {
                // The choice made for this row's coordinate system: a transformation, or none.
                DataView choices = new DataView(_dataSet.Tables["GeoTransform"]);
                choices.RowFilter = "FilterCoordSys = '" + ((string)row["CoordSysName"]).Replace("'", "''") + "' AND TransName = '" + Convert.ToString(row["TransName"]).Replace("'", "''") + "'";
                if (choices.Count == 0)
                    continue;
                GeographicTransformation transformation = choices[0]["Transform"] as GeographicTransformation;
                if (transformation != null)
                {
                    transformations.AddReplacing(transformation);
                    changed = true;
                }
                else
                {
                    transformation = transformations.FindCurrentTransform((CoordinateSystem)choices[0]["CoordSys"], CoordinateSystem.GeographicCoordinateSystems.World.WGS1984);
                    if (transformation != null)
                    {
                        transformations.Remove(transformation);
                        changed = true;
                    }
                }
            }

            // Layers drawn from a service cache were drawn with the old transformations.
            if (changed)
            {
                Util.ClearAllServiceLayerCache();
                AppCore.Current.Document.SetDirty(true);
            }
        }
    }
}
