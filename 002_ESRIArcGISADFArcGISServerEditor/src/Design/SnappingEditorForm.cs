/*
 * Edits an EditorTask's default snapping rules at design time, as a grid with one row per layer
 * and checkboxes for vertex, edge and end snapping. The constructor copies the task's Snapping
 * list. The Shown handler opens the task's map resource to build the per-layer settings and grid
 * rows, and OK rebuilds the copy from the checkboxes. ApplyEdits writes that list to the task's
 * Snapping property; until OK rebuilds it, the list holds the task's original entries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Design
{
    /// <summary>
    /// The EditorTask form used to set the default snapping rules: per layer of the task's map
    /// resource, snapping to vertices, edges and ends. The result holds "layerID::SnapType" pairs.
    /// </summary>
    public class SnappingEditorForm : System.Windows.Forms.Form
    {
        #region private variables
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.DataGridView dgvRules;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private EditorTask editor;
        private StringList _snapping;
        /// <summary>
        /// Grid row i is built from element i, and btnOK_Click relies on that order. The order
        /// holds because users cannot add or delete rows.
        /// </summary>
        private List<SnapLayerSetting> _settings;
        #endregion

        public SnappingEditorForm(EditorTask editor)
        {
            InitializeComponent();
            this.editor = editor;
            _snapping = new StringList();
            _snapping.AddRange(editor.Snapping);
        }

        public StringList Snapping
        {
            get { return _snapping; }
        }

        private void InitializeComponent()
        {
            this.labelTitle = new System.Windows.Forms.Label();
            this.dgvRules = new System.Windows.Forms.DataGridView();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRules)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(12, 9);
            this.labelTitle.Size = new System.Drawing.Size(400, 20);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Text = EditorUtilities.GetStringResource("SnapingRules");
            // 
            // dgvRules
            // 
            this.dgvRules.AllowUserToAddRows = false;
            this.dgvRules.AllowUserToDeleteRows = false;
            this.dgvRules.RowHeadersVisible = false;
            this.dgvRules.Location = new System.Drawing.Point(12, 32);
            this.dgvRules.Size = new System.Drawing.Size(400, 200);
            this.dgvRules.Name = "dgvRules";
            this.dgvRules.Columns.Add(new DataGridViewTextBoxColumn { Name = "Layer", HeaderText = EditorUtilities.GetStringResource("SettingsOptionsLayer"), ReadOnly = true, Width = 220 });
            this.dgvRules.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Vertex", HeaderText = EditorUtilities.GetStringResource("SnappingPanelVertex"), Width = 55 });
            this.dgvRules.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Edge", HeaderText = EditorUtilities.GetStringResource("SettingsOptionsEdge"), Width = 55 });
            this.dgvRules.Columns.Add(new DataGridViewCheckBoxColumn { Name = "End", HeaderText = EditorUtilities.GetStringResource("SettingsOptionsEnd"), Width = 55 });
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(256, 244);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(337, 244);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // SnappingEditorForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(424, 279);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.dgvRules);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SnappingEditorForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = EditorUtilities.GetStringResource("WebEditorTaskDesignSetSnappingRules");
            this.Shown += new System.EventHandler(this.SnappingEditorForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRules)).EndInit();
            this.ResumeLayout(false);
        }

        private void SnappingEditorForm_Shown(object sender, System.EventArgs e)
        {
            // The form stays disabled while the resource is opened, so nothing can be edited
            // before the rows exist. The finally block re-enables it on every path, including the
            // early return.
            this.Enabled = false;
            MapResourceManager mapResourceManager = null;
            try
            {
                MapResourceLocal mapResource = DesignTimeMapResource.Open(editor, out mapResourceManager);
                if (mapResource == null)
                {
                    MessageBox.Show(EditorUtilities.GetStringResource("EditorTaskNoServiceMsg"), Text);
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }
                // Every layer of the map, with the rules already set on the task.
                _settings = EditorUtilities.CreateSnapSettings(mapResource, _snapping);
                foreach (SnapLayerSetting setting in _settings)
                {
                    // Each checkbox shows whether its flag is set in the combined SnapType; a
                    // layer with Vertex and End set shows the first and third boxes ticked.
                    dgvRules.Rows.Add(setting.LayerName,
                        (setting.SnapType & SnapType.Vertex) == SnapType.Vertex,
                        (setting.SnapType & SnapType.Edge) == SnapType.Edge,
                        (setting.SnapType & SnapType.End) == SnapType.End);
                }
            }
            catch
            {
            }
            finally
            {
                // The manager comes back from Open through the out parameter and is disposed here
                // whether or not the grid was filled.
                if (mapResourceManager != null)
                    mapResourceManager.Dispose();
                this.Enabled = true;
            }
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.OK;
            // _settings stays null when the resource could not be opened or an exception came
            // before it was assigned. OK then keeps the copied rules unchanged.
            if (_settings == null)
                return;
            // Rebuilt from the grid; layers with no snapping are left out, as in SettingsOptions.
            _snapping.Clear();
            for (int i = 0; i < _settings.Count; i++)
            {
                DataGridViewRow row = dgvRules.Rows[i];
                SnapType snapType = SnapType.None;
                if (Convert.ToBoolean(row.Cells["Vertex"].Value)) snapType |= SnapType.Vertex;
                if (Convert.ToBoolean(row.Cells["Edge"].Value)) snapType |= SnapType.Edge;
                if (Convert.ToBoolean(row.Cells["End"].Value)) snapType |= SnapType.End;
                if (snapType == SnapType.None)
                    continue;
                // For layer ID 3 with only Edge ticked, this adds "3::Edge".
                _snapping.Add(string.Format("{0}::{1}", _settings[i].LayerID, snapType));
            }
        }

        #region public Methods
        public bool ApplyEdits()
        {
            try
            {
                System.ComponentModel.PropertyDescriptorCollection propertyDescriptors = System.ComponentModel.TypeDescriptor.GetProperties(editor);
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.SetDesignTimeProperty(editor, propertyDescriptors, "Snapping", Snapping);
            }
            catch
            {
                return false;
            }
            return true;
        }
        #endregion
    }
}
