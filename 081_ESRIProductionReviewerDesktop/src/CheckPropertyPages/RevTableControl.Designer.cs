namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    partial class RevTableControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_grpTable = new System.Windows.Forms.GroupBox();
            this.lblDataset = new System.Windows.Forms.Label();
            this.txtWhereClause = new System.Windows.Forms.TextBox();
            this.lblWhereClause = new System.Windows.Forms.Label();
            this.btnSQL = new System.Windows.Forms.Button();
            this.m_tbxTableName = new System.Windows.Forms.TextBox();
            this.m_btnTableBrowse = new System.Windows.Forms.Button();
            this.m_grpTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_grpTable
            // 
            this.m_grpTable.Controls.Add(this.lblDataset);
            this.m_grpTable.Controls.Add(this.txtWhereClause);
            this.m_grpTable.Controls.Add(this.lblWhereClause);
            this.m_grpTable.Controls.Add(this.btnSQL);
            this.m_grpTable.Controls.Add(this.m_tbxTableName);
            this.m_grpTable.Controls.Add(this.m_btnTableBrowse);
            this.m_grpTable.Location = new System.Drawing.Point(1, 0);
            this.m_grpTable.Name = "m_grpTable";
            this.m_grpTable.Size = new System.Drawing.Size(269, 160);
            this.m_grpTable.TabIndex = 39;
            this.m_grpTable.TabStop = false;
            this.m_grpTable.Text = "Table";
            // 
            // lblDataset
            // 
            this.lblDataset.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDataset.Location = new System.Drawing.Point(7, 15);
            this.lblDataset.Name = "lblDataset";
            this.lblDataset.Size = new System.Drawing.Size(216, 16);
            this.lblDataset.TabIndex = 37;
            this.lblDataset.Text = "Table Name";
            // 
            // txtWhereClause
            // 
            this.txtWhereClause.Location = new System.Drawing.Point(7, 122);
            this.txtWhereClause.Name = "txtWhereClause";
            this.txtWhereClause.ReadOnly = true;
            this.txtWhereClause.Size = new System.Drawing.Size(186, 20);
            this.txtWhereClause.TabIndex = 34;
            // 
            // lblWhereClause
            // 
            this.lblWhereClause.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWhereClause.Location = new System.Drawing.Point(7, 100);
            this.lblWhereClause.Name = "lblWhereClause";
            this.lblWhereClause.Size = new System.Drawing.Size(100, 16);
            this.lblWhereClause.TabIndex = 36;
            this.lblWhereClause.Text = "Where Clause";
            // 
            // btnSQL
            // 
            this.btnSQL.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSQL.Location = new System.Drawing.Point(210, 120);
            this.btnSQL.Name = "btnSQL";
            this.btnSQL.Size = new System.Drawing.Size(40, 23);
            this.btnSQL.TabIndex = 35;
            this.btnSQL.Text = "SQL";
            this.btnSQL.Click += new System.EventHandler(this.btnSQL_Click);
            // 
            // m_tbxTableName
            // 
            this.m_tbxTableName.Location = new System.Drawing.Point(7, 33);
            this.m_tbxTableName.Name = "m_tbxTableName";
            this.m_tbxTableName.Size = new System.Drawing.Size(243, 20);
            this.m_tbxTableName.TabIndex = 33;
            // 
            // m_btnTableBrowse
            // 
            this.m_btnTableBrowse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.m_btnTableBrowse.Location = new System.Drawing.Point(193, 59);
            this.m_btnTableBrowse.Name = "m_btnTableBrowse";
            this.m_btnTableBrowse.Size = new System.Drawing.Size(57, 21);
            this.m_btnTableBrowse.TabIndex = 32;
            this.m_btnTableBrowse.Text = "Browse";
            this.m_btnTableBrowse.UseVisualStyleBackColor = true;
            this.m_btnTableBrowse.Click += new System.EventHandler(this.m_btnTableBrowse_Click);
            // 
            // RevTableControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.m_grpTable);
            this.Name = "RevTableControl";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(276, 161);
            this.m_grpTable.ResumeLayout(false);
            this.m_grpTable.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        protected System.Windows.Forms.GroupBox m_grpTable;
        protected System.Windows.Forms.TextBox m_tbxTableName;
        protected System.Windows.Forms.Button m_btnTableBrowse;
        protected System.Windows.Forms.TextBox txtWhereClause;
        protected System.Windows.Forms.Label lblWhereClause;
        protected System.Windows.Forms.Button btnSQL;
        protected System.Windows.Forms.Label lblDataset;
    }
}
