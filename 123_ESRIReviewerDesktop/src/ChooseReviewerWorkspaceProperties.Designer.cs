using System.Windows.Forms;
namespace ESRI.Reviewer.Desktop
{
    partial class ChooseReviewerWorkspaceProperties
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseReviewerWorkspaceProperties));
            this.m_radUseDefault = new System.Windows.Forms.RadioButton();
            this.m_radUseFocusMapProj = new System.Windows.Forms.RadioButton();
            this.m_radBrowseSpatRef = new System.Windows.Forms.RadioButton();
            this.m_btnOK = new System.Windows.Forms.Button();
            this.m_btnBrowseToSpatRef = new System.Windows.Forms.Button();
            this.m_txtBrowseProj = new System.Windows.Forms.TextBox();
            this.m_txtMapProj = new System.Windows.Forms.TextBox();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.m_grpBoxSpatialReference = new System.Windows.Forms.GroupBox();
            this.m_grpBoxConfig = new System.Windows.Forms.GroupBox();
            this.m_cmbConfigKeys = new System.Windows.Forms.ComboBox();
            this.m_lblConfigDesc = new System.Windows.Forms.Label();
            this.m_lblDefaultDesc = new System.Windows.Forms.Label();
            this.m_radUseConfig = new System.Windows.Forms.RadioButton();
            this.m_radUseDefaultConfig = new System.Windows.Forms.RadioButton();
            this.m_grpBoxSpatialReference.SuspendLayout();
            this.m_grpBoxConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_radUseDefault
            // 
            resources.ApplyResources(this.m_radUseDefault, "m_radUseDefault");
            this.m_radUseDefault.Name = "m_radUseDefault";
            this.m_radUseDefault.UseVisualStyleBackColor = true;
            this.m_radUseDefault.CheckedChanged += new System.EventHandler(this.m_radUseDefault_CheckedChanged);
            // 
            // m_radUseFocusMapProj
            // 
            resources.ApplyResources(this.m_radUseFocusMapProj, "m_radUseFocusMapProj");
            this.m_radUseFocusMapProj.Checked = true;
            this.m_radUseFocusMapProj.Name = "m_radUseFocusMapProj";
            this.m_radUseFocusMapProj.TabStop = true;
            this.m_radUseFocusMapProj.UseVisualStyleBackColor = true;
            this.m_radUseFocusMapProj.CheckedChanged += new System.EventHandler(this.m_radUseFocusMapProj_CheckedChanged);
            // 
            // m_radBrowseSpatRef
            // 
            resources.ApplyResources(this.m_radBrowseSpatRef, "m_radBrowseSpatRef");
            this.m_radBrowseSpatRef.Name = "m_radBrowseSpatRef";
            this.m_radBrowseSpatRef.UseVisualStyleBackColor = true;
            this.m_radBrowseSpatRef.CheckedChanged += new System.EventHandler(this.m_radBrowseSpatRef_CheckedChanged);
            // 
            // m_btnOK
            // 
            resources.ApplyResources(this.m_btnOK, "m_btnOK");
            this.m_btnOK.Name = "m_btnOK";
            this.m_btnOK.UseVisualStyleBackColor = true;
            this.m_btnOK.Click += new System.EventHandler(this.m_btnOK_Click);
            // 
            // m_btnBrowseToSpatRef
            // 
            resources.ApplyResources(this.m_btnBrowseToSpatRef, "m_btnBrowseToSpatRef");
            this.m_btnBrowseToSpatRef.Name = "m_btnBrowseToSpatRef";
            this.m_btnBrowseToSpatRef.UseVisualStyleBackColor = true;
            this.m_btnBrowseToSpatRef.Click += new System.EventHandler(this.m_btnBrowseToSpatRef_Click);
            // 
            // m_txtBrowseProj
            // 
            resources.ApplyResources(this.m_txtBrowseProj, "m_txtBrowseProj");
            this.m_txtBrowseProj.Name = "m_txtBrowseProj";
            // 
            // m_txtMapProj
            // 
            resources.ApplyResources(this.m_txtMapProj, "m_txtMapProj");
            this.m_txtMapProj.Name = "m_txtMapProj";
            this.m_txtMapProj.TabStop = false;
            // 
            // m_btnCancel
            // 
            resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.UseVisualStyleBackColor = true;
            this.m_btnCancel.Click += new System.EventHandler(this.m_btnCancel_Click);
            // 
            // m_grpBoxSpatialReference
            // 
            resources.ApplyResources(this.m_grpBoxSpatialReference, "m_grpBoxSpatialReference");
            this.m_grpBoxSpatialReference.Controls.Add(this.m_txtBrowseProj);
            this.m_grpBoxSpatialReference.Controls.Add(this.m_txtMapProj);
            this.m_grpBoxSpatialReference.Controls.Add(this.m_radBrowseSpatRef);
            this.m_grpBoxSpatialReference.Controls.Add(this.m_radUseFocusMapProj);
            this.m_grpBoxSpatialReference.Controls.Add(this.m_radUseDefault);
            this.m_grpBoxSpatialReference.Controls.Add(this.m_btnBrowseToSpatRef);
            this.m_grpBoxSpatialReference.Name = "m_grpBoxSpatialReference";
            this.m_grpBoxSpatialReference.TabStop = false;
            // 
            // m_grpBoxConfig
            // 
            resources.ApplyResources(this.m_grpBoxConfig, "m_grpBoxConfig");
            this.m_grpBoxConfig.Controls.Add(this.m_cmbConfigKeys);
            this.m_grpBoxConfig.Controls.Add(this.m_lblConfigDesc);
            this.m_grpBoxConfig.Controls.Add(this.m_lblDefaultDesc);
            this.m_grpBoxConfig.Controls.Add(this.m_radUseConfig);
            this.m_grpBoxConfig.Controls.Add(this.m_radUseDefaultConfig);
            this.m_grpBoxConfig.Name = "m_grpBoxConfig";
            this.m_grpBoxConfig.TabStop = false;
            // 
            // m_cmbConfigKeys
            // 
            resources.ApplyResources(this.m_cmbConfigKeys, "m_cmbConfigKeys");
            this.m_cmbConfigKeys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cmbConfigKeys.FormattingEnabled = true;
            this.m_cmbConfigKeys.Name = "m_cmbConfigKeys";
            this.m_cmbConfigKeys.SelectedIndexChanged += new System.EventHandler(this.m_cmbConfigKeys_SelectedIndexChanged);
            // 
            // m_lblConfigDesc
            // 
            this.m_lblConfigDesc.AutoEllipsis = true;
            resources.ApplyResources(this.m_lblConfigDesc, "m_lblConfigDesc");
            this.m_lblConfigDesc.Name = "m_lblConfigDesc";
            // 
            // m_lblDefaultDesc
            // 
            this.m_lblDefaultDesc.AutoEllipsis = true;
            resources.ApplyResources(this.m_lblDefaultDesc, "m_lblDefaultDesc");
            this.m_lblDefaultDesc.Name = "m_lblDefaultDesc";
            // 
            // m_radUseConfig
            // 
            resources.ApplyResources(this.m_radUseConfig, "m_radUseConfig");
            this.m_radUseConfig.Name = "m_radUseConfig";
            this.m_radUseConfig.TabStop = true;
            this.m_radUseConfig.UseVisualStyleBackColor = true;
            this.m_radUseConfig.CheckedChanged += new System.EventHandler(this.m_radUseConfig_CheckedChanged);
            // 
            // m_radUseDefaultConfig
            // 
            resources.ApplyResources(this.m_radUseDefaultConfig, "m_radUseDefaultConfig");
            this.m_radUseDefaultConfig.Name = "m_radUseDefaultConfig";
            this.m_radUseDefaultConfig.UseVisualStyleBackColor = true;
            // 
            // ChooseReviewerWorkspaceProperties
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.m_grpBoxConfig);
            this.Controls.Add(this.m_grpBoxSpatialReference);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_btnOK);
            this.DialogText = "Reviewer Workspace Properties";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChooseReviewerWorkspaceProperties";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.m_grpBoxSpatialReference.ResumeLayout(false);
            this.m_grpBoxSpatialReference.PerformLayout();
            this.m_grpBoxConfig.ResumeLayout(false);
            this.m_grpBoxConfig.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region Form Object Definitions

        private ESRI.ArcGIS.Geometry.ISpatialReference m_ipMapSpatialReference = null;
        private ESRI.ArcGIS.Geometry.ISpatialReference m_ipChosenSpatialReference = null;
        private System.Windows.Forms.RadioButton m_radUseDefault;
        private System.Windows.Forms.RadioButton m_radUseFocusMapProj;
        private System.Windows.Forms.RadioButton m_radBrowseSpatRef;
        private System.Windows.Forms.Button m_btnOK;
        private System.Windows.Forms.Button m_btnBrowseToSpatRef;
        private System.Windows.Forms.TextBox m_txtBrowseProj;
        private System.Windows.Forms.TextBox m_txtMapProj;
        private System.Windows.Forms.Button m_btnCancel;
        private System.Windows.Forms.GroupBox m_grpBoxSpatialReference;
        private System.Windows.Forms.GroupBox m_grpBoxConfig;
        private System.Windows.Forms.RadioButton m_radUseConfig;
        private System.Windows.Forms.RadioButton m_radUseDefaultConfig;
        private System.Windows.Forms.Label m_lblDefaultDesc;
        private System.Windows.Forms.Label m_lblConfigDesc;
        private System.Windows.Forms.ComboBox m_cmbConfigKeys;

        // useful to store for this form
        private static ESRI.ArcGIS.Geometry.ISpatialReference m_ipDefaultSpatialReference = null;

        private ESRI.ArcGIS.Geodatabase.IWorkspace m_ipWorkspace = null;

        private bool m_blnAllowConfigKeyword_Selection = false;
        private bool m_blnAllowSpatialRef_Selection = false;

        private ESRI.ArcGIS.Geodatabase.IConfigurationKeyword m_ipConfigKeyword = null;
        private ESRI.ArcGIS.Geodatabase.IConfigurationKeyword m_ipDefaultConfigKeyword = null;
        private ESRI.ArcGIS.Framework.IApplication m_ipApp = null;
        #endregion
    }
}
