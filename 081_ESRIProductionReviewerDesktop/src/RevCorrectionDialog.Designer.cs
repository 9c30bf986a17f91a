namespace ESRI.Production.Reviewer.Desktop
{
	partial class RevCorrectionDialog
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.GroupBox grpCorrection;
		private System.Windows.Forms.ComboBox m_cmbNotes;
		private System.Windows.Forms.Label m_lblCorrectionNotes;
		private System.Windows.Forms.ComboBox m_cmbStatus;
		private System.Windows.Forms.Label m_lblUpdateStatus;
		private System.Windows.Forms.Button m_btnOk;
		private System.Windows.Forms.Button m_btnCancel;
		private System.Windows.Forms.TextBox m_txtNotes;
		private System.Windows.Forms.ToolTip m_toolTip;
		private System.Windows.Forms.Label m_lblCurrentStatus;
		private System.Windows.Forms.Label m_lblStatus;
		private System.Windows.Forms.PictureBox m_pboxWarning;
		private System.Windows.Forms.CheckBox m_chkAutoVerify;

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevCorrectionDialog));
			this.grpCorrection = new System.Windows.Forms.GroupBox();
			this.m_pboxWarning = new System.Windows.Forms.PictureBox();
			this.m_txtNotes = new System.Windows.Forms.TextBox();
			this.m_cmbNotes = new System.Windows.Forms.ComboBox();
			this.m_lblCorrectionNotes = new System.Windows.Forms.Label();
			this.m_cmbStatus = new System.Windows.Forms.ComboBox();
			this.m_lblUpdateStatus = new System.Windows.Forms.Label();
			this.m_btnOk = new System.Windows.Forms.Button();
			this.m_btnCancel = new System.Windows.Forms.Button();
			this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.m_lblCurrentStatus = new System.Windows.Forms.Label();
			this.m_lblStatus = new System.Windows.Forms.Label();
			this.m_chkAutoVerify = new System.Windows.Forms.CheckBox();
			this.grpCorrection.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_pboxWarning)).BeginInit();
			this.SuspendLayout();
			// 
			// grpCorrection
			// 
			resources.ApplyResources(this.grpCorrection, "grpCorrection");
			this.grpCorrection.Controls.Add(this.m_pboxWarning);
			this.grpCorrection.Controls.Add(this.m_txtNotes);
			this.grpCorrection.Controls.Add(this.m_cmbNotes);
			this.grpCorrection.Controls.Add(this.m_lblCorrectionNotes);
			this.grpCorrection.Controls.Add(this.m_cmbStatus);
			this.grpCorrection.Controls.Add(this.m_lblUpdateStatus);
			this.grpCorrection.Name = "grpCorrection";
			this.grpCorrection.TabStop = false;
			// 
			// m_pboxWarning
			// 
			resources.ApplyResources(this.m_pboxWarning, "m_pboxWarning");
			this.m_pboxWarning.Image = global::ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.GenericWarning16;
			this.m_pboxWarning.Name = "m_pboxWarning";
			this.m_pboxWarning.TabStop = false;
			// 
			// m_txtNotes
			// 
			resources.ApplyResources(this.m_txtNotes, "m_txtNotes");
			this.m_txtNotes.Name = "m_txtNotes";
			// 
			// m_cmbNotes
			// 
			resources.ApplyResources(this.m_cmbNotes, "m_cmbNotes");
			this.m_cmbNotes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_cmbNotes.FormattingEnabled = true;
			this.m_cmbNotes.Name = "m_cmbNotes";
			// 
			// m_lblCorrectionNotes
			// 
			resources.ApplyResources(this.m_lblCorrectionNotes, "m_lblCorrectionNotes");
			this.m_lblCorrectionNotes.Name = "m_lblCorrectionNotes";
			// 
			// m_cmbStatus
			// 
			resources.ApplyResources(this.m_cmbStatus, "m_cmbStatus");
			this.m_cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_cmbStatus.FormattingEnabled = true;
			this.m_cmbStatus.Name = "m_cmbStatus";
			// 
			// m_lblUpdateStatus
			// 
			resources.ApplyResources(this.m_lblUpdateStatus, "m_lblUpdateStatus");
			this.m_lblUpdateStatus.Name = "m_lblUpdateStatus";
			// 
			// m_btnOk
			// 
			resources.ApplyResources(this.m_btnOk, "m_btnOk");
			this.m_btnOk.Name = "m_btnOk";
			this.m_btnOk.UseVisualStyleBackColor = true;
			this.m_btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// m_btnCancel
			// 
			resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
			this.m_btnCancel.Name = "m_btnCancel";
			this.m_btnCancel.UseVisualStyleBackColor = true;
			this.m_btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// m_lblCurrentStatus
			// 
			resources.ApplyResources(this.m_lblCurrentStatus, "m_lblCurrentStatus");
			this.m_lblCurrentStatus.Name = "m_lblCurrentStatus";
			// 
			// m_lblStatus
			// 
			this.m_lblStatus.AutoEllipsis = true;
			resources.ApplyResources(this.m_lblStatus, "m_lblStatus");
			this.m_lblStatus.Name = "m_lblStatus";
			// 
			// m_chkAutoVerify
			// 
			resources.ApplyResources(this.m_chkAutoVerify, "m_chkAutoVerify");
			this.m_chkAutoVerify.Name = "m_chkAutoVerify";
			this.m_chkAutoVerify.UseVisualStyleBackColor = true;
			// 
			// RevCorrectionDialog
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.m_chkAutoVerify);
			this.Controls.Add(this.m_lblStatus);
			this.Controls.Add(this.m_lblCurrentStatus);
			this.Controls.Add(this.m_btnCancel);
			this.Controls.Add(this.m_btnOk);
			this.Controls.Add(this.grpCorrection);
			this.DialogText = this.Text;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RevCorrectionDialog";
			this.ShowIcon = false;
			this.grpCorrection.ResumeLayout(false);
			this.grpCorrection.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_pboxWarning)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
