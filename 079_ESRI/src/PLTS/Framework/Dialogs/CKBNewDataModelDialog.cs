/*
 * A modal form that collects a name, alias and description for a new data model. DoModal copies
 * the stored values into the text boxes, marks the result as canceled and shows the form. OK
 * requires a non-empty name, copies the boxes back into the fields and flags the result as
 * accepted before closing. Cancel only sets the flags and closes. Callers set the properties
 * before DoModal and read them, with the flags, afterwards.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Runtime.InteropServices;

using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.Production.Framework;

namespace ESRI.PLTS.Framework.Dialogs
{
	/// <summary>
	/// Summary description for CKBNewDataModelDialog.
	/// </summary>
	[Guid("E1CF5468-68D3-4148-9141-311CE27BF5B9")]
	[ComVisible(true)]
	public class CKBNewDataModelDialog : BaseDialog, ICKBNewDataModelDialog
	{
		private System.Windows.Forms.GroupBox m_oGroupBox;
		private System.Windows.Forms.Button m_oOKButton;
		private System.Windows.Forms.Button m_oCancelButton;
        private System.Windows.Forms.TextBox m_oDescTextBox;
        private System.Windows.Forms.Label m_oDescLabel;
        private System.Windows.Forms.TextBox m_oAliasTextBox;
        private System.Windows.Forms.Label m_oAliasLabel;
        private System.Windows.Forms.TextBox m_oNameTextBox;
        private System.Windows.Forms.Label m_oNameLabel;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;		

		public CKBNewDataModelDialog()
		{
			try
			{
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();

				// Start empty so the properties read as empty strings, not null, when the caller
				// sets nothing before DoModal.
				m_strName = "";
				m_strAlias = "";
				m_strDescription = "";
			}
			catch(Exception e)
			{
				// Construction errors go to the shared handler instead of propagating, so a dialog
				// may still be returned after a failed InitializeComponent.
				ExceptionHandler.HandleException(this.GetType().Namespace, e);
			}
		}

		private string m_strName;
		private string m_strAlias;
		private string m_strDescription;

		#region ICKBNewDataModel Members
		public string Alias
		{
			get { return m_strAlias; }
			set { m_strAlias = value; }
		}

		public string Description
		{
			get { return m_strDescription; }
			set { m_strDescription = value; }
		}

		public string ModelName
		{
			get { return m_strName; }
			set { m_strName = value; }
		}

        public void DisableItems() { }
        #endregion

		#region Overrides
		public override void DoModal(int hWndParent)
		{
			m_oNameTextBox.Text = m_strName;
			m_oAliasTextBox.Text = m_strAlias;
			m_oDescTextBox.Text = m_strDescription;
			//By default, set the was canceled flag to true
			m_blnWasCanceled = true;
			// Closing by any route other than OK, such as the title bar close box, keeps these
			// defaults, so the result reads as canceled.
			m_blnWasOKed = false;
			base.DoModal(hWndParent);
		}
		#endregion

		#region Button Events
		private void m_oOKButton_Click(object sender, System.EventArgs e)
		{
			//Check that there is a name
			if ("" == m_oNameTextBox.Text)
			{
				// Only an exactly empty name is rejected; a name made of spaces passes. The dialog
				// stays open with focus back on the name box.
				System.Windows.Forms.MessageBox.Show(ESRI.Production.Framework.FrameworkDesktop.ModelNameMissing);
				m_oNameTextBox.Focus();
				return;
			}

			// Fields change only after the name check passes, so a rejected OK leaves the earlier
			// values untouched.
			m_strName = m_oNameTextBox.Text;
			m_strAlias = m_oAliasTextBox.Text;
			m_strDescription = m_oDescTextBox.Text;
			//Set the was canceled flag to false, as the user has selected 'OK'
			m_blnWasCanceled = false;
			m_blnWasOKed = true;

			this.Close();
		}

		/// <summary>
		/// Pressing Escape also lands here, because this button is the form's CancelButton.
		/// </summary>
		private void m_oCancelButton_Click(object sender, System.EventArgs e)
		{
			//The user has cancelled the dialog
			m_blnWasCanceled = true;
			m_blnWasOKed = false;

			this.Close();
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on explicit disposal, not from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CKBNewDataModelDialog));
            this.m_oGroupBox = new System.Windows.Forms.GroupBox();
            this.m_oDescTextBox = new System.Windows.Forms.TextBox();
            this.m_oDescLabel = new System.Windows.Forms.Label();
            this.m_oAliasTextBox = new System.Windows.Forms.TextBox();
            this.m_oAliasLabel = new System.Windows.Forms.Label();
            this.m_oNameTextBox = new System.Windows.Forms.TextBox();
            this.m_oNameLabel = new System.Windows.Forms.Label();
            this.m_oOKButton = new System.Windows.Forms.Button();
            this.m_oCancelButton = new System.Windows.Forms.Button();
            this.m_oGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_oGroupBox
            // 
            this.m_oGroupBox.Controls.Add(this.m_oDescTextBox);
            this.m_oGroupBox.Controls.Add(this.m_oDescLabel);
            this.m_oGroupBox.Controls.Add(this.m_oAliasTextBox);
            this.m_oGroupBox.Controls.Add(this.m_oAliasLabel);
            this.m_oGroupBox.Controls.Add(this.m_oNameTextBox);
            this.m_oGroupBox.Controls.Add(this.m_oNameLabel);
            resources.ApplyResources(this.m_oGroupBox, "m_oGroupBox");
            this.m_oGroupBox.Name = "m_oGroupBox";
            this.m_oGroupBox.TabStop = false;
            // 
            // m_oDescTextBox
            // 
            resources.ApplyResources(this.m_oDescTextBox, "m_oDescTextBox");
            this.m_oDescTextBox.Name = "m_oDescTextBox";
            // 
            // m_oDescLabel
            // 
            resources.ApplyResources(this.m_oDescLabel, "m_oDescLabel");
            this.m_oDescLabel.Name = "m_oDescLabel";
            // 
            // m_oAliasTextBox
            // 
            resources.ApplyResources(this.m_oAliasTextBox, "m_oAliasTextBox");
            this.m_oAliasTextBox.Name = "m_oAliasTextBox";
            // 
            // m_oAliasLabel
            // 
            resources.ApplyResources(this.m_oAliasLabel, "m_oAliasLabel");
            this.m_oAliasLabel.Name = "m_oAliasLabel";
            // 
            // m_oNameTextBox
            // 
            resources.ApplyResources(this.m_oNameTextBox, "m_oNameTextBox");
            this.m_oNameTextBox.Name = "m_oNameTextBox";
            // 
            // m_oNameLabel
            // 
            resources.ApplyResources(this.m_oNameLabel, "m_oNameLabel");
            this.m_oNameLabel.Name = "m_oNameLabel";
            // 
            // m_oOKButton
            // 
            resources.ApplyResources(this.m_oOKButton, "m_oOKButton");
            this.m_oOKButton.Name = "m_oOKButton";
            this.m_oOKButton.UseVisualStyleBackColor = true;
            this.m_oOKButton.Click += new System.EventHandler(this.m_oOKButton_Click);
            // 
            // m_oCancelButton
            // 
            this.m_oCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.m_oCancelButton, "m_oCancelButton");
            this.m_oCancelButton.Name = "m_oCancelButton";
            this.m_oCancelButton.UseVisualStyleBackColor = true;
            this.m_oCancelButton.Click += new System.EventHandler(this.m_oCancelButton_Click);
            // 
            // CKBNewDataModelDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_oCancelButton;
            this.Controls.Add(this.m_oCancelButton);
            this.Controls.Add(this.m_oOKButton);
            this.Controls.Add(this.m_oGroupBox);
            this.DialogText = "New Data Model";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CKBNewDataModelDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.m_oGroupBox.ResumeLayout(false);
            this.m_oGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
	}
}
