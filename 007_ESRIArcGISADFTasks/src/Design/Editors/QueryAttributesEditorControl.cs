/*
 * Lets a user edit a QueryAttributes value at design time: choose a map resource manager found on
 * a page, then one of its resources, then a queryable layer, keep a list of query form entries,
 * and build a where-expression format string from them. After construction, Initialize(Page,
 * value) must be called. It fills the manager list and then replays the stored selections, which
 * fire the SelectedIndexChanged handlers in turn. Those handlers reset and refill the shared
 * resource, query functionality, layer ID and field state that later steps read. The
 * QueryAttributes getter reads the current control state back into a new object.
 */
using System;

using System.Collections.Generic;

using System.Windows.Forms;
using System.Web.UI;
using System.Collections;

using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer;

using ESRI.ArcGIS.ADF.Web.UI.WebControls;


namespace ESRI.ArcGIS.ADF.Tasks.Design.Editors
{
    /// <summary>
    /// Editor form
    /// </summary>
    internal partial class QueryAttributesEditorControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Receives each entry returned by the entry editor dialog; the getter reads entries from
        /// lstFormEntries, not from this list.
        /// </summary>
        List<FormEntry> formEntries = new List<FormEntry>();
        /// <summary>
        /// Set by the resource handler after the resource is initialized, and cleared on every
        /// manager or resource change.
        /// </summary>
        private IGISResource resource;
        /// <summary>
        /// Query functionality created from the resource; it lists layers and supplies fields and
        /// is handed to the entry editor.
        /// </summary>
        private IQueryFunctionality iqf;
        /// <summary>
        /// Layer IDs in the same order as the layer drop-down, so cmbLayer.SelectedIndex indexes
        /// into it.
        /// </summary>
        private string[] layerIDs;
        /// <summary>
        /// Starts as the value passed to Initialize and is replaced by a fresh snapshot after each
        /// add; updateWhereExpression and the getter read JoinUsingOr from it.
        /// </summary>
        private QueryAttributes valueForLoading;

        /// <summary>
        /// Parallel arrays from GetFields for the selected layer: fieldTypes[i] is the type of
        /// fields[i].
        /// </summary>
        string[] fields;
        Type[] fieldTypes;
        /// <summary>
        /// Filled with every MapResourceManager found on the page; the combo items are added in
        /// this order, so a combo index is also an index here.
        /// </summary>
        ArrayList mrManagers;

        public QueryAttributesEditorControl()
        {
            // Builds the child controls only; Initialize must still be called before the lists
            // hold any data.
            InitializeComponent();
        }

        /// <summary>
        /// Initialize the popup form with the settings of the current task and page.
        /// </summary>
        public void Initialize(Page page, QueryAttributes value)
        {
            // Create a list of available MapResourceManager(s) ...
            valueForLoading = value;
            // Without a page, mrManagers stays null and the method stops after setting the texts.
            if (page != null)
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls(typeof(MapResourceManager), page.Controls, ref mrManagers);

            // Replaces the designer's default texts with localized resource strings.
            this.Text = Utility.GetStringResource("QueryAttributesEditorFormTitle");
            groupBoxLayer.Text = Utility.GetStringResource("QueryAttributesEditorFormLayer");
            labelResourceManager.Text = Utility.GetStringResource("QueryAttributesEditorFormResourceManager");
            labelResource.Text = Utility.GetStringResource("QueryAttributesEditorFormResource");
            labelLayer.Text = Utility.GetStringResource("QueryAttributesEditorFormLayer");
            groupBoxQueryEntries.Text = Utility.GetStringResource("QueryAttributesEditorFormQueryEntries");
            chkCustomWhereExpression.Text = Utility.GetStringResource("QueryAttributesEditorFormCustomWhereExpression");
            grpWhereExpression.Text = Utility.GetStringResource("QueryAttributesEditorFormWhereExpressionFormatString");
            toolAddFormEntry.Text = Utility.GetStringResource("QueryAttributesEditorFormAdd");
            toolRemoveFormEntry.Text = Utility.GetStringResource("QueryAttributesEditorFormRemove");
            toolEditFormEntry.Text = Utility.GetStringResource("QueryAttributesEditorFormEdit");
            toolInsertField.Text = Utility.GetStringResource("QueryAttributesEditorFormInsertField");
            toolInsertUserInputPlaceHolder.Text = Utility.GetStringResource("QueryAttributesEditorFormInsertUserInputPlaceholder");

            // Design-time support
            if (page == null) return;

            // Disposes the found managers when the hosting form closes.
            this.ParentForm.FormClosing += new FormClosingEventHandler(ParentForm_FormClosing);

            // The manager items must exist before Initialize sets cmbResourceManager.Text, or no
            // item would match.
            FillMapResourceManagerList();

            Initialize();
        }

        /// <summary>
        /// Goes over every found manager and disposes those that cast to MapResourceManager.
        /// </summary>
        void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (mrManagers != null)
            {
                foreach (object obj in mrManagers)
                {
                    MapResourceManager mrm = obj as MapResourceManager;
                    if (mrm != null)
                    {
                        mrm.Dispose();
                    }
                }
            }
        }

        #region populate

        private void Initialize()
        {
            // With no stored value, nothing is preselected.
            if (valueForLoading == null) return;

            if (!string.IsNullOrEmpty(valueForLoading.MapResourceManager))
            {
                // On a DropDownList combo, setting Text selects the matching item, which fires the
                // manager handler and fills the resource list.
                cmbResourceManager.Text = valueForLoading.MapResourceManager;
            }
            if (!string.IsNullOrEmpty(valueForLoading.MapResource))
            {
                // Selecting the resource fires its handler, which initializes it and fills the
                // layer list, so this must follow the manager step.
                cmbResource.Text = valueForLoading.MapResource;
            }
            if (!string.IsNullOrEmpty(valueForLoading.LayerID))
            {
                // A layer change clears lstFormEntries, so the stored entries are added only after
                // the layer is set.
                cmbLayer.SelectedValue = valueForLoading.LayerID;
            }

            if (valueForLoading.FormEntries != null)
            {
                for (int i = 0; i < valueForLoading.FormEntries.Count; i++)
                {
                    lstFormEntries.Items.Add(valueForLoading.FormEntries[i]);
                }

                lstFormEntries.DisplayMember = "LabelText";
            }

            // Setting Checked fires CheckedChanged, which enables the expression group when the
            // flag is true.
            chkCustomWhereExpression.Checked = valueForLoading.CustomWhereExpression;
            // Without a custom expression, the text is rebuilt from the entries instead of taken
            // from the stored string.
            if (!valueForLoading.CustomWhereExpression)
            {
                //it was possibly regenerated in the form.
                updateWhereExpression();
            }
            else
            {
                txtWhereExpression.Text = valueForLoading.WhereExpressionFormatString;
            }
        }

        #endregion

        #region getter

        /// <summary>
        /// When form is OK, get the values
        /// </summary>
        public QueryAttributes QueryAttributes
        {
            get
            {
                // A new object is built on each read; entries go in list order, which fixes the
                // {i} placeholder numbering.
                QueryAttributes attributes = new QueryAttributes();
                
                attributes.MapResourceManager = this.MapResourceManager;
                attributes.MapResource = this.MapResource;
                attributes.MapResourceDefinition = this.MapResourceDefintion;
                // LayerID is left unset when no layer is selected.
                if (cmbLayer.SelectedValue != null) attributes.LayerID = cmbLayer.SelectedValue.ToString();
                for (int i = 0; i < lstFormEntries.Items.Count; i++)
                {
                    FormEntry entry = lstFormEntries.Items[i] as FormEntry;
                    attributes.FormEntries.Add(entry);
                }
                attributes.WhereExpressionFormatString = txtWhereExpression.Text;
                attributes.CustomWhereExpression = chkCustomWhereExpression.Checked;

                // this doesn't come from the form so make sure that the value is maintained.
                if (valueForLoading != null)
                    attributes.JoinUsingOr = valueForLoading.JoinUsingOr;

                return attributes;
            }
        }

        /// <summary>
        /// The MapResourceManager of the selected FeatureLayer
        /// </summary>
        public string MapResourceManager
        {
            // just return the selected item from the drop-down box. The caller will do a resource look-up using MapResourceManagerName
            // on the page returned to them. In this case however we have an invalid page but we don't need it now. By the time the
            // result is needed by the caller, the page should be initialized or the resource look-up will fail.
            get { return cmbResourceManager.Text; }
        }

        /// <summary>
        /// The MapResource of the selected FeatureLayer
        /// </summary>
        public string MapResource
        {
            // Returns the resource's display name, the Value half of the bound pair.
            get { return this.cmbResource.Text; }
        }

        /// <summary>
        /// The MapResource of the selected FeatureLayer
        /// </summary>
        public string MapResourceDefintion
        {
            // Returns the Key half of the selected pair, the resource item's Definition, or null
            // when nothing is selected.
            get
            {
                if (cmbResource.SelectedValue != null)
                    return cmbResource.SelectedValue.ToString();
                return null;
            }
        }

        public string LayerID
        {
            get
            {
                // Layer IDs are the Key of each bound pair, so this is the ID and not the
                // displayed name.
                if (cmbLayer.SelectedValue != null) return cmbLayer.SelectedValue.ToString();
                return null;
            }
        }

        #endregion

        #region event

        [System.ComponentModel.Category("Property Changed")]
        public event EventHandler<EventArgs> LayerChanged;
        /// <summary>
        /// Raises LayerChanged to any subscribers; the layer handler calls it after the entries are
        /// cleared.
        /// </summary>
        protected virtual void OnLayerChanged(EventArgs args)
        {
            if (LayerChanged != null)
                LayerChanged(this, args);
        }

        #endregion event

        #region events

        private void FillMapResourceManagerList()
        {
            // Clears old items so that repeated calls do not duplicate managers.
            cmbResourceManager.Items.Clear();
            if (mrManagers == null || mrManagers.Count == 0)
            {
                // With no managers, the combo shows only the "none available" text and stays
                // disabled.
                DisableCombobox(cmbResourceManager);
                return;
            }
            cmbResourceManager.Enabled = true;

            foreach (MapResourceManager manager in mrManagers)
            {
                // Manager IDs are added in mrManagers order, which keeps combo indexes and list
                // indexes aligned.
                cmbResourceManager.Items.Add(manager.ID);
            }
        }

        private void DisableCombobox(ComboBox cbx)
        {
            // Disable and gray out the ComboBox.
            cbx.Enabled = false;
            // Enabled is set false before this selection so that the SelectedIndexChanged it
            // raises meets the Enabled check in the manager handler and returns early.
            cbx.Items.Add(Utility.GetStringResource("NoneAvailable"));
            cbx.SelectedIndex = 0;
        }

        /// <summary>
        /// cmbResourceManager_SelectedIndexChanged: update the available Resource (AGSServerResource/AGSLocalResource/...) to user
        /// </summary>
        private void cmbResourceManager_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the state tied to the old manager so later steps cannot use a resource or
            // layer from it.
            iqf = null;
            resource = null;
            layerIDs = null;

            // A data-bound combo's Items cannot be changed, so DataSource is unbound before
            // Items.Clear.
            cmbResource.DataSource = null;
            cmbLayer.DataSource = null;
            cmbResource.Items.Clear();
            cmbLayer.Items.Clear();

            // The disabled combo holds only the "NoneAvailable" placeholder: there is no manager to index.
            if (!cmbResourceManager.Enabled) return;

            // Relies on the combo order matching mrManagers.
            MapResourceManager mrManager = mrManagers[cmbResourceManager.SelectedIndex] as MapResourceManager;
            if (mrManager == null) return;

            ArrayList list = new ArrayList();
            for (int i = 0; i < mrManager.ResourceItems.Count; i++)
            {
                // Null resource items are skipped, so combo positions need not match ResourceItems
                // positions.
                if (mrManager.ResourceItems[i] == null) continue;

                // Key holds the item's Definition and Value its Name; DisplayMember "Value" shows
                // the name.
                KeyValuePair<object, string> pair = new KeyValuePair<object, string>(((GISResourceItem)mrManager.ResourceItems[i]).Definition, ((GISResourceItem)mrManager.ResourceItems[i]).Name);
                list.Add(pair);
            }
            cmbResource.DisplayMember = "Value";
            cmbResource.ValueMember = "Key";
            cmbResource.DataSource = list;
            // Selecting the first resource starts the resource handler, so layers load without a
            // user click.
            if (cmbResource.Items.Count > 0) cmbResource.SelectedIndex = 0;     
        }

        /// <summary>
        /// cmbResource_SelectedIndexChanged
        /// </summary>
        private void cmbResource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // reset layer drop-down since the underlying resource is changing.
            cmbLayer.DataSource = null;
            // Unbinds before clearing items, for the same reason as in the manager handler.
            cmbLayer.Items.Clear();

            resource = null;
            iqf = null;
            layerIDs = null;
            try
            {
                // If the manager combo is disabled, mrManagers is null or empty here, so this
                // throws and the catch leaves the layer list unbound.
                MapResourceManager mrManager = mrManagers[cmbResourceManager.SelectedIndex] as MapResourceManager;
                if (mrManager == null) return;

                // Unboxing a null SelectedItem throws, which the catch also handles.
                KeyValuePair<object, string> pair = (KeyValuePair<object, string>)cmbResource.SelectedItem;
                // The resource item is looked up by display name, not by the definition stored as
                // Key.
                GISResourceItem item = mrManager.ResourceItems.Find(pair.Value);
                if (item == null) return;

                Cursor oldCursor = Cursor;
                // Shows a wait cursor while InitializeResource runs.
                Cursor = Cursors.WaitCursor;
                item.InitializeResource();
                Cursor = oldCursor;

                resource = item.Resource;

                if (resource == null) return;
                // Resources without query support leave iqf null and the layer list empty.
                if (!resource.SupportsFunctionality(typeof(IQueryFunctionality))) return;

                // A new GUID string gives each created functionality its own name.
                iqf = resource.CreateFunctionality(typeof(IQueryFunctionality), Guid.NewGuid().ToString()) as IQueryFunctionality;

                // populate the layer list ...
                if (iqf != null)
                {
                    // GetQueryableLayersAndTables is not part of IQueryFunctionality,
                    // so it is called through a cast to QueryFunctionality ...
                    string[] layerNames;
                    // The concrete QueryFunctionality also returns tables; any other
                    // implementation lists layers only.
                    if (iqf is QueryFunctionality)
                    {
                        QueryFunctionality qf = iqf as QueryFunctionality;
                        qf.GetQueryableLayersAndTables(null, out layerIDs, out layerNames);
                    }
                    else
                        iqf.GetQueryableLayers(null, out layerIDs, out layerNames);

                    ArrayList list = new ArrayList();
                    if (layerNames != null)
                    {
                        for (int i = 0; i < layerNames.Length; i++)
                        {
                            // Pairs layerIDs[i] with layerNames[i], so both arrays are taken to
                            // have the same length.
                            KeyValuePair<object, string> pair2 = new KeyValuePair<object, string>(layerIDs[i], layerNames[i]);
                            list.Add(pair2);
                        }
                    }
                    cmbLayer.DisplayMember = "Value";
                    cmbLayer.ValueMember = "Key";
                    cmbLayer.DataSource = list;
                }

                // Selecting index 0 fires the layer handler, which refreshes the fields; with no
                // layers the field menu is refreshed directly so it ends up empty.
                if (cmbLayer.Items.Count > 0) cmbLayer.SelectedIndex = 0;
                else
                    refreshFieldsTool();
            }
            catch
            {
                // Any failure in the chain leaves the layer list unbound and empty.
                cmbLayer.DataSource = null;
            }
        }
      
        /// <summary>
        /// cmbLayer_SelectedIndexChanged: when changing, reset form entries in the list.
        /// </summary>
        private void cmbLayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fields are reloaded for the new layer before the old entries, which referred to the
            // previous layer, are cleared.
            refreshFieldsTool();

            // Clearing entries here is why Initialize adds stored entries only after setting the
            // layer.
            lstFormEntries.Items.Clear();

            // post back to page to allow design support to remove existing options child elements.
            OnLayerChanged(new EventArgs());
        }

        private void refreshFieldsTool()
        {
            // The menu is emptied first, so it stays empty when no layer is selected or no fields
            // come back.
            toolInsertField.DropDown.Items.Clear();

            if (cmbLayer.SelectedValue == null)
                return;

            // don't specify the layer definition. then the resource will use the definition that was in place when
            // the query functionality object was constructed. if we used the selected item in the layer box we would
            // only be able to support layers contained directly in the resource. to support layers contained in group layers 
            // we need to pass the name of the group as the layer definition.
            fields = iqf.GetFields(null, cmbLayer.SelectedValue.ToString(), out fieldTypes);

            if (fields == null)
                return;

            for (int i = 0; i < fields.Length; i++)
            {
                ToolStripMenuItem mItem = new ToolStripMenuItem();
                mItem.Text = fields[i];
                // The item Name holds the field's index as text.
                mItem.Name = i.ToString();
                toolInsertField.DropDown.Items.Add(mItem);
            }
        }

        /// <summary>
        /// Finds a field by exact, case-sensitive name; an unknown field or no loaded fields gives
        /// null, and updateWhereExpression treats that as a non-string type.
        /// </summary>
        private Type getFieldType(string field)
        {
            if (fields == null)
                return null;

            for (int i = 0; i < fields.Length; i++)
            {
                if (field == fields[i])
                    return fieldTypes[i];
            }
            return null;
        }

        /// <summary>
        /// Builds one clause per entry and joins them. For example, a string field NAME with "="
        /// and a numeric field POP with "&gt;" joined by AND give "NAME = '{0}' AND POP &gt; {1}".
        /// </summary>
        private void updateWhereExpression()
        {
            if (!chkCustomWhereExpression.Checked)
            {
                txtWhereExpression.Text = "";
                for (int i = 0; i < lstFormEntries.Items.Count; i++)
                {
                    FormEntry entry = lstFormEntries.Items[i] as FormEntry;

                    string text = null;

                    // Check if Sub Type Field has to be used for all queries on this layer.
                    ESRI.ArcGIS.ADF.ArcGISServer.MapTableInfo layerInfo = CodedValuesUtility.GetLayerInfo(resource, Int32.Parse(LayerID));
                    bool useSubtype = CodedValuesUtility.RequiresSubtypeFieldInQuery(layerInfo, entry.AssociatedField, resource as MapResourceBase);

                    // A coded-value entry whose field needs the subtype in the query becomes a
                    // named placeholder such as "{FIELD}" instead of a full comparison.
                    if (entry.UseCodedValueDomain && useSubtype != false)
                    {
                        text = "{" + entry.AssociatedField + "}";
                    }
                    else
                    {
                        if (getFieldType(entry.AssociatedField) == typeof(string))
                        {
                            // String fields get quotes around the placeholder; other types use it
                            // bare.
                            text = entry.AssociatedField + " " + entry.SqlOperator + " '{" + i + "}'";
                        }
                        else
                        {
                            text = entry.AssociatedField + " " + entry.SqlOperator + " {" + i + "}";
                        }
                    }

                    if (!string.IsNullOrEmpty(txtWhereExpression.Text))
                    {
                        // valueForLoading is read here whenever a second clause is added, so it
                        // has to be set by then.
                        txtWhereExpression.Text += valueForLoading.JoinUsingOr ? " OR " : " AND ";
                    }
                    txtWhereExpression.Text += text;
                }
            }
            // The placeholder menu is rebuilt even in custom mode, where the typed text is left as
            // it is and keeps its old indices.
            toolInsertUserInputPlaceHolder.DropDown.Items.Clear();
            for (int i = 0; i < lstFormEntries.Items.Count; i++)
            {
                FormEntry entry = lstFormEntries.Items[i] as FormEntry;
                ToolStripMenuItem mItem = new ToolStripMenuItem();
                mItem.Text = entry.LabelText;
                // Name is the entry index, which becomes the {i} placeholder inserted by the click
                // handler.
                mItem.Name = i.ToString();
                toolInsertUserInputPlaceHolder.DropDown.Items.Add(mItem);
            }
        }


        /// <summary>
        /// Inserts at the caret without removing any selection, then moves the caret past the
        /// insert; with "A = " and the caret at 4, inserting "{0}" gives "A = {0}" and the caret at
        /// 7.
        /// </summary>
        private void insertText(string text)
        {
            string oldText = txtWhereExpression.Text;
            int caretPos = txtWhereExpression.SelectionStart;
            oldText = oldText.Insert(caretPos, text);
            txtWhereExpression.Text = oldText;
            txtWhereExpression.SelectionStart = caretPos + text.Length;
            txtWhereExpression.Focus();
        }

        /// <summary>
        /// Insert the selected UIP in the Where Expression field
        /// </summary>
        private void toolInsertUserInputPlaceHolder_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Wraps the clicked item's Name, its index, in braces; toolInsertField's
            // DropDownItemClicked is also wired to this handler.
            insertText("{" + e.ClickedItem.Name + "}");
        }

        private void chkCustomWhereExpression_CheckedChanged(object sender, EventArgs e)
        {
            // The expression group can be edited only in custom mode.
            grpWhereExpression.Enabled = chkCustomWhereExpression.Checked;
        }

        private void toolAddFormEntry_Click(object sender, EventArgs e)
        {
            // Requires a selected layer inside layerIDs' bounds, which also means a resource has
            // loaded.
            if (layerIDs == null || cmbLayer.SelectedIndex < 0 || cmbLayer.SelectedIndex >= layerIDs.Length) return;
            FormEntryEditorForm formEntryEditorForm = new FormEntryEditorForm(null, fields, iqf, layerIDs[cmbLayer.SelectedIndex]);
            if (formEntryEditorForm.ShowDialog(this) == DialogResult.OK)
            {
                FormEntry newEntry = formEntryEditorForm.Value;
                formEntries.Add(newEntry);
                lstFormEntries.Items.Add(newEntry);
                lstFormEntries.DisplayMember = "LabelText";

                // Snapshots the current state so valueForLoading is non-null and keeps the earlier
                // JoinUsingOr, which the getter copies across.
                valueForLoading = this.QueryAttributes;
                updateWhereExpression();
            }
        }

        private void toolRemoveFormEntry_Click(object sender, EventArgs e)
        {
            if (lstFormEntries.SelectedItems != null)
            {
                for (int i = 0; i < lstFormEntries.SelectedItems.Count; i++)
                {
                    lstFormEntries.Items.Remove(lstFormEntries.SelectedItems[i]);
                }
            }

            // Rebuilding after removal renumbers the placeholders of the remaining entries.
            updateWhereExpression();
        }

        private void lstFormEntries_DoubleClick(object sender, EventArgs e)
        {
            // Double-click edits the selected entry exactly as the Edit button does.
            if (lstFormEntries.SelectedItem == null) return;

            FormEntry fEntry = lstFormEntries.SelectedItem as FormEntry;
            int index = lstFormEntries.SelectedIndex;

            if (layerIDs == null || cmbLayer.SelectedIndex < 0 || cmbLayer.SelectedIndex >= layerIDs.Length) return;
            FormEntryEditorForm formEntryEditorForm = new FormEntryEditorForm(fEntry, fields, iqf, layerIDs[cmbLayer.SelectedIndex]);
            if (formEntryEditorForm.ShowDialog(this) == DialogResult.OK)
            {
                fEntry = formEntryEditorForm.Value;
                formEntries.Add(fEntry);
                lstFormEntries.Items.RemoveAt(index);
                // Putting the edited entry back at the same index keeps its placeholder number.
                lstFormEntries.Items.Insert(index, fEntry);
            }

            updateWhereExpression();
        }

        private void toolEditFormEntry_Click(object sender, EventArgs e)
        {
            // Needs a selected entry and a valid layer before opening the editor.
            if (lstFormEntries.SelectedItem == null) return;

            FormEntry fEntry = lstFormEntries.SelectedItem as FormEntry;
            int index = lstFormEntries.SelectedIndex;

            if (layerIDs == null || cmbLayer.SelectedIndex < 0 || cmbLayer.SelectedIndex >= layerIDs.Length) return;
            FormEntryEditorForm formEntryEditorForm = new FormEntryEditorForm(fEntry, fields, iqf, layerIDs[cmbLayer.SelectedIndex]);
            if (formEntryEditorForm.ShowDialog(this) == DialogResult.OK)
            {
                fEntry = formEntryEditorForm.Value;
                formEntries.Add(fEntry);
                lstFormEntries.Items.RemoveAt(index);
                lstFormEntries.Items.Insert(index, fEntry);
            }

            // The expression is rebuilt even when the dialog is cancelled.
            updateWhereExpression();
        }

        #endregion
    }
}
