/*
 * A form that lists the errors held by an IErrorInformation object in a text box, one per line. It
 * closes when either OK or Cancel is clicked.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.PLTS.Framework.COM;

namespace ESRI.Production.Engine
{
	/// <summary>
	/// Summary description for ShowErrorInformationDialog.
	/// </summary>
	[ComVisible(false)]
	internal class ShowErrorInformationDialog : BaseDialog
	{
        #region "Designer Variables"
		private System.Windows.Forms.Button OnOK;
		private System.Windows.Forms.Button OnCancel;
		private System.Windows.Forms.GroupBox m_grpErrors;
		private System.Windows.Forms.TextBox m_txtErrors;
        #endregion

        #region "Class Instances"
		#endregion

		#region "Class Variables"
        Button OnSaveErrors;
		#endregion

		#region "Class Constructor\Destructor"



		public ShowErrorInformationDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}		
		#endregion
        
		#region "Class Properties"
		
		#endregion
        
		#region "Class Methods"
		/// <summary>
		/// Call this before showing the form; a null argument throws. The text is appended rather
		/// than replaced, so calling it twice on the same form lists the errors twice.
		/// </summary>
		public void Initialize(IErrorInformation ipErrorInfo)
		{
			if (ipErrorInfo == null)
			{
				throw new Exception("Invalid Error Information");
			}

			if(ipErrorInfo.ErrorCount== 0)
			{
				m_txtErrors.Text = "No Errors Found";
			}
			else
			{
				// Each error is followed by CRLF. For three errors, the box holds three lines plus
				// a trailing line break.
				for(int i=0;i<ipErrorInfo.ErrorCount;i++)
				{
					m_txtErrors.Text += ipErrorInfo.GetError(i).ErrorString + "\r\n" ;
				}					
			}
		}
		#endregion

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowErrorInformationDialog));
            OnOK = new System.Windows.Forms.Button();
            OnCancel = new System.Windows.Forms.Button();
            m_grpErrors = new System.Windows.Forms.GroupBox();
            OnSaveErrors = new System.Windows.Forms.Button();
            m_txtErrors = new System.Windows.Forms.TextBox();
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

		#region "Event Handlers"
		private void OnSaveErrors_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// OK and Cancel behave the same: both hide and close the form without setting a result.
		/// </summary>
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
		#endregion	
	}
}
