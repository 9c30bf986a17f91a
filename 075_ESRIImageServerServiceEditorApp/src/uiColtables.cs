/*
 * Small fixed dialog with a drop-down list labelled as the source to copy geometry from, plus OK
 * and Cancel buttons. OK only hides the form, so the instance and the combo's selection stay
 * available to whoever showed it, while Cancel closes it. The class adds no items to the combo
 * itself. Both buttons also carry a DialogResult, so a modal caller can tell which one ended the
 * dialog.
 */
using System;
#pragma warning disable 1591

namespace ESRI.ImageServer.ServiceEditorApp
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class uiColtables : System.Windows.Forms.Form
    {

        [System.Diagnostics.DebuggerNonUserCode()]
        public uiColtables()
        {
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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
            this.uiGeomCbo = new System.Windows.Forms.ComboBox();
            this.uiGeomLbl = new System.Windows.Forms.Label();
            this.uiOK = new System.Windows.Forms.Button();
            this.uiCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            //uiGeomCbo
            //
            this.uiGeomCbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uiGeomCbo.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.uiGeomCbo.Location = new System.Drawing.Point(132, 10);
            this.uiGeomCbo.Name = "uiGeomCbo";
            this.uiGeomCbo.Size = new System.Drawing.Size(174, 21);
            this.uiGeomCbo.TabIndex = 3;
            //
            //uiGeomLbl
            //
            this.uiGeomLbl.AutoSize = true;
            this.uiGeomLbl.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.uiGeomLbl.Location = new System.Drawing.Point(16, 13);
            this.uiGeomLbl.Name = "uiGeomLbl";
            this.uiGeomLbl.Size = new System.Drawing.Size(110, 13);
            this.uiGeomLbl.TabIndex = 2;
            this.uiGeomLbl.Text = "Copy geometry from:";
            //
            //uiOK
            //
            this.uiOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiOK.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.uiOK.Location = new System.Drawing.Point(202, 37);
            this.uiOK.Name = "uiOK";
            this.uiOK.Size = new System.Drawing.Size(49, 21);
            this.uiOK.TabIndex = 4;
            this.uiOK.Text = "&OK";
            this.uiOK.UseVisualStyleBackColor = true;
            //
            //uiCancel
            //
            this.uiCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiCancel.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.uiCancel.Location = new System.Drawing.Point(257, 37);
            this.uiCancel.Name = "uiCancel";
            this.uiCancel.Size = new System.Drawing.Size(49, 21);
            this.uiCancel.TabIndex = 5;
            this.uiCancel.Text = "&Cancel";
            this.uiCancel.UseVisualStyleBackColor = true;
            //
            //uiColtables
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(318, 61);
            this.Controls.Add(this.uiCancel);
            this.Controls.Add(this.uiOK);
            this.Controls.Add(this.uiGeomCbo);
            this.Controls.Add(this.uiGeomLbl);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "uiColtables";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Joined tables";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// uiGeomCbo uses the DropDownList style, so SelectedItem can only be one of the items in
        /// its list, or null when nothing is chosen.
        /// </summary>
        internal virtual System.Windows.Forms.ComboBox uiGeomCbo { [System.Diagnostics.DebuggerNonUserCode()] get { return this._uiGeomCbo; } [System.Diagnostics.DebuggerNonUserCode()][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { this._uiGeomCbo = value; } }
        private System.Windows.Forms.ComboBox _uiGeomCbo;
        internal virtual System.Windows.Forms.Label uiGeomLbl { [System.Diagnostics.DebuggerNonUserCode()] get { return this._uiGeomLbl; } [System.Diagnostics.DebuggerNonUserCode()][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { this._uiGeomLbl = value; } }
        private System.Windows.Forms.Label _uiGeomLbl;

        /// <summary>
        /// The setter moves Click from the old button to the new one, so replacing the button keeps
        /// exactly one uiOK_Click subscription.
        /// </summary>
        internal virtual System.Windows.Forms.Button uiOK
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._uiOK;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_uiOK != null)
                {
                    _uiOK.Click -= uiOK_Click;
                }
                this._uiOK = value;
                if (_uiOK != null)
                {
                    _uiOK.Click += uiOK_Click;
                }
            }
        }
        /// <summary>
        /// Same rewiring as uiOK, here for uiCancel_Click.
        /// </summary>
        internal virtual System.Windows.Forms.Button uiCancel
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._uiCancel;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_uiCancel != null)
                {
                    _uiCancel.Click -= uiCancel_Click;
                }
                this._uiCancel = value;
                if (_uiCancel != null)
                {
                    _uiCancel.Click += uiCancel_Click;
                }
            }
        }
        private System.Windows.Forms.Button _uiOK;

        private System.Windows.Forms.Button _uiCancel;

        private void uiOK_Click(object sender, System.EventArgs e)
        {
            // Hide rather than Close leaves the form and its selection in place for the caller to
            // read.
            this.Hide();
        }

        private void uiCancel_Click(object sender, System.EventArgs e)
        {
            // Close raises the usual closing events. Because the button's DialogResult is Cancel,
            // a modal caller sees Cancel.
            Close();
        }
#pragma warning restore 1591
    }
}
