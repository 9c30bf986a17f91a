namespace ESRI.ArcGIS.ReportWriter.ReportUI
{
    partial class ReportSourceForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSourceForm));
            this.lblSource = new System.Windows.Forms.Label();
            this.btnAddData = new System.Windows.Forms.Button();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.fieldsGrid = new ESRI.ArcGIS.ReportWriter.Controls.PropertyGridEx();
            this.dataCombo = new ESRI.ArcGIS.ReportWriter.ReportWizard.ReportMapItemsCombo();
            this.SuspendLayout();
            // 
            // lblSource
            // 
            resources.ApplyResources(this.lblSource, "lblSource");
            this.lblSource.Name = "lblSource";
            // 
            // btnAddData
            // 
            resources.ApplyResources(this.btnAddData, "btnAddData");
            this.btnAddData.ImageList = this.imageList;
            this.btnAddData.Name = "btnAddData";
            this.btnAddData.UseVisualStyleBackColor = true;
            this.btnAddData.Click += new System.EventHandler(this.btnAddData_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Teal;
            this.imageList.Images.SetKeyName(0, "AddData.bmp");
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // fieldsGrid
            // 
            resources.ApplyResources(this.fieldsGrid, "fieldsGrid");
            this.fieldsGrid.Name = "fieldsGrid";
            this.fieldsGrid.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.fieldsGrid.ToolbarVisible = false;
            // 
            // dataCombo
            // 
            resources.ApplyResources(this.dataCombo, "dataCombo");
            this.dataCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dataCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dataCombo.FormattingEnabled = true;
            this.dataCombo.ImageList = null;
            this.dataCombo.Name = "dataCombo";
            this.dataCombo.TabWidth = 0;
            this.dataCombo.SelectedIndexChanged += new System.EventHandler(this.dataCombo_SelectedIndexChanged);
            // 
            // ReportSourceForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.fieldsGrid);
            this.Controls.Add(this.btnAddData);
            this.Controls.Add(this.dataCombo);
            this.Controls.Add(this.lblSource);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportSourceForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblSource;
        private ESRI.ArcGIS.ReportWriter.ReportWizard.ReportMapItemsCombo dataCombo;
        private System.Windows.Forms.Button btnAddData;
        private ESRI.ArcGIS.ReportWriter.Controls.PropertyGridEx fieldsGrid;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.ImageList imageList;
    }
}
