namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
  partial class RevMetadataCheckForm
  {
    private System.ComponentModel.IContainer components;

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevMetadataCheckForm));
      this.grpMetadataSource = new System.Windows.Forms.GroupBox();
      this.pnlSourceTreeContainer = new System.Windows.Forms.Panel();
      this.btnSelectAll = new System.Windows.Forms.Button();
      this.btnClearAll = new System.Windows.Forms.Button();
      this.grpBoxDataLocation = new System.Windows.Forms.GroupBox();
      this.radFolder = new System.Windows.Forms.RadioButton();
      this.radWorkspace = new System.Windows.Forms.RadioButton();
      this.grpMetadataStandard = new System.Windows.Forms.GroupBox();
      this.btnSelectCustom = new System.Windows.Forms.Button();
      this.grpCheckOptions = new System.Windows.Forms.GroupBox();
      this.btnConfigure = new System.Windows.Forms.Button();
      this.chkValidateMetadataStandard = new System.Windows.Forms.CheckBox();
      this.chkValidateMetadataContent = new System.Windows.Forms.CheckBox();
      this.basePanel.SuspendLayout();
      this.m_grpCheckDescription.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
      this.grpBoxTitle.SuspendLayout();
      this.grpMetadataSource.SuspendLayout();
      this.grpBoxDataLocation.SuspendLayout();
      this.grpMetadataStandard.SuspendLayout();
      this.grpCheckOptions.SuspendLayout();
      this.SuspendLayout();
      // 
      // basePanel
      // 
      this.basePanel.Controls.Add(this.grpBoxDataLocation);
      this.basePanel.Controls.Add(this.grpCheckOptions);
      this.basePanel.Controls.Add(this.grpMetadataStandard);
      this.basePanel.Controls.Add(this.grpMetadataSource);
      resources.ApplyResources(this.basePanel, "basePanel");
      this.basePanel.Controls.SetChildIndex(this.grpMetadataSource, 0);
      this.basePanel.Controls.SetChildIndex(this.grpMetadataStandard, 0);
      this.basePanel.Controls.SetChildIndex(this.grpCheckOptions, 0);
      this.basePanel.Controls.SetChildIndex(this.grpBoxDataLocation, 0);
      this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
      // 
      // m_grpCheckDescription
      // 
      resources.ApplyResources(this.m_grpCheckDescription, "m_grpCheckDescription");
      // 
      // m_PicBox
      // 
      this.m_PicBox.Image = global::ESRI.Production.Reviewer.Desktop.Properties.Resources.Metadata;
      resources.ApplyResources(this.m_PicBox, "m_PicBox");
      // 
      // m_txtCheckTitle
      // 
      resources.ApplyResources(this.m_txtCheckTitle, "m_txtCheckTitle");
      // 
      // grpMetadataSource
      // 
      this.grpMetadataSource.Controls.Add(this.pnlSourceTreeContainer);
      this.grpMetadataSource.Controls.Add(this.btnSelectAll);
      this.grpMetadataSource.Controls.Add(this.btnClearAll);
      resources.ApplyResources(this.grpMetadataSource, "grpMetadataSource");
      this.grpMetadataSource.Name = "grpMetadataSource";
      this.grpMetadataSource.TabStop = false;
      // 
      // pnlSourceTreeContainer
      // 
      this.pnlSourceTreeContainer.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
      resources.ApplyResources(this.pnlSourceTreeContainer, "pnlSourceTreeContainer");
      this.pnlSourceTreeContainer.Name = "pnlSourceTreeContainer";
      // 
      // btnSelectAll
      // 
      resources.ApplyResources(this.btnSelectAll, "btnSelectAll");
      this.btnSelectAll.Name = "btnSelectAll";
      this.btnSelectAll.UseVisualStyleBackColor = true;
      this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
      // 
      // btnClearAll
      // 
      resources.ApplyResources(this.btnClearAll, "btnClearAll");
      this.btnClearAll.Name = "btnClearAll";
      this.btnClearAll.UseVisualStyleBackColor = true;
      this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
      // 
      // grpBoxDataLocation
      // 
      this.grpBoxDataLocation.Controls.Add(this.radFolder);
      this.grpBoxDataLocation.Controls.Add(this.radWorkspace);
      resources.ApplyResources(this.grpBoxDataLocation, "grpBoxDataLocation");
      this.grpBoxDataLocation.Name = "grpBoxDataLocation";
      this.grpBoxDataLocation.TabStop = false;
      // 
      // radFolder
      // 
      resources.ApplyResources(this.radFolder, "radFolder");
      this.radFolder.Name = "radFolder";
      this.radFolder.TabStop = true;
      this.radFolder.UseVisualStyleBackColor = true;
      this.radFolder.CheckedChanged += new System.EventHandler(this.radFolder_CheckedChanged);
      // 
      // radWorkspace
      // 
      resources.ApplyResources(this.radWorkspace, "radWorkspace");
      this.radWorkspace.Name = "radWorkspace";
      this.radWorkspace.TabStop = true;
      this.radWorkspace.UseVisualStyleBackColor = true;
      this.radWorkspace.CheckedChanged += new System.EventHandler(this.radWorkspace_CheckedChanged);
      // 
      // grpMetadataStandard
      // 
      this.grpMetadataStandard.Controls.Add(this.btnSelectCustom);
      resources.ApplyResources(this.grpMetadataStandard, "grpMetadataStandard");
      this.grpMetadataStandard.Name = "grpMetadataStandard";
      this.grpMetadataStandard.TabStop = false;
      // 
      // btnSelectCustom
      // 
      resources.ApplyResources(this.btnSelectCustom, "btnSelectCustom");
      this.btnSelectCustom.Name = "btnSelectCustom";
      this.btnSelectCustom.UseVisualStyleBackColor = true;
      this.btnSelectCustom.Click += new System.EventHandler(this.btnSelectCustom_Click);
      // 
      // grpCheckOptions
      // 
      this.grpCheckOptions.Controls.Add(this.btnConfigure);
      this.grpCheckOptions.Controls.Add(this.chkValidateMetadataStandard);
      this.grpCheckOptions.Controls.Add(this.chkValidateMetadataContent);
      resources.ApplyResources(this.grpCheckOptions, "grpCheckOptions");
      this.grpCheckOptions.Name = "grpCheckOptions";
      this.grpCheckOptions.TabStop = false;
      // 
      // btnConfigure
      // 
      resources.ApplyResources(this.btnConfigure, "btnConfigure");
      this.btnConfigure.Name = "btnConfigure";
      this.btnConfigure.UseVisualStyleBackColor = true;
      this.btnConfigure.Click += new System.EventHandler(this.btnConfigure_Click);
      // 
      // chkValidateMetadataStandard
      // 
      resources.ApplyResources(this.chkValidateMetadataStandard, "chkValidateMetadataStandard");
      this.chkValidateMetadataStandard.Name = "chkValidateMetadataStandard";
      this.chkValidateMetadataStandard.UseVisualStyleBackColor = true;
      this.chkValidateMetadataStandard.CheckedChanged += new System.EventHandler(this.chkValidateMetadataStandard_CheckedChanged);
      // 
      // chkValidateMetadataContent
      // 
      resources.ApplyResources(this.chkValidateMetadataContent, "chkValidateMetadataContent");
      this.chkValidateMetadataContent.Name = "chkValidateMetadataContent";
      this.chkValidateMetadataContent.UseVisualStyleBackColor = true;
      this.chkValidateMetadataContent.CheckedChanged += new System.EventHandler(this.chkValidateMetadataContent_CheckedChanged);
      // 
      // RevMetadataCheckForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      resources.ApplyResources(this, "$this");
      this.Name = "RevMetadataCheckForm";
      this.basePanel.ResumeLayout(false);
      this.m_grpCheckDescription.ResumeLayout(false);
      this.m_grpCheckDescription.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
      this.grpBoxTitle.ResumeLayout(false);
      this.grpBoxTitle.PerformLayout();
      this.grpMetadataSource.ResumeLayout(false);
      this.grpBoxDataLocation.ResumeLayout(false);
      this.grpBoxDataLocation.PerformLayout();
      this.grpMetadataStandard.ResumeLayout(false);
      this.grpCheckOptions.ResumeLayout(false);
      this.grpCheckOptions.PerformLayout();
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.GroupBox grpMetadataSource;
    private System.Windows.Forms.GroupBox grpMetadataStandard;
    private System.Windows.Forms.GroupBox grpCheckOptions;
    private System.Windows.Forms.Button btnSelectAll;
    private System.Windows.Forms.Button btnClearAll;
    private System.Windows.Forms.Button btnConfigure;
    private System.Windows.Forms.CheckBox chkValidateMetadataStandard;
    private System.Windows.Forms.CheckBox chkValidateMetadataContent;
    private System.Windows.Forms.GroupBox grpBoxDataLocation;
    private System.Windows.Forms.RadioButton radFolder;
    private System.Windows.Forms.RadioButton radWorkspace;
    private System.Windows.Forms.Panel pnlSourceTreeContainer;
    private System.Windows.Forms.Button btnSelectCustom;
  }
}
