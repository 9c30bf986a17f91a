/*
 * User control that groups a free-text notes box with a severity drop-down whose item texts come
 * from the resources. Both label captions are filled from the ReviewerDesktopDotNet resources
 * after the designer layout runs. NotesText and NotesSeverity expose the two inputs as plain
 * values.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class RevNotesControl : System.Windows.Forms.UserControl, System.IDisposable
	{
		protected System.Windows.Forms.GroupBox grpBoxNotes;
		private System.Windows.Forms.Label lblSeverityDesc2;
		private System.Windows.Forms.Label lblSeverityDesc1;
		private System.Windows.Forms.Label m_lblSeverity;
		private System.Windows.Forms.ComboBox m_cmbSeverity;
		private System.Windows.Forms.TextBox m_txtNotes;
		private System.Windows.Forms.Label m_lblNotes;		

		public RevNotesControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// The labels do not exist until InitializeComponent has created them, so the captions
			// can only be set after that call.
			m_lblNotes.Text		= ReviewerDesktopDotNet.NotesCaption;
			m_lblSeverity.Text	= ReviewerDesktopDotNet.SeverityCaption;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		~RevNotesControl()
		{
			Dispose(false);
			System.GC.SuppressFinalize(this);		
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevNotesControl));
			this.grpBoxNotes = new System.Windows.Forms.GroupBox();
			this.lblSeverityDesc2 = new System.Windows.Forms.Label();
			this.lblSeverityDesc1 = new System.Windows.Forms.Label();
			this.m_lblSeverity = new System.Windows.Forms.Label();
			this.m_cmbSeverity = new System.Windows.Forms.ComboBox();
			this.m_txtNotes = new System.Windows.Forms.TextBox();
			this.m_lblNotes = new System.Windows.Forms.Label();
			this.grpBoxNotes.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpBoxNotes
			// 
			resources.ApplyResources(this.grpBoxNotes, "grpBoxNotes");
			this.grpBoxNotes.Controls.Add(this.lblSeverityDesc2);
			this.grpBoxNotes.Controls.Add(this.lblSeverityDesc1);
			this.grpBoxNotes.Controls.Add(this.m_lblSeverity);
			this.grpBoxNotes.Controls.Add(this.m_cmbSeverity);
			this.grpBoxNotes.Controls.Add(this.m_txtNotes);
			this.grpBoxNotes.Controls.Add(this.m_lblNotes);
			this.grpBoxNotes.Name = "grpBoxNotes";
			this.grpBoxNotes.TabStop = false;
			// 
			// lblSeverityDesc2
			// 
			resources.ApplyResources(this.lblSeverityDesc2, "lblSeverityDesc2");
			this.lblSeverityDesc2.Name = "lblSeverityDesc2";
			// 
			// lblSeverityDesc1
			// 
			resources.ApplyResources(this.lblSeverityDesc1, "lblSeverityDesc1");
			this.lblSeverityDesc1.Name = "lblSeverityDesc1";
			// 
			// m_lblSeverity
			// 
			resources.ApplyResources(this.m_lblSeverity, "m_lblSeverity");
			this.m_lblSeverity.Name = "m_lblSeverity";
			// 
			// m_cmbSeverity
			// 
			resources.ApplyResources(this.m_cmbSeverity, "m_cmbSeverity");
			this.m_cmbSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_cmbSeverity.Items.AddRange(new object[] {
															   resources.GetString("m_cmbSeverity.Items"),
															   resources.GetString("m_cmbSeverity.Items1"),
															   resources.GetString("m_cmbSeverity.Items2"),
															   resources.GetString("m_cmbSeverity.Items3"),
															   resources.GetString("m_cmbSeverity.Items4")});
			this.m_cmbSeverity.Name = "m_cmbSeverity";
			// 
			// m_txtNotes
			// 
			resources.ApplyResources(this.m_txtNotes, "m_txtNotes");
			this.m_txtNotes.Name = "m_txtNotes";
			// 
			// m_lblNotes
			// 
			resources.ApplyResources(this.m_lblNotes, "m_lblNotes");
			this.m_lblNotes.Name = "m_lblNotes";
			// 
			// RevNotesControl
			// 
			this.AllowDrop = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.grpBoxNotes);
			this.Name = "RevNotesControl";
			resources.ApplyResources(this, "$this");
			this.grpBoxNotes.ResumeLayout(false);
			this.grpBoxNotes.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		#region Public Properties
		public string NotesText
		{
			get
			{
				return m_txtNotes.Text;
			}
			set
			{
				m_txtNotes.Text = value;
			}
		}

		public int NotesSeverity
		{
			get
			{
				int oValue;
				// Severity is parsed from the selected item's text, e.g. an item reading "3"
				// yields 3. No selection (empty text) or a non-numeric item yields -1.
				bool bSuccess = Int32.TryParse(m_cmbSeverity.Text, out oValue);
				if (bSuccess)
					return oValue;
				return -1;
			}
			set
			{
				// The value is matched against the items as its decimal string, so it must equal
				// one of the resource item texts exactly; a value matching none clears the selection.
				m_cmbSeverity.SelectedIndex = m_cmbSeverity.Items.IndexOf(value.ToString());
			}
		}
		#endregion
		#region Public Methods

		public void Dispose(bool disposing)
		{
		}
		#endregion
	}
}
