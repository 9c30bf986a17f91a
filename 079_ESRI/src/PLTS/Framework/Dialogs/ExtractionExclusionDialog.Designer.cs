namespace ESRI.PLTS.Framework.Dialogs
{
    partial class ExtractionExclusionDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtractionExclusionDialog));
            this.m_oMainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_oDataGridSplitContainer = new System.Windows.Forms.SplitContainer();
            this.m_oDataGridView = new System.Windows.Forms.DataGridView();
            this.colTable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExclude = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.m_oClearAllButton = new System.Windows.Forms.Button();
            this.m_oSelectAllButton = new System.Windows.Forms.Button();
            this.m_oApplyButton = new System.Windows.Forms.Button();
            this.m_oCancelButton = new System.Windows.Forms.Button();
            this.m_oOKButton = new System.Windows.Forms.Button();
            this.m_oTopButtonsSplitContainer = new System.Windows.Forms.SplitContainer();
            this.m_oBottonButtonsSplitContainer = new System.Windows.Forms.SplitContainer();
            this.m_oMainSplitContainer.Panel1.SuspendLayout();
            this.m_oMainSplitContainer.Panel2.SuspendLayout();
            this.m_oMainSplitContainer.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.m_oDataGridSplitContainer.Panel1.SuspendLayout();
            this.m_oDataGridSplitContainer.Panel2.SuspendLayout();
            this.m_oDataGridSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_oDataGridView)).BeginInit();
            this.m_oTopButtonsSplitContainer.Panel2.SuspendLayout();
            this.m_oTopButtonsSplitContainer.SuspendLayout();
            this.m_oBottonButtonsSplitContainer.Panel2.SuspendLayout();
            this.m_oBottonButtonsSplitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_oMainSplitContainer
            // 
            resources.ApplyResources(this.m_oMainSplitContainer, "m_oMainSplitContainer");
            this.m_oMainSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.m_oMainSplitContainer.Name = "m_oMainSplitContainer";
            // 
            // m_oMainSplitContainer.Panel1
            // 
            this.m_oMainSplitContainer.Panel1.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.m_oMainSplitContainer.Panel1, "m_oMainSplitContainer.Panel1");
            // 
            // m_oMainSplitContainer.Panel2
            // 
            this.m_oMainSplitContainer.Panel2.Controls.Add(this.m_oBottonButtonsSplitContainer);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.m_oDataGridSplitContainer);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // m_oDataGridSplitContainer
            // 
            resources.ApplyResources(this.m_oDataGridSplitContainer, "m_oDataGridSplitContainer");
            this.m_oDataGridSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.m_oDataGridSplitContainer.Name = "m_oDataGridSplitContainer";
            // 
            // m_oDataGridSplitContainer.Panel1
            // 
            this.m_oDataGridSplitContainer.Panel1.Controls.Add(this.m_oDataGridView);
            resources.ApplyResources(this.m_oDataGridSplitContainer.Panel1, "m_oDataGridSplitContainer.Panel1");
            // 
            // m_oDataGridSplitContainer.Panel2
            // 
            this.m_oDataGridSplitContainer.Panel2.Controls.Add(this.m_oTopButtonsSplitContainer);
            // 
            // m_oDataGridView
            // 
            this.m_oDataGridView.AllowUserToAddRows = false;
            this.m_oDataGridView.AllowUserToDeleteRows = false;
            this.m_oDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.m_oDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_oDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTable,
            this.colExclude});
            resources.ApplyResources(this.m_oDataGridView, "m_oDataGridView");
            this.m_oDataGridView.Name = "m_oDataGridView";
            this.m_oDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_oDataGridView_CellValueChanged);
            this.m_oDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_oDataGridView_CellContentClick);
            // 
            // colTable
            // 
            resources.ApplyResources(this.colTable, "colTable");
            this.colTable.Name = "colTable";
            this.colTable.ReadOnly = true;
            this.colTable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colExclude
            // 
            this.colExclude.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.colExclude, "colExclude");
            this.colExclude.Name = "colExclude";
            // 
            // m_oClearAllButton
            // 
            resources.ApplyResources(this.m_oClearAllButton, "m_oClearAllButton");
            this.m_oClearAllButton.Name = "m_oClearAllButton";
            this.m_oClearAllButton.UseVisualStyleBackColor = true;
            this.m_oClearAllButton.Click += new System.EventHandler(this.m_oClearAllButton_Click);
            // 
            // m_oSelectAllButton
            // 
            resources.ApplyResources(this.m_oSelectAllButton, "m_oSelectAllButton");
            this.m_oSelectAllButton.Name = "m_oSelectAllButton";
            this.m_oSelectAllButton.UseVisualStyleBackColor = true;
            this.m_oSelectAllButton.Click += new System.EventHandler(this.m_oSelectAllButton_Click);
            // 
            // m_oApplyButton
            // 
            resources.ApplyResources(this.m_oApplyButton, "m_oApplyButton");
            this.m_oApplyButton.Name = "m_oApplyButton";
            this.m_oApplyButton.UseVisualStyleBackColor = true;
            this.m_oApplyButton.Click += new System.EventHandler(this.m_oApplyButton_Click);
            // 
            // m_oCancelButton
            // 
            resources.ApplyResources(this.m_oCancelButton, "m_oCancelButton");
            this.m_oCancelButton.Name = "m_oCancelButton";
            this.m_oCancelButton.UseVisualStyleBackColor = true;
            this.m_oCancelButton.Click += new System.EventHandler(this.m_oCancelButton_Click);
            // 
            // m_oOKButton
            // 
            resources.ApplyResources(this.m_oOKButton, "m_oOKButton");
            this.m_oOKButton.Name = "m_oOKButton";
            this.m_oOKButton.UseVisualStyleBackColor = true;
            this.m_oOKButton.Click += new System.EventHandler(this.m_oOKButton_Click);
            // 
            // m_oTopButtonsSplitContainer
            // 
            resources.ApplyResources(this.m_oTopButtonsSplitContainer, "m_oTopButtonsSplitContainer");
            this.m_oTopButtonsSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.m_oTopButtonsSplitContainer.Name = "m_oTopButtonsSplitContainer";
            // 
            // m_oTopButtonsSplitContainer.Panel2
            // 
            this.m_oTopButtonsSplitContainer.Panel2.Controls.Add(this.m_oClearAllButton);
            this.m_oTopButtonsSplitContainer.Panel2.Controls.Add(this.m_oSelectAllButton);
            // 
            // m_oBottonButtonsSplitContainer
            // 
            resources.ApplyResources(this.m_oBottonButtonsSplitContainer, "m_oBottonButtonsSplitContainer");
            this.m_oBottonButtonsSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.m_oBottonButtonsSplitContainer.Name = "m_oBottonButtonsSplitContainer";
            // 
            // m_oBottonButtonsSplitContainer.Panel2
            // 
            this.m_oBottonButtonsSplitContainer.Panel2.Controls.Add(this.m_oApplyButton);
            this.m_oBottonButtonsSplitContainer.Panel2.Controls.Add(this.m_oOKButton);
            this.m_oBottonButtonsSplitContainer.Panel2.Controls.Add(this.m_oCancelButton);
            // 
            // ExtractionExclusionDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_oMainSplitContainer);
            this.DialogText = "Extraction Exclusions";
            this.Name = "ExtractionExclusionDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.m_oMainSplitContainer.Panel1.ResumeLayout(false);
            this.m_oMainSplitContainer.Panel2.ResumeLayout(false);
            this.m_oMainSplitContainer.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.m_oDataGridSplitContainer.Panel1.ResumeLayout(false);
            this.m_oDataGridSplitContainer.Panel2.ResumeLayout(false);
            this.m_oDataGridSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_oDataGridView)).EndInit();
            this.m_oTopButtonsSplitContainer.Panel2.ResumeLayout(false);
            this.m_oTopButtonsSplitContainer.ResumeLayout(false);
            this.m_oBottonButtonsSplitContainer.Panel2.ResumeLayout(false);
            this.m_oBottonButtonsSplitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer m_oMainSplitContainer;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button m_oApplyButton;
        private System.Windows.Forms.Button m_oCancelButton;
        private System.Windows.Forms.Button m_oOKButton;
        private System.Windows.Forms.DataGridView m_oDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTable;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colExclude;
        private System.Windows.Forms.SplitContainer m_oDataGridSplitContainer;
        private System.Windows.Forms.Button m_oClearAllButton;
        private System.Windows.Forms.Button m_oSelectAllButton;
        private System.Windows.Forms.SplitContainer m_oTopButtonsSplitContainer;
        private System.Windows.Forms.SplitContainer m_oBottonButtonsSplitContainer;
    }
}
