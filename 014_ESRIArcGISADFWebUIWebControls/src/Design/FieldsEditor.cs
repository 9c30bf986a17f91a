/*
 * Edits a cloned field collection. Initialize clones the fields and adds one grid row and one
 * display-field choice per field. The grid and combo box handlers then write user changes into the
 * clone, matching rows by index, and raise the matching event. The loading flag mutes both
 * handlers while Initialize fills the controls, so filling writes nothing back and raises no
 * event. Callers read the edited collection through Fields.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.Web.DataSources;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// Design-time editor of a layer format's fields: a row per field with its visibility and alias, and the
    /// display field; changes raise FieldInfoChanged and DisplayFieldChanged.
    /// </summary>
    public class FieldsEditor : UserControl
    {
        private FieldInfoCollection fields;
        private DataGridView grid;
        private ComboBox displayField;
        /// <summary>
        /// True only while Initialize fills the controls; both change handlers return early while
        /// it is set.
        /// </summary>
        private bool loading;

        /// <summary>Raised when a field's visibility or alias changed.</summary>
        public event EventHandler<EventArgs> FieldInfoChanged;

        /// <summary>Raised when the display field changed.</summary>
        public event EventHandler<EventArgs> DisplayFieldChanged;

        public FieldsEditor()
        {
            displayField = new ComboBox();
            displayField.Dock = DockStyle.Top;
            displayField.DropDownStyle = ComboBoxStyle.DropDownList;
            displayField.SelectedIndexChanged += delegate
            {
                // Also returns before Initialize has run, when there is no collection to write to.
                if (loading || fields == null)
                    return;
                fields.DisplayField = displayField.SelectedItem as string;
                if (DisplayFieldChanged != null)
                    DisplayFieldChanged(this, EventArgs.Empty);
            };
            grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Visible", HeaderText = ResourceUtility.GetStringResource("FieldsEditorVisible") });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Name", HeaderText = ResourceUtility.GetStringResource("FieldsEditorName"), ReadOnly = true });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Alias", HeaderText = ResourceUtility.GetStringResource("FieldsEditorAlias") });
            grid.CellValueChanged += delegate(object sender, DataGridViewCellEventArgs e)
            {
                // RowIndex is -1 for the header row. Rows match fields by index because Initialize
                // adds them in collection order and users cannot add or delete rows.
                if (loading || fields == null || e.RowIndex < 0)
                    return;
                FieldInfo field = fields[e.RowIndex];
                // Both cells are read back whichever one changed; Convert.ToBoolean turns a null
                // cell value into false.
                field.Visible = Convert.ToBoolean(grid.Rows[e.RowIndex].Cells["Visible"].Value);
                // The as cast gives null for a value that is not a string.
                field.Alias = grid.Rows[e.RowIndex].Cells["Alias"].Value as string;
                if (FieldInfoChanged != null)
                    FieldInfoChanged(this, EventArgs.Empty);
            };
            // The combo box, added last, docks first and takes the top edge; the grid fills what
            // is left.
            Controls.Add(grid);
            Controls.Add(displayField);
        }

        /// <summary>
        /// Shows a copy of the fields.
        /// </summary>
        public void Initialize(FieldInfoCollection fieldInfos)
        {
            loading = true;
            // A null argument gives an empty collection, so Fields is not null after Initialize.
            fields = fieldInfos == null ? new FieldInfoCollection() : fieldInfos.Clone();
            grid.Rows.Clear();
            displayField.Items.Clear();
            foreach (FieldInfo field in fields)
            {
                grid.Rows.Add(field.Visible, field.Name, field.Alias);
                displayField.Items.Add(field.Name);
            }
            // Set while loading is still true, so the selection handler does not write it back or
            // raise DisplayFieldChanged.
            displayField.SelectedItem = fields.DisplayField;
            loading = false;
        }

        /// <summary>
        /// Gets the fields as edited.
        /// </summary>
        public FieldInfoCollection Fields
        {
            // Null until Initialize runs.
            get { return fields; }
        }
    }
}
