/*
 * Dialog that asks for a new field's name and data type. DoModal resets the inputs and refills the
 * type list from localized resources, then hands off to the base dialog. OK is enabled only while
 * a name is typed and a type is picked. Clicking it runs Verify, which checks the name's
 * characters and the excluded-names list. Callers set ExcludedNames before showing the dialog,
 * then read the cancel flag, FieldName and FieldType afterwards.
 */
using System;
using ESRI.Production.Engine;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Resources;
using System.Reflection;

using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geometry;

using ESRI.Production.Reviewer.Engine;

namespace ESRI.Production.Reviewer.Desktop
{
	/// <summary>
	/// Summary description for UserDefinedFieldDialog.
	/// </summary>
	internal class UserDefinedFieldDialog : BaseDialog
	{
		List<string> m_listNames;

		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbTypes;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public UserDefinedFieldDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// An empty list lets Verify's Contains check run even if ExcludedNames is never set.
			m_listNames = new List<string>();			
		}
	
		public override void DoModal(int hWndParent)
		{
			// Starts out as canceled, so closing the dialog any way other than a verified OK
			// reports a cancel.
			m_blnWasCanceled = true;
			cmbTypes.SelectedIndex = -1;
			txtName.Text = "";

			ResourceManager dlgRes = new ResourceManager("ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);

			// The list is cleared first so that showing the same instance again does not add the
			// six types twice.
			cmbTypes.Items.Clear();
			cmbTypes.Items.Add(dlgRes.GetString("SmallInteger"));
			cmbTypes.Items.Add(dlgRes.GetString("Integer"));
			cmbTypes.Items.Add(dlgRes.GetString("Single"));
			cmbTypes.Items.Add(dlgRes.GetString("Double"));
			cmbTypes.Items.Add(dlgRes.GetString("String"));
			cmbTypes.Items.Add(dlgRes.GetString("Date"));

			base.DoModal(hWndParent);
		}

		public List<string> ExcludedNames
		{
			set
			{
				// A null assignment is ignored and the previous list is kept.
				if (value != null)
					m_listNames = value;
			}
		}

        public string FieldName
        {
            get { return txtName.Text; }
		}

        public string FieldType
        {
            get
            {
                // Returns the localized display text of the chosen item, not a field-type enum;
                // with nothing selected it returns an empty string.
                if (this.cmbTypes.SelectedIndex > -1)
                    return this.cmbTypes.Items[this.cmbTypes.SelectedIndex].ToString();
                else
                    return "";
            }
        }

		#region Events
		private void Name_TextChanged(object sender, System.EventArgs e)
		{
			// Same rule as cmbTypes_SelectedIndexChanged, so OK tracks whichever input changes
			// last.
			if (cmbTypes.SelectedIndex != -1 && txtName.Text.Length > 0)
				btnOk.Enabled = true;
			else
				btnOk.Enabled = false;
		}		

		private void cmbTypes_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (txtName.Text.Length > 0 && cmbTypes.SelectedIndex != -1)
				btnOk.Enabled = true;
			else
				btnOk.Enabled = false;
		}
		
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// If verification fails, the dialog stays open with the cancel flag unchanged.
			if (Verify)
			{
				m_blnWasCanceled = false;
				this.Hide();
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			m_blnWasCanceled = true;
			this.Hide();
		}
		#endregion

		private bool Verify
		{
			get
			{
				bool blnVerified = true;
				bool blnFirstChar = true;

				string strName = txtName.Text;
				// The first character must be a letter or underscore, and the rest letters, digits
				// or underscores: "_road1" passes, "1road" fails at its first character, and "my
				// field" fails at the space.
				for (int i = 0; i < strName.Length; i++)
				{
					char c = strName[i];

					if (blnFirstChar)
					{
						if (!(Char.IsLetter(c) || '_' == c))
						{
							blnVerified = false;
							break;
						}

						blnFirstChar = false;
					}
					else
					{
						if (!(Char.IsLetterOrDigit(c) || '_' == c))
						{
							blnVerified = false;
							break;
						}
					}
				}

				if (!blnVerified)
				{
					MessageBox.Show(ReviewerDesktopDotNet.UserDefinedFieldDlgSpacesWarning, ReviewerDesktopDotNet.UserDefinedFieldDlgSpacesTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
				else if (m_listNames.Contains(txtName.Text.ToLower()))
				{
					MessageBox.Show(ReviewerDesktopDotNet.UserDefinedFieldDlgExcludedNameWarning, ReviewerDesktopDotNet.UserDefinedFieldDlgSpacesTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
						

				return true;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose, not during finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserDefinedFieldDialog));
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbTypes = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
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
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            this.txtName.TextChanged += new System.EventHandler(this.Name_TextChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cmbTypes
            // 
            this.cmbTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTypes.FormattingEnabled = true;
            resources.ApplyResources(this.cmbTypes, "cmbTypes");
            this.cmbTypes.Name = "cmbTypes";
            this.cmbTypes.SelectedIndexChanged += new System.EventHandler(this.cmbTypes_SelectedIndexChanged);
            // 
            // UserDefinedFieldDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.cmbTypes);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.DialogText = this.Text;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "UserDefinedFieldDialog";
            this.ShowIcon = false;
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
