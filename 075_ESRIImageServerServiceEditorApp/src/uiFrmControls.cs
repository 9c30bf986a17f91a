using System;
using System.Runtime.InteropServices;
#pragma warning disable 1591

namespace ESRI.ImageServer.ServiceEditorApp
{
    /// <summary>
    /// Form holding only a "Layer:" label. The fixed Guid keeps its COM identity stable across
    /// builds.
    /// </summary>
    [Guid("6A832E53-72C5-394B-A35D-A6CE310AB9B1")]
    public class uiFrmControls : System.Windows.Forms.Form
    {

        public uiFrmControls()
        {
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.uiTargetLbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            //uiTargetLbl
            //
            this.uiTargetLbl.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.uiTargetLbl.Location = new System.Drawing.Point(24, 24);
            this.uiTargetLbl.Name = "uiTargetLbl";
            this.uiTargetLbl.Size = new System.Drawing.Size(36, 20);
            this.uiTargetLbl.TabIndex = 1;
            this.uiTargetLbl.Text = "Layer:";
            this.uiTargetLbl.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            //
            //uiFrmControls
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Controls.Add(this.uiTargetLbl);
            this.Name = "uiFrmControls";
            this.Text = "Form1";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// No events are hooked, so the setter only swaps the field. Synchronized serializes
        /// concurrent assignments.
        /// </summary>
        internal virtual System.Windows.Forms.Label uiTargetLbl { [System.Diagnostics.DebuggerNonUserCode()] get { return this._uiTargetLbl; } [System.Diagnostics.DebuggerNonUserCode()][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { this._uiTargetLbl = value; } }
        private System.Windows.Forms.Label _uiTargetLbl;
#pragma warning restore 1591
    }
}
