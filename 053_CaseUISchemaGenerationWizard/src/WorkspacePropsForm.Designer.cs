using ESRI.ArcGIS.CaseTools;
namespace CaseUI.SchemaGenerationWizard
{
    partial class WorkspacePropsForm : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ToolTip ToolTip1;
        public System.Windows.Forms.ColumnHeader _lvwCodes_ColumnHeader_1;
        public System.Windows.Forms.ColumnHeader _lvwCodes_ColumnHeader_2;
        public System.Windows.Forms.ColumnHeader _lvwDomainProps_ColumnHeader_1;
        public System.Windows.Forms.ColumnHeader _lvwDomainProps_ColumnHeader_2;
        public System.Windows.Forms.ListView lvwCodes;
        public System.Windows.Forms.GroupBox fraDomainProps;
        public System.Windows.Forms.ListView lvwDomainProps;
        public System.Windows.Forms.Label Label1;
        public System.Windows.Forms.ColumnHeader _lvwDomains_ColumnHeader_2;
        public System.Windows.Forms.Button cmdOK;
        public System.Windows.Forms.PictureBox picHelpIcon;
        public System.Windows.Forms.ListView lvwDomains;
        public System.Windows.Forms.ColumnHeader _lvwDomains_ColumnHeader_1;
        public System.Windows.Forms.Label lblDomains;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkspacePropsForm));
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this._lvwCodes_ColumnHeader_1 = new System.Windows.Forms.ColumnHeader();
            this._lvwCodes_ColumnHeader_2 = new System.Windows.Forms.ColumnHeader();
            this._lvwDomainProps_ColumnHeader_1 = new System.Windows.Forms.ColumnHeader();
            this._lvwDomainProps_ColumnHeader_2 = new System.Windows.Forms.ColumnHeader();
            this.lvwCodes = new System.Windows.Forms.ListView();
            this.fraDomainProps = new System.Windows.Forms.GroupBox();
            this.lvwDomainProps = new System.Windows.Forms.ListView();
            this.Label1 = new System.Windows.Forms.Label();
            this._lvwDomains_ColumnHeader_2 = new System.Windows.Forms.ColumnHeader();
            this.cmdOK = new System.Windows.Forms.Button();
            this.picHelpIcon = new System.Windows.Forms.PictureBox();
            this.lvwDomains = new System.Windows.Forms.ListView();
            this._lvwDomains_ColumnHeader_1 = new System.Windows.Forms.ColumnHeader();
            this.lblDomains = new System.Windows.Forms.Label();
            this.fraDomainProps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // _lvwCodes_ColumnHeader_1
            // 
            this._lvwCodes_ColumnHeader_1.Tag = "5631";
            this._lvwCodes_ColumnHeader_1.Text = "Code";
            this._lvwCodes_ColumnHeader_1.Width = 194;
            // 
            // _lvwCodes_ColumnHeader_2
            // 
            this._lvwCodes_ColumnHeader_2.Tag = "5632";
            this._lvwCodes_ColumnHeader_2.Text = "Description";
            this._lvwCodes_ColumnHeader_2.Width = 353;
            // 
            // _lvwDomainProps_ColumnHeader_1
            // 
            this._lvwDomainProps_ColumnHeader_1.Width = 194;
            // 
            // _lvwDomainProps_ColumnHeader_2
            // 
            this._lvwDomainProps_ColumnHeader_2.Width = 353;
            // 
            // lvwCodes
            // 
            this.lvwCodes.BackColor = System.Drawing.SystemColors.Window;
            this.lvwCodes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this._lvwCodes_ColumnHeader_1,
            this._lvwCodes_ColumnHeader_2});
            this.lvwCodes.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lvwCodes.FullRowSelect = true;
            this.lvwCodes.GridLines = true;
            this.lvwCodes.Location = new System.Drawing.Point(3, 166);
            this.lvwCodes.Name = "lvwCodes";
            this.lvwCodes.Size = new System.Drawing.Size(376, 135);
            this.lvwCodes.TabIndex = 2;
            this.lvwCodes.UseCompatibleStateImageBehavior = false;
            this.lvwCodes.View = System.Windows.Forms.View.Details;
            // 
            // fraDomainProps
            // 
            this.fraDomainProps.BackColor = System.Drawing.SystemColors.Control;
            this.fraDomainProps.Controls.Add(this.lvwCodes);
            this.fraDomainProps.Controls.Add(this.lvwDomainProps);
            this.fraDomainProps.Controls.Add(this.Label1);
            this.fraDomainProps.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fraDomainProps.Location = new System.Drawing.Point(12, 168);
            this.fraDomainProps.Name = "fraDomainProps";
            this.fraDomainProps.Padding = new System.Windows.Forms.Padding(0);
            this.fraDomainProps.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fraDomainProps.Size = new System.Drawing.Size(382, 304);
            this.fraDomainProps.TabIndex = 8;
            this.fraDomainProps.TabStop = false;
            this.fraDomainProps.Tag = "5623";
            this.fraDomainProps.Text = "Domain Properties";
            // 
            // lvwDomainProps
            // 
            this.lvwDomainProps.BackColor = System.Drawing.SystemColors.Window;
            this.lvwDomainProps.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvwDomainProps.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this._lvwDomainProps_ColumnHeader_1,
            this._lvwDomainProps_ColumnHeader_2});
            this.lvwDomainProps.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lvwDomainProps.FullRowSelect = true;
            this.lvwDomainProps.GridLines = true;
            this.lvwDomainProps.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwDomainProps.Location = new System.Drawing.Point(3, 16);
            this.lvwDomainProps.Name = "lvwDomainProps";
            this.lvwDomainProps.Size = new System.Drawing.Size(376, 125);
            this.lvwDomainProps.TabIndex = 1;
            this.lvwDomainProps.UseCompatibleStateImageBehavior = false;
            this.lvwDomainProps.View = System.Windows.Forms.View.Details;
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label1.Location = new System.Drawing.Point(20, 144);
            this.Label1.Name = "Label1";
            this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label1.Size = new System.Drawing.Size(154, 19);
            this.Label1.TabIndex = 3;
            this.Label1.Tag = "5630";
            this.Label1.Text = "Coded Values:";
            // 
            // _lvwDomains_ColumnHeader_2
            // 
            this._lvwDomains_ColumnHeader_2.Tag = "5622";
            this._lvwDomains_ColumnHeader_2.Text = "Description";
            this._lvwDomains_ColumnHeader_2.Width = 293;
            // 
            // cmdOK
            // 
            this.cmdOK.BackColor = System.Drawing.SystemColors.Control;
            this.cmdOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdOK.Location = new System.Drawing.Point(323, 476);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdOK.Size = new System.Drawing.Size(71, 25);
            this.cmdOK.TabIndex = 12;
            this.cmdOK.Tag = "5634";
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = false;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // picHelpIcon
            // 
            this.picHelpIcon.BackColor = System.Drawing.SystemColors.Window;
            this.picHelpIcon.Cursor = System.Windows.Forms.Cursors.Default;
            this.picHelpIcon.ForeColor = System.Drawing.SystemColors.WindowText;
            this.picHelpIcon.Image = ((System.Drawing.Image)(resources.GetObject("picHelpIcon.Image")));
            this.picHelpIcon.Location = new System.Drawing.Point(386, 9);
            this.picHelpIcon.Name = "picHelpIcon";
            this.picHelpIcon.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.picHelpIcon.Size = new System.Drawing.Size(15, 15);
            this.picHelpIcon.TabIndex = 11;
            this.picHelpIcon.TabStop = false;
            // 
            // lvwDomains
            // 
            this.lvwDomains.BackColor = System.Drawing.SystemColors.Window;
            this.lvwDomains.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvwDomains.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this._lvwDomains_ColumnHeader_1,
            this._lvwDomains_ColumnHeader_2});
            this.lvwDomains.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lvwDomains.FullRowSelect = true;
            this.lvwDomains.GridLines = true;
            this.lvwDomains.HideSelection = false;
            this.lvwDomains.Location = new System.Drawing.Point(12, 30);
            this.lvwDomains.MultiSelect = false;
            this.lvwDomains.Name = "lvwDomains";
            this.lvwDomains.Size = new System.Drawing.Size(382, 118);
            this.lvwDomains.TabIndex = 9;
            this.lvwDomains.UseCompatibleStateImageBehavior = false;
            this.lvwDomains.View = System.Windows.Forms.View.Details;
            this.lvwDomains.SelectedIndexChanged += new System.EventHandler(this.lvwDomains_SelectedIndexChanged);
            // 
            // _lvwDomains_ColumnHeader_1
            // 
            this._lvwDomains_ColumnHeader_1.Tag = "5621";
            this._lvwDomains_ColumnHeader_1.Text = "Domain Name";
            this._lvwDomains_ColumnHeader_1.Width = 88;
            // 
            // lblDomains
            // 
            this.lblDomains.BackColor = System.Drawing.SystemColors.Control;
            this.lblDomains.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDomains.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDomains.Location = new System.Drawing.Point(12, 9);
            this.lblDomains.Name = "lblDomains";
            this.lblDomains.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDomains.Size = new System.Drawing.Size(94, 19);
            this.lblDomains.TabIndex = 10;
            this.lblDomains.Tag = "5620";
            this.lblDomains.Text = "Domains";
            // 
            // WorkspacePropsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 516);
            this.Controls.Add(this.fraDomainProps);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.picHelpIcon);
            this.Controls.Add(this.lvwDomains);
            this.Controls.Add(this.lblDomains);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WorkspacePropsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Workspace Properties";
            this.Load += new System.EventHandler(this.frmWorkspaceProps_Load);
            this.fraDomainProps.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picHelpIcon)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
