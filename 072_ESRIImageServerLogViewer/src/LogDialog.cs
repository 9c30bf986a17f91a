/*
 * Shows a maximized "Log Viewer" window holding one read-only data grid that stretches with the
 * form on every edge. The constructor hooks the Load event and then builds the grid through the
 * designer routine.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ImageServer.GeneralUtility;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace ESRI.ImageServer.LogViewer
{	
	public class LogDialog : Form
	{
		private ESRI.ImageServer.GeneralUtility.Status Status;
		private string myfilename;
		private System.Windows.Forms.DataGrid _uiDataGrid;

		private System.ComponentModel.IContainer components = null;

		#region DialogStatus
		public enum StatusID
		{
			OK = 47104,
			FailedToInit = 47105,
			ItemNotfound = 47106,
			Undefined = 47359
		}
		#endregion DialogStatus

		public LogDialog()
		{
			// Subscribing before InitializeComponent is harmless, since Load is raised only when
			// the form is first shown.
			Load += new System.EventHandler(this.Main_Load);
			InitializeComponent();
		}
		
		/// <summary>
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container is never created here, so it stays null and only the base
			// disposal runs.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region WindowsFormsDesigner

		internal virtual System.Windows.Forms.DataGrid uiDataGrid {
		    get {
		        return this._uiDataGrid;
		    }
		    // Synchronized makes the setter lock on this form instance while it assigns the
		    // backing field.
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set {
		        this._uiDataGrid = value;
		    }
		}
        /// <summary>
        /// Required by the Windows.Forms Designer
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.uiDataGrid = new System.Windows.Forms.DataGrid();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // uiDataGrid
            // 
            this.uiDataGrid.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.uiDataGrid.DataMember = "";
            this.uiDataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.uiDataGrid.Location = new System.Drawing.Point(0, 0);
            this.uiDataGrid.Name = "uiDataGrid";
            this.uiDataGrid.ReadOnly = true;
            this.uiDataGrid.Size = new System.Drawing.Size(544, 360);
            this.uiDataGrid.TabIndex = 0;
            // 
            // LogDialog
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(544, 365);
            this.Controls.Add(this.uiDataGrid);
            this.Name = "LogDialog";
            this.Text = "Log Viewer";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.uiDataGrid)).EndInit();
            this.ResumeLayout(false);

        }

		#endregion

		#region End User Code

		/// <summary>
		/// The handler is empty, so loading does nothing beyond the designer setup.
		/// </summary>
		private void Main_Load(object sender, System.EventArgs e)
		{

		}

		#endregion
	}

}
