namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
partial class RevIntersectOnGeoForm
{
    #region Disposal
    protected override void Dispose(bool disposing)
    {
        if (disposing && bk != null)
        {
            bk.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevIntersectOnGeoForm));
            this.grpTolerance = new System.Windows.Forms.GroupBox();
            this.lblToleranceUnits = new System.Windows.Forms.Label();
            this.lblTolerance = new System.Windows.Forms.Label();
            this.txtTolerance = new System.Windows.Forms.NumericTextBox();
            this.cmbToleranceUnits = new System.Windows.Forms.RevESRIUnitsComboBox();
            this.grpNotRelCheck = new System.Windows.Forms.GroupBox();
            this.m_chkNotRel = new System.Windows.Forms.CheckBox();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.grpTolerance.SuspendLayout();
            this.grpNotRelCheck.SuspendLayout();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.grpNotRelCheck);
            this.basePanel.Controls.Add(this.grpTolerance);
            resources.ApplyResources(this.basePanel, "basePanel");
            this.basePanel.Controls.SetChildIndex(this.grpTolerance, 0);
            this.basePanel.Controls.SetChildIndex(this.grpNotRelCheck, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            // 
            // m_grpCheckDescription
            // 
            resources.ApplyResources(this.m_grpCheckDescription, "m_grpCheckDescription");
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.IntersectionOnGeometry;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            // 
            // m_lblCheckDescription
            // 
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // grpTolerance
            // 
            this.grpTolerance.Controls.Add(this.txtTolerance);
            this.grpTolerance.Controls.Add(this.cmbToleranceUnits);
            this.grpTolerance.Controls.Add(this.lblToleranceUnits);
            this.grpTolerance.Controls.Add(this.lblTolerance);
            resources.ApplyResources(this.grpTolerance, "grpTolerance");
            this.grpTolerance.Name = "grpTolerance";
            this.grpTolerance.TabStop = false;
            // 
            // lblToleranceUnits
            // 
            resources.ApplyResources(this.lblToleranceUnits, "lblToleranceUnits");
            this.lblToleranceUnits.Name = "lblToleranceUnits";
            // 
            // lblTolerance
            // 
            resources.ApplyResources(this.lblTolerance, "lblTolerance");
            this.lblTolerance.Name = "lblTolerance";
            // 
            // txtTolerance
            // 
            resources.ApplyResources(this.txtTolerance, "txtTolerance");
            this.txtTolerance.Name = "txtTolerance";
            // 
            // cmbToleranceUnits
            // 
            this.cmbToleranceUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbToleranceUnits, "cmbToleranceUnits");
            this.cmbToleranceUnits.Name = "cmbToleranceUnits";
            this.cmbToleranceUnits.SelectedUnits = ESRI.ArcGIS.esriSystem.esriUnits.esriMeters;
            this.cmbToleranceUnits.Type = System.Windows.Forms.revUnitType.HorizontalLinear;
            // 
            // grpNotRelCheck
            // 
            this.grpNotRelCheck.Controls.Add(this.m_chkNotRel);
            resources.ApplyResources(this.grpNotRelCheck, "grpNotRelCheck");
            this.grpNotRelCheck.Name = "grpNotRelCheck";
            this.grpNotRelCheck.TabStop = false;
            // 
            // m_chkNotRel
            // 
            resources.ApplyResources(this.m_chkNotRel, "m_chkNotRel");
            this.m_chkNotRel.Name = "m_chkNotRel";
            this.m_chkNotRel.UseVisualStyleBackColor = true;
            // 
            // RevIntersectOnGeoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevIntersectOnGeoForm";
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.grpTolerance.ResumeLayout(false);
            this.grpTolerance.PerformLayout();
            this.grpNotRelCheck.ResumeLayout(false);
            this.grpNotRelCheck.PerformLayout();
            this.ResumeLayout(false);

    }

    #endregion

        private System.Windows.Forms.GroupBox grpTolerance;
        private System.Windows.Forms.Label lblToleranceUnits;
        private System.Windows.Forms.Label lblTolerance;
        private System.Windows.Forms.NumericTextBox txtTolerance;
        private System.Windows.Forms.RevESRIUnitsComboBox cmbToleranceUnits;
        private System.Windows.Forms.GroupBox grpNotRelCheck;
        private System.Windows.Forms.CheckBox m_chkNotRel;
}
}
