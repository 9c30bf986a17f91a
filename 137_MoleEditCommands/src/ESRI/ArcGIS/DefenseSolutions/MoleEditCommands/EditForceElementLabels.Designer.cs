using System;
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.ArcGIS.DefenseSolutions.MoleEditCommands {

	public partial class EditForceElementLabels {

		[System.Diagnostics.DebuggerNonUserCode()]
		public EditForceElementLabels()
		{
			this.Resize += new System.EventHandler(EditForceElementLabels_Resize);
			InitializeComponent();
			UserControl_Initialize();
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				UserControl_Terminate();
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}

		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ToolTip ToolTip1;
		internal System.Windows.Forms.CheckBox chkDirectVis;
		internal System.Windows.Forms.TextBox _txtProperty_14;
		internal System.Windows.Forms.TextBox _txtProperty_0;
		internal System.Windows.Forms.TextBox _txtProperty_6;
		internal System.Windows.Forms.ComboBox _cboProperty_0;
		internal System.Windows.Forms.TextBox _txtProperty_1;
		internal System.Windows.Forms.TextBox _txtProperty_2;
		internal System.Windows.Forms.TextBox _txtProperty_3;
		internal System.Windows.Forms.TextBox _txtProperty_4;
		internal System.Windows.Forms.TextBox _txtProperty_5;
		internal System.Windows.Forms.TextBox _txtProperty_13;
		internal System.Windows.Forms.TextBox _txtProperty_12;
		internal System.Windows.Forms.TextBox _txtProperty_11;
		internal System.Windows.Forms.ComboBox _cboProperty_1;
		internal System.Windows.Forms.TextBox _txtProperty_8;
		internal System.Windows.Forms.TextBox _txtProperty_9;
		internal System.Windows.Forms.TextBox _txtProperty_7;
		internal System.Windows.Forms.TextBox _txtProperty_10;
		internal System.Windows.Forms.Label lblUnits;
		internal System.Windows.Forms.Label _lblAttrib_1;
		internal System.Windows.Forms.Label _lblAttrib_0;
		internal System.Windows.Forms.Label _lblAttrib_16;
		internal System.Windows.Forms.Label _lblAttrib_15;
		internal System.Windows.Forms.Label _lblAttrib_14;
		internal System.Windows.Forms.Label _lblAttrib_3;
		internal System.Windows.Forms.Label _lblAttrib_4;
		internal System.Windows.Forms.Label _lblAttrib_5;
		internal System.Windows.Forms.Label _lblAttrib_7;
		internal System.Windows.Forms.Label _lblAttrib_8;
		internal System.Windows.Forms.Label _lblAttrib_9;
		internal System.Windows.Forms.Label _lblAttrib_10;
		internal System.Windows.Forms.Label _lblAttrib_11;
		internal System.Windows.Forms.Label _lblAttrib_2;
		internal System.Windows.Forms.Label _lblAttrib_13;
		internal System.Windows.Forms.Label _lblAttrib_12;
		internal System.Windows.Forms.Label _lblAttrib_6;
		internal System.Windows.Forms.GroupBox Frame1;
		internal Microsoft.VisualBasic.Compatibility.VB6.ComboBoxArray cboProperty;
		internal Microsoft.VisualBasic.Compatibility.VB6.LabelArray lblAttrib;
		internal Microsoft.VisualBasic.Compatibility.VB6.TextBoxArray txtProperty;
		internal System.Windows.Forms.ContextMenuStrip PreviewPopup;
		internal System.Windows.Forms.ToolStripMenuItem mnuCopyClip;
		public System.Windows.Forms.PictureBox imgPreview;

		private static System.Drawing.Font CreateArialFont()
		{
			return new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		}

		private void SetupTextBox(System.Windows.Forms.TextBox textBox, short index, string name, System.Drawing.Point location, System.Drawing.Size size, int tabIndex, string tag)
		{
			textBox.AcceptsReturn = true;
			textBox.BackColor = System.Drawing.SystemColors.Window;
			textBox.Cursor = System.Windows.Forms.Cursors.IBeam;
			textBox.Font = CreateArialFont();
			textBox.ForeColor = System.Drawing.SystemColors.WindowText;
			txtProperty.SetIndex(textBox, index);
			textBox.Location = location;
			textBox.MaxLength = 0;
			textBox.Name = name;
			textBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			textBox.Size = size;
			textBox.TabIndex = tabIndex;
			textBox.Tag = tag;
		}

		private void SetupLabel(System.Windows.Forms.Label label, short index, string name, System.Drawing.Point location, System.Drawing.Size size, int tabIndex, string text, bool autoSize)
		{
			label.AutoSize = autoSize;
			label.BackColor = System.Drawing.SystemColors.Control;
			label.Cursor = System.Windows.Forms.Cursors.Default;
			label.Font = CreateArialFont();
			label.ForeColor = System.Drawing.SystemColors.ControlText;
			lblAttrib.SetIndex(label, index);
			label.Location = location;
			label.Name = name;
			label.RightToLeft = System.Windows.Forms.RightToLeft.No;
			label.Size = size;
			label.TabIndex = tabIndex;
			label.Text = text;
		}

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.Frame1 = new System.Windows.Forms.GroupBox();
			this.chkDirectVis = new System.Windows.Forms.CheckBox();
			this._txtProperty_14 = new System.Windows.Forms.TextBox();
			this._txtProperty_0 = new System.Windows.Forms.TextBox();
			this._txtProperty_6 = new System.Windows.Forms.TextBox();
			this._cboProperty_0 = new System.Windows.Forms.ComboBox();
			this._txtProperty_1 = new System.Windows.Forms.TextBox();
			this._txtProperty_2 = new System.Windows.Forms.TextBox();
			this._txtProperty_3 = new System.Windows.Forms.TextBox();
			this._txtProperty_4 = new System.Windows.Forms.TextBox();
			this._txtProperty_5 = new System.Windows.Forms.TextBox();
			this._txtProperty_13 = new System.Windows.Forms.TextBox();
			this._txtProperty_12 = new System.Windows.Forms.TextBox();
			this._txtProperty_11 = new System.Windows.Forms.TextBox();
			this._cboProperty_1 = new System.Windows.Forms.ComboBox();
			this._txtProperty_8 = new System.Windows.Forms.TextBox();
			this._txtProperty_9 = new System.Windows.Forms.TextBox();
			this._txtProperty_7 = new System.Windows.Forms.TextBox();
			this._txtProperty_10 = new System.Windows.Forms.TextBox();
			this.lblUnits = new System.Windows.Forms.Label();
			this._lblAttrib_1 = new System.Windows.Forms.Label();
			this.imgPreview = new System.Windows.Forms.PictureBox();
			this.PreviewPopup = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuCopyClip = new System.Windows.Forms.ToolStripMenuItem();
			this._lblAttrib_0 = new System.Windows.Forms.Label();
			this._lblAttrib_16 = new System.Windows.Forms.Label();
			this._lblAttrib_15 = new System.Windows.Forms.Label();
			this._lblAttrib_14 = new System.Windows.Forms.Label();
			this._lblAttrib_3 = new System.Windows.Forms.Label();
			this._lblAttrib_4 = new System.Windows.Forms.Label();
			this._lblAttrib_5 = new System.Windows.Forms.Label();
			this._lblAttrib_7 = new System.Windows.Forms.Label();
			this._lblAttrib_8 = new System.Windows.Forms.Label();
			this._lblAttrib_9 = new System.Windows.Forms.Label();
			this._lblAttrib_10 = new System.Windows.Forms.Label();
			this._lblAttrib_11 = new System.Windows.Forms.Label();
			this._lblAttrib_2 = new System.Windows.Forms.Label();
			this._lblAttrib_13 = new System.Windows.Forms.Label();
			this._lblAttrib_12 = new System.Windows.Forms.Label();
			this._lblAttrib_6 = new System.Windows.Forms.Label();
			this.cboProperty = new Microsoft.VisualBasic.Compatibility.VB6.ComboBoxArray(this.components);
			this.lblAttrib = new Microsoft.VisualBasic.Compatibility.VB6.LabelArray(this.components);
			this.txtProperty = new Microsoft.VisualBasic.Compatibility.VB6.TextBoxArray(this.components);
			this.Frame1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgPreview)).BeginInit();
			this.PreviewPopup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboProperty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAttrib)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProperty)).BeginInit();
			this.SuspendLayout();
			//
			// Frame1
			//
			this.Frame1.BackColor = System.Drawing.SystemColors.Control;
			this.Frame1.Controls.Add(this.chkDirectVis);
			this.Frame1.Controls.Add(this._txtProperty_14);
			this.Frame1.Controls.Add(this._txtProperty_0);
			this.Frame1.Controls.Add(this._txtProperty_6);
			this.Frame1.Controls.Add(this._cboProperty_0);
			this.Frame1.Controls.Add(this._txtProperty_1);
			this.Frame1.Controls.Add(this._txtProperty_2);
			this.Frame1.Controls.Add(this._txtProperty_3);
			this.Frame1.Controls.Add(this._txtProperty_4);
			this.Frame1.Controls.Add(this._txtProperty_5);
			this.Frame1.Controls.Add(this._txtProperty_13);
			this.Frame1.Controls.Add(this._txtProperty_12);
			this.Frame1.Controls.Add(this._txtProperty_11);
			this.Frame1.Controls.Add(this._cboProperty_1);
			this.Frame1.Controls.Add(this._txtProperty_8);
			this.Frame1.Controls.Add(this._txtProperty_9);
			this.Frame1.Controls.Add(this._txtProperty_7);
			this.Frame1.Controls.Add(this._txtProperty_10);
			this.Frame1.Controls.Add(this.lblUnits);
			this.Frame1.Controls.Add(this._lblAttrib_1);
			this.Frame1.Controls.Add(this.imgPreview);
			this.Frame1.Controls.Add(this._lblAttrib_0);
			this.Frame1.Controls.Add(this._lblAttrib_16);
			this.Frame1.Controls.Add(this._lblAttrib_15);
			this.Frame1.Controls.Add(this._lblAttrib_14);
			this.Frame1.Controls.Add(this._lblAttrib_3);
			this.Frame1.Controls.Add(this._lblAttrib_4);
			this.Frame1.Controls.Add(this._lblAttrib_5);
			this.Frame1.Controls.Add(this._lblAttrib_7);
			this.Frame1.Controls.Add(this._lblAttrib_8);
			this.Frame1.Controls.Add(this._lblAttrib_9);
			this.Frame1.Controls.Add(this._lblAttrib_10);
			this.Frame1.Controls.Add(this._lblAttrib_11);
			this.Frame1.Controls.Add(this._lblAttrib_2);
			this.Frame1.Controls.Add(this._lblAttrib_13);
			this.Frame1.Controls.Add(this._lblAttrib_12);
			this.Frame1.Controls.Add(this._lblAttrib_6);
			this.Frame1.Font = CreateArialFont();
			this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame1.Location = new System.Drawing.Point(8, 8);
			this.Frame1.Name = "Frame1";
			this.Frame1.Padding = new System.Windows.Forms.Padding(0);
			this.Frame1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame1.Size = new System.Drawing.Size(481, 305);
			this.Frame1.TabIndex = 17;
			this.Frame1.TabStop = false;
			this.Frame1.Text = "Attributes";
			//
			// chkDirectVis
			//
			this.chkDirectVis.BackColor = System.Drawing.SystemColors.Control;
			this.chkDirectVis.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkDirectVis.Font = CreateArialFont();
			this.chkDirectVis.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkDirectVis.Location = new System.Drawing.Point(153, 272);
			this.chkDirectVis.Name = "chkDirectVis";
			this.chkDirectVis.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkDirectVis.Size = new System.Drawing.Size(17, 25);
			this.chkDirectVis.TabIndex = 36;
			this.chkDirectVis.UseVisualStyleBackColor = false;
			this.chkDirectVis.CheckedChanged += new System.EventHandler(this.chkDirectVis_CheckStateChanged);
			//
			// text boxes
			//
			SetupTextBox(this._txtProperty_14, 14, "_txtProperty_14", new System.Drawing.Point(176, 273), new System.Drawing.Size(127, 20), 8, "Direction");
			SetupTextBox(this._txtProperty_0, 0, "_txtProperty_0", new System.Drawing.Point(16, 31), new System.Drawing.Size(150, 20), 0, "DTG");
			SetupTextBox(this._txtProperty_6, 6, "_txtProperty_6", new System.Drawing.Point(176, 31), new System.Drawing.Size(127, 20), 6, "Quantity");
			//
			// _cboProperty_0
			//
			this._cboProperty_0.BackColor = System.Drawing.SystemColors.Window;
			this._cboProperty_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._cboProperty_0.Font = CreateArialFont();
			this._cboProperty_0.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cboProperty.SetIndex(this._cboProperty_0, 0);
			this._cboProperty_0.Items.AddRange(new object[] { "+", "-", "+/-", "(+)", "(-)", "(+/-)" });
			this._cboProperty_0.Location = new System.Drawing.Point(319, 31);
			this._cboProperty_0.Name = "_cboProperty_0";
			this._cboProperty_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cboProperty_0.Size = new System.Drawing.Size(149, 22);
			this._cboProperty_0.TabIndex = 9;
			this._cboProperty_0.Tag = "Strength";
			this._cboProperty_0.SelectedIndexChanged += new System.EventHandler(this.cboProperty_SelectedIndexChanged);
			this._cboProperty_0.TextChanged += new System.EventHandler(this.cboProperty_TextChanged);
			SetupTextBox(this._txtProperty_1, 1, "_txtProperty_1", new System.Drawing.Point(16, 79), new System.Drawing.Size(57, 20), 1, "Alt_Depth");
			SetupTextBox(this._txtProperty_2, 2, "_txtProperty_2", new System.Drawing.Point(76, 79), new System.Drawing.Size(90, 20), 2, "Location");
			SetupTextBox(this._txtProperty_3, 3, "_txtProperty_3", new System.Drawing.Point(16, 128), new System.Drawing.Size(150, 20), 3, "Type");
			SetupTextBox(this._txtProperty_4, 4, "_txtProperty_4", new System.Drawing.Point(16, 176), new System.Drawing.Size(150, 20), 4, "Name");
			SetupTextBox(this._txtProperty_5, 5, "_txtProperty_5", new System.Drawing.Point(16, 224), new System.Drawing.Size(150, 20), 5, "Speed");
			SetupTextBox(this._txtProperty_13, 13, "_txtProperty_13", new System.Drawing.Point(401, 273), new System.Drawing.Size(68, 20), 16, "IFFSIF");
			SetupTextBox(this._txtProperty_12, 12, "_txtProperty_12", new System.Drawing.Point(319, 273), new System.Drawing.Size(69, 20), 15, "Signature");
			SetupTextBox(this._txtProperty_11, 11, "_txtProperty_11", new System.Drawing.Point(401, 224), new System.Drawing.Size(68, 20), 14, "Effective");
			//
			// _cboProperty_1
			//
			this._cboProperty_1.BackColor = System.Drawing.SystemColors.Window;
			this._cboProperty_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._cboProperty_1.Font = CreateArialFont();
			this._cboProperty_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cboProperty.SetIndex(this._cboProperty_1, 1);
			this._cboProperty_1.Items.AddRange(new object[] {
				"A1", "A2", "A3", "A4", "A5", "A6",
				"B1", "B2", "B3", "B4", "B5", "B6",
				"C1", "C2", "C3", "C4", "C5", "C6",
				"D1", "D2", "D3", "D4", "D5", "D6",
				"E1", "E2", "E3", "E4", "E5", "E6",
				"F1", "F2", "F3", "F4", "F5", "F6" });
			this._cboProperty_1.Location = new System.Drawing.Point(319, 224);
			this._cboProperty_1.Name = "_cboProperty_1";
			this._cboProperty_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cboProperty_1.Size = new System.Drawing.Size(69, 22);
			this._cboProperty_1.TabIndex = 13;
			this._cboProperty_1.Tag = "EvalRating";
			SetupTextBox(this._txtProperty_8, 8, "_txtProperty_8", new System.Drawing.Point(319, 79), new System.Drawing.Size(149, 20), 10, "Comment");
			SetupTextBox(this._txtProperty_9, 9, "_txtProperty_9", new System.Drawing.Point(319, 128), new System.Drawing.Size(149, 20), 11, "Info");
			SetupTextBox(this._txtProperty_7, 7, "_txtProperty_7", new System.Drawing.Point(176, 224), new System.Drawing.Size(127, 20), 7, "HQ");
			SetupTextBox(this._txtProperty_10, 10, "_txtProperty_10", new System.Drawing.Point(319, 176), new System.Drawing.Size(149, 20), 12, "Parent");
			//
			// lblUnits
			//
			this.lblUnits.AutoSize = true;
			this.lblUnits.BackColor = System.Drawing.SystemColors.Control;
			this.lblUnits.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblUnits.Font = CreateArialFont();
			this.lblUnits.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblUnits.Location = new System.Drawing.Point(248, 272);
			this.lblUnits.Name = "lblUnits";
			this.lblUnits.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblUnits.Size = new System.Drawing.Size(0, 14);
			this.lblUnits.TabIndex = 35;
			SetupLabel(this._lblAttrib_1, 1, "_lblAttrib_1", new System.Drawing.Point(176, 258), new System.Drawing.Size(115, 14), 34, "Direction (In Degrees):", true);
			//
			// imgPreview
			//
			this.imgPreview.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.imgPreview.ContextMenuStrip = this.PreviewPopup;
			this.imgPreview.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgPreview.Location = new System.Drawing.Point(176, 64);
			this.imgPreview.Name = "imgPreview";
			this.imgPreview.Size = new System.Drawing.Size(133, 133);
			this.imgPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.imgPreview.TabIndex = 37;
			this.imgPreview.TabStop = false;
			//
			// PreviewPopup
			//
			this.PreviewPopup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuCopyClip });
			this.PreviewPopup.Name = "ContextMenuStrip1";
			this.PreviewPopup.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.PreviewPopup.ShowImageMargin = false;
			this.PreviewPopup.Size = new System.Drawing.Size(147, 26);
			//
			// mnuCopyClip
			//
			this.mnuCopyClip.Name = "mnuCopyClip";
			this.mnuCopyClip.Size = new System.Drawing.Size(146, 22);
			this.mnuCopyClip.Text = "Copy to Clipboard";
			//
			// labels
			//
			SetupLabel(this._lblAttrib_0, 0, "_lblAttrib_0", new System.Drawing.Point(176, 16), new System.Drawing.Size(50, 14), 33, "Quantity:", true);
			this._lblAttrib_0.TextAlign = System.Drawing.ContentAlignment.TopRight;
			SetupLabel(this._lblAttrib_16, 16, "_lblAttrib_16", new System.Drawing.Point(401, 257), new System.Drawing.Size(43, 14), 32, "IFF/SIF:", false);
			SetupLabel(this._lblAttrib_15, 15, "_lblAttrib_15", new System.Drawing.Point(319, 258), new System.Drawing.Size(56, 14), 31, "Signature:", true);
			SetupLabel(this._lblAttrib_14, 14, "_lblAttrib_14", new System.Drawing.Point(401, 209), new System.Drawing.Size(77, 14), 30, "Effectiveness:", true);
			SetupLabel(this._lblAttrib_3, 3, "_lblAttrib_3", new System.Drawing.Point(319, 16), new System.Drawing.Size(51, 14), 29, "Strength:", true);
			SetupLabel(this._lblAttrib_4, 4, "_lblAttrib_4", new System.Drawing.Point(319, 64), new System.Drawing.Size(54, 14), 28, "Comment:", true);
			SetupLabel(this._lblAttrib_5, 5, "_lblAttrib_5", new System.Drawing.Point(319, 112), new System.Drawing.Size(55, 14), 27, "More Info:", true);
			SetupLabel(this._lblAttrib_7, 7, "_lblAttrib_7", new System.Drawing.Point(319, 209), new System.Drawing.Size(40, 14), 26, "Rating:", true);
			SetupLabel(this._lblAttrib_8, 8, "_lblAttrib_8", new System.Drawing.Point(176, 208), new System.Drawing.Size(25, 14), 25, "HQ:", true);
			SetupLabel(this._lblAttrib_9, 9, "_lblAttrib_9", new System.Drawing.Point(16, 209), new System.Drawing.Size(41, 14), 24, "Speed:", true);
			SetupLabel(this._lblAttrib_10, 10, "_lblAttrib_10", new System.Drawing.Point(16, 161), new System.Drawing.Size(37, 14), 23, "Name:", true);
			SetupLabel(this._lblAttrib_11, 11, "_lblAttrib_11", new System.Drawing.Point(16, 112), new System.Drawing.Size(34, 14), 22, "Type:", true);
			SetupLabel(this._lblAttrib_2, 2, "_lblAttrib_2", new System.Drawing.Point(16, 17), new System.Drawing.Size(57, 14), 21, "Date/Time:", true);
			SetupLabel(this._lblAttrib_13, 13, "_lblAttrib_13", new System.Drawing.Point(76, 64), new System.Drawing.Size(51, 14), 20, "Location:", true);
			SetupLabel(this._lblAttrib_12, 12, "_lblAttrib_12", new System.Drawing.Point(16, 64), new System.Drawing.Size(54, 14), 19, "Alt/Depth:", true);
			SetupLabel(this._lblAttrib_6, 6, "_lblAttrib_6", new System.Drawing.Point(319, 161), new System.Drawing.Size(41, 14), 18, "Parent:", true);
			//
			// EditForceElementLabels
			//
			this.Controls.Add(this.Frame1);
			this.Font = CreateArialFont();
			this.Name = "EditForceElementLabels";
			this.Size = new System.Drawing.Size(497, 321);
			this.Frame1.ResumeLayout(false);
			this.Frame1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgPreview)).EndInit();
			this.PreviewPopup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cboProperty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAttrib)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProperty)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
