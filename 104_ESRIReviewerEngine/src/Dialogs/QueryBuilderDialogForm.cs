/*
 * Presents a dialog in which a user builds an SQL where clause for one geodatabase table by
 * clicking fields, sampled values and operator buttons. Each of these inserts text at the caret
 * through InsertTextInWhereClause. SetTable supplies the table and the workspace's wildcard
 * characters. The Load handler then fills the field list and m_FieldsVector with name and alias
 * pairs, which later map a displayed alias back to a real field name. OnAddAllValues reads the
 * distinct values of the selected field and formats them as SQL literals for the values list.
 * Verify and OK test the clause with a table search; OK also clears the canceled flag before
 * closing, after which callers read WasCanceled and then WhereClause or GetRows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Specialized;
using System.Runtime.InteropServices;
using System.Diagnostics;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Engine.Utilities;
using System.Globalization;
using System.Linq;
using Cursor = System.Windows.Forms.Cursor;

namespace ESRI.Reviewer.Engine.Dialogs
{
    /// <summary>
    /// This form allows the user to create an SQL statement for querying a table.
    /// </summary>
    [ComVisible(false)]
    internal class QueryBuilderDialogForm : System.Windows.Forms.Form
    {
        #region Properties
        #region internal
        /// <summary>
        /// Get/Sets the text in the restriction query box.
        /// </summary>
        public string WhereClause
        {
            // Reads the text box directly, so the value includes manual edits as well as inserted
            // tokens.
            get
            {
                return m_txtQuery.Text;
            }
            set
            {
                // Assigning raises TextChanged, which enables or disables the clear, verify and
                // save buttons.
                m_txtQuery.Text = value;
            }
        }

        /// <summary>
        /// Gets whether or not the dialog was canceled.
        /// </summary>
        public bool WasCanceled
        {
            get
            {
                // True from construction, from SetTable and from Load; only the success path of
                // OnOk_Click sets it false, so a Cancel close leaves it true.
                return m_blnWasCanceled;
            }
        }

        /// <summary>
        /// Sets whether or not to suppress any warnings like when no rows are returned.
        /// </summary>
        public bool SuppressZeroRowsInResultWarnings
        {
            set
            {
                // Read by OnOk_Click and OnVerifyQuery_Click; when set, an empty result is
                // accepted without a prompt and reported with the plain validated message.
                m_blnSuppressZeroRowsInResultWarnings = value;
            }
        }

        #endregion internal
        #endregion Properties

        #region Constructors
        public QueryBuilderDialogForm()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
            // Must follow InitializeComponent because it sets Sorting on m_lstFields, which exists
            // only after the designer code has run.
            this.CreateContextMenu();
            // Right-clicking the field list opens the same menu that OnShowContextMenu_Click shows
            // under its button.
            m_lstFields.ContextMenu = m_ContextMenu;
        }
        #endregion

        #region EventHandlers
        /// <summary>
        /// Fills the field list and m_FieldsVector in table field order, skipping blob, geometry
        /// and raster fields. Nothing is filled if SetTable was not called before the form loads.
        /// </summary>
        private void SelectRowsByQueryForm_Load(object sender, System.EventArgs e)
        {
            // Initialize list of fields from the layer or table
            m_blnWasCanceled = true;
            if (null != m_ipTable)
            {
                bool bIsFileGeodatabaseFC = false;
                // Names get square brackets only for a feature class inside a feature dataset
                // whose category matches this exact string; tables and standalone classes keep
                // bare names.
                if (m_ipTable is IFeatureClass && (m_ipTable as IFeatureClass).FeatureDataset != null &&
                    (m_ipTable as IFeatureClass).FeatureDataset.Category == "Personal Geodatabase Feature Dataset")
                {
                    bIsFileGeodatabaseFC = true;
                }
                m_lstFields.Items.Clear();
                m_FieldsVector.Clear();
                for (int i = 0; m_ipTable.Fields.FieldCount > i; i++)
                {
                    IField ipField = m_ipTable.Fields.get_Field(i);
                    if ((esriFieldType.esriFieldTypeBlob != ipField.Type) &&
                        (esriFieldType.esriFieldTypeGeometry != ipField.Type) &&
                        (esriFieldType.esriFieldTypeRaster != ipField.Type))
                    {
                        // The list starts with aliases, matching the checked m_ShowAliases item.
                        // Sorting is already Ascending, so each item lands in sorted position as
                        // it is added.
                        m_lstFields.Items.Add(ipField.AliasName);
                        FieldStruct Field = new FieldStruct(ipField.Name, ipField.AliasName);
                        if (bIsFileGeodatabaseFC == true)
                        {
                            // Personal geodatabase field names need [ and ] added to account for spaces.
                            Field = new FieldStruct("[" + ipField.Name + "]", ipField.AliasName);
                        }
                        // m_FieldsVector keeps table order and is the source for the
                        // original-order view and for mapping a displayed alias back to its name.
                        m_FieldsVector.Add(Field);
                    }
                }
            }
        }

        /// <summary>
        /// Do the cleanup when closing this form
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Validates the query and closes the form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnOk_Click(object sender, System.EventArgs e)
        {
            // Only one column is requested, because this check needs just the existence of a row.
            IQueryFilter ipQueryFilter = new QueryFilterClass();
            ipQueryFilter.SubFields = m_ipTable.OIDFieldName;
            // If the clause mentions SHAPE.LEN or SHAPE.AREA, that column is fetched instead of
            // the object ID. LEN is tested first, so a clause using both fetches SHAPE.LEN.
            if (m_txtQuery.Text.Contains("SHAPE.LEN"))
            {
                ipQueryFilter.SubFields = "SHAPE.LEN";
            }
            else if (m_txtQuery.Text.Contains("SHAPE.AREA"))
            {
                ipQueryFilter.SubFields = "SHAPE.AREA";
            }
            ipQueryFilter.WhereClause = m_txtQuery.Text;
            try
            {
                IDataset ipDataset = m_ipTable as IDataset;
                if (ipDataset != null)
                {
                    RevUtilsClass pRUC = new RevUtilsClass();
                    // The dataset goes through ExecuteSetCurrentVersion before searching, as in
                    // GetRows and OnVerifyQuery_Click.
                    pRUC.ExecuteSetCurrentVersion(ipDataset);
                }
                // Recycling cursor; only the first row is read, so lCount is 0 or 1 and is never a
                // full count.
                ICursor ipCBCursor = m_ipTable.Search(ipQueryFilter, true);
                int lCount = 0;
                if (null != ipCBCursor.NextRow())
                {
                    lCount = 1;
                }
                if (!m_blnSuppressZeroRowsInResultWarnings)
                {
                    if (lCount < 1)
                    {
                        DialogResult result = MessageBox.Show(ReviewerEngineDotNet.ConfirmQueryWithNoRecords, ReviewerEngineDotNet.QueryBuilder, MessageBoxButtons.OKCancel);
                        if (result == DialogResult.Cancel)
                        {
                            // Cancel in the prompt returns without closing, leaving the dialog
                            // open for editing with WasCanceled still true.
                            return;
                        }
                    }
                }

            }
            catch (System.Runtime.InteropServices.COMException)
            {
                // A COMException from the search or the first fetch is treated as an invalid
                // clause and the dialog stays open.
                MessageBox.Show(ReviewerEngineDotNet.InvalidQuery, ReviewerEngineDotNet.QueryBuilder);
                return;
            }
            // Reached only after a successful search and, when the result is empty, either a
            // confirmed prompt or suppressed warnings.
            m_blnWasCanceled = false;
            this.Close();
        }

        /// <summary>
        /// The cancel button in the form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCancel_Click(object sender, System.EventArgs e)
        {
            // Closes without touching m_blnWasCanceled, so callers see WasCanceled as true.
            this.Close();
        }
        #endregion eventhandlers

        #region Windows Form Designer generated code
#pragma warning disable S1541 // Methods and properties should not be too complex
        /// <summary>
        /// Designer layout: an outer split container holds, at the top, the field list beside an
        /// inner split of operator buttons and the values list. Its bottom holds the query box with
        /// load, verify, save and clear buttons, while OK and Cancel sit on the form itself. All
        /// button clicks, list selections and text changes are wired here to the handlers below.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QueryBuilderDialogForm));
            this.m_lstFields = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.m_lblFields = new System.Windows.Forms.Label();
            this.OnAddEqual = new System.Windows.Forms.Button();
            this.OnAddNotEqual = new System.Windows.Forms.Button();
            this.OnAddLessThan = new System.Windows.Forms.Button();
            this.OnAddGreaterThan = new System.Windows.Forms.Button();
            this.m_lblOperators = new System.Windows.Forms.Label();
            this.m_lstValues = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.m_lblValues = new System.Windows.Forms.Label();
            this.OnAddLike = new System.Windows.Forms.Button();
            this.m_txtQuery = new System.Windows.Forms.TextBox();
            this.m_lblQuery = new System.Windows.Forms.Label();
            this.OnAddOr = new System.Windows.Forms.Button();
            this.OnAddAnd = new System.Windows.Forms.Button();
            this.OnAddLeftParenthesis = new System.Windows.Forms.Button();
            this.OnAddRightParenthesis = new System.Windows.Forms.Button();
            this.OnCancel = new System.Windows.Forms.Button();
            this.OnOk = new System.Windows.Forms.Button();
            this.OnVerifyQuery = new System.Windows.Forms.Button();
            this.OnAddField = new System.Windows.Forms.Button();
            this.OnAddValue = new System.Windows.Forms.Button();
            this.OnSaveQuery = new System.Windows.Forms.Button();
            this.OnLoadQuery = new System.Windows.Forms.Button();
            this.OnAddAllValues = new System.Windows.Forms.Button();
            this.m_oSplitContainer = new System.Windows.Forms.SplitContainer();
            this.m_oTopSplitContainer = new System.Windows.Forms.SplitContainer();
            this.OnShowContextMenu = new System.Windows.Forms.Button();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.OnAddIs = new System.Windows.Forms.Button();
            this.OnAddNot = new System.Windows.Forms.Button();
            this.OnAddPercentage = new System.Windows.Forms.Button();
            this.OnAddGreaterThanEqual = new System.Windows.Forms.Button();
            this.OnAddUnderscore = new System.Windows.Forms.Button();
            this.OnAddLessThanEqual = new System.Windows.Forms.Button();
            this.OnClearQuery = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.m_oSplitContainer)).BeginInit();
            this.m_oSplitContainer.Panel1.SuspendLayout();
            this.m_oSplitContainer.Panel2.SuspendLayout();
            this.m_oSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_oTopSplitContainer)).BeginInit();
            this.m_oTopSplitContainer.Panel1.SuspendLayout();
            this.m_oTopSplitContainer.Panel2.SuspendLayout();
            this.m_oTopSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_lstFields
            // 
            resources.ApplyResources(this.m_lstFields, "m_lstFields");
            this.m_lstFields.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.m_lstFields.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.m_lstFields.HideSelection = false;
            this.m_lstFields.MultiSelect = false;
            this.m_lstFields.Name = "m_lstFields";
            this.m_lstFields.UseCompatibleStateImageBehavior = false;
            this.m_lstFields.View = System.Windows.Forms.View.Details;
            this.m_lstFields.SelectedIndexChanged += new System.EventHandler(this.m_lstFields_SelectedIndexChanged);
            this.m_lstFields.DoubleClick += new System.EventHandler(this.OnDoubleClickFields);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // m_lblFields
            // 
            resources.ApplyResources(this.m_lblFields, "m_lblFields");
            this.m_lblFields.Name = "m_lblFields";
            // 
            // OnAddEqual
            // 
            resources.ApplyResources(this.OnAddEqual, "OnAddEqual");
            this.OnAddEqual.Name = "OnAddEqual";
            this.OnAddEqual.Click += new System.EventHandler(this.OnAddEqual_Click);
            // 
            // OnAddNotEqual
            // 
            resources.ApplyResources(this.OnAddNotEqual, "OnAddNotEqual");
            this.OnAddNotEqual.Name = "OnAddNotEqual";
            this.OnAddNotEqual.Click += new System.EventHandler(this.OnAddNotEqual_Click);
            // 
            // OnAddLessThan
            // 
            resources.ApplyResources(this.OnAddLessThan, "OnAddLessThan");
            this.OnAddLessThan.Name = "OnAddLessThan";
            this.OnAddLessThan.Click += new System.EventHandler(this.OnAddLessThan_Click);
            // 
            // OnAddGreaterThan
            // 
            resources.ApplyResources(this.OnAddGreaterThan, "OnAddGreaterThan");
            this.OnAddGreaterThan.Name = "OnAddGreaterThan";
            this.OnAddGreaterThan.Click += new System.EventHandler(this.OnAddGreaterThan_Click);
            // 
            // m_lblOperators
            // 
            resources.ApplyResources(this.m_lblOperators, "m_lblOperators");
            this.m_lblOperators.Name = "m_lblOperators";
            // 
            // m_lstValues
            // 
            resources.ApplyResources(this.m_lstValues, "m_lstValues");
            this.m_lstValues.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.m_lstValues.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.m_lstValues.MultiSelect = false;
            this.m_lstValues.Name = "m_lstValues";
            this.m_lstValues.UseCompatibleStateImageBehavior = false;
            this.m_lstValues.View = System.Windows.Forms.View.Details;
            this.m_lstValues.SelectedIndexChanged += new System.EventHandler(this.m_lstValues_SelectedIndexChanged);
            this.m_lstValues.DoubleClick += new System.EventHandler(this.OnDoubleClickValues);
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // m_lblValues
            // 
            resources.ApplyResources(this.m_lblValues, "m_lblValues");
            this.m_lblValues.Name = "m_lblValues";
            // 
            // OnAddLike
            // 
            resources.ApplyResources(this.OnAddLike, "OnAddLike");
            this.OnAddLike.Name = "OnAddLike";
            this.OnAddLike.Click += new System.EventHandler(this.OnAddLike_Click);
            // 
            // m_txtQuery
            // 
            resources.ApplyResources(this.m_txtQuery, "m_txtQuery");
            this.m_txtQuery.HideSelection = false;
            this.m_txtQuery.Name = "m_txtQuery";
            this.m_txtQuery.TextChanged += new System.EventHandler(this.m_txtQuery_TextChanged);
            // 
            // m_lblQuery
            // 
            resources.ApplyResources(this.m_lblQuery, "m_lblQuery");
            this.m_lblQuery.Name = "m_lblQuery";
            // 
            // OnAddOr
            // 
            resources.ApplyResources(this.OnAddOr, "OnAddOr");
            this.OnAddOr.Name = "OnAddOr";
            this.OnAddOr.Click += new System.EventHandler(this.OnAddOr_Click);
            // 
            // OnAddAnd
            // 
            resources.ApplyResources(this.OnAddAnd, "OnAddAnd");
            this.OnAddAnd.Name = "OnAddAnd";
            this.OnAddAnd.Click += new System.EventHandler(this.OnAddAnd_Click);
            // 
            // OnAddLeftParenthesis
            // 
            resources.ApplyResources(this.OnAddLeftParenthesis, "OnAddLeftParenthesis");
            this.OnAddLeftParenthesis.Name = "OnAddLeftParenthesis";
            this.OnAddLeftParenthesis.Click += new System.EventHandler(this.OnAddLeftParenthesis_Click);
            // 
            // OnAddRightParenthesis
            // 
            resources.ApplyResources(this.OnAddRightParenthesis, "OnAddRightParenthesis");
            this.OnAddRightParenthesis.Name = "OnAddRightParenthesis";
            this.OnAddRightParenthesis.Click += new System.EventHandler(this.OnAddRightParenthesis_Click);
            // 
            // OnCancel
            // 
            resources.ApplyResources(this.OnCancel, "OnCancel");
            this.OnCancel.Name = "OnCancel";
            this.OnCancel.Click += new System.EventHandler(this.OnCancel_Click);
            // 
            // OnOk
            // 
            resources.ApplyResources(this.OnOk, "OnOk");
            this.OnOk.Name = "OnOk";
            this.OnOk.Click += new System.EventHandler(this.OnOk_Click);
            // 
            // OnVerifyQuery
            // 
            resources.ApplyResources(this.OnVerifyQuery, "OnVerifyQuery");
            this.OnVerifyQuery.Name = "OnVerifyQuery";
            this.OnVerifyQuery.Click += new System.EventHandler(this.OnVerifyQuery_Click);
            // 
            // OnAddField
            // 
            resources.ApplyResources(this.OnAddField, "OnAddField");
            this.OnAddField.Name = "OnAddField";
            this.OnAddField.Click += new System.EventHandler(this.OnAddField_Click);
            // 
            // OnAddValue
            // 
            resources.ApplyResources(this.OnAddValue, "OnAddValue");
            this.OnAddValue.Name = "OnAddValue";
            this.OnAddValue.Click += new System.EventHandler(this.OnAddValue_Click);
            // 
            // OnSaveQuery
            // 
            resources.ApplyResources(this.OnSaveQuery, "OnSaveQuery");
            this.OnSaveQuery.Name = "OnSaveQuery";
            this.OnSaveQuery.Click += new System.EventHandler(this.OnSaveQuery_Click);
            // 
            // OnLoadQuery
            // 
            resources.ApplyResources(this.OnLoadQuery, "OnLoadQuery");
            this.OnLoadQuery.Name = "OnLoadQuery";
            this.OnLoadQuery.Click += new System.EventHandler(this.OnLoadQuery_Click);
            // 
            // OnAddAllValues
            // 
            resources.ApplyResources(this.OnAddAllValues, "OnAddAllValues");
            this.OnAddAllValues.Name = "OnAddAllValues";
            this.OnAddAllValues.Click += new System.EventHandler(this.OnAddAllValues_Click);
            // 
            // m_oSplitContainer
            // 
            resources.ApplyResources(this.m_oSplitContainer, "m_oSplitContainer");
            this.m_oSplitContainer.Name = "m_oSplitContainer";
            // 
            // m_oSplitContainer.Panel1
            // 
            this.m_oSplitContainer.Panel1.Controls.Add(this.m_oTopSplitContainer);
            // 
            // m_oSplitContainer.Panel2
            // 
            this.m_oSplitContainer.Panel2.Controls.Add(this.OnClearQuery);
            this.m_oSplitContainer.Panel2.Controls.Add(this.m_txtQuery);
            this.m_oSplitContainer.Panel2.Controls.Add(this.m_lblQuery);
            this.m_oSplitContainer.Panel2.Controls.Add(this.OnLoadQuery);
            this.m_oSplitContainer.Panel2.Controls.Add(this.OnVerifyQuery);
            this.m_oSplitContainer.Panel2.Controls.Add(this.OnSaveQuery);
            // 
            // m_oTopSplitContainer
            // 
            resources.ApplyResources(this.m_oTopSplitContainer, "m_oTopSplitContainer");
            this.m_oTopSplitContainer.Name = "m_oTopSplitContainer";
            // 
            // m_oTopSplitContainer.Panel1
            // 
            this.m_oTopSplitContainer.Panel1.Controls.Add(this.OnShowContextMenu);
            this.m_oTopSplitContainer.Panel1.Controls.Add(this.m_lblFields);
            this.m_oTopSplitContainer.Panel1.Controls.Add(this.OnAddField);
            this.m_oTopSplitContainer.Panel1.Controls.Add(this.m_lstFields);
            // 
            // m_oTopSplitContainer.Panel2
            // 
            this.m_oTopSplitContainer.Panel2.Controls.Add(this.splitContainer2);
            // 
            // OnShowContextMenu
            // 
            resources.ApplyResources(this.OnShowContextMenu, "OnShowContextMenu");
            this.OnShowContextMenu.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.OnShowContextMenu.FlatAppearance.BorderSize = 0;
            this.OnShowContextMenu.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.OnShowContextMenu.Name = "OnShowContextMenu";
            this.OnShowContextMenu.UseVisualStyleBackColor = true;
            this.OnShowContextMenu.Click += new System.EventHandler(this.OnShowContextMenu_Click);
            // 
            // splitContainer2
            // 
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.OnAddIs);
            this.splitContainer2.Panel1.Controls.Add(this.OnAddNot);
            this.splitContainer2.Panel1.Controls.Add(this.OnAddPercentage);
            this.splitContainer2.Panel1.Controls.Add(this.OnAddGreaterThanEqual);
            this.splitContainer2.Panel1.Controls.Add(this.OnAddUnderscore);
            this.splitContainer2.Panel1.Controls.Add(this.OnAddGreaterThan);
            this.splitContainer2.Panel1.Controls.Add(this.OnAddLessThanEqual);
            this.splitContainer2.Panel1.Controls.Add(this.m_lblOperators);
            this.splitContainer2.Panel1.Controls.Add(this.OnAddLike);
            this.splitContainer2.Panel1.Controls.Add(this.OnAddRightParenthesis);
            this.splitContainer2.Panel1.Controls.Add(this.OnAddLessThan);
            this.splitContainer2.Panel1.Controls.Add(this.OnAddOr);
            this.splitContainer2.Panel1.Controls.Add(this.OnAddNotEqual);
            this.splitContainer2.Panel1.Controls.Add(this.OnAddLeftParenthesis);
            this.splitContainer2.Panel1.Controls.Add(this.OnAddAnd);
            this.splitContainer2.Panel1.Controls.Add(this.OnAddEqual);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.m_lblValues);
            this.splitContainer2.Panel2.Controls.Add(this.OnAddAllValues);
            this.splitContainer2.Panel2.Controls.Add(this.m_lstValues);
            this.splitContainer2.Panel2.Controls.Add(this.OnAddValue);
            // 
            // OnAddIs
            // 
            resources.ApplyResources(this.OnAddIs, "OnAddIs");
            this.OnAddIs.Name = "OnAddIs";
            this.OnAddIs.Click += new System.EventHandler(this.OnAddIs_Click);
            // 
            // OnAddNot
            // 
            resources.ApplyResources(this.OnAddNot, "OnAddNot");
            this.OnAddNot.Name = "OnAddNot";
            this.OnAddNot.Click += new System.EventHandler(this.OnAddNot_Click);
            // 
            // OnAddPercentage
            // 
            resources.ApplyResources(this.OnAddPercentage, "OnAddPercentage");
            this.OnAddPercentage.Name = "OnAddPercentage";
            this.OnAddPercentage.Click += new System.EventHandler(this.OnAddPercentage_Click);
            // 
            // OnAddGreaterThanEqual
            // 
            resources.ApplyResources(this.OnAddGreaterThanEqual, "OnAddGreaterThanEqual");
            this.OnAddGreaterThanEqual.Name = "OnAddGreaterThanEqual";
            this.OnAddGreaterThanEqual.Click += new System.EventHandler(this.OnAddGreaterThanEqual_Click);
            // 
            // OnAddUnderscore
            // 
            resources.ApplyResources(this.OnAddUnderscore, "OnAddUnderscore");
            this.OnAddUnderscore.Name = "OnAddUnderscore";
            this.OnAddUnderscore.Click += new System.EventHandler(this.OnAddUnderscore_Click);
            // 
            // OnAddLessThanEqual
            // 
            resources.ApplyResources(this.OnAddLessThanEqual, "OnAddLessThanEqual");
            this.OnAddLessThanEqual.Name = "OnAddLessThanEqual";
            this.OnAddLessThanEqual.Click += new System.EventHandler(this.OnAddLessThanEqual_Click);
            // 
            // OnClearQuery
            // 
            resources.ApplyResources(this.OnClearQuery, "OnClearQuery");
            this.OnClearQuery.Name = "OnClearQuery";
            this.OnClearQuery.UseVisualStyleBackColor = true;
            this.OnClearQuery.Click += new System.EventHandler(this.OnClearQuery_Click);
            // 
            // QueryBuilderDialogForm
            // 
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.m_oSplitContainer);
            this.Controls.Add(this.OnOk);
            this.Controls.Add(this.OnCancel);
            this.Name = "QueryBuilderDialogForm";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.SelectRowsByQueryForm_Load);
            this.Shown += new System.EventHandler(this.QueryBuilderDialogForm_Shown);
            this.m_oSplitContainer.Panel1.ResumeLayout(false);
            this.m_oSplitContainer.Panel2.ResumeLayout(false);
            this.m_oSplitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_oSplitContainer)).EndInit();
            this.m_oSplitContainer.ResumeLayout(false);
            this.m_oTopSplitContainer.Panel1.ResumeLayout(false);
            this.m_oTopSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_oTopSplitContainer)).EndInit();
            this.m_oTopSplitContainer.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
#pragma warning restore S1541 // Methods and properties should not be too complex
        #endregion Windows Form Designer generated code

        #region PrivateMethods
        /// <summary>
        /// Initializes the context menu and sets the context menus on the list views
        /// </summary>
        private void CreateContextMenu()
        {
            // Captions come from the resource class. Each handler keeps the check marks exclusive
            // within its group: sort order in one group, names versus aliases in the other.
            this.m_SortAsc = new System.Windows.Forms.MenuItem(Dialogs.ReviewerEngineDotNet.SortAscending, new System.EventHandler(this.SortAscending_clicked));
            this.m_SortDesc = new System.Windows.Forms.MenuItem(Dialogs.ReviewerEngineDotNet.SortDescending, new System.EventHandler(this.SortDescending_clicked));
            this.m_ShowOriginal = new System.Windows.Forms.MenuItem(Dialogs.ReviewerEngineDotNet.ShowOriginalOrder, new System.EventHandler(this.ShowOriginal_clicked));
            // A caption of "-" makes this item a separator line.
            this.m_Separator = new System.Windows.Forms.MenuItem("-");
            this.m_ShowNames = new System.Windows.Forms.MenuItem(Dialogs.ReviewerEngineDotNet.ShowFieldNames, new System.EventHandler(this.ShowNames_clicked));
            this.m_ShowAliases = new System.Windows.Forms.MenuItem(Dialogs.ReviewerEngineDotNet.ShowFieldAliases, new System.EventHandler(this.ShowAliases_clicked));

            // Initial state is an ascending sort with aliases shown, and the Load handler fills
            // aliases to match.
            this.m_SortAsc.Checked = true;
            this.m_lstFields.Sorting = SortOrder.Ascending;
            this.m_ShowAliases.Checked = true;

            this.m_ContextMenu.MenuItems.Add(this.m_SortAsc);
            this.m_ContextMenu.MenuItems.Add(this.m_SortDesc);
            this.m_ContextMenu.MenuItems.Add(this.m_ShowOriginal);
            this.m_ContextMenu.MenuItems.Add(this.m_Separator);
            this.m_ContextMenu.MenuItems.Add(this.m_ShowNames);
            this.m_ContextMenu.MenuItems.Add(this.m_ShowAliases);
        }

        #region Dynamic Context Menu Options
        /// <summary>
        /// Sort the field names from A-Z
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void SortAscending_clicked(object sender, EventArgs e)
        {
            this.m_SortAsc.Checked = true;
            this.m_SortDesc.Checked = false;
            this.m_ShowOriginal.Checked = false;
            // Setting Sorting re-sorts the items already in the list right away.
            this.m_lstFields.Sorting = SortOrder.Ascending;
        }

        /// <summary>
        /// Sort the field names from Z-A
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void SortDescending_clicked(object sender, EventArgs e)
        {
            this.m_SortAsc.Checked = false;
            this.m_SortDesc.Checked = true;
            this.m_ShowOriginal.Checked = false;
            // Descending reorders the existing items at once, just as the ascending handler does.
            this.m_lstFields.Sorting = SortOrder.Descending;
        }

        /// <summary>
        /// Show the fields in their original order
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void ShowOriginal_clicked(object sender, EventArgs e)
        {
            // Sorting must be None before items are re-added, otherwise they would be placed in
            // sorted order again.
            this.m_lstFields.Sorting = SortOrder.None;
            this.m_SortAsc.Checked = false;
            this.m_SortDesc.Checked = false;
            this.m_ShowOriginal.Checked = true;

            // Turning sorting off does not move existing items back, so the list is rebuilt from
            // m_FieldsVector, which holds table order, using names or aliases according to the
            // checked view item.
            this.m_lstFields.Items.Clear();
            if (true == this.m_ShowNames.Checked)
            {
                for (int i = 0; i < this.m_FieldsVector.Count; i++)
                {
                    this.m_lstFields.Items.Add(((FieldStruct)this.m_FieldsVector[i]).m_Name);
                }
            }
            else
            {
                for (int j = 0; j < this.m_FieldsVector.Count; j++)
                {
                    this.m_lstFields.Items.Add(((FieldStruct)this.m_FieldsVector[j]).m_Alias);
                }
            }
        }

        /// <summary>
        /// Show the field names
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void ShowNames_clicked(object sender, EventArgs e)
        {
            // The current Sorting still applies to the re-added items. Names may carry the
            // brackets added on load, e.g. [ROAD NAME].
            this.m_ShowNames.Checked = true;
            this.m_ShowAliases.Checked = false;
            this.m_lstFields.Items.Clear();
            for (int i = 0; i < this.m_FieldsVector.Count; i++)
            {
                this.m_lstFields.Items.Add(((FieldStruct)this.m_FieldsVector[i]).m_Name);
            }
        }

        /// <summary>
        /// Show the field aliases
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void ShowAliases_clicked(object sender, EventArgs e)
        {
            // Restores the alias captions that the Load handler showed at first; the current sort
            // order is kept.
            this.m_ShowNames.Checked = false;
            this.m_ShowAliases.Checked = true;
            this.m_lstFields.Items.Clear();
            for (int i = 0; i < this.m_FieldsVector.Count; i++)
            {
                this.m_lstFields.Items.Add(((FieldStruct)this.m_FieldsVector[i]).m_Alias);
            }
        }
        #endregion Dynamic Context Menu Options

        #region UpdateQuery button handlers
        /// <summary>
        /// Show the context menu
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e"></param>
        private void OnShowContextMenu_Click(object sender, System.EventArgs e)
        {
            // Opens the menu 10 pixels below the button's top-left corner.
            this.m_ContextMenu.Show((Control)this.OnShowContextMenu, new System.Drawing.Point(0, 10));
        }
        /// <summary>
        /// Each operator handler passes a fixed token to InsertTextInWhereClause, which adds a
        /// trailing space and places the caret after it.
        /// </summary>
        private void OnAddEqual_Click(object sender, System.EventArgs e)
        {
            InsertTextInWhereClause("=");
        }
        private void OnAddNotEqual_Click(object sender, System.EventArgs e)
        {
            InsertTextInWhereClause("<>");
        }
        private void OnAddLessThan_Click(object sender, System.EventArgs e)
        {
            InsertTextInWhereClause("<");
        }

        private void OnAddLessThanEqual_Click(object sender, System.EventArgs e)
        {
            InsertTextInWhereClause("<=");
        }
        private void OnAddGreaterThan_Click(object sender, System.EventArgs e)
        {
            InsertTextInWhereClause(">");
        }

        private void OnAddGreaterThanEqual_Click(object sender, System.EventArgs e)
        {
            InsertTextInWhereClause(">=");
        }

        private void OnAddUnderscore_Click(object sender, System.EventArgs e)
        {
            // Uses the button caption rather than a fixed character, because SetTable replaces it
            // with the workspace's single-character wildcard.
            InsertTextInWhereClause(OnAddUnderscore.Text);
        }

        private void OnAddPercentage_Click(object sender, System.EventArgs e)
        {
            // Uses the caption, which SetTable sets to the workspace's many-character wildcard.
            InsertTextInWhereClause(OnAddPercentage.Text);
        }
        private void OnAddLeftParenthesis_Click(object sender, System.EventArgs e)
        {
            InsertTextInWhereClause("(");
        }

        private void OnAddRightParenthesis_Click(object sender, System.EventArgs e)
        {
            InsertTextInWhereClause(")");
        }
        private void OnAddLike_Click(object sender, System.EventArgs e)
        {
            InsertTextInWhereClause("LIKE");
        }
        private void OnAddAnd_Click(object sender, System.EventArgs e)
        {
            InsertTextInWhereClause("AND");
        }

        private void OnAddOr_Click(object sender, System.EventArgs e)
        {
            InsertTextInWhereClause("OR");
        }

        private void OnAddNot_Click(object sender, System.EventArgs e)
        {
            InsertTextInWhereClause("NOT");
        }

        private void OnAddIs_Click(object sender, System.EventArgs e)
        {
            InsertTextInWhereClause("IS");
        }

        /// <summary>
        /// Set the 'value' list view when a new field is selected.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void m_lstFields_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new field makes the previous values stale, so the values list is emptied.
            // OnAddValue stays disabled until a value is picked, and OnAddAllValues is re-enabled.
            // A change to no selection does nothing.
            if (0 < m_lstFields.SelectedItems.Count)
            {
                m_lstValues.Items.Clear();
                this.OnAddValue.Enabled = false;
                this.OnAddAllValues.Enabled = true;
            }
        }

        private void OnAddAllValues_Click(object sender, EventArgs e)
        {
            if (0 < m_lstFields.SelectedItems.Count)
            {
                // Passing true lifts the 25-value cap in PopulateValuesList.
                PopulateValuesList(true);
            }
        }

        /// <summary>
        /// Fills the value list view.
        /// </summary>
        /// <param name="bShowAllValues"></param>
        private void PopulateValuesList(bool bShowAllValues)
        {
            // The en-US format makes floating point values use a period as decimal separator
            // whatever the user's culture, e.g. 3.5 rather than 3,5, so they read as SQL numbers.
            CultureInfo culture = new CultureInfo("en-US");
            NumberFormatInfo numberFormatInfo = culture.NumberFormat;

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // Stays disabled until m_lstFields_SelectedIndexChanged re-enables it for a newly
            // selected field.
            this.OnAddAllValues.Enabled = false;

            m_ValuesVector.Clear();
            // The field list is single-select, so the first selected item is the field; the caller
            // has checked that one exists.
            var enumer = this.m_lstFields.SelectedItems.GetEnumerator();
            enumer.Reset();
            enumer.MoveNext();
            string strField = (enumer.Current as ListViewItem).Text;
            // With aliases shown, the caption is mapped back through the first matching alias.
            // With names shown, the caption already is the name.
            if (true == this.m_ShowAliases.Checked)
            {
                foreach (FieldStruct Field in this.m_FieldsVector)
                {
                    if (Field.m_Alias == strField)
                    {
                        strField = Field.m_Name;
                        break;
                    }
                }
            }

            // Brackets added on load are removed, since SubFields and FindField need the bare
            // name. Trim strips them only at the ends, e.g. [ROAD NAME] becomes ROAD NAME.
            char[] charsToTrim = { '[', ']' };
            strField = strField.Trim(charsToTrim);

            // Clear the values list
            m_lstValues.Items.Clear();

            // Create the query filter
            IQueryFilter ipQueryFilter = new QueryFilterClass();
            // Only the chosen column is fetched, and the empty where clause selects every row.
            ipQueryFilter.SubFields = strField;
            ipQueryFilter.WhereClause = "";

            // RowCount runs a separate query first, and an empty table leaves the values list
            // empty.
            if (this.m_ipTable.RowCount(ipQueryFilter) > 0) // we have a table with rows
            {
                // Create the cursor based on the filter
                ICursor ipCursor = this.m_ipTable.Search(ipQueryFilter, false);
                int lFieldValueField = this.m_ipTable.FindField(strField);
                IField ipField = this.m_ipTable.Fields.get_Field(lFieldValueField);
                // The field type picks one of the three formatting branches below: dates, the
                // subtype field, or everything else.
                esriFieldType fieldType = ipField.Type;
                IRow pRow = null;

                // Used only to drop repeated values. StringDictionary keys compare
                // case-insensitively, so values that differ only in case are listed once.
                StringDictionary collection = new StringDictionary();

                // Subtype work
                string strSubtypeFieldName = "";
                string strSubtypeName = "";
                int lCodeCode = -1;
                bool bHasSubtype = false;
                // Subtype handling applies only when the table implements ISubtypes and has a
                // subtype field, and the subtype branch is taken only for that field.
                if (m_ipTable is ISubtypes)
                {
                    var st = this.m_ipTable as ISubtypes;
                    bHasSubtype = st.HasSubtype;
                }
                if (bHasSubtype)
                {
                    strSubtypeFieldName = ((m_ipTable as ISubtypes).SubtypeFieldName);
                }

                // Date delimiters follow the feature dataset category: # on both sides for the
                // personal geodatabase category, plain quotes for SDE, and a date ' prefix with a
                // closing quote for any other category. Tables not inside a feature dataset keep
                // plain quotes.
                if (esriFieldType.esriFieldTypeDate == fieldType)
                {
                    string startDate = "'";
                    string endDate = "'";
                    // Date delimiters depend on the kind of feature dataset
                    string strDataSetName = "";
                    if (m_ipTable is IFeatureClass && (m_ipTable as IFeatureClass).FeatureDataset != null)
                    {
                        strDataSetName = (m_ipTable as IFeatureClass).FeatureDataset.Category;
                        if (strDataSetName == "Personal Geodatabase Feature Dataset")
                        {
                            startDate = "#";
                            endDate = "#";
                        }
                        else if (strDataSetName == "SDE Feature Dataset")
                        {
                            // leave it alone
                        }
                        else
                        {
                            // Shapefile and filegdb feature layers
                            startDate = "date '";
                        }
                    }

                    // The chosen delimiters are saved because a NULL row blanks startDate and
                    // endDate, and each new row starts again from the saved pair.
                    string dateStart = startDate;
                    string dateEnd = endDate;
                    while (null != (pRow = ipCursor.NextRow()))
                    {
                        // Lets the UI process messages while a large table is read.
                        SystemUtilities.DoEvents();
                        startDate = dateStart;
                        endDate = dateEnd;
                        Object oValue = pRow.get_Value(lFieldValueField);

                        string strValue;
                        // Format floating point values with the en-US culture
                        if ((oValue is Single) || (oValue is Double))
                        {
                            strValue = Convert.ToString(oValue, numberFormatInfo);
                        }
                        else
                        {
                            // A DBNull value gives an empty string here, which the next check maps
                            // to NULL.
                            strValue = oValue.ToString();
                        }
                        if ("" == strValue)
                        {
                            // NULL gets no delimiters so it can be used as a keyword, e.g. after
                            // IS.
                            strValue = "NULL";
                            startDate = "";
                            endDate = "";
                        }

                        if (!collection.ContainsKey(strValue))
                        {
                            collection.Add(strValue, strValue);

                            // For example, with # delimiters a value whose text is X is listed as
                            // #X#.
                            m_ValuesVector.Add(startDate + strValue + endDate);
                            // When bShowAllValues is false, reading stops after the 25th distinct
                            // value, once Count exceeds 24.
                            if (!bShowAllValues && m_ValuesVector.Count > 24)
                            {
                                break;
                            }
                        }
                    }
                }
                else if (bHasSubtype && strField == strSubtypeFieldName)
                {
                    // Subtype values are listed as code, separator and subtype name, e.g. code 2
                    // named Paved becomes 2 - Paved. OnDoubleClickValues cuts the text at the
                    // separator before inserting it.
                    while (null != (pRow = ipCursor.NextRow()))
                    {
                        SystemUtilities.DoEvents();
                        Object oValue = pRow.get_Value(lFieldValueField);

                        string strValue;
                        // Format floating point values with the en-US culture
                        if ((oValue is Single) || (oValue is Double))
                        {
                            strValue = Convert.ToString(oValue, numberFormatInfo);
                        }
                        else
                        {
                            strValue = oValue.ToString();
                        }
                        if ("" == strValue)
                        {
                            strValue = "NULL";
                        }

                        if (!collection.ContainsKey(strValue))
                        {
                            collection.Add(strValue, strValue);

                            // Get the subtype description
                            try
                            {
                                // Only codes that parse as integers are looked up, and a
                                // COMException from the lookup falls back to the raw value as the
                                // name.
                                if (Int32.TryParse(strValue, out lCodeCode))
                                {
                                    strSubtypeName = (m_ipTable as ISubtypes).get_SubtypeName(lCodeCode);
                                }
                            }
                            catch (System.Runtime.InteropServices.COMException)
                            {
                                strSubtypeName = strValue;
                            }
                            if (strValue == "NULL")
                            {
                                m_ValuesVector.Add(strValue);
                            }
                            else if (esriFieldType.esriFieldTypeString == ipField.Type)
                            {
                                // For a string subtype field, the whole code and name pair is
                                // wrapped in single quotes.
                                m_ValuesVector.Add("'" + strValue + " - " + strSubtypeName + "'");
                            }
                            else
                            {
                                // Non-string codes are read again from the row rather than taken
                                // from strValue.
                                m_ValuesVector.Add(pRow.get_Value(lFieldValueField)?.ToString() + " - " + strSubtypeName);
                            }

                            if (!bShowAllValues && m_ValuesVector.Count > 24)
                            {
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // General case: string fields are wrapped in single quotes and other types are
                    // listed as their text, e.g. text ABC becomes 'ABC' while a double 2.25 stays
                    // 2.25.
                    while (null != (pRow = ipCursor.NextRow()))
                    {
                        SystemUtilities.DoEvents();
                        Object oValue = pRow.get_Value(lFieldValueField);

                        string strValue;
                        // Format floating point values with the en-US culture
                        if ((oValue is Single) || (oValue is Double))
                        {
                            strValue = Convert.ToString(oValue, numberFormatInfo);
                        }
                        else
                        {
                            strValue = oValue.ToString();
                        }
                        if ("" == strValue)
                        {
                            strValue = "NULL";
                        }

                        if (!collection.ContainsKey(strValue))
                        {
                            collection.Add(strValue, strValue);

                            if (esriFieldType.esriFieldTypeString == ipField.Type)
                            {
                                m_ValuesVector.Add("'" + strValue + "'");
                            }
                            else
                            {
                                m_ValuesVector.Add(strValue);
                            }

                            if (!bShowAllValues && m_ValuesVector.Count > 24)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            // ArrayList.Sort compares the formatted strings, so the order is textual: 10 sorts
            // before 9, and delimited values group by their leading character.
            m_ValuesVector.Sort();

            for (int j = 0; j < m_ValuesVector.Count; j++)
            {
                m_lstValues.Items.Add(m_ValuesVector[j].ToString());
            }

            Cursor.Current = Cursors.Default;
        }
#endregion messy button handlers

        #endregion PrivateMethods

        // Public Methods ///////////////////////////////////////////////////////////////////////
        #region public methods

        /// <summary>
        /// Runs a query on the table and return a search cursor.
        /// </summary>
        /// <returns></returns>
        public ICursor GetRows()
        {
            // The clause is read from the text box at call time and no SubFields are set, so the
            // rows carry all fields. Callers check WasCanceled first, because SetTable and Load
            // set it true.
            IQueryFilter pQF = new QueryFilterClass();
            pQF.WhereClause = this.m_txtQuery.Text;
            try
            {
                IDataset ipDataset = m_ipTable as IDataset;
                if (ipDataset != null)
                {
                    RevUtilsClass pRUC = new RevUtilsClass();
                    pRUC.ExecuteSetCurrentVersion(ipDataset);
                }
                // Non-recycling cursor, so the returned rows can be held while iterating.
                return this.m_ipTable.Search(pQF, false);
            }
            catch (Exception e)
            {
                // Any failure, an invalid clause included, is traced and returned to the caller as
                // null.
                System.Diagnostics.Trace.WriteLine(e.ToString());
                return null;
            }
        }

        /// <summary>
        /// Initializes the Table and any related data on the dialog.
        /// </summary>
        /// <param name="ipTable">the table for the query builder dialog</param>
        /// This method sets the m_blnWasCanceled to true so RestrictionDialog has to call WasCanceled
        /// to determine if the dialog was canceled before calling GetRows
        /// <returns>None</returns>
        public void SetTable(ITable ipTable)
        {
            // Resets the canceled flag, so a reused dialog counts as canceled until OK succeeds
            // again.
            this.m_blnWasCanceled = true;
            this.m_ipTable = ipTable;
            var dataset = this.m_ipTable as IDataset;
            if (dataset != null)
            {
                // Wildcards come from the workspace's SQL syntax. If the table is not a dataset,
                // the workspace lacks ISQLSyntax, or a character is null, the button keeps its
                // designer caption.
                var querySyntax = dataset.Workspace as ISQLSyntax;
                if (querySyntax != null)
                {
                    string s = querySyntax.GetSpecialCharacter(esriSQLSpecialCharacters.esriSQL_WildcardSingleMatch);
                    if (s != null)
                    {
                        // This caption is the text that OnAddUnderscore_Click inserts.
                        OnAddUnderscore.Text = s;
                    }

                    s = querySyntax.GetSpecialCharacter(esriSQLSpecialCharacters.esriSQL_WildcardManyMatch);
                    if (s != null)
                    {
                        OnAddPercentage.Text = s;
                    }
                }
            }
        }
        #endregion public methods

        // Event Handlers ///////////////////////////////////////////////////////////////////////
        #region private event handlers

        /// <summary>
        /// Adds the field to the query statement.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void OnAddField_Click(object sender, EventArgs e)
        {
            // Delegates with the button as sender, which lets OnDoubleClickFields prompt when
            // nothing is selected.
            this.OnDoubleClickFields(sender, e);
        }

        private void OnAddValue_Click(object sender, EventArgs e)
        {
            // Same delegation for values, so the Add Value button and a double-click share one
            // path.
            this.OnDoubleClickValues(sender, e);
        }

        /// <summary>
        /// Add the selected field to the query when a field is 'double-clicked'.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void OnDoubleClickFields(object sender, EventArgs e)
        {
            // The prompt appears only when the sender's caption is exactly Add. With no selection
            // the method returns without inserting anything.
            if (0 >= this.m_lstFields.SelectedItems.Count)
            {
                if ((sender as Button).Text == "Add")
                {
                    MessageBox.Show(ReviewerEngineDotNet.SelectFieldToAdd, ReviewerEngineDotNet.QueryBuilder);
                }
                return;
            }

            var enumer = m_lstFields.SelectedItems.GetEnumerator();
            enumer.Reset();
            enumer.MoveNext();
            string strFieldName = (enumer.Current as ListViewItem).Text;
            // Alias captions map to the first field with that alias. Names are inserted as they
            // stand, brackets included, e.g. [ROAD NAME].
            if (true == this.m_ShowAliases.Checked)
            {
                foreach (FieldStruct Field in this.m_FieldsVector)
                {
                    if (Field.m_Alias == strFieldName)
                    {
                        strFieldName = Field.m_Name;
                        break;
                    }
                }
            }

            this.InsertTextInWhereClause(strFieldName);
        }

        /// <summary>
        /// Add the selected value to the query when a value is 'double-clicked'.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void OnDoubleClickValues(object sender, EventArgs e)
        {
            if (0 >= this.m_lstValues.SelectedItems.Count)
            {
                if ((sender as Button).Text == "Add")
                {
                    MessageBox.Show(ReviewerEngineDotNet.SelectValueToAdd, ReviewerEngineDotNet.QueryBuilder);
                }
                return;
            }

            var enumer = this.m_lstValues.SelectedItems.GetEnumerator();
            enumer.Reset();
            enumer.MoveNext();
            ListViewItem item = (enumer.Current as ListViewItem);
            string strValueName = item.Text.ToString();

            // Detects the subtype field by comparing the focused field item with the subtype
            // field's name, or with its alias when aliases are shown. This test uses FocusedItem,
            // not the selection.
            if (this.m_ipTable is ISubtypes && (m_ipTable as ISubtypes).HasSubtype && ((m_ipTable as ISubtypes).SubtypeFieldName == this.m_lstFields.FocusedItem.Text.ToString() ||
                (this.m_ShowAliases.Checked && m_ipTable.Fields.get_Field(m_ipTable.FindField((m_ipTable as ISubtypes).SubtypeFieldName)).AliasName == this.m_lstFields.FocusedItem.Text.ToString())))
            {
                if (item.Text.IndexOf(" - ") >= 0)
                {
                    // Keeps only the code part, e.g. 2 - Paved inserts 2.
                    strValueName = item.Text.Remove(item.Text.IndexOf(" - "));
                }
            }

            this.InsertTextInWhereClause(strValueName);
        }

        /// <summary>
        /// Loads the query string in from the expression file.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void OnLoadQuery_Click(object sender, System.EventArgs e)
        {
            // The file is read as plain text and its whole content is inserted at the caret; it
            // does not replace the existing query.
            OpenFileDialog oOpen = new OpenFileDialog();
            oOpen.DefaultExt = "*.exp";
            oOpen.Filter = "Expressions (*.exp)|*.exp|All files (*.*)|*.*";

            if (DialogResult.OK == oOpen.ShowDialog())
            {
                if (0 < oOpen.FileName.Length)
                {
                    string strText = System.IO.File.ReadAllText(oOpen.FileName);
                    this.InsertTextInWhereClause(strText);
                }
            }
        }

        /// <summary>
        /// Saves the query string out to the expression file.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void OnSaveQuery_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog oSave = new SaveFileDialog();
            oSave.DefaultExt = "*.exp";
            oSave.Filter = "Expressions (*.exp)|*.exp|All files (*.*)|*.*";
            oSave.FileName = "Expression.exp";

            if (DialogResult.OK == oSave.ShowDialog())
            {
                if (0 < oSave.FileName.Length)
                {
                    // Writes the query box text unchanged, replacing any existing file.
                    System.IO.File.WriteAllText(oSave.FileName, this.m_txtQuery.Text);
                }
            }
        }

        /// <summary>
        /// Clears the query box when the clear button is clicked.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void OnClearQuery_Click(object sender, EventArgs e)
        {
            // Raises TextChanged, which disables clear, verify and save.
            this.m_txtQuery.Text = "";
        }

        /// <summary>
        /// Check the validity of the query string
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="eArgs">EventArgs</param>
        private void OnVerifyQuery_Click(object sender, System.EventArgs eArgs)
        {
            // Builds the same filter as OnOk_Click but only reports the outcome; it never closes
            // the dialog or changes WasCanceled.
            IQueryFilter ipQueryFilter = new QueryFilterClass();
            ipQueryFilter.WhereClause = m_txtQuery.Text;
            ipQueryFilter.SubFields = m_ipTable.OIDFieldName;
            if (m_txtQuery.Text.Contains("SHAPE.LEN"))
            {
                ipQueryFilter.SubFields = "SHAPE.LEN";
            }
            else if (m_txtQuery.Text.Contains("SHAPE.AREA"))
            {
                ipQueryFilter.SubFields = "SHAPE.AREA";
            }
            try
            {
                ICursor ipCBCursor = null;
                // The inner catch reports failures of the version call and the search; the outer
                // catch handles failures while fetching the first row.
                try
                {
                    IDataset ipDataset = m_ipTable as IDataset;
                    if (ipDataset != null)
                    {
                        RevUtilsClass pRUC = new RevUtilsClass();
                        pRUC.ExecuteSetCurrentVersion(ipDataset);
                    }
                    ipCBCursor = m_ipTable.Search(ipQueryFilter, true);
                }
                catch (Exception)
                {
                    MessageBox.Show(ReviewerEngineDotNet.InvalidQuery, ReviewerEngineDotNet.VerifyingQuery);
                    return;
                }
                int lCount = 0;
                if (null != ipCBCursor.NextRow())
                {
                    lCount = 1;
                }
                string strMessage = null;
                // With warnings suppressed, an empty result is reported with the plain validated
                // message.
                if (0 == lCount && !m_blnSuppressZeroRowsInResultWarnings)
                {
                    strMessage += ReviewerEngineDotNet.QueryValidatedWithNoRecords;
                }
                else
                {
                    strMessage += ReviewerEngineDotNet.QueryValidated;
                }
                MessageBox.Show(strMessage, ReviewerEngineDotNet.VerifyingQuery);
            }
            catch (Exception)
            {
                MessageBox.Show(ReviewerEngineDotNet.InvalidQuery, ReviewerEngineDotNet.VerifyingQuery);
            }
        }
        #endregion private event handlers

        // Private Methods //////////////////////////////////////////////////////////////////////
        #region private methods
        /// <summary>
        /// Inserts the text into the Where Clause at the caret location.
        /// </summary>
        /// <param name="strInsertMe">string - string to be inserted</param>
        private void InsertTextInWhereClause(string strInsertMe)
        {
            // Add a space
            strInsertMe += " ";
            // The caret target is computed before the selection is removed. Deleting a selection
            // leaves SelectionStart at its beginning, so the sum points just past the token.
            // Example: text "A = " with the caret at 4 and token 5 gives "5 ", length 2, caret 6,
            // text "A = 5 ".
            int lNewCaretLocation = m_txtQuery.SelectionStart + strInsertMe.Length;
            // Deletes any selected text, so the token replaces it.
            m_txtQuery.SelectedText = "";
            m_txtQuery.Text = m_txtQuery.Text.Insert(m_txtQuery.SelectionStart, strInsertMe);
            // Replacing Text resets the selection, so the saved location is restored here.
            m_txtQuery.SelectionStart = lNewCaretLocation;
        }
        #endregion private methods

        private void m_txtQuery_TextChanged(object sender, System.EventArgs e)
        {
            // Clear, verify and save are enabled only while the query box has text.
            if (m_txtQuery.Text != "")
            {
                OnClearQuery.Enabled = true;
                OnVerifyQuery.Enabled = true;
                OnSaveQuery.Enabled = true;
            }
            else
            {
                OnClearQuery.Enabled = false;
                OnVerifyQuery.Enabled = false;
                OnSaveQuery.Enabled = false;
            }
        }

        /// <summary>
        /// Runs after Load, when a preset WhereClause is already in the box, so inserted tokens
        /// follow it.
        /// </summary>
        private void QueryBuilderDialogForm_Shown(object sender, EventArgs e)
        {
            // places the caret at the end of the query
            m_txtQuery.SelectionStart = m_txtQuery.Text.Length + 1;
        }

        private void m_lstValues_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Once a value is selected, OnAddValue stays enabled until the field selection
            // changes.
            OnAddValue.Enabled = true;
        }

        #region Members
        #region Private Members
        // Designer controls
        private System.Windows.Forms.ListView m_lstFields;
        private System.Windows.Forms.Button OnAddEqual;
        private System.Windows.Forms.Button OnAddNotEqual;
        private System.Windows.Forms.Button OnAddLessThan;
        private System.Windows.Forms.Button OnAddGreaterThan;
        private System.Windows.Forms.Label m_lblOperators;
        private System.Windows.Forms.Label m_lblValues;
        private System.Windows.Forms.Button OnAddLike;
        private System.Windows.Forms.TextBox m_txtQuery;
        private System.Windows.Forms.ListView m_lstValues;
        private System.Windows.Forms.Label m_lblQuery;
        private System.Windows.Forms.Button OnAddOr;
        private System.Windows.Forms.Button OnAddAnd;
        private System.Windows.Forms.Button OnAddLeftParenthesis;
        private System.Windows.Forms.Button OnAddRightParenthesis;
        private System.Windows.Forms.Button OnCancel;
        private System.Windows.Forms.Button OnOk;
        private System.Windows.Forms.Button OnVerifyQuery;
        private System.Windows.Forms.Button OnAddField;
        private System.Windows.Forms.Button OnAddValue;
        private System.Windows.Forms.Button OnSaveQuery;
        private System.Windows.Forms.Button OnLoadQuery;
        private System.Windows.Forms.Label m_lblFields;
        private System.Windows.Forms.Button OnAddAllValues;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.SplitContainer m_oSplitContainer;
        private System.Windows.Forms.SplitContainer m_oTopSplitContainer;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Button OnClearQuery;
        private System.Windows.Forms.Button OnShowContextMenu;
        private System.Windows.Forms.Button OnAddGreaterThanEqual;
        private System.Windows.Forms.Button OnAddLessThanEqual;
        private System.Windows.Forms.Button OnAddPercentage;
        private System.Windows.Forms.Button OnAddUnderscore;
        private System.Windows.Forms.Button OnAddNot;
        private System.Windows.Forms.Button OnAddIs;
        private System.ComponentModel.IContainer components = null;

        // Dynamic Context Menu Items
        MenuItem m_SortAsc;
        MenuItem m_SortDesc;
        MenuItem m_ShowOriginal;
        MenuItem m_Separator;
        MenuItem m_ShowNames;
        MenuItem m_ShowAliases;

        /// <summary>
        /// Created with the form, filled by CreateContextMenu, and used by both the field list and
        /// OnShowContextMenu_Click.
        /// </summary>
        private ContextMenu m_ContextMenu = new ContextMenu();

        /// <summary>
        /// Set by SetTable; the dialog's field list, value lookups and query checks all run against
        /// it.
        /// </summary>
        private ITable m_ipTable;
        /// <summary>
        /// Starts true, so a dialog closed any way other than a successful OK counts as canceled.
        /// </summary>
        private bool m_blnWasCanceled = true;

        /// <summary>
        /// Boxed FieldStruct entries in table order, filled on Load and read by the view and lookup
        /// code.
        /// </summary>
        ArrayList m_FieldsVector = new ArrayList();
        /// <summary>
        /// Formatted value strings for the values list, cleared and rebuilt on each
        /// PopulateValuesList call.
        /// </summary>
        ArrayList m_ValuesVector = new ArrayList();

        /// <summary>
        /// Pairs a field's query name, bracketed for feature classes in the personal geodatabase
        /// category, with its alias.
        /// </summary>
        struct FieldStruct
        {
            public string m_Name;
            public string m_Alias;

            public FieldStruct(string Name, string Alias)
            {
                this.m_Name = Name;
                this.m_Alias = Alias;
            }
        }

        /// <summary>
        /// False by default, so empty results prompt on OK and get the no-records message on
        /// verify.
        /// </summary>
        private bool m_blnSuppressZeroRowsInResultWarnings = false;
        #endregion 

        #endregion members
    }
}
