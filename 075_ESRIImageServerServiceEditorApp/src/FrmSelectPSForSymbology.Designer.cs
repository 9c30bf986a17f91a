namespace ESRI.ImageServer.ServiceEditorApp
{
	[global::System.Runtime.InteropServices.Guid("FFED393A-A25A-373C-B009-23E5FFC576F2")]
	public class FrmSelectPSForSymbology : global::System.Windows.Forms.Form
	{
		private global::System.ComponentModel.IContainer components;
		#region Constructor
		public FrmSelectPSForSymbology(): base()
		{
			InitializeComponent();
		}
		
		#endregion
		
		#region "Dispose"
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region "Windows Form Designer generated code"

		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.uiBtnOk = new System.Windows.Forms.Button();
			this.uiCmdCancel = new System.Windows.Forms.Button();
			this.UICboPixelSize = new System.Windows.Forms.ComboBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//'uiBtnOk
			this.uiBtnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.uiBtnOk.Location = new System.Drawing.Point(91, 67);
			this.uiBtnOk.Name = "uiBtnOk";
			this.uiBtnOk.Size = new System.Drawing.Size(64, 24);
			this.uiBtnOk.TabIndex = 1;
			this.uiBtnOk.Text = "&OK";
			//'uiCmdCancel
			this.uiCmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.uiCmdCancel.Location = new System.Drawing.Point(163, 67);
			this.uiCmdCancel.Name = "uiCmdCancel";
			this.uiCmdCancel.Size = new System.Drawing.Size(64, 24);
			this.uiCmdCancel.TabIndex = 4;
			this.uiCmdCancel.Text = "&Cancel";
			//'UICboPixelSize
			this.UICboPixelSize.Items.AddRange(new object[]{
				"LoPS",
				"HiPS",
				"MinPS",
				"MaxPS"
			});
			this.UICboPixelSize.Location = new System.Drawing.Point(90, 17);
			this.UICboPixelSize.Name = "UICboPixelSize";
			this.UICboPixelSize.Size = new System.Drawing.Size(190, 21);
			this.UICboPixelSize.TabIndex = 0;
			this.UICboPixelSize.Text = "LoPS";
			//'Label1
			this.Label1.Location = new System.Drawing.Point(16, 18);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(88, 15);
			this.Label1.TabIndex = 5;
			this.Label1.Text = "Pixel Size:";
			//'FrmSelectPSForSymbology
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(296, 101);
			this.Controls.Add(this.UICboPixelSize);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.uiCmdCancel);
			this.Controls.Add(this.uiBtnOk);
			this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmSelectPSForSymbology";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Select Pixel Size Field";
			this.TopMost = true;
			this.ResumeLayout(false);
		}
		private global::System.Windows.Forms.Button _uiBtnOk;
		
		internal virtual global::System.Windows.Forms.Button uiBtnOk
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return this._uiBtnOk; }
			
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { this._uiBtnOk = value; }
		}
		
		private global::System.Windows.Forms.Label _Label1;
		
		internal virtual global::System.Windows.Forms.Label Label1
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return this._Label1; }
			
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { this._Label1 = value; }
		}
		
		private global::System.Windows.Forms.Button _uiCmdCancel;
		
		internal virtual global::System.Windows.Forms.Button uiCmdCancel
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return this._uiCmdCancel; }
			
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { this._uiCmdCancel = value; }
		}
		
		private global::System.Windows.Forms.ComboBox _UICboPixelSize;
		
		internal virtual global::System.Windows.Forms.ComboBox UICboPixelSize
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return this._UICboPixelSize; }
			
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { this._UICboPixelSize = value; }
		}
		#endregion
	}
}
