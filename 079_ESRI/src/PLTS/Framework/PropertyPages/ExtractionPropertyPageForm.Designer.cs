namespace ESRI.PLTS.Framework.PropertyPages
{
    partial class ExtractionPropertyPageForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtractionPropertyPageForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.m_oGroupBox = new System.Windows.Forms.GroupBox();
            this.m_txtWarning = new System.Windows.Forms.Label();
            this.m_oDataGridView = new System.Windows.Forms.DataGridView();
            this.colTable = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colOverride = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colSQLStatement = new ESRI.Production.Desktop.ButtonTextBoxColumn();
            this.colEventRegistered = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.m_oContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.m_oAddRecordTSItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_oRemoveRecordTSItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_oWCTSSep = new System.Windows.Forms.ToolStripSeparator();
            this.m_oWCOverrideTSItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_oWCAndTSItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_oWCOrTSItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_oVerifyTSSep = new System.Windows.Forms.ToolStripSeparator();
            this.m_oVerifyTSItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_oGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_oDataGridView)).BeginInit();
            this.m_oContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_oGroupBox
            // 
            this.m_oGroupBox.Controls.Add(this.m_txtWarning);
            this.m_oGroupBox.Controls.Add(this.m_oDataGridView);
            resources.ApplyResources(this.m_oGroupBox, "m_oGroupBox");
            this.m_oGroupBox.Name = "m_oGroupBox";
            this.m_oGroupBox.TabStop = false;
            // 
            // m_txtWarning
            // 
            resources.ApplyResources(this.m_txtWarning, "m_txtWarning");
            this.m_txtWarning.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.m_txtWarning.ForeColor = System.Drawing.Color.Red;
            this.m_txtWarning.Name = "m_txtWarning";
            // 
            // m_oDataGridView
            // 
            this.m_oDataGridView.AllowUserToAddRows = false;
            this.m_oDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.m_oDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.m_oDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_oDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTable,
            this.colOverride,
            this.colSQLStatement,
            this.colEventRegistered});
            this.m_oDataGridView.ContextMenuStrip = this.m_oContextMenuStrip;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.m_oDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.m_oDataGridView, "m_oDataGridView");
            this.m_oDataGridView.Name = "m_oDataGridView";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.m_oDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.m_oDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_oDataGridView_CellValueChanged);
            this.m_oDataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_oDataGridView_MouseDown);
            this.m_oDataGridView.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.m_oDataGridView_RowHeaderMouseClick);
            this.m_oDataGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.m_oDataGridView_KeyUp);
            // 
            // colTable
            // 
            this.colTable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTable.FillWeight = 111.9289F;
            resources.ApplyResources(this.colTable, "colTable");
            this.colTable.Name = "colTable";
            // 
            // colOverride
            // 
            this.colOverride.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colOverride.FillWeight = 76.14214F;
            resources.ApplyResources(this.colOverride, "colOverride");
            this.colOverride.Name = "colOverride";
            // 
            // colSQLStatement
            // 
            this.colSQLStatement.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSQLStatement.FillWeight = 111.9289F;
            resources.ApplyResources(this.colSQLStatement, "colSQLStatement");
            this.colSQLStatement.Name = "colSQLStatement";
            this.colSQLStatement.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colEventRegistered
            // 
            resources.ApplyResources(this.colEventRegistered, "colEventRegistered");
            this.colEventRegistered.Name = "colEventRegistered";
            // 
            // m_oContextMenuStrip
            // 
            this.m_oContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.m_oContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_oAddRecordTSItem,
            this.m_oRemoveRecordTSItem,
            this.m_oWCTSSep,
            this.m_oWCOverrideTSItem,
            this.m_oWCAndTSItem,
            this.m_oWCOrTSItem,
            this.m_oVerifyTSSep,
            this.m_oVerifyTSItem});
            this.m_oContextMenuStrip.Name = "contextMenuStrip1";
            this.m_oContextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.m_oContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.m_oContextMenuStrip, "m_oContextMenuStrip");
            this.m_oContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.m_oContextMenuStrip_ItemClicked);
            this.m_oContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.m_oContextMenuStrip_Opening);
            // 
            // m_oAddRecordTSItem
            // 
            this.m_oAddRecordTSItem.Name = "m_oAddRecordTSItem";
            resources.ApplyResources(this.m_oAddRecordTSItem, "m_oAddRecordTSItem");
            // 
            // m_oRemoveRecordTSItem
            // 
            this.m_oRemoveRecordTSItem.Name = "m_oRemoveRecordTSItem";
            resources.ApplyResources(this.m_oRemoveRecordTSItem, "m_oRemoveRecordTSItem");
            // 
            // m_oWCTSSep
            // 
            this.m_oWCTSSep.Name = "m_oWCTSSep";
            resources.ApplyResources(this.m_oWCTSSep, "m_oWCTSSep");
            // 
            // m_oWCOverrideTSItem
            // 
            this.m_oWCOverrideTSItem.Name = "m_oWCOverrideTSItem";
            resources.ApplyResources(this.m_oWCOverrideTSItem, "m_oWCOverrideTSItem");
            // 
            // m_oWCAndTSItem
            // 
            this.m_oWCAndTSItem.Name = "m_oWCAndTSItem";
            resources.ApplyResources(this.m_oWCAndTSItem, "m_oWCAndTSItem");
            // 
            // m_oWCOrTSItem
            // 
            this.m_oWCOrTSItem.Name = "m_oWCOrTSItem";
            resources.ApplyResources(this.m_oWCOrTSItem, "m_oWCOrTSItem");
            // 
            // m_oVerifyTSSep
            // 
            this.m_oVerifyTSSep.Name = "m_oVerifyTSSep";
            resources.ApplyResources(this.m_oVerifyTSSep, "m_oVerifyTSSep");
            // 
            // m_oVerifyTSItem
            // 
            this.m_oVerifyTSItem.Name = "m_oVerifyTSItem";
            resources.ApplyResources(this.m_oVerifyTSItem, "m_oVerifyTSItem");
            // 
            // ExtractionPropertyPageForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_oGroupBox);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "ExtractionPropertyPageForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.m_oGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_oDataGridView)).EndInit();
            this.m_oContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox m_oGroupBox;
        private System.Windows.Forms.DataGridView m_oDataGridView;
        private System.Windows.Forms.ContextMenuStrip m_oContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem m_oAddRecordTSItem;
        private System.Windows.Forms.ToolStripMenuItem m_oRemoveRecordTSItem;
        private System.Windows.Forms.ToolStripSeparator m_oWCTSSep;
        private System.Windows.Forms.ToolStripMenuItem m_oWCOverrideTSItem;
        private System.Windows.Forms.ToolStripMenuItem m_oWCAndTSItem;
        private System.Windows.Forms.ToolStripMenuItem m_oWCOrTSItem;
        private System.Windows.Forms.ToolStripSeparator m_oVerifyTSSep;
        private System.Windows.Forms.ToolStripMenuItem m_oVerifyTSItem;
        private System.Windows.Forms.DataGridViewComboBoxColumn colTable;
        private System.Windows.Forms.DataGridViewComboBoxColumn colOverride;
        private ESRI.Production.Desktop.ButtonTextBoxColumn colSQLStatement;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colEventRegistered;
        private System.Windows.Forms.Label m_txtWarning;
    }
}
