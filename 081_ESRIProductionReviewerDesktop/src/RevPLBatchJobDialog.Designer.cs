namespace ESRI.Production.Reviewer.Desktop
{
    partial class RevPLBatchJobDialog
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevPLBatchJobDialog));
            this.m_grpProductLibrary = new System.Windows.Forms.GroupBox();
            this.m_btnProductLibrary = new System.Windows.Forms.Button();
            this.m_lblProductLibrary = new System.Windows.Forms.Label();
            this.m_grpProductionDatabase = new System.Windows.Forms.GroupBox();
            this.m_cboxPDBs = new System.Windows.Forms.ComboBox();
            this.m_cboxDBVersion = new System.Windows.Forms.ComboBox();
            this.m_lblDBVersion = new System.Windows.Forms.Label();
            this.m_btnProductionDatabase = new System.Windows.Forms.Button();
            this.m_grpModelVersion = new System.Windows.Forms.GroupBox();
            this.m_cboxModelVersion = new System.Windows.Forms.ComboBox();
            this.m_grpBatchJob = new System.Windows.Forms.GroupBox();
            this.m_lboxBatchJob = new System.Windows.Forms.ListBox();
            this.m_cmsFileProperties = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsiProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.m_btnOk = new System.Windows.Forms.Button();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.m_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.m_btnSelectAll = new System.Windows.Forms.Button();
            this.m_btnClearAll = new System.Windows.Forms.Button();
            this.m_grpProductLibrary.SuspendLayout();
            this.m_grpProductionDatabase.SuspendLayout();
            this.m_grpModelVersion.SuspendLayout();
            this.m_grpBatchJob.SuspendLayout();
            this.m_cmsFileProperties.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_grpProductLibrary
            // 
            this.m_grpProductLibrary.Controls.Add(this.m_btnProductLibrary);
            this.m_grpProductLibrary.Controls.Add(this.m_lblProductLibrary);
            resources.ApplyResources(this.m_grpProductLibrary, "m_grpProductLibrary");
            this.m_grpProductLibrary.Name = "m_grpProductLibrary";
            this.m_grpProductLibrary.TabStop = false;
            this.m_grpProductLibrary.Tag = "";
            // 
            // m_btnProductLibrary
            // 
            resources.ApplyResources(this.m_btnProductLibrary, "m_btnProductLibrary");
            this.m_btnProductLibrary.Name = "m_btnProductLibrary";
            this.m_btnProductLibrary.UseVisualStyleBackColor = true;
            this.m_btnProductLibrary.Click += new System.EventHandler(this.m_btnProductLibrary_Click);
            // 
            // m_lblProductLibrary
            // 
            this.m_lblProductLibrary.AutoEllipsis = true;
            resources.ApplyResources(this.m_lblProductLibrary, "m_lblProductLibrary");
            this.m_lblProductLibrary.Name = "m_lblProductLibrary";
            this.m_lblProductLibrary.MouseHover += new System.EventHandler(this.m_lblProductLibrary_MouseHover);
            // 
            // m_grpProductionDatabase
            // 
            this.m_grpProductionDatabase.Controls.Add(this.m_cboxPDBs);
            this.m_grpProductionDatabase.Controls.Add(this.m_cboxDBVersion);
            this.m_grpProductionDatabase.Controls.Add(this.m_lblDBVersion);
            this.m_grpProductionDatabase.Controls.Add(this.m_btnProductionDatabase);
            resources.ApplyResources(this.m_grpProductionDatabase, "m_grpProductionDatabase");
            this.m_grpProductionDatabase.Name = "m_grpProductionDatabase";
            this.m_grpProductionDatabase.TabStop = false;
            // 
            // m_cboxPDBs
            // 
            this.m_cboxPDBs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cboxPDBs.FormattingEnabled = true;
            resources.ApplyResources(this.m_cboxPDBs, "m_cboxPDBs");
            this.m_cboxPDBs.Name = "m_cboxPDBs";
            this.m_cboxPDBs.SelectedIndexChanged += new System.EventHandler(this.m_cboxPDBs_SelectedIndexChanged);
            this.m_cboxPDBs.MouseHover += new System.EventHandler(this.m_cboxPDBs_MouseHover);
            // 
            // m_cboxDBVersion
            // 
            this.m_cboxDBVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cboxDBVersion.FormattingEnabled = true;
            resources.ApplyResources(this.m_cboxDBVersion, "m_cboxDBVersion");
            this.m_cboxDBVersion.Name = "m_cboxDBVersion";
            // 
            // m_lblDBVersion
            // 
            resources.ApplyResources(this.m_lblDBVersion, "m_lblDBVersion");
            this.m_lblDBVersion.Name = "m_lblDBVersion";
            // 
            // m_btnProductionDatabase
            // 
            resources.ApplyResources(this.m_btnProductionDatabase, "m_btnProductionDatabase");
            this.m_btnProductionDatabase.Name = "m_btnProductionDatabase";
            this.m_btnProductionDatabase.UseVisualStyleBackColor = true;
            this.m_btnProductionDatabase.Click += new System.EventHandler(this.m_btnProductionDatabase_Click);
            // 
            // m_grpModelVersion
            // 
            this.m_grpModelVersion.Controls.Add(this.m_cboxModelVersion);
            resources.ApplyResources(this.m_grpModelVersion, "m_grpModelVersion");
            this.m_grpModelVersion.Name = "m_grpModelVersion";
            this.m_grpModelVersion.TabStop = false;
            // 
            // m_cboxModelVersion
            // 
            this.m_cboxModelVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cboxModelVersion.FormattingEnabled = true;
            resources.ApplyResources(this.m_cboxModelVersion, "m_cboxModelVersion");
            this.m_cboxModelVersion.Name = "m_cboxModelVersion";
            this.m_cboxModelVersion.SelectedIndexChanged += new System.EventHandler(this.m_cboxModelVersion_SelectedIndexChanged);
            // 
            // m_grpBatchJob
            // 
            this.m_grpBatchJob.Controls.Add(this.m_lboxBatchJob);
            resources.ApplyResources(this.m_grpBatchJob, "m_grpBatchJob");
            this.m_grpBatchJob.Name = "m_grpBatchJob";
            this.m_grpBatchJob.TabStop = false;
            // 
            // m_lboxBatchJob
            // 
            this.m_lboxBatchJob.FormattingEnabled = true;
            resources.ApplyResources(this.m_lboxBatchJob, "m_lboxBatchJob");
            this.m_lboxBatchJob.Name = "m_lboxBatchJob";
            this.m_lboxBatchJob.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.m_lboxBatchJob.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_lboxBatchJob_MouseDown);
            // 
            // m_cmsFileProperties
            // 
            this.m_cmsFileProperties.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiProperties});
            this.m_cmsFileProperties.Name = "m_cmsFileProperties";
            resources.ApplyResources(this.m_cmsFileProperties, "m_cmsFileProperties");
            // 
            // tsiProperties
            // 
            this.tsiProperties.Name = "tsiProperties";
            resources.ApplyResources(this.tsiProperties, "tsiProperties");
            this.tsiProperties.Text = global::ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevPLBatchJobDialogCMProperties;
            this.tsiProperties.Click += new System.EventHandler(this.ContextMenuPropertiesItem_Click);
            // 
            // m_btnOk
            // 
            resources.ApplyResources(this.m_btnOk, "m_btnOk");
            this.m_btnOk.Name = "m_btnOk";
            this.m_btnOk.UseVisualStyleBackColor = true;
            this.m_btnOk.Click += new System.EventHandler(this.m_btnOk_Click);
            // 
            // m_btnCancel
            // 
            resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.UseVisualStyleBackColor = true;
            this.m_btnCancel.Click += new System.EventHandler(this.m_btnCancel_Click);
            // 
            // m_btnSelectAll
            // 
            resources.ApplyResources(this.m_btnSelectAll, "m_btnSelectAll");
            this.m_btnSelectAll.Name = "m_btnSelectAll";
            this.m_btnSelectAll.UseVisualStyleBackColor = true;
            this.m_btnSelectAll.Click += new System.EventHandler(this.m_btnSelectOrClear_Click);
            // 
            // m_btnClearAll
            // 
            resources.ApplyResources(this.m_btnClearAll, "m_btnClearAll");
            this.m_btnClearAll.Name = "m_btnClearAll";
            this.m_btnClearAll.UseVisualStyleBackColor = true;
            this.m_btnClearAll.Click += new System.EventHandler(this.m_btnSelectOrClear_Click);
            // 
            // RevPLBatchJobDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.m_btnClearAll);
            this.Controls.Add(this.m_btnSelectAll);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_btnOk);
            this.Controls.Add(this.m_grpBatchJob);
            this.Controls.Add(this.m_grpModelVersion);
            this.Controls.Add(this.m_grpProductionDatabase);
            this.Controls.Add(this.m_grpProductLibrary);
            this.DialogText = "Choose Batch Job(s)";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "RevPLBatchJobDialog";
            this.Disposed += new System.EventHandler(this.RevPLBatchJobDialog_Disposed);
            this.m_grpProductLibrary.ResumeLayout(false);
            this.m_grpProductionDatabase.ResumeLayout(false);
            this.m_grpProductionDatabase.PerformLayout();
            this.m_grpModelVersion.ResumeLayout(false);
            this.m_grpBatchJob.ResumeLayout(false);
            this.m_cmsFileProperties.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Label m_lblProductLibrary;
        private System.Windows.Forms.Button m_btnProductLibrary;
        private System.Windows.Forms.GroupBox m_grpProductionDatabase;
        private System.Windows.Forms.Button m_btnProductionDatabase;
        private System.Windows.Forms.ComboBox m_cboxDBVersion;
        private System.Windows.Forms.Label m_lblDBVersion;
        private System.Windows.Forms.GroupBox m_grpModelVersion;
        private System.Windows.Forms.ComboBox m_cboxModelVersion;
        private System.Windows.Forms.GroupBox m_grpBatchJob;
        private System.Windows.Forms.Button m_btnOk;
        private System.Windows.Forms.Button m_btnCancel;
        private System.Windows.Forms.ListBox m_lboxBatchJob;
        private System.Windows.Forms.ContextMenuStrip m_cmsFileProperties;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox m_grpProductLibrary;
        private ESRI.Production.Engine.IFrameworkExtension m_ipFrameworkExtension;
        private ESRI.Production.Engine.IProductEnvironment m_ipProductLibrary;
        private ESRI.Production.Engine.IProductionDatabaseWorkspaceFactory m_ipPDBWorkspaceFactory;
        private ESRI.Production.Engine.IProductLibraryWorkspaceFactory m_ipPLWorkpsaceFactory;
        private System.Windows.Forms.ToolStripMenuItem tsiProperties;
        private System.Windows.Forms.ToolTip m_ToolTip;
        private System.Windows.Forms.Button m_btnSelectAll;
        private System.Windows.Forms.Button m_btnClearAll;
        private ESRI.ArcGIS.Framework.AppRef m_ipApplication;
        private System.Windows.Forms.ComboBox m_cboxPDBs;
    }
}
