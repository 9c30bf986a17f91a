/*
 * A dialog that lists errors. Initialize writes one line per error from an IErrorInformation into
 * the text box. The OK and Cancel buttons both hide and then close the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ESRI.PLTS.Framework.BaseClasses;
using ESRI.PLTS.Framework.COM;

namespace ESRI.PLTS.Framework.Dialogs
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ShowErrorInformationDialog : BaseDialog
	{
        #region Private class variables
        private System.Windows.Forms.Button OnOK;
		private System.Windows.Forms.Button OnCancel;
		private System.Windows.Forms.GroupBox m_grpErrors;
		private System.Windows.Forms.TextBox m_txtErrors;
		private System.Windows.Forms.Button OnSaveErrors;
        #endregion
        
		public ShowErrorInformationDialog()
		{
            InitializeComponent();
		}

		/// <summary>
		/// Call this after construction, because it writes to the m_txtErrors created by
		/// InitializeComponent. A null argument throws, and zero errors shows a fixed message.
		/// Otherwise each error string is appended with CRLF, so two errors give two lines. Because
		/// the text is appended, a second call adds the errors again.
		/// </summary>
		public void Initialize(IErrorInformation ipErrorInfo)
		{
			if(ipErrorInfo == null)
			{
				throw new Exception("Invalid Error Information");
			}
			if(ipErrorInfo.ErrorCount == 0)
			{
				m_txtErrors.Text = "No Errors Found";
				return;
			}
			for(int i = 0 ; i < ipErrorInfo.ErrorCount ; i++)
			{
				m_txtErrors.Text += ipErrorInfo.GetError(i).ErrorString + "\r\n";
			}
		}

        #region Windows Form Designer
        private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowErrorInformationDialog));
			this.OnOK = new System.Windows.Forms.Button();
			this.OnCancel = new System.Windows.Forms.Button();
			this.m_grpErrors = new System.Windows.Forms.GroupBox();
			this.OnSaveErrors = new System.Windows.Forms.Button();
			this.m_txtErrors = new System.Windows.Forms.TextBox();
			this.m_grpErrors.SuspendLayout();
			this.SuspendLayout();
			// 
			// OnOK
			// 
			resources.ApplyResources(this.OnOK, "OnOK");
			this.OnOK.Name = "OnOK";
			this.OnOK.Click += new System.EventHandler(this.OnOK_Click);
			// 
			// OnCancel
			// 
			resources.ApplyResources(this.OnCancel, "OnCancel");
			this.OnCancel.Name = "OnCancel";
			this.OnCancel.Click += new System.EventHandler(this.OnCancel_Click);
			// 
			// m_grpErrors
			// 
			resources.ApplyResources(this.m_grpErrors, "m_grpErrors");
			this.m_grpErrors.Controls.Add(this.OnSaveErrors);
			this.m_grpErrors.Controls.Add(this.m_txtErrors);
			this.m_grpErrors.Name = "m_grpErrors";
			this.m_grpErrors.TabStop = false;
			// 
			// OnSaveErrors
			// 
			resources.ApplyResources(this.OnSaveErrors, "OnSaveErrors");
			this.OnSaveErrors.Name = "OnSaveErrors";
			this.OnSaveErrors.Click += new System.EventHandler(this.OnSaveErrors_Click);
			// 
			// m_txtErrors
			// 
			resources.ApplyResources(this.m_txtErrors, "m_txtErrors");
			this.m_txtErrors.Name = "m_txtErrors";
			// 
			// ShowErrorInformationDialog
			// 
			resources.ApplyResources(this, "$this");
			this.ControlBox = false;
			this.Controls.Add(this.m_grpErrors);
			this.Controls.Add(this.OnCancel);
			this.Controls.Add(this.OnOK);
			this.DialogText = "Errors";
			this.Name = "ShowErrorInformationDialog";
			this.ShowIcon = false;
			this.m_grpErrors.ResumeLayout(false);
			this.m_grpErrors.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private void OnSaveErrors_Click(object sender, System.EventArgs e)
		{
		}

		private void OnOK_Click(object sender, System.EventArgs e)
		{
			this.Hide();
			this.Close();
		}

		private void OnCancel_Click(object sender, System.EventArgs e)
		{
			this.Hide();
			this.Close();
		}
	}
}
