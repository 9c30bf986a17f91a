namespace CaseUI.SchemaGenerationWizard
{
    internal partial class SelExistingObjForm
    {
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ToolTip ToolTip1;
        public System.Windows.Forms.Button cmdCancel;
        public System.Windows.Forms.Button cmdOK;
        public System.Windows.Forms.ListBox lstCompatObjs;
        public System.Windows.Forms.Label lblCompatObjs;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.lstCompatObjs = new System.Windows.Forms.ListBox();
            this.lblCompatObjs = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.BackColor = System.Drawing.SystemColors.Control;
            this.cmdCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdCancel.Location = new System.Drawing.Point(174, 154);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdCancel.Size = new System.Drawing.Size(64, 28);
            this.cmdCancel.TabIndex = 6;
            this.cmdCancel.Tag = "4629";
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.BackColor = System.Drawing.SystemColors.Control;
            this.cmdOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdOK.Location = new System.Drawing.Point(104, 154);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdOK.Size = new System.Drawing.Size(64, 28);
            this.cmdOK.TabIndex = 5;
            this.cmdOK.Tag = "4628";
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = false;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // lstCompatObjs
            // 
            this.lstCompatObjs.BackColor = System.Drawing.SystemColors.Window;
            this.lstCompatObjs.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstCompatObjs.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lstCompatObjs.Location = new System.Drawing.Point(15, 36);
            this.lstCompatObjs.Name = "lstCompatObjs";
            this.lstCompatObjs.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lstCompatObjs.Size = new System.Drawing.Size(223, 108);
            this.lstCompatObjs.Sorted = true;
            this.lstCompatObjs.TabIndex = 4;
            this.lstCompatObjs.SelectedIndexChanged += new System.EventHandler(this.lstCompatObjs_SelectedIndexChanged);
            this.lstCompatObjs.DoubleClick += new System.EventHandler(this.lstCompatObjs_DoubleClick);
            // 
            // lblCompatObjs
            // 
            this.lblCompatObjs.BackColor = System.Drawing.SystemColors.Control;
            this.lblCompatObjs.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblCompatObjs.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCompatObjs.Location = new System.Drawing.Point(12, 9);
            this.lblCompatObjs.Name = "lblCompatObjs";
            this.lblCompatObjs.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCompatObjs.Size = new System.Drawing.Size(226, 19);
            this.lblCompatObjs.TabIndex = 7;
            this.lblCompatObjs.Tag = "4627";
            this.lblCompatObjs.Text = "Select the existing object:";
            // 
            // SelExistingObjForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 194);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.lstCompatObjs);
            this.Controls.Add(this.lblCompatObjs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelExistingObj";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Existing Object";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSelExistingObj_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
