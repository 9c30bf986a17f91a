using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Data;

namespace ExplorerCore
{
    /// <summary>
    /// The window that shows the rows of a geoprocessing record set parameter in a grid; choosing
    /// a row raises RowSelectionChanged so the caller can flash its feature.
    /// </summary>
    internal class GPTableForm : Globalization.Form
    {
        private readonly AGSGPServiceParameter _parameter;
        private readonly GPRecordSet _recordset;
        private readonly DataGridView _grid;

        public event EventHandler RowSelectionChanged;

        public GPTableForm(AGSGPServiceParameter parameter, GPRecordSet recordset)
        {
            _parameter = parameter;
            _recordset = recordset;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MinimizeBox = false;
            Size = new System.Drawing.Size(520, 360);

            _grid = new DataGridView()
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false
            };
            if (recordset != null && recordset.Table != null)
                _grid.DataSource = new TableBindingAdapter(recordset.Table);
            _grid.SelectionChanged += grid_SelectionChanged;
            Controls.Add(_grid);
        }

        /// <summary>
        /// The object ID of the row selected, as text; empty when none is.
        /// </summary>
        public string SelectedOid
        {
            get
            {
                if (_grid.SelectedRows.Count == 0)
                    return "";
                Row row = _grid.SelectedRows[0].DataBoundItem as Row;
                return row == null ? "" : row.ObjectID.ToString();
            }
        }

        private void grid_SelectionChanged(object sender, EventArgs e)
        {
            EventHandler handler = RowSelectionChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
