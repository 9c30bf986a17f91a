/*
 * A fixed, always-on-top dialog that builds a pixel-size query filter from a typed pixel size and
 * a chosen pair of fields. Each edit to the pixel size, and each change of the selected pair,
 * rewrites the query box through UpdateQueryFilter. The two control properties with handlers
 * subscribe to events as they are assigned, so InitializeComponent wires them just by creating the
 * controls. OK and Cancel close the dialog only through their DialogResult values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Display;
using ESRI.ImageServer.ServiceEditorUI;
using ESRI.ImageServer.ServiceEditor;

namespace ESRI.ImageServer.ServiceEditorApp
{
	/// <summary>
	/// Dialog for specifying a pixel size for this display
	/// </summary>
	[Guid("4264678F-5E94-32CF-B369-3FEA484C7BD3")]
	public class FrmDisplayByPixelSize : Form
	{

		#region Windows Form Designer generated code

		public FrmDisplayByPixelSize() : base()
		{
			InitializeComponent();
		}
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// disposing is true only on an explicit Dispose call, the only case in which the
			// managed designer components are released.
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private System.Windows.Forms.Button _uiBtnOk;
		internal virtual System.Windows.Forms.Button uiBtnOk {
			get { return _uiBtnOk; }
			set {
				_uiBtnOk = value;
			}
		}
		private System.Windows.Forms.Label _Label1;
		internal virtual System.Windows.Forms.Label Label1 {
			get { return _Label1; }
			set {
				_Label1 = value;
			}
		}
		private System.Windows.Forms.Button _uiCmdCancel;
		internal virtual System.Windows.Forms.Button uiCmdCancel {
			get { return _uiCmdCancel; }
			set {
				_uiCmdCancel = value;
			}
		}
		private System.Windows.Forms.ComboBox _UICboPixelSize;
		internal virtual System.Windows.Forms.ComboBox UICboPixelSize {
			get { return _UICboPixelSize; }
			set {
				// Detaching from the old control before storing the new one keeps a replaced combo
				// box from still driving updates and avoids a double subscription.
				if (_UICboPixelSize != null) {
					_UICboPixelSize.SelectedIndexChanged -= UICboPixelSize_SelectedIndexChanged;
				}
				_UICboPixelSize = value;
				if (_UICboPixelSize != null) {
					_UICboPixelSize.SelectedIndexChanged += UICboPixelSize_SelectedIndexChanged;
				}
			}
		}
		private System.Windows.Forms.Label _Label2;
		internal virtual System.Windows.Forms.Label Label2 {
			get { return _Label2; }
			set {
				_Label2 = value;
			}
		}
		private System.Windows.Forms.Label _Label3;
		internal virtual System.Windows.Forms.Label Label3 {
			get { return _Label3; }
			set {
				_Label3 = value;
			}
		}
		private System.Windows.Forms.TextBox _uiTxtPixelSize;
		internal virtual System.Windows.Forms.TextBox uiTxtPixelSize {
			get { return _uiTxtPixelSize; }
			set {
				// Same detach-then-attach pattern as the combo box, so each keystroke triggers
				// exactly one filter rebuild.
				if (_uiTxtPixelSize != null) {
					_uiTxtPixelSize.TextChanged -= uiTxtPixelSize_TextChanged;
				}
				_uiTxtPixelSize = value;
				if (_uiTxtPixelSize != null) {
					_uiTxtPixelSize.TextChanged += uiTxtPixelSize_TextChanged;
				}
			}
		}
		/// <summary>
		/// Multiline box holding the generated filter; it has no handler, so user edits stay until
		/// the next rebuild overwrites them.
		/// </summary>
		private System.Windows.Forms.TextBox _txtUIQueryFilter;
		internal virtual System.Windows.Forms.TextBox txtUIQueryFilter {
			get { return _txtUIQueryFilter; }
			set {
				_txtUIQueryFilter = value;
			}
		}
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components = null;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this.uiBtnOk = new System.Windows.Forms.Button();
			this.uiCmdCancel = new System.Windows.Forms.Button();
			this.UICboPixelSize = new System.Windows.Forms.ComboBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.uiTxtPixelSize = new System.Windows.Forms.TextBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.txtUIQueryFilter = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			//
			//uiBtnOk
			//
			this.uiBtnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.uiBtnOk.Location = new System.Drawing.Point(91, 138);
			this.uiBtnOk.Name = "uiBtnOk";
			this.uiBtnOk.Size = new System.Drawing.Size(64, 24);
			this.uiBtnOk.TabIndex = 4;
			this.uiBtnOk.Text = "&OK";
			//
			//uiCmdCancel
			//
			this.uiCmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.uiCmdCancel.Location = new System.Drawing.Point(163, 138);
			this.uiCmdCancel.Name = "uiCmdCancel";
			this.uiCmdCancel.Size = new System.Drawing.Size(64, 24);
			this.uiCmdCancel.TabIndex = 5;
			this.uiCmdCancel.Text = "&Cancel";
			//
			//UICboPixelSize
			//
			this.UICboPixelSize.Items.AddRange(new object[] {
	"LoPS/HiPS",
	"MinPS/MaxPS"
});
			this.UICboPixelSize.Location = new System.Drawing.Point(82, 37);
			this.UICboPixelSize.Name = "UICboPixelSize";
			this.UICboPixelSize.Size = new System.Drawing.Size(190, 21);
			this.UICboPixelSize.TabIndex = 1;
			this.UICboPixelSize.Text = "LoPS/HiPS";
			//
			//Label1
			//
			this.Label1.Location = new System.Drawing.Point(8, 40);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(56, 15);
			this.Label1.TabIndex = 5;
			this.Label1.Text = "Field";
			//
			//Label2
			//
			this.Label2.Location = new System.Drawing.Point(8, 8);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(56, 15);
			this.Label2.TabIndex = 6;
			this.Label2.Text = "Pixel Size";
			//
			//uiTxtPixelSize
			//
			this.uiTxtPixelSize.Location = new System.Drawing.Point(82, 8);
			this.uiTxtPixelSize.Name = "uiTxtPixelSize";
			this.uiTxtPixelSize.Size = new System.Drawing.Size(190, 21);
			this.uiTxtPixelSize.TabIndex = 0;
			this.uiTxtPixelSize.Text = "";
			//
			//Label3
			//
			this.Label3.Location = new System.Drawing.Point(8, 73);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(56, 15);
			this.Label3.TabIndex = 8;
			this.Label3.Text = "Query";
			//
			//txtUIQueryFilter
			//
			this.txtUIQueryFilter.Location = new System.Drawing.Point(80, 73);
			this.txtUIQueryFilter.Multiline = true;
			this.txtUIQueryFilter.Name = "txtUIQueryFilter";
			this.txtUIQueryFilter.Size = new System.Drawing.Size(190, 40);
			this.txtUIQueryFilter.TabIndex = 3;
			this.txtUIQueryFilter.Text = "";
			//
			//FrmDisplayByPixelSize
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(290, 175);
			this.Controls.Add(this.txtUIQueryFilter);
			this.Controls.Add(this.uiTxtPixelSize);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.UICboPixelSize);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.uiCmdCancel);
			this.Controls.Add(this.uiBtnOk);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmDisplayByPixelSize";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Display by Pixel Size";
			this.TopMost = true;
			this.ResumeLayout(false);

		}

		#endregion

		private void UICboPixelSize_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateQueryFilter();
		}

		private void UpdateQueryFilter()
		{
			try
			{
				// Upper-casing and trimming makes the match ignore case and surrounding spaces;
				// any other text, even text typed freely into the combo, falls to the MinPS/MaxPS
				// branch.
				if (string.Compare(UICboPixelSize.Text.ToUpper().Trim(), "LOPS/HIPS") == 0)
				{
					// Val reads only the leading number and yields 0 when there is none, so "2.5m"
					// gives "LoPS <= 2.5 And HiPS >= 2.5" and empty input gives 0; invariant
					// culture keeps a '.' decimal point.
					txtUIQueryFilter.Text = "LoPS <= " + (Microsoft.VisualBasic.Conversion.Val(uiTxtPixelSize.Text)).ToString(System.Globalization.CultureInfo.InvariantCulture) + " And HiPS >= " + (Microsoft.VisualBasic.Conversion.Val(uiTxtPixelSize.Text)).ToString(System.Globalization.CultureInfo.InvariantCulture);
				}
				else
				{
					txtUIQueryFilter.Text = "MinPS <= " + (Microsoft.VisualBasic.Conversion.Val(uiTxtPixelSize.Text)).ToString(System.Globalization.CultureInfo.InvariantCulture) + " And MaxPS >= " + (Microsoft.VisualBasic.Conversion.Val(uiTxtPixelSize.Text)).ToString(System.Globalization.CultureInfo.InvariantCulture);
				}

			}
			catch (Exception ex)
			{
				// Errors go to a message box so they do not escape the event handler.
				Microsoft.VisualBasic.Interaction.MsgBox(ex.Message.ToString(), Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
			}
		}

		private void uiTxtPixelSize_TextChanged(object sender, System.EventArgs e)
		{
			UpdateQueryFilter();
		}
	}

}
