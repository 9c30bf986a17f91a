using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ESRI.Reviewer.Engine.Dialogs;
using Bitmap = System.Drawing.Bitmap;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine.Dialogs
{
	/// <summary>
	/// Shows the errors contained in an error information object.
	/// </summary>
	[ComVisible(false)]
	public class ShowErrorInformationDialog : BaseDialog
	{
		#region Controls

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

        #region Initialization

        public void Initialize(ESRI.Reviewer.Public.Engine.IRevErrorInformation ipErrorInfo)
        {
            if (ipErrorInfo == null)
            {
                throw new System.Exception("Invalid Error Information");
            }
            if (ipErrorInfo.ErrorCount == 0)
            {
                this.m_txtErrors.Text = "No Errors Found";
            }
            else
            {
                for (int i = 0; i < ipErrorInfo.ErrorCount; i++)
                {
                    this.m_txtErrors.Text += ipErrorInfo.GetError(i).ErrorString + "\r\n";
                }
            }
        }
        #endregion

		#region Designer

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

        private void OnSaveErrors_Click(object sender, EventArgs e)
        {
          
        }

		#region Events backing the controls

        /// <summary>
        /// Closes the dialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnOK_Click(object sender, EventArgs e)
        {
            this.Hide();
            Close();
        }

		private void OnCancel_Click(object sender, EventArgs e)
		{
			this.Hide();			
			Close();
		}

		#endregion
    }
}
