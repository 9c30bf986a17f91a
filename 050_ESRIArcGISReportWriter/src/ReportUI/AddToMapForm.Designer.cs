namespace ESRI.ArcGIS.ReportWriter.ReportUI
{
    partial class AddToMapForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBoxPages;
        private System.Windows.Forms.RadioButton radioRange;
        private System.Windows.Forms.RadioButton radioCurrent;
        private System.Windows.Forms.RadioButton radioAll;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label labelRangeInstructions;
        private System.Windows.Forms.TextBox textBoxPages;
        private System.Windows.Forms.CheckBox chkUseBoder;

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddToMapForm));
            this.groupBoxPages = new System.Windows.Forms.GroupBox();
            this.labelRangeInstructions = new System.Windows.Forms.Label();
            this.textBoxPages = new System.Windows.Forms.TextBox();
            this.radioRange = new System.Windows.Forms.RadioButton();
            this.radioCurrent = new System.Windows.Forms.RadioButton();
            this.radioAll = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.chkUseBoder = new System.Windows.Forms.CheckBox();
            this.groupBoxPages.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxPages
            // 
            this.groupBoxPages.Controls.Add(this.labelRangeInstructions);
            this.groupBoxPages.Controls.Add(this.textBoxPages);
            this.groupBoxPages.Controls.Add(this.radioRange);
            this.groupBoxPages.Controls.Add(this.radioCurrent);
            this.groupBoxPages.Controls.Add(this.radioAll);
            resources.ApplyResources(this.groupBoxPages, "groupBoxPages");
            this.groupBoxPages.Name = "groupBoxPages";
            this.groupBoxPages.TabStop = false;
            // 
            // labelRangeInstructions
            // 
            resources.ApplyResources(this.labelRangeInstructions, "labelRangeInstructions");
            this.labelRangeInstructions.Name = "labelRangeInstructions";
            // 
            // textBoxPages
            // 
            resources.ApplyResources(this.textBoxPages, "textBoxPages");
            this.textBoxPages.Name = "textBoxPages";
            this.textBoxPages.TextChanged += new System.EventHandler(this.textBoxPages_TextChanged);
            // 
            // radioRange
            // 
            resources.ApplyResources(this.radioRange, "radioRange");
            this.radioRange.Name = "radioRange";
            this.radioRange.TabStop = true;
            this.radioRange.UseVisualStyleBackColor = true;
            this.radioRange.Click += new System.EventHandler(this.OnRadio_Click);
            // 
            // radioCurrent
            // 
            resources.ApplyResources(this.radioCurrent, "radioCurrent");
            this.radioCurrent.Name = "radioCurrent";
            this.radioCurrent.TabStop = true;
            this.radioCurrent.UseVisualStyleBackColor = true;
            this.radioCurrent.Click += new System.EventHandler(this.OnRadio_Click);
            // 
            // radioAll
            // 
            resources.ApplyResources(this.radioAll, "radioAll");
            this.radioAll.Name = "radioAll";
            this.radioAll.TabStop = true;
            this.radioAll.UseVisualStyleBackColor = true;
            this.radioAll.Click += new System.EventHandler(this.OnRadio_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkUseBoder
            // 
            resources.ApplyResources(this.chkUseBoder, "chkUseBoder");
            this.chkUseBoder.Checked = true;
            this.chkUseBoder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseBoder.Name = "chkUseBoder";
            this.chkUseBoder.UseVisualStyleBackColor = true;
            // 
            // AddToMapForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkUseBoder);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBoxPages);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddToMapForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.AddToMapForm_Load);
            this.groupBoxPages.ResumeLayout(false);
            this.groupBoxPages.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
