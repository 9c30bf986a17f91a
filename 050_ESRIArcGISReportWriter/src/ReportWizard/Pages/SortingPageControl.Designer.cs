namespace ESRI.ArcGIS.ReportWriter.ReportWizard.Pages
{
    partial class SortingPageControl
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SortingPageControl));
            this.btnSortSummaryOptions = new System.Windows.Forms.Button();
            this.lblSortInstructions = new System.Windows.Forms.Label();
            this.pnlSortPreview = new System.Windows.Forms.Panel();
            this.picSort = new System.Windows.Forms.PictureBox();
            this.sortControl = new ESRI.ArcGIS.ReportWriter.Controls.FieldSorterControl();
            this.pnlSortPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSort)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSortSummaryOptions
            // 
            resources.ApplyResources(this.btnSortSummaryOptions, "btnSortSummaryOptions");
            this.btnSortSummaryOptions.Name = "btnSortSummaryOptions";
            this.btnSortSummaryOptions.UseVisualStyleBackColor = true;
            this.btnSortSummaryOptions.Click += new System.EventHandler(this.btnSortSummaryOptions_Click);
            // 
            // lblSortInstructions
            // 
            resources.ApplyResources(this.lblSortInstructions, "lblSortInstructions");
            this.lblSortInstructions.Name = "lblSortInstructions";
            // 
            // pnlSortPreview
            // 
            this.pnlSortPreview.BackColor = System.Drawing.SystemColors.Control;
            this.pnlSortPreview.Controls.Add(this.picSort);
            resources.ApplyResources(this.pnlSortPreview, "pnlSortPreview");
            this.pnlSortPreview.Name = "pnlSortPreview";
            // 
            // picSort
            // 
            resources.ApplyResources(this.picSort, "picSort");
            this.picSort.Image = global::ESRI.ArcGIS.ReportWriter.Properties.Resources.sortingImg;
            this.picSort.Name = "picSort";
            this.picSort.TabStop = false;
            // 
            // sortControl
            // 
            this.sortControl.AvailableFields = ((System.Collections.ArrayList)(resources.GetObject("sortControl.AvailableFields")));
            resources.ApplyResources(this.sortControl, "sortControl");
            this.sortControl.Name = "sortControl";
            this.sortControl.SortFields = ((System.Collections.ArrayList)(resources.GetObject("sortControl.SortFields")));
            // 
            // SortingPageControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sortControl);
            this.Controls.Add(this.btnSortSummaryOptions);
            this.Controls.Add(this.lblSortInstructions);
            this.Controls.Add(this.pnlSortPreview);
            this.Name = "SortingPageControl";
            this.pnlSortPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picSort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnSortSummaryOptions;
        private System.Windows.Forms.Label lblSortInstructions;
        private System.Windows.Forms.Panel pnlSortPreview;
        private System.Windows.Forms.PictureBox picSort;
        private ESRI.ArcGIS.ReportWriter.Controls.FieldSorterControl sortControl;
    }
}
