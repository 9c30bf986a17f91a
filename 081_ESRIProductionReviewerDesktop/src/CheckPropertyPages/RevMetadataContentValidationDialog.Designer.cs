namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    partial class RevMetadataContentValidationDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevMetadataContentValidationDialog));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpElementExpressions = new System.Windows.Forms.GroupBox();
            this.metadataElementInfraUltraTreeDropdownButton = new Infragistics.Win.Misc.UltraDropDownButton();
            this.metadataElementInfraPopupContainer = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.metadataElementInfraTree = new Infragistics.Win.UltraWinTree.UltraTree();
            this.btnAddExpression = new System.Windows.Forms.Button();
            this.grpEditCustomExpression = new System.Windows.Forms.GroupBox();
            this.btnSaveToDisk = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnVerify = new System.Windows.Forms.Button();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.lblRevStatus = new System.Windows.Forms.Label();
            this.txtXPathExpression = new System.Windows.Forms.TextBox();
            this.lblXPathExpression = new System.Windows.Forms.Label();
            this.txtCheckName = new System.Windows.Forms.TextBox();
            this.lblCheckName = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.cmbCustomExpression = new System.Windows.Forms.ComboBox();
            this.radCustomExpression = new System.Windows.Forms.RadioButton();
            this.lblMetadataElement = new System.Windows.Forms.Label();
            this.cmbPreDefinedExpression = new System.Windows.Forms.ComboBox();
            this.radPreDefinedExpression = new System.Windows.Forms.RadioButton();
            this.grpXPathExpressionsDesc = new System.Windows.Forms.GroupBox();
            this.lblHelpLink = new System.Windows.Forms.LinkLabel();
            this.dgvXPathExpressionDesc = new System.Windows.Forms.DataGridView();
            this.column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblValidXPathExpressionDesc = new System.Windows.Forms.Label();
            this.lblXPathExpressionsDesc = new System.Windows.Forms.Label();
            this.grpConfiguredExpressions = new System.Windows.Forms.GroupBox();
            this.dgvRevXPathExpressions = new System.Windows.Forms.DataGridView();
            this.elementColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctxMenuStripConfiguredExpressions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnSelectAllMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDeselectAllMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRemoveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpElementExpressions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metadataElementInfraTree)).BeginInit();
            this.grpEditCustomExpression.SuspendLayout();
            this.grpXPathExpressionsDesc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvXPathExpressionDesc)).BeginInit();
            this.grpConfiguredExpressions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRevXPathExpressions)).BeginInit();
            this.ctxMenuStripConfiguredExpressions.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpElementExpressions
            // 
            this.grpElementExpressions.Controls.Add(this.metadataElementInfraUltraTreeDropdownButton);
            this.grpElementExpressions.Controls.Add(this.btnAddExpression);
            this.grpElementExpressions.Controls.Add(this.grpEditCustomExpression);
            this.grpElementExpressions.Controls.Add(this.btnEdit);
            this.grpElementExpressions.Controls.Add(this.cmbCustomExpression);
            this.grpElementExpressions.Controls.Add(this.radCustomExpression);
            this.grpElementExpressions.Controls.Add(this.lblMetadataElement);
            this.grpElementExpressions.Controls.Add(this.cmbPreDefinedExpression);
            this.grpElementExpressions.Controls.Add(this.radPreDefinedExpression);
            resources.ApplyResources(this.grpElementExpressions, "grpElementExpressions");
            this.grpElementExpressions.Name = "grpElementExpressions";
            this.grpElementExpressions.TabStop = false;
            // 
            // metadataElementInfraUltraTreeDropdownButton
            // 
            resources.ApplyResources(this.metadataElementInfraUltraTreeDropdownButton, "metadataElementInfraUltraTreeDropdownButton");
            this.metadataElementInfraUltraTreeDropdownButton.Name = "metadataElementInfraUltraTreeDropdownButton";
            this.metadataElementInfraUltraTreeDropdownButton.PopupItemKey = "metadataElementInfraTree";
            this.metadataElementInfraUltraTreeDropdownButton.PopupItemProvider = this.metadataElementInfraPopupContainer;
            this.metadataElementInfraUltraTreeDropdownButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // metadataElementInfraPopupContainer
            // 
            this.metadataElementInfraPopupContainer.PopupControl = this.metadataElementInfraTree;
            this.metadataElementInfraPopupContainer.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            // 
            // metadataElementInfraTree
            // 
            resources.ApplyResources(this.metadataElementInfraTree, "metadataElementInfraTree");
            this.metadataElementInfraTree.Name = "metadataElementInfraTree";
            // 
            // btnAddExpression
            // 
            resources.ApplyResources(this.btnAddExpression, "btnAddExpression");
            this.btnAddExpression.Name = "btnAddExpression";
            this.btnAddExpression.UseVisualStyleBackColor = true;
            this.btnAddExpression.Click += new System.EventHandler(this.btnAddExpression_Click);
            // 
            // grpEditCustomExpression
            // 
            this.grpEditCustomExpression.Controls.Add(this.metadataElementInfraTree);
            this.grpEditCustomExpression.Controls.Add(this.btnSaveToDisk);
            this.grpEditCustomExpression.Controls.Add(this.btnClear);
            this.grpEditCustomExpression.Controls.Add(this.btnVerify);
            this.grpEditCustomExpression.Controls.Add(this.txtStatus);
            this.grpEditCustomExpression.Controls.Add(this.lblRevStatus);
            this.grpEditCustomExpression.Controls.Add(this.txtXPathExpression);
            this.grpEditCustomExpression.Controls.Add(this.lblXPathExpression);
            this.grpEditCustomExpression.Controls.Add(this.txtCheckName);
            this.grpEditCustomExpression.Controls.Add(this.lblCheckName);
            resources.ApplyResources(this.grpEditCustomExpression, "grpEditCustomExpression");
            this.grpEditCustomExpression.Name = "grpEditCustomExpression";
            this.grpEditCustomExpression.TabStop = false;
            // 
            // btnSaveToDisk
            // 
            resources.ApplyResources(this.btnSaveToDisk, "btnSaveToDisk");
            this.btnSaveToDisk.Name = "btnSaveToDisk";
            this.btnSaveToDisk.UseVisualStyleBackColor = true;
            this.btnSaveToDisk.Click += new System.EventHandler(this.btnSaveToDisk_Click);
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnVerify
            // 
            resources.ApplyResources(this.btnVerify, "btnVerify");
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.UseVisualStyleBackColor = true;
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            // 
            // txtStatus
            // 
            resources.ApplyResources(this.txtStatus, "txtStatus");
            this.txtStatus.Name = "txtStatus";
            // 
            // lblRevStatus
            // 
            resources.ApplyResources(this.lblRevStatus, "lblRevStatus");
            this.lblRevStatus.Name = "lblRevStatus";
            // 
            // txtXPathExpression
            // 
            resources.ApplyResources(this.txtXPathExpression, "txtXPathExpression");
            this.txtXPathExpression.Name = "txtXPathExpression";
            // 
            // lblXPathExpression
            // 
            resources.ApplyResources(this.lblXPathExpression, "lblXPathExpression");
            this.lblXPathExpression.Name = "lblXPathExpression";
            // 
            // txtCheckName
            // 
            resources.ApplyResources(this.txtCheckName, "txtCheckName");
            this.txtCheckName.Name = "txtCheckName";
            // 
            // lblCheckName
            // 
            resources.ApplyResources(this.lblCheckName, "lblCheckName");
            this.lblCheckName.Name = "lblCheckName";
            // 
            // btnEdit
            // 
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // cmbCustomExpression
            // 
            this.cmbCustomExpression.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustomExpression.FormattingEnabled = true;
            resources.ApplyResources(this.cmbCustomExpression, "cmbCustomExpression");
            this.cmbCustomExpression.Name = "cmbCustomExpression";
            this.cmbCustomExpression.SelectedIndexChanged += new System.EventHandler(this.cmbCustomExpression_SelectedIndexChanged);
            // 
            // radCustomExpression
            // 
            resources.ApplyResources(this.radCustomExpression, "radCustomExpression");
            this.radCustomExpression.Name = "radCustomExpression";
            this.radCustomExpression.TabStop = true;
            this.radCustomExpression.UseVisualStyleBackColor = true;
            this.radCustomExpression.CheckedChanged += new System.EventHandler(this.radCustomExpression_CheckedChanged);
            // 
            // lblMetadataElement
            // 
            resources.ApplyResources(this.lblMetadataElement, "lblMetadataElement");
            this.lblMetadataElement.Name = "lblMetadataElement";
            // 
            // cmbPreDefinedExpression
            // 
            this.cmbPreDefinedExpression.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPreDefinedExpression.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPreDefinedExpression, "cmbPreDefinedExpression");
            this.cmbPreDefinedExpression.Name = "cmbPreDefinedExpression";
            this.cmbPreDefinedExpression.SelectedIndexChanged += new System.EventHandler(this.cmbPreDefinedExpression_SelectedIndexChanged);
            // 
            // radPreDefinedExpression
            // 
            resources.ApplyResources(this.radPreDefinedExpression, "radPreDefinedExpression");
            this.radPreDefinedExpression.Name = "radPreDefinedExpression";
            this.radPreDefinedExpression.TabStop = true;
            this.radPreDefinedExpression.UseVisualStyleBackColor = true;
            this.radPreDefinedExpression.CheckedChanged += new System.EventHandler(this.radPreDefinedExpression_CheckedChanged);
            // 
            // grpXPathExpressionsDesc
            // 
            this.grpXPathExpressionsDesc.Controls.Add(this.lblHelpLink);
            this.grpXPathExpressionsDesc.Controls.Add(this.dgvXPathExpressionDesc);
            this.grpXPathExpressionsDesc.Controls.Add(this.lblValidXPathExpressionDesc);
            this.grpXPathExpressionsDesc.Controls.Add(this.lblXPathExpressionsDesc);
            resources.ApplyResources(this.grpXPathExpressionsDesc, "grpXPathExpressionsDesc");
            this.grpXPathExpressionsDesc.Name = "grpXPathExpressionsDesc";
            this.grpXPathExpressionsDesc.TabStop = false;
            // 
            // lblHelpLink
            // 
            resources.ApplyResources(this.lblHelpLink, "lblHelpLink");
            this.lblHelpLink.Name = "lblHelpLink";
            this.lblHelpLink.TabStop = true;
            this.lblHelpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblHelpLink_LinkClicked);
            // 
            // dgvXPathExpressionDesc
            // 
            this.dgvXPathExpressionDesc.AllowUserToAddRows = false;
            this.dgvXPathExpressionDesc.AllowUserToDeleteRows = false;
            this.dgvXPathExpressionDesc.AllowUserToResizeColumns = false;
            this.dgvXPathExpressionDesc.AllowUserToResizeRows = false;
            this.dgvXPathExpressionDesc.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvXPathExpressionDesc.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvXPathExpressionDesc.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvXPathExpressionDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvXPathExpressionDesc.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvXPathExpressionDesc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvXPathExpressionDesc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvXPathExpressionDesc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvXPathExpressionDesc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.column1,
            this.column2});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvXPathExpressionDesc.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dgvXPathExpressionDesc, "dgvXPathExpressionDesc");
            this.dgvXPathExpressionDesc.EnableHeadersVisualStyles = false;
            this.dgvXPathExpressionDesc.MultiSelect = false;
            this.dgvXPathExpressionDesc.Name = "dgvXPathExpressionDesc";
            this.dgvXPathExpressionDesc.ReadOnly = true;
            this.dgvXPathExpressionDesc.RowHeadersVisible = false;
            this.dgvXPathExpressionDesc.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.dgvXPathExpressionDesc.ShowEditingIcon = false;
            this.dgvXPathExpressionDesc.TabStop = false;
            // 
            // column1
            // 
            this.column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.column1.FillWeight = 50F;
            resources.ApplyResources(this.column1, "column1");
            this.column1.Name = "column1";
            this.column1.ReadOnly = true;
            this.column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // column2
            // 
            this.column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.column2, "column2");
            this.column2.Name = "column2";
            this.column2.ReadOnly = true;
            this.column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // lblValidXPathExpressionDesc
            // 
            resources.ApplyResources(this.lblValidXPathExpressionDesc, "lblValidXPathExpressionDesc");
            this.lblValidXPathExpressionDesc.Name = "lblValidXPathExpressionDesc";
            // 
            // lblXPathExpressionsDesc
            // 
            resources.ApplyResources(this.lblXPathExpressionsDesc, "lblXPathExpressionsDesc");
            this.lblXPathExpressionsDesc.Name = "lblXPathExpressionsDesc";
            // 
            // grpConfiguredExpressions
            // 
            this.grpConfiguredExpressions.Controls.Add(this.dgvRevXPathExpressions);
            resources.ApplyResources(this.grpConfiguredExpressions, "grpConfiguredExpressions");
            this.grpConfiguredExpressions.Name = "grpConfiguredExpressions";
            this.grpConfiguredExpressions.TabStop = false;
            // 
            // dgvRevXPathExpressions
            // 
            this.dgvRevXPathExpressions.AllowUserToAddRows = false;
            this.dgvRevXPathExpressions.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dgvRevXPathExpressions, "dgvRevXPathExpressions");
            this.dgvRevXPathExpressions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRevXPathExpressions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.elementColumn,
            this.checkNameColumn});
            this.dgvRevXPathExpressions.ContextMenuStrip = this.ctxMenuStripConfiguredExpressions;
            this.dgvRevXPathExpressions.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvRevXPathExpressions.Name = "dgvRevXPathExpressions";
            this.dgvRevXPathExpressions.ReadOnly = true;
            this.dgvRevXPathExpressions.RowHeadersVisible = false;
            this.dgvRevXPathExpressions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // elementColumn
            // 
            this.elementColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.elementColumn, "elementColumn");
            this.elementColumn.Name = "elementColumn";
            this.elementColumn.ReadOnly = true;
            this.elementColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // checkNameColumn
            // 
            this.checkNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.checkNameColumn, "checkNameColumn");
            this.checkNameColumn.Name = "checkNameColumn";
            this.checkNameColumn.ReadOnly = true;
            this.checkNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ctxMenuStripConfiguredExpressions
            // 
            this.ctxMenuStripConfiguredExpressions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSelectAllMenu,
            this.btnDeselectAllMenu,
            this.toolStripSeparator1,
            this.btnRemoveMenu});
            this.ctxMenuStripConfiguredExpressions.Name = "ctxMenuStripConfiguredExpressions";
            resources.ApplyResources(this.ctxMenuStripConfiguredExpressions, "ctxMenuStripConfiguredExpressions");
            // 
            // btnSelectAllMenu
            // 
            this.btnSelectAllMenu.Name = "btnSelectAllMenu";
            resources.ApplyResources(this.btnSelectAllMenu, "btnSelectAllMenu");
            this.btnSelectAllMenu.Click += new System.EventHandler(this.btnSelectAllMenu_Click);
            // 
            // btnDeselectAllMenu
            // 
            this.btnDeselectAllMenu.Name = "btnDeselectAllMenu";
            resources.ApplyResources(this.btnDeselectAllMenu, "btnDeselectAllMenu");
            this.btnDeselectAllMenu.Click += new System.EventHandler(this.btnDeselectAllMenu_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // btnRemoveMenu
            // 
            this.btnRemoveMenu.Name = "btnRemoveMenu";
            resources.ApplyResources(this.btnRemoveMenu, "btnRemoveMenu");
            this.btnRemoveMenu.Click += new System.EventHandler(this.btnRemoveMenu_Click);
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
            // RevMetadataContentValidationDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ControlBox = false;
            this.Controls.Add(this.grpXPathExpressionsDesc);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpElementExpressions);
            this.Controls.Add(this.grpConfiguredExpressions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RevMetadataContentValidationDialog";
            this.grpElementExpressions.ResumeLayout(false);
            this.grpElementExpressions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metadataElementInfraTree)).EndInit();
            this.grpEditCustomExpression.ResumeLayout(false);
            this.grpEditCustomExpression.PerformLayout();
            this.grpXPathExpressionsDesc.ResumeLayout(false);
            this.grpXPathExpressionsDesc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvXPathExpressionDesc)).EndInit();
            this.grpConfiguredExpressions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRevXPathExpressions)).EndInit();
            this.ctxMenuStripConfiguredExpressions.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpElementExpressions;
        private System.Windows.Forms.Label lblMetadataElement;
        private System.Windows.Forms.ComboBox cmbPreDefinedExpression;
        private System.Windows.Forms.RadioButton radPreDefinedExpression;
        private System.Windows.Forms.GroupBox grpEditCustomExpression;
        private System.Windows.Forms.TextBox txtStatus;
        private System.Windows.Forms.Label lblRevStatus;
        private System.Windows.Forms.TextBox txtXPathExpression;
        private System.Windows.Forms.Label lblXPathExpression;
        private System.Windows.Forms.TextBox txtCheckName;
        private System.Windows.Forms.Label lblCheckName;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.ComboBox cmbCustomExpression;
        private System.Windows.Forms.RadioButton radCustomExpression;
        private System.Windows.Forms.Button btnSaveToDisk;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnVerify;
        private System.Windows.Forms.Button btnAddExpression;
        private System.Windows.Forms.GroupBox grpXPathExpressionsDesc;
        private System.Windows.Forms.GroupBox grpConfiguredExpressions;
        private System.Windows.Forms.DataGridView dgvRevXPathExpressions;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblXPathExpressionsDesc;
        private System.Windows.Forms.DataGridView dgvXPathExpressionDesc;
        private System.Windows.Forms.Label lblValidXPathExpressionDesc;
        private System.Windows.Forms.ContextMenuStrip ctxMenuStripConfiguredExpressions;
        private System.Windows.Forms.ToolStripMenuItem btnSelectAllMenu;
        private System.Windows.Forms.ToolStripMenuItem btnDeselectAllMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem btnRemoveMenu;
        private Infragistics.Win.UltraWinTree.UltraTree metadataElementInfraTree;
        private Infragistics.Win.Misc.UltraPopupControlContainer metadataElementInfraPopupContainer;
        private Infragistics.Win.Misc.UltraDropDownButton metadataElementInfraUltraTreeDropdownButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn column2;
        private System.Windows.Forms.LinkLabel lblHelpLink;
        private System.Windows.Forms.DataGridViewTextBoxColumn elementColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn checkNameColumn;
    }
}
