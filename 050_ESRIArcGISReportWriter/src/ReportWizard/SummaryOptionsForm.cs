/*
 * Lets the user pick, for each report section (report end, page end and each grouping field),
 * which summary calculations apply to each numeric report field. Each section is a SummaryData
 * that owns a DataTable with one row per numeric field and one Boolean column per calculation,
 * pre-checked from that section's existing SummaryField list. The combo box holds these objects,
 * and the grid is rebound to the selected one's table. All tables live for the form's lifetime, so
 * edits survive switching sections. Only OK writes the tables back into the lists; Cancel leaves
 * them unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ESRI.ArcGIS.ReportWriter.ReportWizard
{
    using System.Data;
    using ESRI.ArcGIS.ReportWriter.Core;
    using ESRI.ArcGIS.ReportWriter.Core.Report;
    using ESRI.ArcGIS.ReportWriter.Properties;

	/// <summary>
	/// Summary of SummaryOptionsForm.
	/// </summary>
	internal class SummaryOptionsForm : System.Windows.Forms.Form
	{
        private enum SummaryType { Report, Page, Group }
        /// <summary>
        /// Editing state for one section; its ToString text is what the combo box displays.
        /// </summary>
        private class SummaryData
        {
            private SummaryType type;
            private DataTable summaryTable;
            private string name;
            private List<SummaryField> summaryList;
            /// <summary>
            /// Keyed by each SummaryField's ToString text and valued by its position in
            /// summaryList; it is used only while pre-checking the table.
            /// </summary>
            private Dictionary<string, int> summaryIndexes;
            /// <summary>
            /// Row i of the table stands for numericFields[i], because CreateDataTable adds rows in
            /// this order; SaveData depends on that pairing.
            /// </summary>
            private ArrayList numericFields;

            public SummaryData(ArrayList numericFields, SummaryType type, List<SummaryField> summaryList, DataTable table, string name)
            {
                this.numericFields = numericFields;
                this.type = type;
                this.summaryTable = table;
                this.summaryList = summaryList;
                this.name = name;

                // Indexes must be built before LoadSummaryValues runs, because it looks rows up by
                // field text.
                summaryIndexes = new Dictionary<string, int>();  // map the field name to the index into the summary list
                LoadSummaryIndexes();
                LoadSummaryValues();
            }
            public override string ToString()
            {
                if (type == SummaryType.Report) return Resources.sectionEndReport;
                if (type == SummaryType.Page) return Resources.sectionEndPage;
                return string.Format(Resources.sectionEndGroupFmt, name);
            }
            public DataTable Table { get { return summaryTable; } set { summaryTable = value; } }
            /// <summary>
            /// Rebuilds summaryList from the checked cells. For example, if row 2 has Maximum and
            /// Avg checked, the list gains a SummaryField for numericFields[2] holding those two
            /// functions in column order. Fields with nothing checked are left out.
            /// </summary>
            public bool SaveData()
            {
                if (summaryTable == null || summaryList == null) return true;
                DataColumnCollection cols = summaryTable.Columns;

                // The list is the same object that was passed in from the report info, so clearing
                // and refilling it updates the report info directly.
                summaryList.Clear();
                int col;
                for (int row = 0; row < summaryTable.Rows.Count; row++)
                {

                    ReportField rf = numericFields[row] as ReportField;
                    if (rf == null) continue;
                    DataRow dataRow = summaryTable.Rows[row];

                    SummaryField sf = new SummaryField(rf);
                    // Starts at 1 to skip the FieldName text column. The cast to bool relies on
                    // every other column being Boolean with a default of false.
                    for (col = 1; col < cols.Count; col++)
                    {
                        if((bool)dataRow[cols[col]])
                            sf.SummaryCalculations.Add(SummaryFieldHelper.GetSummaryFunction(cols[col].ColumnName));
                    }
                    if (sf.SummaryCalculations.Count > 0)
                        summaryList.Add(sf);
                }
                return true;
            }
            private void LoadSummaryIndexes()
            {
                summaryIndexes.Clear();
                if (summaryList == null) return;
                for (int i = 0; i < summaryList.Count; i++)
                    summaryIndexes.Add(summaryList[i].ToString(), i);
            }
            private void LoadSummaryValues()
            {
                if (summaryTable == null || summaryList == null || summaryList.Count < 1) return;

                foreach (DataRow row in summaryTable.Rows)
                {
                    int listIndex;
                    // Rows are matched to summaries by text. A field with no existing summary
                    // keeps all its boxes false.
                    string fieldName = row[0] as string;
                    if (summaryIndexes.TryGetValue(fieldName, out listIndex))
                    {
                        foreach(DataDynamics.ActiveReports.SummaryFunc func in summaryList[listIndex].SummaryCalculations)
                        {
                            // A function that has no column among the six created here makes the
                            // row indexer throw; the exception is swallowed and that function is
                            // not shown.
                            try
                            {
                                row[SummaryFieldHelper.GetFunctionName(func)] = true; // for each column set the appropriate value
                            }
                            catch { }
                        }
                    }
                }
            }
        }

        private FeatureReportInfo reportInfo;
        private System.Collections.ArrayList numericFields;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblInstructions;
        private System.Windows.Forms.Label lblGroups;
        private System.Windows.Forms.ComboBox cboGroups;
        private System.Windows.Forms.Label lblFields;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private DataGridView gridItems;

        /// <summary>
        /// Constructor
        /// </summary>
        public SummaryOptionsForm(FeatureReportInfo reportInfo)
        {
            this.reportInfo = reportInfo;
            // One shared field list that every section's table and SaveData index into.
            this.numericFields = reportInfo.NumericReportFields;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            RTLHelper.SetRightToLeftProperties(this);

            // Setting SelectedIndex in LoadCombo already raises SelectedIndexChanged and binds the
            // grid; BindToGrid then binds the same table again.
            LoadCombo();
            BindToGrid();

        }

        /// <summary>
        /// Load the combo with section names to select which section outputs are being edited
        /// </summary>
        private void LoadCombo()
        {
            cboGroups.Items.Clear();

            // Report and Page always take indexes 0 and 1, and groups follow in GroupingFields
            // order. Each section gets its own fresh table so edits stay separate.
            cboGroups.Items.Add(new SummaryData(numericFields,SummaryType.Report, reportInfo.ReportSummaryList, CreateDataTable(),""));
            cboGroups.Items.Add(new SummaryData(numericFields, SummaryType.Page, reportInfo.PageSummaryList, CreateDataTable(),""));

            for (int i = 0; i < reportInfo.GroupingFields.Count;i++ )
            {
                // The group's field text becomes the name shown in the combo box.
                cboGroups.Items.Add(new SummaryData(numericFields,SummaryType.Group, reportInfo.GroupingFields[i].SummaryFields, CreateDataTable(),reportInfo.GroupingFields[i].Field.ToString()));
                
            }

            cboGroups.SelectedIndex = 0;
        }

        private void BindToGrid()
        {
             // Nothing to show when no section is selected, or the item is not a SummaryData.
             if (cboGroups.SelectedIndex == -1) return;
            SummaryData si = cboGroups.SelectedItem as SummaryData;

            if (si == null) return;

            // Binding straight to the table means grid edits write into that section's table;
            // nothing is copied.
            gridItems.DataSource = si.Table;
            foreach (DataGridViewColumn col in gridItems.Columns)
            {
                col.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            }
        }

        /// <summary>
        /// Create a new column of type Boolean to hold the data
        /// </summary>
        private DataColumn CreateSummaryColumn(string name)
        {
            DataColumn column = new DataColumn();
            column.DataType = System.Type.GetType("System.Boolean");
            column.AutoIncrement = false;
            column.ColumnName = name;
            // New rows start unchecked, so SaveData's bool cast never meets an empty value.
            column.DefaultValue = false;
            return column;
        }

        /// <summary>
        /// Create a table to hold the data
        /// </summary>
        private DataTable CreateDataTable()
        {
            // Layout is FieldName (read-only text) at index 0, then Boolean columns First, Last,
            // Maximum, Minimum, Total and Avg.
            DataTable table = new DataTable("SummaryTable");
            // add the field names in the first column
            DataColumn column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.AutoIncrement = false;
            column.ColumnName = "FieldName";
            column.Caption = Resources.fieldName;
            column.ReadOnly = true;
            table.Columns.Add(column);

            // add a column for each calculation type we support
            table.Columns.Add(CreateSummaryColumn(SummaryFieldHelper.GetFunctionName(DataDynamics.ActiveReports.SummaryFunc.First)));
            table.Columns.Add(CreateSummaryColumn(SummaryFieldHelper.GetFunctionName(DataDynamics.ActiveReports.SummaryFunc.Last)));
            table.Columns.Add(CreateSummaryColumn(SummaryFieldHelper.GetFunctionName(DataDynamics.ActiveReports.SummaryFunc.Maximum)));
            table.Columns.Add(CreateSummaryColumn(SummaryFieldHelper.GetFunctionName(DataDynamics.ActiveReports.SummaryFunc.Minimum)));
            table.Columns.Add(CreateSummaryColumn(SummaryFieldHelper.GetFunctionName(DataDynamics.ActiveReports.SummaryFunc.Total)));
            table.Columns.Add(CreateSummaryColumn(SummaryFieldHelper.GetFunctionName(DataDynamics.ActiveReports.SummaryFunc.Avg)));

            // add the rows
            for (int i = 0; i < numericFields.Count; i++)
            {
                // NewRow applies each column's default, so every calculation starts false.
                DataRow row = table.NewRow();

                ReportField rf = numericFields[i] as ReportField;
                row["FieldName"] = rf.ToString();

                // row is created with the default values for all calculations set to false
                table.Rows.Add(row);
            }
            return table;
        }

        
        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Only managed components are released, and only when disposing explicitly.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SummaryOptionsForm));
            this.lblInstructions = new System.Windows.Forms.Label();
            this.lblGroups = new System.Windows.Forms.Label();
            this.cboGroups = new System.Windows.Forms.ComboBox();
            this.lblFields = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.gridItems = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInstructions
            // 
            resources.ApplyResources(this.lblInstructions, "lblInstructions");
            this.lblInstructions.Name = "lblInstructions";
            // 
            // lblGroups
            // 
            resources.ApplyResources(this.lblGroups, "lblGroups");
            this.lblGroups.Name = "lblGroups";
            // 
            // cboGroups
            // 
            this.cboGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGroups.FormattingEnabled = true;
            resources.ApplyResources(this.cboGroups, "cboGroups");
            this.cboGroups.Name = "cboGroups";
            this.cboGroups.SelectedIndexChanged += new System.EventHandler(this.cboGroups_SelectedIndexChanged);
            // 
            // lblFields
            // 
            resources.ApplyResources(this.lblFields, "lblFields");
            this.lblFields.Name = "lblFields";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // gridItems
            // 
            this.gridItems.AllowUserToAddRows = false;
            this.gridItems.AllowUserToDeleteRows = false;
            this.gridItems.AllowUserToResizeRows = false;
            this.gridItems.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gridItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.gridItems, "gridItems");
            this.gridItems.MultiSelect = false;
            this.gridItems.Name = "gridItems";
            this.gridItems.RowHeadersVisible = false;
            this.gridItems.ShowEditingIcon = false;
            // 
            // SummaryOptionsForm
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.gridItems);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblFields);
            this.Controls.Add(this.cboGroups);
            this.Controls.Add(this.lblGroups);
            this.Controls.Add(this.lblInstructions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SummaryOptionsForm";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        private void cboGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the newly selected section's table.
            BindToGrid();
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Every section is saved, not just the visible one. Because btnOK has DialogResult OK,
            // the dialog closes after this handler runs.
            foreach (SummaryData sd in cboGroups.Items)
            {
                sd.SaveData(); // save all 
            }
        }
    }
}
