using System;
using System.Windows.Forms;
using ESRI.Reviewer.Desktop;

namespace ESRI.Production.Reviewer.Desktop
{
    public class AdvancedValencyDialog : ESRI.Production.Engine.BaseDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Variables

        public string m_strSortListBoxProp = "SortListBoxProp";
        public string m_strSortDTGVProp = "SortDTGVProp";
        public string m_strCompareListBoxProp = "CompareListBoxProp";
        public string m_strCompareDTGVProp1 = "CompareDTGVProp1";
        public string m_strCompareDTGVProp11 = "CompareDTGVProp11";
        public string m_strCompareDTGVProp2 = "CompareDTGVProp2";
        public string m_strCompareDTGVProp22 = "CompareDTGVProp22";

        public System.Windows.Forms.GroupBox grpSort;
        public System.Windows.Forms.ListBox lstFieldsToSort;
        public System.Windows.Forms.Label lblFieldsToSort;
        public System.Windows.Forms.Button btnRemoveFromSort;
        public System.Windows.Forms.Button btnAddToSort;
        public System.Windows.Forms.DataGridView dtgvSortField;
        public System.Windows.Forms.GroupBox grpReturnCondition;
        public System.Windows.Forms.Label lblFieldToCompare;
        public System.Windows.Forms.DataGridView dtgvCompareMethod1;
        public System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.ListBox lstFieldToCompare;
        public System.Windows.Forms.Button btnCompareRemove;
        public System.Windows.Forms.Button btnCompareAdd;
        public System.Windows.Forms.DataGridView dtgvCompareMethod2;
        private System.Windows.Forms.Button btnSortMoveDown;
        private System.Windows.Forms.Button btnSortMoveUp;
        private System.Windows.Forms.Button btnCompareDown;
        private System.Windows.Forms.Button btnCompareUp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFields;
        private System.Windows.Forms.DataGridViewComboBoxColumn colSort;
        private System.Windows.Forms.DataGridViewTextBoxColumn colField;
        private Infragistics.Win.UltraDataGridView.UltraComboEditorColumn colMethod;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn ultraComboEditorColumn1;
        #endregion Variables

        #region Constructor
        public AdvancedValencyDialog()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Overriden Public methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Overriden Public methods

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedValencyDialog));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            Infragistics.Win.ValueList valueList3 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpSort = new System.Windows.Forms.GroupBox();
            this.btnSortMoveDown = new System.Windows.Forms.Button();
            this.btnSortMoveUp = new System.Windows.Forms.Button();
            this.dtgvSortField = new System.Windows.Forms.DataGridView();
            this.colFields = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSort = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btnRemoveFromSort = new System.Windows.Forms.Button();
            this.btnAddToSort = new System.Windows.Forms.Button();
            this.lstFieldsToSort = new System.Windows.Forms.ListBox();
            this.lblFieldsToSort = new System.Windows.Forms.Label();
            this.grpReturnCondition = new System.Windows.Forms.GroupBox();
            this.btnCompareDown = new System.Windows.Forms.Button();
            this.btnCompareUp = new System.Windows.Forms.Button();
            this.btnCompareRemove = new System.Windows.Forms.Button();
            this.btnCompareAdd = new System.Windows.Forms.Button();
            this.lstFieldToCompare = new System.Windows.Forms.ListBox();
            this.lblFieldToCompare = new System.Windows.Forms.Label();
            this.dtgvCompareMethod1 = new System.Windows.Forms.DataGridView();
            this.colField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMethod = new Infragistics.Win.UltraDataGridView.UltraComboEditorColumn(this.components);
            this.dtgvCompareMethod2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ultraComboEditorColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpSort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvSortField)).BeginInit();
            this.grpReturnCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvCompareMethod1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvCompareMethod2)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSort
            // 
            resources.ApplyResources(this.grpSort, "grpSort");
            this.grpSort.Controls.Add(this.btnSortMoveDown);
            this.grpSort.Controls.Add(this.btnSortMoveUp);
            this.grpSort.Controls.Add(this.dtgvSortField);
            this.grpSort.Controls.Add(this.btnRemoveFromSort);
            this.grpSort.Controls.Add(this.btnAddToSort);
            this.grpSort.Controls.Add(this.lstFieldsToSort);
            this.grpSort.Controls.Add(this.lblFieldsToSort);
            this.grpSort.Name = "grpSort";
            this.grpSort.TabStop = false;
            // 
            // btnSortMoveDown
            // 
            resources.ApplyResources(this.btnSortMoveDown, "btnSortMoveDown");
            this.btnSortMoveDown.Image = global::ESRI.Production.Reviewer.Desktop.Properties.Resources.Rev_Comp_Move_Down3;
            this.btnSortMoveDown.Name = "btnSortMoveDown";
            this.btnSortMoveDown.UseVisualStyleBackColor = true;
            // 
            // btnSortMoveUp
            // 
            resources.ApplyResources(this.btnSortMoveUp, "btnSortMoveUp");
            this.btnSortMoveUp.Image = global::ESRI.Production.Reviewer.Desktop.Properties.Resources.Rev_Comp_Move_Up3;
            this.btnSortMoveUp.Name = "btnSortMoveUp";
            this.btnSortMoveUp.UseVisualStyleBackColor = true;
            // 
            // dtgvSortField
            // 
            this.dtgvSortField.AllowUserToAddRows = false;
            this.dtgvSortField.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dtgvSortField, "dtgvSortField");
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvSortField.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dtgvSortField.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgvSortField.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFields,
            this.colSort});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgvSortField.DefaultCellStyle = dataGridViewCellStyle1;
            this.dtgvSortField.Name = "dtgvSortField";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvSortField.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            // 
            // colFields
            // 
            resources.ApplyResources(this.colFields, "colFields");
            this.colFields.Name = "colFields";
            this.colFields.ReadOnly = true;
            // 
            // colSort
            // 
            resources.ApplyResources(this.colSort, "colSort");
            this.colSort.Items.AddRange(new object[] {
            "Ascending",
            "Descending"});
            this.colSort.Name = "colSort";
            this.colSort.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // btnRemoveFromSort
            // 
            resources.ApplyResources(this.btnRemoveFromSort, "btnRemoveFromSort");
            this.btnRemoveFromSort.Name = "btnRemoveFromSort";
            this.btnRemoveFromSort.UseVisualStyleBackColor = true;
            // 
            // btnAddToSort
            // 
            resources.ApplyResources(this.btnAddToSort, "btnAddToSort");
            this.btnAddToSort.Name = "btnAddToSort";
            this.btnAddToSort.UseVisualStyleBackColor = true;
            // 
            // lstFieldsToSort
            // 
            this.lstFieldsToSort.FormattingEnabled = true;
            resources.ApplyResources(this.lstFieldsToSort, "lstFieldsToSort");
            this.lstFieldsToSort.Name = "lstFieldsToSort";
            this.lstFieldsToSort.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstFieldsToSort.Sorted = true;
            // 
            // lblFieldsToSort
            // 
            resources.ApplyResources(this.lblFieldsToSort, "lblFieldsToSort");
            this.lblFieldsToSort.Name = "lblFieldsToSort";
            // 
            // grpReturnCondition
            // 
            resources.ApplyResources(this.grpReturnCondition, "grpReturnCondition");
            this.grpReturnCondition.Controls.Add(this.btnCompareDown);
            this.grpReturnCondition.Controls.Add(this.btnCompareUp);
            this.grpReturnCondition.Controls.Add(this.btnCompareRemove);
            this.grpReturnCondition.Controls.Add(this.btnCompareAdd);
            this.grpReturnCondition.Controls.Add(this.lstFieldToCompare);
            this.grpReturnCondition.Controls.Add(this.lblFieldToCompare);
            this.grpReturnCondition.Controls.Add(this.dtgvCompareMethod1);
            this.grpReturnCondition.Controls.Add(this.dtgvCompareMethod2);
            this.grpReturnCondition.Name = "grpReturnCondition";
            this.grpReturnCondition.TabStop = false;
            // 
            // btnCompareDown
            // 
            resources.ApplyResources(this.btnCompareDown, "btnCompareDown");
            this.btnCompareDown.Image = global::ESRI.Production.Reviewer.Desktop.Properties.Resources.arrow_down;
            this.btnCompareDown.Name = "btnCompareDown";
            this.btnCompareDown.UseVisualStyleBackColor = true;
            this.btnCompareDown.Click += new System.EventHandler(this.btnCompareDown_Click);
            // 
            // btnCompareUp
            // 
            resources.ApplyResources(this.btnCompareUp, "btnCompareUp");
            this.btnCompareUp.Image = global::ESRI.Production.Reviewer.Desktop.Properties.Resources.arrow_up;
            this.btnCompareUp.Name = "btnCompareUp";
            this.btnCompareUp.UseVisualStyleBackColor = true;
            this.btnCompareUp.Click += new System.EventHandler(this.btnCompareUp_Click);
            // 
            // btnCompareRemove
            // 
            resources.ApplyResources(this.btnCompareRemove, "btnCompareRemove");
            this.btnCompareRemove.Name = "btnCompareRemove";
            this.btnCompareRemove.UseVisualStyleBackColor = true;
            this.btnCompareRemove.Click += new System.EventHandler(this.btnCompareRemove_Click);
            // 
            // btnCompareAdd
            // 
            resources.ApplyResources(this.btnCompareAdd, "btnCompareAdd");
            this.btnCompareAdd.Name = "btnCompareAdd";
            this.btnCompareAdd.UseVisualStyleBackColor = true;
            this.btnCompareAdd.Click += new System.EventHandler(this.btnCompareAdd_Click);
            // 
            // lstFieldToCompare
            // 
            this.lstFieldToCompare.FormattingEnabled = true;
            resources.ApplyResources(this.lstFieldToCompare, "lstFieldToCompare");
            this.lstFieldToCompare.Name = "lstFieldToCompare";
            this.lstFieldToCompare.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstFieldToCompare.Sorted = true;
            // 
            // lblFieldToCompare
            // 
            resources.ApplyResources(this.lblFieldToCompare, "lblFieldToCompare");
            this.lblFieldToCompare.Name = "lblFieldToCompare";
            // 
            // dtgvCompareMethod1
            // 
            this.dtgvCompareMethod1.AllowUserToAddRows = false;
            this.dtgvCompareMethod1.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dtgvCompareMethod1, "dtgvCompareMethod1");
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvCompareMethod1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgvCompareMethod1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgvCompareMethod1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colField,
            this.colMethod});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgvCompareMethod1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dtgvCompareMethod1.Name = "dtgvCompareMethod1";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvCompareMethod1.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            // 
            // colField
            // 
            resources.ApplyResources(this.colField, "colField");
            this.colField.Name = "colField";
            this.colField.ReadOnly = true;
            // 
            // colMethod
            // 
            this.colMethod.DefaultNewRowValue = resources.GetObject("colMethod.DefaultNewRowValue");
            this.colMethod.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            resources.ApplyResources(this.colMethod, "colMethod");
            this.colMethod.Name = "colMethod";
            this.colMethod.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMethod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            valueListItem4.DataValue = "Specify values: <user input>";
            resources.ApplyResources(valueListItem4, "valueListItem1");
            valueListItem5.DataValue = "All values are the same";
            resources.ApplyResources(valueListItem5, "valueListItem2");
            valueListItem6.DataValue = "All values are not the same";
            resources.ApplyResources(valueListItem6, "valueListItem3");
            valueList3.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.colMethod.ValueList = valueList3;
            // 
            // dtgvCompareMethod2
            // 
            this.dtgvCompareMethod2.AllowUserToAddRows = false;
            this.dtgvCompareMethod2.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dtgvCompareMethod2, "dtgvCompareMethod2");
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvCompareMethod2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dtgvCompareMethod2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgvCompareMethod2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.ultraComboEditorColumn1});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgvCompareMethod2.DefaultCellStyle = dataGridViewCellStyle10;
            this.dtgvCompareMethod2.Name = "dtgvCompareMethod2";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvCompareMethod2.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            // 
            // dataGridViewTextBoxColumn1
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // ultraComboEditorColumn1
            // 
            resources.ApplyResources(this.ultraComboEditorColumn1, "ultraComboEditorColumn1");
            this.ultraComboEditorColumn1.Items.AddRange(new object[] {
            resources.GetString("ValuesTheSame"),
            resources.GetString("ValuesNotTheSame")});
            this.ultraComboEditorColumn1.Name = "ultraComboEditorColumn1";
            this.ultraComboEditorColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ultraComboEditorColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // AdvancedValencyDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpReturnCondition);
            this.Controls.Add(this.grpSort);
            this.DialogText = resources.GetString("$this.Text");
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "AdvancedValencyDialog";
            this.Load += new System.EventHandler(this.AdvancedValencyDialog_Load);
            this.SizeChanged += new System.EventHandler(this.AdvancedValencyDialog_SizeChanged);
            this.grpSort.ResumeLayout(false);
            this.grpSort.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvSortField)).EndInit();
            this.grpReturnCondition.ResumeLayout(false);
            this.grpReturnCondition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvCompareMethod1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvCompareMethod2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Component Designer generated code

        #region "Private Events"
        private void AdvancedValencyDialog_Load(object sender, EventArgs e)
        {
            try
            {
                this.colMethod.Editor.KeyPress -= new KeyPressEventHandler(this.Editor_KeyPress);
                this.colMethod.Editor.KeyPress += new KeyPressEventHandler(this.Editor_KeyPress);

                if (AdvancedValencyHelper.m_ipPropSet == null)
                {
                    AdvancedValencyHelper.m_ipPropSet = new ESRI.ArcGIS.esriSystem.PropertySetClass();
                }
                if (AdvancedValencyHelper.m_ipPropSet.Count > 0)
                {
                    this.ReStoreProperties();
                }
                else
                {
                    if (this.lstFieldsToSort.Items.Contains("Metalink"))
                    {
                        this.lstFieldsToSort.Items.Remove("Metalink");
                    }
                    this.dtgvSortField.Rows.Add();
                    this.dtgvSortField.Rows[0].Cells[0].Value = "Metalink";
                    this.dtgvSortField.Rows[0].Cells[1].Value = this.colSort.Items[0].ToString();

                }

            }
            catch (Exception ex)
            {
                if (Common.PLTSLogger.CanWrite)
                {
                    Common.PLTSLogger.Log("RevValencyCheck ", ex.Message);
                }
            }
        }

        private void Editor_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (this.colMethod.ValueList.SelectedItem.ToString().ToUpper() == ReviewerDesktopDotNet.AdvancedValencyAllSame.ToUpper() || this.colMethod.ValueList.SelectedItem.ToString().ToUpper() == ReviewerDesktopDotNet.AdvancedValencyAllNotSame.ToUpper())
                {
                    e.Handled = true;
                }
                else if (this.colMethod.ValueList.SelectedItem.ToString().ToUpper() == ReviewerDesktopDotNet.AdvancedValencySpecificValues.ToUpper())
                {
                    e.Handled = false;
                    this.colMethod.ValueList.SelectedItem = ("");
                }
                else
                {
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                if (Common.PLTSLogger.CanWrite)
                {
                    Common.PLTSLogger.Log("RevValencyCheck ", ex.Message);
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCompareAdd_Click(object sender, EventArgs e)
        {

            try
            {
                int iRowIndex = 0;
                if (this.dtgvCompareMethod1.Visible == true)
                {
                    this.dtgvCompareMethod1.AllowUserToAddRows = true;
                    iRowIndex = this.dtgvCompareMethod1.Rows.Count - 1;
                    while (this.lstFieldToCompare.SelectedItems.Count > 0)
                    {
                        this.dtgvCompareMethod1.Rows.Add();
                        this.dtgvCompareMethod1.Rows[iRowIndex].Cells[0].Value = this.lstFieldToCompare.SelectedItems[0];
                        this.dtgvCompareMethod1.Rows[iRowIndex].Cells[1].Value = ReviewerDesktopDotNet.AdvancedValencySpecificValues;

                        this.lstFieldToCompare.Items.Remove(this.lstFieldToCompare.SelectedItems[0]);
                        iRowIndex++;
                    }
                    this.dtgvCompareMethod1.AllowUserToAddRows = false;

                }
                else if (this.dtgvCompareMethod2.Visible == true)
                {
                    this.dtgvCompareMethod2.AllowUserToAddRows = true;
                    iRowIndex = this.dtgvCompareMethod2.Rows.Count - 1;
                    while (this.lstFieldToCompare.SelectedItems.Count > 0)
                    {
                        this.dtgvCompareMethod2.Rows.Add();
                        this.dtgvCompareMethod2.Rows[iRowIndex].Cells[0].Value = this.lstFieldToCompare.SelectedItems[0];
                        this.dtgvCompareMethod2.Rows[iRowIndex].Cells[1].Value = this.ultraComboEditorColumn1.Items[0];

                        this.lstFieldToCompare.Items.Remove(this.lstFieldToCompare.SelectedItems[0]);
                        iRowIndex++;
                    }
                    this.dtgvCompareMethod2.AllowUserToAddRows = false;

                }
            }
            catch (Exception ex)
            {
                if (Common.PLTSLogger.CanWrite)
                {
                    Common.PLTSLogger.Log("RevValencyCheck ", ex.Message);
                }
            }

        }

        private void btnCompareRemove_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dtgvCompareMethod1.Visible == true)
                {
                    this.dtgvCompareMethod1.AllowUserToDeleteRows = true;
                    while (this.dtgvCompareMethod1.SelectedRows.Count > 0)
                    {
                        this.lstFieldToCompare.Items.Add(this.dtgvCompareMethod1.SelectedRows[0].Cells[0].Value);
                        this.dtgvCompareMethod1.Rows.Remove(this.dtgvCompareMethod1.SelectedRows[0]);

                    }
                    this.dtgvCompareMethod1.AllowUserToDeleteRows = false;


                }
                else if (this.dtgvCompareMethod2.Visible == true)
                {
                    this.dtgvCompareMethod2.AllowUserToDeleteRows = true;
                    while (this.dtgvCompareMethod2.SelectedRows.Count > 0)
                    {
                        this.lstFieldToCompare.Items.Add(this.dtgvCompareMethod2.SelectedRows[0].Cells[0].Value);
                        this.dtgvCompareMethod2.Rows.Remove(this.dtgvCompareMethod2.SelectedRows[0]);

                    }
                    this.dtgvCompareMethod2.AllowUserToDeleteRows = false;

                }
            }
            catch (Exception ex)
            {
                if (Common.PLTSLogger.CanWrite)
                {
                    Common.PLTSLogger.Log("RevValencyCheck ", ex.Message);
                }
            }
        }

        private void btnCompareUp_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dtgvCompareMethod1.Visible == true)
                {
                    if (this.dtgvCompareMethod1.SelectedRows == null || this.dtgvCompareMethod1.SelectedRows.Count == 0)
                    {
                        return;
                    }
                    int iRowIndex = this.dtgvCompareMethod1.SelectedRows[0].Index;

                    if (iRowIndex > 0)
                    {
                        MoveRow(this.dtgvCompareMethod1.Rows[iRowIndex], this.dtgvCompareMethod1.Rows[iRowIndex - 1]);
                        this.dtgvCompareMethod1.ClearSelection();
                        this.dtgvCompareMethod1.Rows[iRowIndex - 1].Selected = true;
                    }
                }
                else if (this.dtgvCompareMethod2.Visible == true)
                {
                    if (this.dtgvCompareMethod2.SelectedRows == null || this.dtgvCompareMethod2.SelectedRows.Count == 0)
                    {
                        return;
                    }
                    int iRowIndex = this.dtgvCompareMethod2.SelectedRows[0].Index;

                    if (iRowIndex > 0)
                    {
                        MoveRow(this.dtgvCompareMethod2.Rows[iRowIndex], this.dtgvCompareMethod2.Rows[iRowIndex - 1]);
                        this.dtgvCompareMethod2.ClearSelection();
                        this.dtgvCompareMethod2.Rows[iRowIndex - 1].Selected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                if (Common.PLTSLogger.CanWrite)
                {
                    Common.PLTSLogger.Log("RevValencyCheck ", ex.Message);
                }
            }
        }

        private void btnCompareDown_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dtgvCompareMethod1.Visible == true)
                {
                    if (this.dtgvCompareMethod1.SelectedRows == null || this.dtgvCompareMethod1.SelectedRows.Count == 0)
                    {
                        return;
                    }
                    int iRowIndex = this.dtgvCompareMethod1.SelectedRows[0].Index;

                    if (iRowIndex < this.dtgvCompareMethod1.Rows.Count - 1)
                    {
                        MoveRow(this.dtgvCompareMethod1.Rows[iRowIndex], this.dtgvCompareMethod1.Rows[iRowIndex + 1]);
                        this.dtgvCompareMethod1.ClearSelection();
                        this.dtgvCompareMethod1.Rows[iRowIndex + 1].Selected = true;
                    }
                }
                else if (this.dtgvCompareMethod2.Visible == true)
                {
                    if (this.dtgvCompareMethod2.SelectedRows == null || this.dtgvCompareMethod2.SelectedRows.Count == 0)
                    {
                        return;
                    }
                    int iRowIndex = this.dtgvCompareMethod2.SelectedRows[0].Index;

                    if (iRowIndex < this.dtgvCompareMethod2.Rows.Count - 1)
                    {
                        MoveRow(this.dtgvCompareMethod2.Rows[iRowIndex], this.dtgvCompareMethod2.Rows[iRowIndex + 1]);
                        this.dtgvCompareMethod2.ClearSelection();
                        this.dtgvCompareMethod2.Rows[iRowIndex + 1].Selected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                if (Common.PLTSLogger.CanWrite)
                {
                    Common.PLTSLogger.Log("RevValencyCheck ", ex.Message);
                }
            }
        }

        private void AdvancedValencyDialog_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                this.dtgvSortField.Columns[0].Width = Convert.ToInt32(Math.Round(Convert.ToDouble(this.dtgvSortField.Width / 2) - 30, 0));
                this.dtgvSortField.Columns[1].Width = Convert.ToInt32(Math.Round(Convert.ToDouble(this.dtgvSortField.Width / 2) - 10, 0));
                this.dtgvCompareMethod1.Columns[0].Width = Convert.ToInt32(Math.Round(Convert.ToDouble(this.dtgvCompareMethod1.Width / 2) - 30, 0));
                this.dtgvCompareMethod1.Columns[1].Width = Convert.ToInt32(Math.Round(Convert.ToDouble(this.dtgvCompareMethod1.Width / 2) - 10, 0));
                this.dtgvCompareMethod2.Columns[0].Width = Convert.ToInt32(Math.Round(Convert.ToDouble(this.dtgvCompareMethod2.Width / 2) - 30, 0));
                this.dtgvCompareMethod2.Columns[1].Width = Convert.ToInt32(Math.Round(Convert.ToDouble(this.dtgvCompareMethod2.Width / 2) - 10, 0));
            }
            catch (Exception ex)
            {
                if (Common.PLTSLogger.CanWrite)
                {
                    Common.PLTSLogger.Log("RevValencyCheck ", ex.Message);
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dtgvCompareMethod1.Visible == true)
                {
                    for (int i = 0; i < this.dtgvCompareMethod1.Rows.Count; i++)
                    {
                        if (this.dtgvCompareMethod1.Rows[i].Cells[1].Value.ToString().ToUpper() == ReviewerDesktopDotNet.AdvancedValencyAllSame.ToUpper() || this.dtgvCompareMethod1.Rows[i].Cells[1].Value.ToString().ToUpper() == ReviewerDesktopDotNet.AdvancedValencyAllNotSame.ToUpper())
                        {
                            continue;
                        }
                        string strVal = this.dtgvCompareMethod1.Rows[i].Cells[1].Value.ToString();
                        if (strVal != "")
                        {
                            string[] strSplit = strVal.Split(',');
                            if (AdvancedValencyHelper.m_Valency == -99)
                            {
                                //In this case we don't have a valency so skip this.
                            }
                            else if (strSplit.Length != AdvancedValencyHelper.m_Valency)
                            {
                                System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.ValencyEnterValidValues, ReviewerDesktopDotNet.ErrorCaptionValencyCheck, MessageBoxButtons.OK);
                                return;
                            }
                            else if (strVal.Contains(",,") == true)
                            {
                                System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.ValencyCompareEnterValidValues, ReviewerDesktopDotNet.ErrorCaptionValencyCheck, MessageBoxButtons.OK);
                                return;
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.ValencyCompareEnterValidValues, ReviewerDesktopDotNet.ErrorCaptionValencyCheck, MessageBoxButtons.OK);
                            return;
                        }

                    }
                }
                this.SaveProperties();
                this.Close();
            }
            catch (Exception ex)
            {
                if (Common.PLTSLogger.CanWrite)
                {
                    Common.PLTSLogger.Log("RevValencyCheck ", ex.Message);
                }
            }
        }
        #endregion

        #region "Private Methods"
        private void SaveProperties()
        {
            try
            {
                AdvancedValencyHelper.m_ipPropSet = new ESRI.ArcGIS.esriSystem.PropertySetClass();
                ESRI.ArcGIS.esriSystem.IStringArray iCompareField = new ESRI.ArcGIS.esriSystem.StrArrayClass();
                ESRI.ArcGIS.esriSystem.IStringArray iReturnField1 = new ESRI.ArcGIS.esriSystem.StrArrayClass();
                ESRI.ArcGIS.esriSystem.IStringArray iReturnField2 = new ESRI.ArcGIS.esriSystem.StrArrayClass();
                ESRI.ArcGIS.esriSystem.IStringArray iCompareMethod1 = new ESRI.ArcGIS.esriSystem.StrArrayClass();
                ESRI.ArcGIS.esriSystem.IStringArray iCompareMethod2 = new ESRI.ArcGIS.esriSystem.StrArrayClass();
                for (int i = 0; i < this.lstFieldToCompare.Items.Count; i++)
                {
                    iCompareField.Add(this.lstFieldToCompare.Items[i].ToString());
                }

                if (this.dtgvCompareMethod1.Visible == true)
                {
                    for (int i = 0; i < this.dtgvCompareMethod1.Rows.Count; i++)
                    {
                        iReturnField1.Add(this.dtgvCompareMethod1.Rows[i].Cells[0].Value.ToString());
                        iReturnField2.Add(this.dtgvCompareMethod1.Rows[i].Cells[0].Value.ToString());
                        iCompareMethod1.Add(this.dtgvCompareMethod1.Rows[i].Cells[1].Value.ToString());
                        iCompareMethod2.Add(this.dtgvCompareMethod1.Rows[i].Cells[1].Value.ToString());

                    }
                }
                if (this.dtgvCompareMethod2.Visible == true)
                {
                    for (int j = 0; j < this.dtgvCompareMethod2.Rows.Count; j++)
                    {
                        iReturnField1.Add(this.dtgvCompareMethod2.Rows[j].Cells[0].Value.ToString());
                        iReturnField2.Add(this.dtgvCompareMethod2.Rows[j].Cells[0].Value.ToString());
                        iCompareMethod1.Add(this.dtgvCompareMethod2.Rows[j].Cells[1].Value.ToString());
                        iCompareMethod2.Add(this.dtgvCompareMethod2.Rows[j].Cells[1].Value.ToString());

                    }
                }

                if (iReturnField1.Count > 0 || iReturnField2.Count > 0)
                {

                    AdvancedValencyHelper.m_ipPropSet.SetProperty(this.m_strCompareListBoxProp, iCompareField);
                    AdvancedValencyHelper.m_ipPropSet.SetProperty(this.m_strCompareDTGVProp1, iReturnField1);
                    AdvancedValencyHelper.m_ipPropSet.SetProperty(this.m_strCompareDTGVProp2, iReturnField2);
                    AdvancedValencyHelper.m_ipPropSet.SetProperty(this.m_strCompareDTGVProp11, iCompareMethod1);
                    AdvancedValencyHelper.m_ipPropSet.SetProperty(this.m_strCompareDTGVProp22, iCompareMethod2);
                }
            }
            catch (Exception ex)
            {
                if (Common.PLTSLogger.CanWrite)
                {
                    Common.PLTSLogger.Log("RevValencyCheck ", ex.Message);
                }
            }
        }
        private void ReStoreProperties()
        {
            try
            {
                ESRI.ArcGIS.esriSystem.IStringArray iCompareField = new ESRI.ArcGIS.esriSystem.StrArrayClass();
                if (AdvancedValencyHelper.m_ipPropSet.Count > 0)
                {
                    iCompareField = AdvancedValencyHelper.m_ipPropSet.GetProperty(this.m_strCompareListBoxProp) as ESRI.ArcGIS.esriSystem.IStringArray;
                    this.lstFieldToCompare.Items.Clear();
                    for (int i = 0; i < iCompareField.Count; i++)
                    {
                        this.lstFieldToCompare.Items.Add(iCompareField.get_Element(i));

                    }
                }
                if (AdvancedValencyHelper.m_ipPropSet.Count > 0)
                {
                    ESRI.ArcGIS.esriSystem.IStringArray iReturnField = new ESRI.ArcGIS.esriSystem.StrArrayClass();
                    ESRI.ArcGIS.esriSystem.IStringArray iReturnFieldVal1 = new ESRI.ArcGIS.esriSystem.StrArrayClass();
                    ESRI.ArcGIS.esriSystem.IStringArray iReturnFieldVal2 = new ESRI.ArcGIS.esriSystem.StrArrayClass();
                    ESRI.ArcGIS.esriSystem.IStringArray iCompareMethod1 = new ESRI.ArcGIS.esriSystem.StrArrayClass();
                    ESRI.ArcGIS.esriSystem.IStringArray iCompareMethod2 = new ESRI.ArcGIS.esriSystem.StrArrayClass();
                    object obj = AdvancedValencyHelper.m_ipPropSet.GetProperty(this.m_strCompareListBoxProp);
                    if (this.dtgvCompareMethod1.Visible == true)
                    {

                        iReturnFieldVal1 = AdvancedValencyHelper.m_ipPropSet.GetProperty(this.m_strCompareDTGVProp1) as ESRI.ArcGIS.esriSystem.IStringArray;
                        iCompareMethod1 = AdvancedValencyHelper.m_ipPropSet.GetProperty(this.m_strCompareDTGVProp11) as ESRI.ArcGIS.esriSystem.IStringArray;
                    }
                    if (this.dtgvCompareMethod2.Visible == true)
                    {
                        iReturnFieldVal2 = AdvancedValencyHelper.m_ipPropSet.GetProperty(this.m_strCompareDTGVProp2) as ESRI.ArcGIS.esriSystem.IStringArray;
                        iCompareMethod2 = AdvancedValencyHelper.m_ipPropSet.GetProperty(this.m_strCompareDTGVProp22) as ESRI.ArcGIS.esriSystem.IStringArray;
                    }
                    if (this.dtgvCompareMethod1.Visible == true)
                    {
                        for (int i = 0; i < iReturnFieldVal1.Count; i++)
                        {

                            this.dtgvCompareMethod1.Rows.Add();
                            this.dtgvCompareMethod1.Rows[i].Cells[0].Value = iReturnFieldVal1.get_Element(i);
                            this.dtgvCompareMethod1.Rows[i].Cells[1].Value = iCompareMethod1.get_Element(i);
                            if (this.lstFieldToCompare.Items.Contains(iReturnFieldVal1.get_Element(i)))
                            {
                                this.lstFieldToCompare.Items.Remove(iReturnFieldVal1.get_Element(i));
                            }
                        }
                    }

                    if (this.dtgvCompareMethod2.Visible == true)
                    {
                        for (int j = 0; j < iReturnFieldVal2.Count; j++)
                        {
                            this.dtgvCompareMethod2.Rows.Add();
                            this.dtgvCompareMethod2.Rows[j].Cells[0].Value = iReturnFieldVal2.get_Element(j);
                            if (this.lstFieldToCompare.Items.Contains(iReturnFieldVal2.get_Element(j)))
                            {
                                this.lstFieldToCompare.Items.Remove(iReturnFieldVal2.get_Element(j));
                            }
                            if (iCompareMethod2.get_Element(j).ToUpper() == ReviewerDesktopDotNet.AdvancedValencyAllSame.ToUpper() || iCompareMethod2.get_Element(j).ToUpper() == ReviewerDesktopDotNet.AdvancedValencyAllNotSame.ToUpper())
                            {
                                if (iCompareMethod2.get_Element(j).ToUpper() == ReviewerDesktopDotNet.AdvancedValencyAllSame.ToUpper())
                                {
                                    this.dtgvCompareMethod2.Rows[j].Cells[1].Value = this.ultraComboEditorColumn1.Items[0];
                                }
                                else
                                {
                                    this.dtgvCompareMethod2.Rows[j].Cells[1].Value = this.ultraComboEditorColumn1.Items[1];
                                }
                            }
                            else
                            {
                                this.dtgvCompareMethod2.Rows[j].Cells[1].Value = this.ultraComboEditorColumn1.Items[0];
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                if (Common.PLTSLogger.CanWrite)
                {
                    Common.PLTSLogger.Log("RevValencyCheck ", ex.Message);
                }
            }
        }

        private void MoveRow(DataGridViewRow ipFirstRow, DataGridViewRow ipNextRow)
        {
            try
            {
                if (ipFirstRow != null && ipNextRow != null)
                {
                    for (int i = 0; i < ipFirstRow.Cells.Count; i++)
                    {
                        object x1obj_FirstRow = ipFirstRow.Cells[i].Value;
                        object x1obj_NextRow = ipNextRow.Cells[i].Value;

                        ipFirstRow.Cells[i].Value = x1obj_NextRow;
                        ipNextRow.Cells[i].Value = x1obj_FirstRow;

                    }
                }
            }
            catch (Exception ex)
            {
                if (Common.PLTSLogger.CanWrite)
                {
                    Common.PLTSLogger.Log("RevValencyCheck ", ex.Message);
                }
            }
        }
        #endregion
    }
}
