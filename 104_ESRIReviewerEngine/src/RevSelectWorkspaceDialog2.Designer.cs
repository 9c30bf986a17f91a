namespace ESRI.Reviewer.Engine
{
    partial class RevSelectWorkspaceDialog2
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevSelectWorkspaceDialog2));
            this.lstWorkspaces = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.grpLayers = new System.Windows.Forms.GroupBox();
            this.lstLayers = new System.Windows.Forms.ListBox();
            this.grpWorkspace = new System.Windows.Forms.GroupBox();
            this.grpLayers.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstWorkspaces
            // 
            resources.ApplyResources(this.lstWorkspaces, "lstWorkspaces");
            this.lstWorkspaces.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lstWorkspaces.GridLines = true;
            this.lstWorkspaces.MultiSelect = false;
            this.lstWorkspaces.Name = "lstWorkspaces";
            this.lstWorkspaces.UseCompatibleStateImageBehavior = false;
            this.lstWorkspaces.View = System.Windows.Forms.View.Details;
            this.lstWorkspaces.SelectedIndexChanged += new System.EventHandler(this.lstWorkspaces_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Tag = "Workspace";
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            this.columnHeader2.Tag = "Type";
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // cmdCancel
            // 
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // grpLayers
            // 
            resources.ApplyResources(this.grpLayers, "grpLayers");
            this.grpLayers.Controls.Add(this.lstLayers);
            this.grpLayers.Name = "grpLayers";
            this.grpLayers.TabStop = false;
            // 
            // lstLayers
            // 
            resources.ApplyResources(this.lstLayers, "lstLayers");
            this.lstLayers.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.lstLayers.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lstLayers.FormattingEnabled = true;
            this.lstLayers.Name = "lstLayers";
            this.lstLayers.SelectionMode = System.Windows.Forms.SelectionMode.None;
            // 
            // grpWorkspace
            // 
            resources.ApplyResources(this.grpWorkspace, "grpWorkspace");
            this.grpWorkspace.Name = "grpWorkspace";
            this.grpWorkspace.TabStop = false;
            // 
            // SelectWorkspaceDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.lstWorkspaces);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.grpLayers);
            this.Controls.Add(this.grpWorkspace);
            this.DialogText = this.Text;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectWorkspaceDialog";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Shown += new System.EventHandler(this.SelectWorkspaceDialog_Shown);
            this.grpLayers.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListBox lstLayers;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.ListView lstWorkspaces;
        private ESRI.ArcGIS.Geodatabase.IWorkspace m_ipSelectedWorkSpace;
        private System.Collections.Generic.Dictionary<ESRI.ArcGIS.Carto.ILayer, string> m_dictLayerWorkspaces = new System.Collections.Generic.Dictionary<ESRI.ArcGIS.Carto.ILayer, string>();
       
        private bool m_bItalicizeReplica;
        private System.Windows.Forms.GroupBox grpLayers;
        private System.Windows.Forms.GroupBox grpWorkspace;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;

        #endregion
    }
}
