namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    partial class RevCNTCheckForm
    {
        private System.Windows.Forms.GroupBox grpSelectCheckOptions;
        private System.Windows.Forms.Button cmdClearAll;
        private System.Windows.Forms.Button cmdCheckAll;
        private System.Windows.Forms.CheckedListBox clbCheckDescriptions;
        private System.Windows.Forms.Button cmdFindChecks;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevCNTCheckForm));
            this.grpSelectCheckOptions = new System.Windows.Forms.GroupBox();
            this.cmdClearAll = new System.Windows.Forms.Button();
            this.cmdCheckAll = new System.Windows.Forms.Button();
            this.clbCheckDescriptions = new System.Windows.Forms.CheckedListBox();
            this.cmdFindChecks = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.grpSelectCheckOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.grpSelectCheckOptions);
            resources.ApplyResources(this.basePanel, "basePanel");
            this.basePanel.Controls.SetChildIndex(this.grpSelectCheckOptions, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.CNTs;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            // 
            // m_lblCheckDescription
            // 
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // grpSelectCheckOptions
            // 
            this.grpSelectCheckOptions.Controls.Add(this.cmdClearAll);
            this.grpSelectCheckOptions.Controls.Add(this.cmdCheckAll);
            this.grpSelectCheckOptions.Controls.Add(this.clbCheckDescriptions);
            this.grpSelectCheckOptions.Controls.Add(this.cmdFindChecks);
            this.grpSelectCheckOptions.Controls.Add(this.label1);
            this.grpSelectCheckOptions.Controls.Add(this.label2);
            resources.ApplyResources(this.grpSelectCheckOptions, "grpSelectCheckOptions");
            this.grpSelectCheckOptions.Name = "grpSelectCheckOptions";
            this.grpSelectCheckOptions.TabStop = false;
            // 
            // cmdClearAll
            // 
            resources.ApplyResources(this.cmdClearAll, "cmdClearAll");
            this.cmdClearAll.Name = "cmdClearAll";
            this.cmdClearAll.UseVisualStyleBackColor = true;
            this.cmdClearAll.Click += new System.EventHandler(this.cmdClearAll_Click);
            // 
            // cmdCheckAll
            // 
            resources.ApplyResources(this.cmdCheckAll, "cmdCheckAll");
            this.cmdCheckAll.Name = "cmdCheckAll";
            this.cmdCheckAll.UseVisualStyleBackColor = true;
            this.cmdCheckAll.Click += new System.EventHandler(this.cmdCheckAll_Click);
            // 
            // clbCheckDescriptions
            // 
            resources.ApplyResources(this.clbCheckDescriptions, "clbCheckDescriptions");
            this.clbCheckDescriptions.CheckOnClick = true;
            this.clbCheckDescriptions.FormattingEnabled = true;
            this.clbCheckDescriptions.Name = "clbCheckDescriptions";
            this.clbCheckDescriptions.Click += new System.EventHandler(this.clbCheckDescriptions_Click);
            // 
            // cmdFindChecks
            // 
            resources.ApplyResources(this.cmdFindChecks, "cmdFindChecks");
            this.cmdFindChecks.Name = "cmdFindChecks";
            this.cmdFindChecks.UseVisualStyleBackColor = true;
            this.cmdFindChecks.Click += new System.EventHandler(this.cmdFindChecks_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // RevCNTCheckForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevCNTCheckForm";
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.grpSelectCheckOptions.ResumeLayout(false);
            this.grpSelectCheckOptions.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
