/*
 * A Windows Forms dialog holding one 56×56 button, a save-file dialog and a help provider, all
 * created in InitializeComponent. The constructor hooks the Load event and then builds the
 * controls, and Dispose releases the components container before handing off to the base form.
 * Each control lives in a private field reached through an internal virtual property whose setter
 * is synchronized.
 */
#pragma warning disable 1591

namespace ESRI.ImageServer.ServiceEditorApp
{
	using System;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	[Guid("A05754D9-4A23-3F3D-999B-573BC37F1F77")]
	public class DialogForm : Form
	{
		#region "Windows Form Designer generated code "

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
        [AccessedThroughProperty("uiSaveDialog")]
        private SaveFileDialog _uiSaveDialog;
				
		[AccessedThroughProperty("uiHlpProvider")]
		private HelpProvider _uiHlpProvider;
		
		[AccessedThroughProperty("Button1")]
		private Button _Button1;
		
		public DialogForm()
		{
			// The Load event is raised later, before the form is first shown, so subscribing ahead
			// of InitializeComponent still catches it.
			Load += DialogForm_Load;
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// InitializeComponent never assigns components, so it stays null and this branch
				// is skipped; the null check keeps Dispose from throwing.
				if (! (components == null))
				{
					components.Dispose();
				}
			}
			// The base Form disposes its window handle and the controls in its Controls
			// collection, which includes Button1.
			base.Dispose(disposing);
		}

        internal virtual SaveFileDialog uiSaveDialog
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _uiSaveDialog;
            }
            // Synchronized locks on this instance for the duration of the setter; the getter takes
            // no lock.
            [MethodImpl( MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _uiSaveDialog = value;
            }
        }
        internal virtual HelpProvider uiHlpProvider
		{
            [global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _uiHlpProvider;
			}
            [MethodImpl( MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_uiHlpProvider = value;
			}
		}

		internal virtual Button Button1
		{
            [global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Button1;
			}
            [MethodImpl( MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_Button1 = value;
			}
		}


		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.uiSaveDialog = new System.Windows.Forms.SaveFileDialog();
            this.uiHlpProvider = new System.Windows.Forms.HelpProvider();
            this.Button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //Button1
            //
            this.Button1.Location = new System.Drawing.Point(208, 184);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(56, 56);
            this.Button1.TabIndex = 0;
            this.Button1.Text = "Button1";
            //DialogForm
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Controls.Add(this.Button1);
            this.Name = "DialogForm";
            this.Text = "DialogForm";
            this.ResumeLayout(false);

		}

		#endregion

		private void DialogForm_Load(object sender, System.EventArgs e)
		{

		}
	}
}
