namespace ESRI.Production.Desktop.ProductLibrary.CKB
{
	partial class ResolveFileConflictsDialog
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
            this.m_labelSourcePath = new System.Windows.Forms.Label();
            this.m_labelTargetPath = new System.Windows.Forms.Label();
            this.m_btnOK = new System.Windows.Forms.Button();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.m_tbSourcePath = new System.Windows.Forms.TextBox();
            this.m_tbTargetPath = new System.Windows.Forms.TextBox();
            this.m_labelConflictDetected = new System.Windows.Forms.Label();
            this.m_labelFileConflicts = new System.Windows.Forms.Label();
            this.m_oConflictGridView = new System.Windows.Forms.DataGridView();
            this.FileIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConflictType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Action = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.m_btnKeepTargetFiles = new System.Windows.Forms.Button();
            this.m_btnOverwriteTargetFiles = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.m_oConflictGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // m_labelSourcePath
            // 
            this.m_labelSourcePath.AutoSize = true;
            this.m_labelSourcePath.Location = new System.Drawing.Point(10, 38);
            this.m_labelSourcePath.Name = "m_labelSourcePath";
            this.m_labelSourcePath.Size = new System.Drawing.Size(69, 13);
            this.m_labelSourcePath.TabIndex = 0;
            this.m_labelSourcePath.Text = ProductionSolutionInternalDesktop.FileConflictSourcePath;
            // 
            // m_labelTargetPath
            // 
            this.m_labelTargetPath.AutoSize = true;
            this.m_labelTargetPath.Location = new System.Drawing.Point(10, 64);
            this.m_labelTargetPath.Name = "m_labelTargetPath";
            this.m_labelTargetPath.Size = new System.Drawing.Size(66, 13);
            this.m_labelTargetPath.TabIndex = 1;
            this.m_labelTargetPath.Text = ProductionSolutionInternalDesktop.FileConflictTargetPath;       
            // 
            // m_btnOK
            // 
            this.m_btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnOK.Location = new System.Drawing.Point(484, 327);
            this.m_btnOK.Name = "m_btnOK";
            this.m_btnOK.Size = new System.Drawing.Size(60, 23);
            this.m_btnOK.TabIndex = 2;
            this.m_btnOK.Text = ProductionSolutionInternalDesktop.OKButton;
            this.m_btnOK.UseVisualStyleBackColor = true;
            this.m_btnOK.Click += new System.EventHandler(this.m_btnOK_Click);
            // 
            // m_btnCancel
            // 
            this.m_btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnCancel.Location = new System.Drawing.Point(550, 327);
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.Size = new System.Drawing.Size(62, 23);
            this.m_btnCancel.TabIndex = 3;
            this.m_btnCancel.Text = ProductionSolutionInternalDesktop.CancelButton;
            this.m_btnCancel.UseVisualStyleBackColor = true;
            this.m_btnCancel.Click += new System.EventHandler(this.m_btnCancel_Click);
            // 
            // m_tbSourcePath
            // 
            this.m_tbSourcePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tbSourcePath.Location = new System.Drawing.Point(81, 35);
            this.m_tbSourcePath.Name = "m_tbSourcePath";
            this.m_tbSourcePath.ReadOnly = true;
            this.m_tbSourcePath.Size = new System.Drawing.Size(531, 20);
            this.m_tbSourcePath.TabIndex = 4;
            // 
            // m_tbTargetPath
            // 
            this.m_tbTargetPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tbTargetPath.Location = new System.Drawing.Point(81, 61);
            this.m_tbTargetPath.Name = "m_tbTargetPath";
            this.m_tbTargetPath.ReadOnly = true;
            this.m_tbTargetPath.Size = new System.Drawing.Size(531, 20);
            this.m_tbTargetPath.TabIndex = 5;
            // 
            // m_labelConflictDetected
            // 
            this.m_labelConflictDetected.AutoSize = true;
            this.m_labelConflictDetected.Location = new System.Drawing.Point(10, 12);
            this.m_labelConflictDetected.Name = "m_labelConflictDetected";
            this.m_labelConflictDetected.Size = new System.Drawing.Size(417, 13);
            this.m_labelConflictDetected.TabIndex = 7;
            this.m_labelConflictDetected.Text = ProductionSolutionInternalDesktop.FileConflictDetectedMessage;
            // 
            // m_labelFileConflicts
            // 
            this.m_labelFileConflicts.AutoSize = true;
            this.m_labelFileConflicts.Location = new System.Drawing.Point(13, 94);
            this.m_labelFileConflicts.Name = "m_labelFileConflicts";
            this.m_labelFileConflicts.Size = new System.Drawing.Size(68, 13);
            this.m_labelFileConflicts.TabIndex = 8;
            this.m_labelFileConflicts.Text = ProductionSolutionInternalDesktop.FileConflicts;
            // 
            // m_oConflictGridView
            // 
            this.m_oConflictGridView.AllowUserToAddRows = false;
            this.m_oConflictGridView.AllowUserToDeleteRows = false;
            this.m_oConflictGridView.AllowUserToResizeRows = false;
            this.m_oConflictGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_oConflictGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m_oConflictGridView.BackgroundColor = System.Drawing.SystemColors.Window; 
            this.m_oConflictGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_oConflictGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.m_oConflictGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.m_oConflictGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FileIcon,
            this.FileName,
            this.ConflictType,
            this.Description,
            this.Action});
            this.m_oConflictGridView.Location = new System.Drawing.Point(16, 110);
            this.m_oConflictGridView.Name = "m_oConflictGridView";
            this.m_oConflictGridView.RowHeadersVisible = false;
            this.m_oConflictGridView.Size = new System.Drawing.Size(596, 199);
            this.m_oConflictGridView.TabIndex = 10;
            this.m_oConflictGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.m_oConflictGridView_CellMouseDown);
            this.m_oConflictGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_oConflictGridView_CellValueChanged);
            // 
            // FileIcon
            // 
            this.FileIcon.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.FileIcon.DataPropertyName = "FileIcon";
            this.FileIcon.FillWeight = 46.62321F;
            this.FileIcon.HeaderText = "";
            this.FileIcon.Name = "FileIcon";
            this.FileIcon.ReadOnly = true;
            this.FileIcon.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.FileIcon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.FileIcon.Width = 19;
            // 
            // FileName
            // 
            this.FileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.FileName.DataPropertyName = "FileName";
            this.FileName.FillWeight = 86.83303F;
            this.FileName.HeaderText = ProductionSolutionInternalDesktop.ConflictHeaderFileName;
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            this.FileName.Width = 79;
            // 
            // ConflictType
            // 
            this.ConflictType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ConflictType.DataPropertyName = "ConflictType";
            this.ConflictType.FillWeight = 86.83303F;
            this.ConflictType.HeaderText = ProductionSolutionInternalDesktop.ConflictHeaderType;
            this.ConflictType.Name = "ConflictType";
            this.ConflictType.ReadOnly = true;
            this.ConflictType.Width = 94;
            // 
            // Description
            // 
            this.Description.DataPropertyName = "Description";
            this.Description.FillWeight = 86.83303F;
            this.Description.HeaderText = ProductionSolutionInternalDesktop.ConflictHeaderDescription;
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            // 
            // Action
            //
            this.Action.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Action.DataPropertyName = "Action";
            this.Action.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Action.FillWeight = 152.1163F;
            this.Action.HeaderText = ProductionSolutionInternalDesktop.ConflictHeaderAction;
            this.Action.Items.AddRange(new object[] { ProductionSolutionInternalDesktop.ConflictActionKeepTargetFile,
                                                      ProductionSolutionInternalDesktop.ConflictActionOverwriteTargetFile });
            this.Action.Name = "Action";
            this.Action.Width = 43;
            // 
            // m_btnKeepTargetFiles
            // 
            this.m_btnKeepTargetFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btnKeepTargetFiles.Location = new System.Drawing.Point(12, 327);
            this.m_btnKeepTargetFiles.Name = "m_btnKeepTargetFiles";
            this.m_btnKeepTargetFiles.Size = new System.Drawing.Size(144, 23);
            this.m_btnKeepTargetFiles.TabIndex = 11;
            this.m_btnKeepTargetFiles.Text = ProductionSolutionInternalDesktop.ConflictActionKeepAllTargetFiles;
            this.m_btnKeepTargetFiles.UseVisualStyleBackColor = true;
            this.m_btnKeepTargetFiles.Click += new System.EventHandler(this.m_btnKeepTargetFiles_Click);
            // 
            // m_btnOverwriteTargetFiles
            // 
            this.m_btnOverwriteTargetFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btnOverwriteTargetFiles.Location = new System.Drawing.Point(174, 327);
            this.m_btnOverwriteTargetFiles.Name = "m_btnOverwriteTargetFiles";
            this.m_btnOverwriteTargetFiles.Size = new System.Drawing.Size(144, 23);
            this.m_btnOverwriteTargetFiles.TabIndex = 12;
            this.m_btnOverwriteTargetFiles.Text = ProductionSolutionInternalDesktop.ConflictActionOverwriteAllTargetFiles;
            this.m_btnOverwriteTargetFiles.UseVisualStyleBackColor = true;
            this.m_btnOverwriteTargetFiles.Click += new System.EventHandler(this.m_btnOverwriteTargetFiles_Click);
            // 
            // ResolveFileConflictsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 362);
            this.Controls.Add(this.m_btnOverwriteTargetFiles);
            this.Controls.Add(this.m_btnKeepTargetFiles);
            this.Controls.Add(this.m_oConflictGridView);
            this.Controls.Add(this.m_labelFileConflicts);
            this.Controls.Add(this.m_labelConflictDetected);
            this.Controls.Add(this.m_tbTargetPath);
            this.Controls.Add(this.m_tbSourcePath);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_btnOK);
            this.Controls.Add(this.m_labelTargetPath);
            this.Controls.Add(this.m_labelSourcePath);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(480, 320);
            this.Name = "ResolveFileConflictsDialog";
            this.ShowIcon = false;
            this.Text = ProductionSolutionInternalDesktop.ResolveFileConflictsCaption;
            ((System.ComponentModel.ISupportInitialize)(this.m_oConflictGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label m_labelSourcePath;
        private System.Windows.Forms.Label m_labelTargetPath;
        private System.Windows.Forms.Button m_btnOK;
        private System.Windows.Forms.Button m_btnCancel;
        private System.Windows.Forms.TextBox m_tbSourcePath;
        private System.Windows.Forms.TextBox m_tbTargetPath;
        private System.Windows.Forms.Label m_labelConflictDetected;
        private System.Windows.Forms.Label m_labelFileConflicts;
        private System.Windows.Forms.DataGridView m_oConflictGridView;
        private System.Windows.Forms.Button m_btnKeepTargetFiles;
        private System.Windows.Forms.Button m_btnOverwriteTargetFiles;
        private System.Windows.Forms.DataGridViewImageColumn FileIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConflictType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewComboBoxColumn Action;
    }
}
