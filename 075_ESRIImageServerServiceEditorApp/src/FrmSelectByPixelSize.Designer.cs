namespace ESRI.ImageServer.ServiceEditorApp
{
	[global::System.Runtime.InteropServices.Guid("B6F19B3A-36C9-367E-A39D-60E232D63C56")]
	public class FrmSelectByPixelSize : global::System.Windows.Forms.Form
	{
		private global::System.ComponentModel.IContainer components;
		#region Constructor
		public FrmSelectByPixelSize(): base()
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
			this.Label2 = new System.Windows.Forms.Label();
			this.uiTxtPixelSize = new System.Windows.Forms.TextBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.txtUIQueryFilter = new System.Windows.Forms.TextBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.uiCboMethod = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			//'uiBtnOk
			this.uiBtnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.uiBtnOk.Location = new System.Drawing.Point(91, 147);
			this.uiBtnOk.Name = "uiBtnOk";
			this.uiBtnOk.Size = new System.Drawing.Size(64, 24);
			this.uiBtnOk.TabIndex = 4;
			this.uiBtnOk.Text = "&OK";
			//'uiCmdCancel
			this.uiCmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.uiCmdCancel.Location = new System.Drawing.Point(163, 147);
			this.uiCmdCancel.Name = "uiCmdCancel";
			this.uiCmdCancel.Size = new System.Drawing.Size(64, 24);
			this.uiCmdCancel.TabIndex = 5;
			this.uiCmdCancel.Text = "&Cancel";
			//'UICboPixelSize
			this.UICboPixelSize.Items.AddRange(new object[]{
				"LoPS/HiPS",
				"MinPS/MaxPS"
			});
			this.UICboPixelSize.Location = new System.Drawing.Point(82, 37);
			this.UICboPixelSize.Name = "UICboPixelSize";
			this.UICboPixelSize.Size = new System.Drawing.Size(190, 21);
			this.UICboPixelSize.TabIndex = 1;
			this.UICboPixelSize.Text = "LoPS/HiPS";
			//'Label1
			this.Label1.Location = new System.Drawing.Point(8, 40);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(56, 15);
			this.Label1.TabIndex = 5;
			this.Label1.Text = "Field";
			//'Label2
			this.Label2.Location = new System.Drawing.Point(8, 8);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(56, 15);
			this.Label2.TabIndex = 6;
			this.Label2.Text = "Pixel Size";
			//'uiTxtPixelSize
			this.uiTxtPixelSize.Location = new System.Drawing.Point(82, 8);
			this.uiTxtPixelSize.Name = "uiTxtPixelSize";
			this.uiTxtPixelSize.Size = new System.Drawing.Size(190, 21);
			this.uiTxtPixelSize.TabIndex = 0;
			this.uiTxtPixelSize.Text = "";
			//'Label3
			this.Label3.Location = new System.Drawing.Point(8, 93);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(56, 15);
			this.Label3.TabIndex = 8;
			this.Label3.Text = "Query";
			//'txtUIQueryFilter
			this.txtUIQueryFilter.Location = new System.Drawing.Point(80, 93);
			this.txtUIQueryFilter.Multiline = true;
			this.txtUIQueryFilter.Name = "txtUIQueryFilter";
			this.txtUIQueryFilter.Size = new System.Drawing.Size(190, 40);
			this.txtUIQueryFilter.TabIndex = 3;
			this.txtUIQueryFilter.Text = "";
			//'Label4
			this.Label4.Location = new System.Drawing.Point(8, 64);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(56, 15);
			this.Label4.TabIndex = 9;
			this.Label4.Text = "Method";
			//'uiCboMethod
			this.uiCboMethod.Items.AddRange(new object[]{
				"Create a new selection",
				"Add to current selection",
				"Remove from current selection",
				"Select from current selection"
			});
			this.uiCboMethod.Location = new System.Drawing.Point(81, 64);
			this.uiCboMethod.Name = "uiCboMethod";
			this.uiCboMethod.Size = new System.Drawing.Size(190, 21);
			this.uiCboMethod.TabIndex = 2;
			this.uiCboMethod.Text = "Create a new selection";
			//'FrmSelectByPixelSize
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(290, 183);
			this.Controls.Add(this.uiCboMethod);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.txtUIQueryFilter);
			this.Controls.Add(this.uiTxtPixelSize);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.UICboPixelSize);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.uiCmdCancel);
			this.Controls.Add(this.uiBtnOk);
			this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmSelectByPixelSize";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Select by Pixel Size";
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
			set
			{
				if ((this._UICboPixelSize != null))
				{
					this._UICboPixelSize.SelectedIndexChanged -= this.UICboPixelSize_SelectedIndexChanged;
				}
				this._UICboPixelSize = value;
				if ((this._UICboPixelSize != null))
				{
					this._UICboPixelSize.SelectedIndexChanged += this.UICboPixelSize_SelectedIndexChanged;
				}
			}
		}
		
		private global::System.Windows.Forms.Label _Label2;
		
		internal virtual global::System.Windows.Forms.Label Label2
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return this._Label2; }
			
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { this._Label2 = value; }
		}
		
		private global::System.Windows.Forms.Label _Label3;
		
		internal virtual global::System.Windows.Forms.Label Label3
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return this._Label3; }
			
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { this._Label3 = value; }
		}
		
		private global::System.Windows.Forms.TextBox _uiTxtPixelSize;
		
		internal virtual global::System.Windows.Forms.TextBox uiTxtPixelSize
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return this._uiTxtPixelSize; }
			
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if ((this._uiTxtPixelSize != null))
				{
					this._uiTxtPixelSize.TextChanged -= this.uiTxtPixelSize_TextChanged;
				}
				this._uiTxtPixelSize = value;
				if ((this._uiTxtPixelSize != null))
				{
					this._uiTxtPixelSize.TextChanged += this.uiTxtPixelSize_TextChanged;
				}
			}
		}
		
		private global::System.Windows.Forms.TextBox _txtUIQueryFilter;
		
		internal virtual global::System.Windows.Forms.TextBox txtUIQueryFilter
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return this._txtUIQueryFilter; }
			
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { this._txtUIQueryFilter = value; }
		}
		
		private global::System.Windows.Forms.Label _Label4;
		
		internal virtual global::System.Windows.Forms.Label Label4
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return this._Label4; }
			
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { this._Label4 = value; }
		}
		
		private global::System.Windows.Forms.ComboBox _uiCboMethod;
		
		internal virtual global::System.Windows.Forms.ComboBox uiCboMethod
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return this._uiCboMethod; }
			
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { this._uiCboMethod = value; }
		}
		#endregion
        #region UI event handlers
        void UICboPixelSize_SelectedIndexChanged(object sender, global::System.EventArgs e)
        {
            this.UpdateQueryFilter();
        }
        void uiTxtPixelSize_TextChanged(object sender, global::System.EventArgs e)
        {
            this.UpdateQueryFilter();
        }
        #endregion

        #region Query filter
        private void UpdateQueryFilter()
        {
            try
            {
                if (string.Compare(this.UICboPixelSize.Text.ToUpper().Trim(), "LOPS/HIPS") == 0)
                {
                    this.txtUIQueryFilter.Text = "LoPS <= " + global::Microsoft.VisualBasic.Conversion.Val(this.uiTxtPixelSize.Text).ToString()
                        + " And HiPS >= " + global::Microsoft.VisualBasic.Conversion.Val(this.uiTxtPixelSize.Text).ToString();
                    return;
                }
                this.txtUIQueryFilter.Text = "MinPS <= " + global::Microsoft.VisualBasic.Conversion.Val(this.uiTxtPixelSize.Text).ToString()
                    + " And MaxPS >= " + global::Microsoft.VisualBasic.Conversion.Val(this.uiTxtPixelSize.Text).ToString();
            }
            catch (global::System.Exception ex)
            {
                global::Microsoft.VisualBasic.Interaction.MsgBox(ex.Message.ToString(), global::Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
            }
        }
        #endregion
    }
}
