/*
 * Edits a SearchAttributesTask at design time. The constructor sets localized captions and then
 * SetupForm copies the task's properties into the controls. ApplyEdits later writes them back
 * through the task's property descriptors. Custom formats are kept per layer in layerFormats,
 * keyed by layer key, and currentLayerKey names the layer whose format is loaded in
 * layerFormatEditor1. The handlers always save the open format before loading another, so
 * switching layers or modes keeps the user's edits. Adding or removing search fields rebuilds the
 * layer list, and a removal drops formats for layers that no longer appear.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web;

namespace ESRI.ArcGIS.ADF.Tasks.Design.Editors
{
    public partial class SearchAttributesPropertiesEditor : Form
    {
        /// <summary>
        /// Key of the layer whose format is loaded in the editor. While it is empty,
        /// SaveCurrentLayerFormat stores nothing.
        /// </summary>
        private string currentLayerKey = "";
        private SearchAttributesTask task;
        /// <summary>
        /// Working set of custom formats, built in SetupForm. It is handed to the task only when
        /// ApplyEdits runs with custom formatting chosen.
        /// </summary>
        private LayerFormatCollection layerFormats;

        public SearchAttributesPropertiesEditor(SearchAttributesTask task)
        {
            // Must run first, because the caption assignments below need the controls it creates.
            InitializeComponent();

            this.task = task;

            this.Text = Utility.GetStringResource("SearchAttributesTaskProperties");
            lblTitle.Text = Utility.GetStringResource("SearchAttributesTaskProperties");
            lblTitleDescription.Text = Utility.GetStringResource("SearchAttributesTaskPropertiesDescription");
            btnOK.Text = Utility.GetStringResource("ButtonOK");
            btnCancel.Text = Utility.GetStringResource("ButtonCancel");
            btnHelp.Text = Utility.GetStringResource("ButtonHelp");

            tabGeneral.Text = Utility.GetStringResource("General");

            lblTaskName.Text = Utility.GetStringResource("TaskName");
            lblGeneralHelp.Text = Utility.GetStringResource("PrintMgrGeneralHelp");
            lblButtonText.Text = Utility.GetStringResource("ButtonText");
            lblLabelText.Text = Utility.GetStringResource("LabelText");
            lblHelpTip.Text = Utility.GetStringResource("HelpTip");

            tabSettings.Text = Utility.GetStringResource("Settings");

            tabResults.Text = Utility.GetStringResource("Results");
            lblSearchResults.Text = Utility.GetStringResource("LimitSearchResultsTo");
            lblRecords.Text = Utility.GetStringResource("LimitSearchToRecords");
            cbxGroupByLayer.Text = Utility.GetStringResource("GroupResultsByLayerNameInResultsPanel");
            cbxShowAttributes.Text = Utility.GetStringResource("ShowAttributesInResultsPanel");
            cbxShowMapTips.Text = Utility.GetStringResource("ShowMapTips");

            lblDisplayResultsUsing.Text = Utility.GetStringResource("DisplayResultsUsing");
            rbDefaultLayerFormat.Text = Utility.GetStringResource("LayerFormatting");
            rbCustomLayerFormat.Text = Utility.GetStringResource("CustomFormatting");
            lblLayer.Text = Utility.GetStringResource("Layer");
            // Runs after the captions are set. Its radio button and combo assignments raise the
            // change handlers below.
            SetupForm();           
        }

        /// <summary>
        /// Returns false if any assignment throws. Properties set before the failing one stay set
        /// on the task.
        /// </summary>
        public bool ApplyEdits()
        {
            try
            {
                PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(task);
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.SetDesignTimeProperty(task, pdc, "Title", txtTaskName.Text);
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.SetDesignTimeProperty(task, pdc, "ButtonText", txtButtonText.Text);
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.SetDesignTimeProperty(task, pdc, "LabelText", txtLabelText.Text);
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.SetDesignTimeProperty(task, pdc, "ToolTip", txtHelpTip.Text);
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.SetDesignTimeProperty(task, pdc, "SearchFields", fieldsCollectionEditorControl1.Value);
                int tempInt;
                // If parsing fails, tempInt is left at 0. For example, "abc" or an empty box
                // stores MaxRecords as 0.
                Int32.TryParse(txtMaxRecords.Text, out tempInt);
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.SetDesignTimeProperty(task, pdc, "MaxRecords", (object)tempInt);
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.SetDesignTimeProperty(task, pdc, "GroupResultsByTable", (object)cbxGroupByLayer.Checked);
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.SetDesignTimeProperty(task, pdc, "ShowFieldAttributes", (object)cbxShowAttributes.Checked);
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.SetDesignTimeProperty(task, pdc, "ShowResultsAsMapTips", (object)cbxShowMapTips.Checked);

                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.SetDesignTimeProperty(task, pdc, "UseCustomLayerFormat", (object)rbCustomLayerFormat.Checked);
                if (rbCustomLayerFormat.Checked)
                {
                    // Stores the layer still open in the editor first; otherwise its last edits
                    // would be missing from layerFormats.
                    SaveCurrentLayerFormat();
                    ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.SetDesignTimeProperty(task, pdc, "CustomLayerFormats", layerFormats);
                }
                else
                {
                    // Choosing layer formatting clears any stored custom formats on the task.
                    ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.SetDesignTimeProperty(task, pdc, "CustomLayerFormats", null);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        private void SetupForm()
        {
            txtTaskName.Text = task.Title;
            txtButtonText.Text = task.ButtonText;
            txtLabelText.Text = task.LabelText;
            txtHelpTip.Text = task.ToolTip;

            try
            {
                // The page is searched and the map resource validated only when fields are already
                // configured. If validation throws, the catch below empties SearchFields, so the
                // field editor starts blank.
                if (!String.IsNullOrEmpty(task.SearchFields))
                {
                    ArrayList alMapResources = null;
                    ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls(typeof(MapResourceManager), task.Page.Controls, ref alMapResources);
                    task.ValidateMapResource(alMapResources);
                }
            }
            catch
            {
                // I'm swallowing this exception because the developer needs to be able to get
                // to this dialog even if things are messed up with the map resource in order
                // to fix the problem.
                task.SearchFields = "";
            }

            fieldsCollectionEditorControl1.Initialize(task.Page, task.SearchFields);
            fieldsCollectionEditorControl1.FieldAdded += new FieldsCollectionEditorFieldAddedEventHandler(fieldsCollectionEditorControl1_FieldsCollectionFieldAdded);
            fieldsCollectionEditorControl1.FieldRemoved += new FieldsCollectionEditorFieldRemovedEventHandler(fieldsCollectionEditorControl1_FieldsCollectionFieldRemoved);

            txtMaxRecords.Text = task.MaxRecords.ToString();
            cbxGroupByLayer.Checked = task.GroupResultsByTable;
            cbxShowAttributes.Checked = task.ShowFieldAttributes;
            cbxShowMapTips.Checked = task.ShowResultsAsMapTips;

            // While layerFormats is still unassigned, checking the custom button calls
            // LoadCurrentLayerFormat. That call does nothing yet, because the combo has no
            // selected item.
            if (task.UseCustomLayerFormat == true)
            {
                rbCustomLayerFormat.Checked = true;
            }
            else
            {
                rbDefaultLayerFormat.Checked = true;
            }

            if (task.CustomLayerFormats != null)
            {
                layerFormats = new LayerFormatCollection(task.CustomLayerFormats);
            }
            else
            {
                layerFormats = new LayerFormatCollection();
            }

            // Fills the combo after layerFormats exists. Binding a non-empty list normally selects
            // an item and raises SelectedIndexChanged, which loads that layer's format.
            UpdateLayerCombo(task.SearchFields, false);           
        }

        private void UpdateLayerCombo(string inputFields, bool fieldRemoved)
        {
            // Maps each layer key to the name shown in the combo. The keys come from the current
            // field list string.
            Dictionary<string, string> dictFields = task.GetLayerDictionary(inputFields);

            // Stored formats are pruned only on removal; adding a field keeps every existing
            // entry. For example, with formats for layers A and B, a removal that leaves only A
            // fields drops B.
            if ((fieldRemoved == true) && (layerFormats != null))
            {
                // Clean up stored format for removed layers
                List<string> keysForRemoval = new List<string>();
                foreach (KeyValuePair<string, LayerFormat> kvp in layerFormats)
                {
                    if (!dictFields.ContainsKey(kvp.Key))
                    {
                        keysForRemoval.Add(kvp.Key);
                    }
                }

                foreach (string key in keysForRemoval)
                {
                    layerFormats.Remove(key);
                    // If the removed layer was the one loaded, clearing the key stops
                    // SaveCurrentLayerFormat from writing the editor contents back under it.
                    if (currentLayerKey == key)
                    {
                        currentLayerKey = "";
                    }
                }
            }

            // The binding is cleared before Items.Clear, because WinForms does not allow the item
            // list to change while DataSource is set.
            cmbLayer.DataSource = null;
            cmbLayer.Items.Clear();
            {
                ArrayList arrList = new ArrayList();
                // The key/value pairs are copied into a list, so the combo shows each Value and
                // reports each Key.
                foreach (KeyValuePair<string, string> kvp in dictFields)
                {
                    arrList.Add(kvp);
                }

                cmbLayer.DisplayMember = "Value";
                cmbLayer.ValueMember = "Key";
                cmbLayer.DataSource = arrList;
                // With no layers there is nothing to format. Default formatting is forced and both
                // choices are locked until a field brings a layer back.
                if (cmbLayer.Items.Count == 0)
                {
                    rbDefaultLayerFormat.Checked = true;
                    rbDefaultLayerFormat.Enabled = false;
                    rbCustomLayerFormat.Enabled = false;
                }
                else
                {
                    rbDefaultLayerFormat.Enabled = true;
                    rbCustomLayerFormat.Enabled = true;
                }
            }
        }

        private void ShowLayerFormatArea(bool show)
        {
            lblLayer.Visible = show;
            cmbLayer.Visible = show;
            layerFormatEditor1.Visible = show;
        }

        private bool IsLayerInCombobox(string key)
        {
            // Linear scan comparing keys. It confirms that currentLayerKey still names a listed
            // layer before its format is stored.
            foreach (KeyValuePair<string, string> item in cmbLayer.Items)
            {
                if (item.Key == key)
                {
                    return true;
                }
            }
            return false;
        }

        private void SaveCurrentLayerFormat()
        {
            // Saves only in custom mode, with a layer loaded, the combo bound, and that layer
            // still listed. Otherwise the editor contents are discarded.
            if ((rbCustomLayerFormat.Checked == true) && (!String.IsNullOrEmpty(currentLayerKey))
                && (cmbLayer.DataSource != null) && (IsLayerInCombobox(currentLayerKey) == true))
            {
                // If there's already a layer format stored for the layer, eliminate it
                if (layerFormats.ContainsKey(currentLayerKey))
                {
                    // Any existing entry is removed first, so Add never meets a duplicate key.
                    layerFormats.Remove(currentLayerKey);
                }

                layerFormats.Add(currentLayerKey, layerFormatEditor1.LayerFormat);
            }
        }

        private void LoadCurrentLayerFormat()
        {
            if ((rbCustomLayerFormat.Checked == true) && (cmbLayer.SelectedItem != null))
            {
                KeyValuePair<string, string> kvp = (KeyValuePair<string, string>)cmbLayer.SelectedItem;
                // This becomes the layer that later saves write to.
                currentLayerKey = kvp.Key;
                LayerFormat layerFormat = null;

                // If there's already a stored layer format for the layer, load it.  Else, use the
                // default layer format to prepopulate the layer format dialog.
                if (!layerFormats.TryGetValue(currentLayerKey, out layerFormat))
                {
                    // A clone is used, so edits in the editor do not change the object returned by
                    // GetDefaultLayerFormat.
                    layerFormat = (LayerFormat)task.GetDefaultLayerFormat(currentLayerKey).Clone();
                }

                // The feature type for the layer is passed alongside its format.
                layerFormatEditor1.Initialize(layerFormat, task.GetFeatureType(currentLayerKey));
            }
        }

        private void rbDefaultLayerFormat_CheckedChanged(object sender, EventArgs e)
        {
            // Both buttons raise CheckedChanged when the choice flips; only the one that became
            // checked acts.
            if (rbDefaultLayerFormat.Checked == true)
            {
                // Saves before the area is hidden, so switching back to custom reloads the same
                // edits from layerFormats.
                SaveCurrentLayerFormat();
                ShowLayerFormatArea(false);
            }
        }

        private void rbCustomLayerFormat_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCustomLayerFormat.Checked == true)
            {
                // The area is shown first, then the selected layer's format is loaded into it.
                ShowLayerFormatArea(true);
                LoadCurrentLayerFormat();
            }
        }

        private void cmbLayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // At this point currentLayerKey still names the previously selected layer. Saving here
            // stores its edits before LoadCurrentLayerFormat moves the key to the new selection.
            SaveCurrentLayerFormat();
            if (rbCustomLayerFormat.Checked == true)
            {
                LoadCurrentLayerFormat();
            }
        }

        private void fieldsCollectionEditorControl1_FieldsCollectionFieldRemoved(object sender, FieldsCollectionEditorEventArgs e)
        {
            // Passing true prunes stored formats for layers left without fields in e.FieldList.
            UpdateLayerCombo(e.FieldList, true);
        }

        private void fieldsCollectionEditorControl1_FieldsCollectionFieldAdded(object sender, FieldsCollectionEditorEventArgs e)
        {
            // Passing false rebuilds the list from e.FieldList and keeps every stored format.
            UpdateLayerCombo(e.FieldList, false);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            ESRI.ArcGIS.ADF.Web.VSUtility.DisplayMSHelp2(null, "ms-help://ESRI.EDNv10.0/NET_Server/fe518204-36e5-46b9-b908-1e54c11c745f.htm");
        }
    }
}
