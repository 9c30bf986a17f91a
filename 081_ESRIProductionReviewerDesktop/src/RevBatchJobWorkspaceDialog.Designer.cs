namespace ESRI.Production.Reviewer.Desktop
{
    partial class RevBatchJobWorkspaceDialog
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
            m_dictWorkspaces = null;
            m_ipSelectedWorkspace = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevBatchJobWorkspaceDialog));
            this.m_gboxWorkspaces = new System.Windows.Forms.GroupBox();
            this.m_lboxWorkspaces = new Infragistics.Win.UltraWinListView.UltraListView();
            this.m_lblSelectWorkspace = new System.Windows.Forms.Label();
            this.m_gboxNote = new System.Windows.Forms.GroupBox();
            this.m_lblNote = new System.Windows.Forms.Label();
            this.m_btnOk = new System.Windows.Forms.Button();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.m_gboxWorkspaces.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_lboxWorkspaces)).BeginInit();
            this.m_gboxNote.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_gboxWorkspaces
            // 
            this.m_gboxWorkspaces.Controls.Add(this.m_lboxWorkspaces);
            this.m_gboxWorkspaces.Controls.Add(this.m_lblSelectWorkspace);
            resources.ApplyResources(this.m_gboxWorkspaces, "m_gboxWorkspaces");
            this.m_gboxWorkspaces.Name = "m_gboxWorkspaces";
            this.m_gboxWorkspaces.TabStop = false;
            // 
            // m_lboxWorkspaces
            // 
            this.m_lboxWorkspaces.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.m_lboxWorkspaces.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            resources.ApplyResources(this.m_lboxWorkspaces, "m_lboxWorkspaces");
            this.m_lboxWorkspaces.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.False;
            this.m_lboxWorkspaces.MainColumn.AllowSizing = Infragistics.Win.DefaultableBoolean.False;
            this.m_lboxWorkspaces.Name = "m_lboxWorkspaces";
            this.m_lboxWorkspaces.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.m_lboxWorkspaces.ViewSettingsDetails.FullRowSelect = true;
            this.m_lboxWorkspaces.ViewSettingsList.MultiColumn = false;
            // 
            // m_lblSelectWorkspace
            // 
            resources.ApplyResources(this.m_lblSelectWorkspace, "m_lblSelectWorkspace");
            this.m_lblSelectWorkspace.Name = "m_lblSelectWorkspace";
            // 
            // m_gboxNote
            // 
            this.m_gboxNote.Controls.Add(this.m_lblNote);
            resources.ApplyResources(this.m_gboxNote, "m_gboxNote");
            this.m_gboxNote.Name = "m_gboxNote";
            this.m_gboxNote.TabStop = false;
            // 
            // m_lblNote
            // 
            resources.ApplyResources(this.m_lblNote, "m_lblNote");
            this.m_lblNote.Name = "m_lblNote";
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
            // RevBatchJobWorkspaceDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_btnOk);
            this.Controls.Add(this.m_gboxNote);
            this.Controls.Add(this.m_gboxWorkspaces);
            this.DialogText = "Update to Single Workspace";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "RevBatchJobWorkspaceDialog";
            this.m_gboxWorkspaces.ResumeLayout(false);
            this.m_gboxWorkspaces.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_lboxWorkspaces)).EndInit();
            this.m_gboxNote.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox m_gboxWorkspaces;
        private System.Windows.Forms.Label m_lblSelectWorkspace;
        private System.Windows.Forms.GroupBox m_gboxNote;
        private System.Windows.Forms.Label m_lblNote;
        private System.Windows.Forms.Button m_btnOk;
        private System.Windows.Forms.Button m_btnCancel;
        private Infragistics.Win.UltraWinListView.UltraListView m_lboxWorkspaces;
    }
}
