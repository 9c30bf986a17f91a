/*
 * A design-time dialog lets the user tick which layers of an EditorTask's map resource are
 * editable, and then writes the chosen layer IDs back to the task. The constructor copies the
 * task's current IDs into a private StringList. When the form is shown, it opens the resource
 * through DesignTimeMapResource.Open, adds each layer as an item ticked according to that copy,
 * and disposes the resource manager. OK rebuilds the copy from the ticked items, and ApplyEdits,
 * called afterwards, sets it on the task as a design-time property.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Design
{
    /// <summary>
    /// The EditorTask form used to select the layers that will be editable. The layers are read
    /// from the task's map resource; the result holds their layer IDs.
    /// </summary>
    public class EditableLayersEditorForm : System.Windows.Forms.Form
    {
        #region private variables
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.CheckedListBox clbLayers;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// May be null. In that case the constructor copies nothing, and the Shown handler reports
        /// that there is no service and closes the form.
        /// </summary>
        private EditorTask editor;
        /// <summary>
        /// Holds layer IDs as decimal strings; for example, layer 3 is stored as "3". Shown
        /// compares against this format and OK writes in it.
        /// </summary>
        private StringList _editableLayers;
        #endregion

        public EditableLayersEditorForm(EditorTask editor)
        {
            InitializeComponent();
            this.editor = editor;
            // A separate list, so Cancel leaves the task's layers as they were until ApplyEdits.
            _editableLayers = new StringList();
            if (editor != null)
                _editableLayers.AddRange(editor.EditableLayers);
        }

        /// <summary>
        /// Returns the live list, not a copy; ApplyEdits hands this same instance to the task.
        /// </summary>
        public StringList EditableLayers
        {
            get { return _editableLayers; }
        }

        /// <summary>
        /// Builds the controls in code. Sorted makes the list box order layers by
        /// LayerItem.ToString, that is by name. The Shown handler is wired here so that layers load
        /// after the form appears.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTitle = new System.Windows.Forms.Label();
            this.clbLayers = new System.Windows.Forms.CheckedListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(12, 9);
            this.labelTitle.Size = new System.Drawing.Size(360, 20);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Text = EditorUtilities.GetStringResource("WebEditorTaskDesignSelectEditableLayers");
            // 
            // clbLayers
            // 
            this.clbLayers.CheckOnClick = true;
            this.clbLayers.Location = new System.Drawing.Point(12, 32);
            this.clbLayers.Size = new System.Drawing.Size(360, 184);
            this.clbLayers.Name = "clbLayers";
            this.clbLayers.Sorted = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 228);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 228);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // EditableLayersEditorForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 263);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.clbLayers);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditableLayersEditorForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = EditorUtilities.GetStringResource("WebEditorTaskDesignSelectEditableLayers");
            this.Shown += new System.EventHandler(this.EditableLayersEditorForm_Shown);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Any exception while listing ends the loop and keeps the items already added, then
        /// control falls to finally.
        /// </summary>
        private void EditableLayersEditorForm_Shown(object sender, System.EventArgs e)
        {
            // The form stays disabled while the layers are read, and is enabled again on every path.
            this.Enabled = false;
            MapResourceManager mapResourceManager = null;
            try
            {
                // Open can create and initialize a manager even when it returns null, so the
                // manager comes back through out and is disposed in finally in every case.
                MapResourceLocal mapResource = editor == null ? null : DesignTimeMapResource.Open(editor, out mapResourceManager);
                if (mapResource == null)
                {
                    MessageBox.Show(EditorUtilities.GetStringResource("EditorTaskNoServiceMsg"), Text);
                    // Setting DialogResult before Close lets ShowDialog return Cancel.
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }
                // Only layers in an SDE workspace can be edited, as at run time.
                Dictionary<string, int> layers = EditorUtilities.GetLayerList(mapResource, null, true);
                foreach (KeyValuePair<string, int> pair in layers)
                {
                    LayerItem item = new LayerItem(pair.Key, pair.Value);
                    // An item is ticked when its ID as a string is already in the copied list; for
                    // example, ID 2 is ticked if the list holds "2".
                    clbLayers.Items.Add(item, _editableLayers.Contains(pair.Value.ToString()));
                }
            }
            catch
            {
            }
            finally
            {
                if (mapResourceManager != null)
                    mapResourceManager.Dispose();
                // Re-enabled after disposal, even on the path that closed the form.
                this.Enabled = true;
            }
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // On a modal form, setting DialogResult closes the dialog once this handler returns.
            DialogResult = DialogResult.OK;
            // Rebuilt from the checked layers, so unchecked ones drop out.
            _editableLayers.Clear();
            // CheckedItems reflects the ticks at click time, and the sorted display order decides
            // the order the IDs are added in.
            foreach (LayerItem item in clbLayers.CheckedItems)
                _editableLayers.Add(item.ID.ToString());
        }

        #region public Methods
        /// <summary>
        /// Sets EditableLayers on the task through its property descriptors so the designer records
        /// the change. If that throws, it returns false instead of rethrowing.
        /// </summary>
        public bool ApplyEdits()
        {
            try
            {
                System.ComponentModel.PropertyDescriptorCollection propertyDescriptors = System.ComponentModel.TypeDescriptor.GetProperties(editor);
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.SetDesignTimeProperty(editor, propertyDescriptors, "EditableLayers", EditableLayers);
            }
            catch
            {
                return false;
            }
            return true;
        }
        #endregion

        // A layer shown by name, kept with its layer ID.
        private class LayerItem
        {
            public readonly string Name;
            public readonly int ID;
            public LayerItem(string name, int id)
            {
                Name = name;
                ID = id;
            }
            /// <summary>
            /// The CheckedListBox shows and sorts items by this text.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }
    }
}
