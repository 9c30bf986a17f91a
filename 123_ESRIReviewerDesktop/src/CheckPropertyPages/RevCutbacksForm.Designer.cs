namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    partial class RevCutbacksForm
    {
        private System.Windows.Forms.GroupBox grpDegrees;
        private System.Windows.Forms.Label lblDegrees;
        private System.Windows.Forms.NumericTextBox txtDegrees;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevCutbacksForm));
            this.grpDegrees = new System.Windows.Forms.GroupBox();
            this.lblDegrees = new System.Windows.Forms.Label();
            this.txtDegrees = new System.Windows.Forms.NumericTextBox();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.grpDegrees.SuspendLayout();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.grpDegrees);
            this.basePanel.Controls.SetChildIndex(this.grpDegrees, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.Cutbacks;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            // 
            // m_lblCheckDescription
            // 
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // grpDegrees
            // 
            this.grpDegrees.Controls.Add(this.lblDegrees);
            this.grpDegrees.Controls.Add(this.txtDegrees);
            resources.ApplyResources(this.grpDegrees, "grpDegrees");
            this.grpDegrees.Name = "grpDegrees";
            this.grpDegrees.TabStop = false;
            // 
            // lblDegrees
            // 
            resources.ApplyResources(this.lblDegrees, "lblDegrees");
            this.lblDegrees.Name = "lblDegrees";
            // 
            // txtDegrees
            // 
            resources.ApplyResources(this.txtDegrees, "txtDegrees");
            this.txtDegrees.Name = "txtDegrees";
            // 
            // RevCutbacksForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevCutbacksForm";
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.grpDegrees.ResumeLayout(false);
            this.grpDegrees.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
