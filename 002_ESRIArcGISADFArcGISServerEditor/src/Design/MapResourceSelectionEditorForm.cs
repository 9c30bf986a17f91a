/*
 * Lets a designer pick which map resource an EditorTask edits. The form starts from the task's
 * current MapResource. On Load it fills the list with one "mapID::resourceName" entry per
 * qualifying resource item of each map found for the task, and pre-selects the entry equal to the
 * current value. OK or a double-click stores the selected entry in Value and closes the dialog.
 * ApplyEdits then writes Value into the task's MapResource property through the task's design-time
 * property descriptors.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Design
{
    /// <summary>
    /// The EditorTask form used to select the map resource that will be edited: one entry
    /// "mapID::resourceName" for each local GIS server resource of each map on the page.
    /// </summary>
    public class MapResourceSelectionEditorForm : System.Windows.Forms.Form
    {
        #region private variables
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.ListBox lbResources;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private EditorTask editor;
        private string _value;
        #endregion

        public MapResourceSelectionEditorForm(EditorTask editor)
        {
            InitializeComponent();
            this.editor = editor;
            // Seeding from the task means a cancelled dialog leaves Value equal to the existing
            // setting, so ApplyEdits would write the same value back.
            _value = editor.MapResource;
        }

        /// <summary>
        /// Gets the chosen map resource, "mapID::resourceName".
        /// </summary>
        public string Value
        {
            get { return _value; }
        }

        private void InitializeComponent()
        {
            this.labelTitle = new System.Windows.Forms.Label();
            this.lbResources = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(12, 9);
            this.labelTitle.Size = new System.Drawing.Size(360, 20);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Text = EditorUtilities.GetStringResource("WebEditorTaskDesignSelectResourceToEdit");
            // 
            // lbResources
            // 
            this.lbResources.Location = new System.Drawing.Point(12, 32);
            this.lbResources.Size = new System.Drawing.Size(360, 160);
            this.lbResources.Name = "lbResources";
            this.lbResources.DoubleClick += new System.EventHandler(this.btnOK_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 204);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 204);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // MapResourceSelectionEditorForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 239);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.lbResources);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MapResourceSelectionEditorForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = EditorUtilities.GetStringResource("WebEditorTaskDesignSelectResourceToEdit");
            this.Load += new System.EventHandler(this.MapResourceSelectionEditorForm_Load);
            this.ResumeLayout(false);
        }

        private void MapResourceSelectionEditorForm_Load(object sender, System.EventArgs e)
        {
            // Only local GIS server resources can be edited, so the others are not offered.
            foreach (Map map in DesignTimeMapResource.FindMaps(editor))
            {
                MapResourceManager manager = ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControl(map.MapResourceManager, map.Page) as MapResourceManager;
                if (manager == null)
                    continue;
                foreach (MapResourceItem item in manager.ResourceItems)
                {
                    if (item == null || item.Definition == null || item.Definition.DataSourceType != Constants.DATASOURCE_DEF_TYPE)
                        continue;
                    // The key must have the same "::" form as MapResource for the pre-selection
                    // below to match; map "Map1" with item "Parcels" gives "Map1::Parcels".
                    string value = map.ID + "::" + item.Name;
                    lbResources.Items.Add(value);
                    if (value == _value)
                        lbResources.SelectedItem = value;
                }
            }
            // With no qualifying entry the dialog cannot produce a value, so it says so and closes
            // as cancelled right after loading.
            if (lbResources.Items.Count == 0)
            {
                MessageBox.Show(EditorUtilities.GetStringResource("EditorTaskNoServiceMsg"), Text);
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Nothing chosen keeps the form open.
            if (lbResources.SelectedItem == null)
                return;
            _value = lbResources.SelectedItem.ToString();
            // Setting DialogResult on a modally shown form closes it; btnOK has no DialogResult of
            // its own, so this line is what ends the dialog.
            DialogResult = DialogResult.OK;
        }

        #region public Methods
        public bool ApplyEdits()
        {
            try
            {
                System.ComponentModel.PropertyDescriptorCollection propertyDescriptors = System.ComponentModel.TypeDescriptor.GetProperties(editor);
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.SetDesignTimeProperty(editor, propertyDescriptors, "MapResource", Value);
            }
            catch
            {
                // Any exception from the property lookup or assignment is swallowed and reported
                // only as false.
                return false;
            }
            return true;
        }
        #endregion
    }
}
