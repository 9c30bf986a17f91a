namespace ESRI.ArcGIS.ReportWriter.ReportUI
{
    partial class PictureImageSourceForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            InternalDispose(disposing);
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PictureImageSourceForm));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.rdoImage = new System.Windows.Forms.RadioButton();
            this.rdoImagePath = new System.Windows.Forms.RadioButton();
            this.rdoDataField = new System.Windows.Forms.RadioButton();
            this.cboFields = new System.Windows.Forms.ComboBox();
            this.btnBrowsePath = new System.Windows.Forms.Button();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtImagePath = new System.Windows.Forms.TextBox();
            this.pbImage = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseMnemonic = false;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseMnemonic = false;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // rdoImage
            // 
            resources.ApplyResources(this.rdoImage, "rdoImage");
            this.rdoImage.Name = "rdoImage";
            this.rdoImage.TabStop = true;
            this.rdoImage.UseVisualStyleBackColor = true;
            this.rdoImage.CheckedChanged += new System.EventHandler(this.rdoImage_CheckedChanged);
            // 
            // rdoImagePath
            // 
            resources.ApplyResources(this.rdoImagePath, "rdoImagePath");
            this.rdoImagePath.Name = "rdoImagePath";
            this.rdoImagePath.TabStop = true;
            this.rdoImagePath.UseVisualStyleBackColor = true;
            this.rdoImagePath.CheckedChanged += new System.EventHandler(this.rdoImagePath_CheckedChanged);
            // 
            // rdoDataField
            // 
            resources.ApplyResources(this.rdoDataField, "rdoDataField");
            this.rdoDataField.Name = "rdoDataField";
            this.rdoDataField.TabStop = true;
            this.rdoDataField.UseVisualStyleBackColor = true;
            this.rdoDataField.CheckedChanged += new System.EventHandler(this.rdoDataField_CheckedChanged);
            // 
            // cboFields
            // 
            this.cboFields.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFields.FormattingEnabled = true;
            resources.ApplyResources(this.cboFields, "cboFields");
            this.cboFields.Name = "cboFields";
            this.cboFields.SelectedIndexChanged += new System.EventHandler(this.cboFields_SelectedIndexChanged);
            // 
            // btnBrowsePath
            // 
            resources.ApplyResources(this.btnBrowsePath, "btnBrowsePath");
            this.btnBrowsePath.Name = "btnBrowsePath";
            this.btnBrowsePath.UseVisualStyleBackColor = true;
            this.btnBrowsePath.Click += new System.EventHandler(this.btnBrowsePath_Click);
            // 
            // btnBrowse
            // 
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtImagePath
            // 
            this.txtImagePath.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtImagePath.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.AllSystemSources;
            resources.ApplyResources(this.txtImagePath, "txtImagePath");
            this.txtImagePath.Name = "txtImagePath";
            this.txtImagePath.TextChanged += new System.EventHandler(this.txtImagePath_TextChanged);
            // 
            // pbImage
            // 
            this.pbImage.BackColor = System.Drawing.SystemColors.Window;
            this.pbImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbImage, "pbImage");
            this.pbImage.Name = "pbImage";
            this.pbImage.TabStop = false;
            // 
            // PictureImageSourceForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pbImage);
            this.Controls.Add(this.txtImagePath);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnBrowsePath);
            this.Controls.Add(this.cboFields);
            this.Controls.Add(this.rdoImage);
            this.Controls.Add(this.rdoImagePath);
            this.Controls.Add(this.rdoDataField);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PictureImageSourceForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.PictureImageSourceForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.RadioButton rdoImage;
        private System.Windows.Forms.RadioButton rdoImagePath;
        private System.Windows.Forms.RadioButton rdoDataField;
        private System.Windows.Forms.ComboBox cboFields;
        private System.Windows.Forms.Button btnBrowsePath;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox txtImagePath;
        private System.Windows.Forms.PictureBox pbImage;
    }
}
