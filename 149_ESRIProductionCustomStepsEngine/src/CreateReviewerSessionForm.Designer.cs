namespace ESRI.Production.CustomSteps.Engine
{
    partial class CreateReviewerSessionForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateReviewerSessionForm));
            this.RevSessionNameGroupBox = new System.Windows.Forms.GroupBox();
            this.txtSessionName = new System.Windows.Forms.TextBox();
            this.RevWorkspaceGroupBox = new System.Windows.Forms.GroupBox();
            this.cmbWMXWorkspaceConn = new System.Windows.Forms.ComboBox();
            this.txtPersonalFile = new System.Windows.Forms.TextBox();
            this.rbPersonalFile = new System.Windows.Forms.RadioButton();
            this.rbWMXConnection = new System.Windows.Forms.RadioButton();
            this.rbSameAsJobWS = new System.Windows.Forms.RadioButton();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.RevWorkspaceVersionGroupBox = new System.Windows.Forms.GroupBox();
            this.cmbRevWorkspaceVersion = new System.Windows.Forms.ComboBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.RevSessionNameGroupBox.SuspendLayout();
            this.RevWorkspaceGroupBox.SuspendLayout();
            this.RevWorkspaceVersionGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // RevSessionNameGroupBox
            // 
            resources.ApplyResources(this.RevSessionNameGroupBox, "RevSessionNameGroupBox");
            this.RevSessionNameGroupBox.Controls.Add(this.txtSessionName);
            this.RevSessionNameGroupBox.Name = "RevSessionNameGroupBox";
            this.RevSessionNameGroupBox.TabStop = false;
            // 
            // txtSessionName
            // 
            resources.ApplyResources(this.txtSessionName, "txtSessionName");
            this.txtSessionName.Name = "txtSessionName";
            // 
            // RevWorkspaceGroupBox
            // 
            resources.ApplyResources(this.RevWorkspaceGroupBox, "RevWorkspaceGroupBox");
            this.RevWorkspaceGroupBox.Controls.Add(this.cmbWMXWorkspaceConn);
            this.RevWorkspaceGroupBox.Controls.Add(this.txtPersonalFile);
            this.RevWorkspaceGroupBox.Controls.Add(this.rbPersonalFile);
            this.RevWorkspaceGroupBox.Controls.Add(this.rbWMXConnection);
            this.RevWorkspaceGroupBox.Controls.Add(this.rbSameAsJobWS);
            this.RevWorkspaceGroupBox.Controls.Add(this.btnBrowse);
            this.RevWorkspaceGroupBox.Name = "RevWorkspaceGroupBox";
            this.RevWorkspaceGroupBox.TabStop = false;
            // 
            // cmbWMXWorkspaceConn
            // 
            resources.ApplyResources(this.cmbWMXWorkspaceConn, "cmbWMXWorkspaceConn");
            this.cmbWMXWorkspaceConn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWMXWorkspaceConn.FormattingEnabled = true;
            this.cmbWMXWorkspaceConn.Name = "cmbWMXWorkspaceConn";
            this.cmbWMXWorkspaceConn.SelectedIndexChanged += new System.EventHandler(this.cmbWMXWorkspaceConn_SelectedIndexChanged);
            // 
            // txtPersonalFile
            // 
            resources.ApplyResources(this.txtPersonalFile, "txtPersonalFile");
            this.txtPersonalFile.BackColor = System.Drawing.Color.White;
            this.txtPersonalFile.Name = "txtPersonalFile";
            this.txtPersonalFile.ReadOnly = true;
            // 
            // rbPersonalFile
            // 
            resources.ApplyResources(this.rbPersonalFile, "rbPersonalFile");
            this.rbPersonalFile.Name = "rbPersonalFile";
            this.rbPersonalFile.TabStop = true;
            this.rbPersonalFile.UseVisualStyleBackColor = true;
            this.rbPersonalFile.CheckedChanged += new System.EventHandler(this.rbPersonalFile_CheckedChanged);
            // 
            // rbWMXConnection
            // 
            resources.ApplyResources(this.rbWMXConnection, "rbWMXConnection");
            this.rbWMXConnection.Name = "rbWMXConnection";
            this.rbWMXConnection.TabStop = true;
            this.rbWMXConnection.UseVisualStyleBackColor = true;
            this.rbWMXConnection.CheckedChanged += new System.EventHandler(this.rbWMXConnection_CheckedChanged);
            // 
            // rbSameAsJobWS
            // 
            resources.ApplyResources(this.rbSameAsJobWS, "rbSameAsJobWS");
            this.rbSameAsJobWS.Name = "rbSameAsJobWS";
            this.rbSameAsJobWS.TabStop = true;
            this.rbSameAsJobWS.UseVisualStyleBackColor = true;
            this.rbSameAsJobWS.CheckedChanged += new System.EventHandler(this.rbSameAsJobWS_CheckedChanged);
            // 
            // btnBrowse
            // 
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // RevWorkspaceVersionGroupBox
            // 
            resources.ApplyResources(this.RevWorkspaceVersionGroupBox, "RevWorkspaceVersionGroupBox");
            this.RevWorkspaceVersionGroupBox.Controls.Add(this.cmbRevWorkspaceVersion);
            this.RevWorkspaceVersionGroupBox.Name = "RevWorkspaceVersionGroupBox";
            this.RevWorkspaceVersionGroupBox.TabStop = false;
            // 
            // cmbRevWorkspaceVersion
            // 
            resources.ApplyResources(this.cmbRevWorkspaceVersion, "cmbRevWorkspaceVersion");
            this.cmbRevWorkspaceVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRevWorkspaceVersion.FormattingEnabled = true;
            this.cmbRevWorkspaceVersion.Name = "cmbRevWorkspaceVersion";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // CreateReviewerSessionForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.RevWorkspaceVersionGroupBox);
            this.Controls.Add(this.RevWorkspaceGroupBox);
            this.Controls.Add(this.RevSessionNameGroupBox);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateReviewerSessionForm";
            this.ShowIcon = false;
            this.RevSessionNameGroupBox.ResumeLayout(false);
            this.RevSessionNameGroupBox.PerformLayout();
            this.RevWorkspaceGroupBox.ResumeLayout(false);
            this.RevWorkspaceGroupBox.PerformLayout();
            this.RevWorkspaceVersionGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox RevSessionNameGroupBox;
        private System.Windows.Forms.GroupBox RevWorkspaceGroupBox;
        private System.Windows.Forms.GroupBox RevWorkspaceVersionGroupBox;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox txtSessionName;
        private System.Windows.Forms.RadioButton rbPersonalFile;
        private System.Windows.Forms.RadioButton rbWMXConnection;
        private System.Windows.Forms.RadioButton rbSameAsJobWS;
        private System.Windows.Forms.TextBox txtPersonalFile;
        private System.Windows.Forms.ComboBox cmbWMXWorkspaceConn;
        private System.Windows.Forms.ComboBox cmbRevWorkspaceVersion;
    }
}
