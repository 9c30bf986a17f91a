namespace ESRI.ArcGIS.ReportWriter.ReportWizard.Pages
{
    partial class StylesPageControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StylesPageControl));
            this.listStyleStyles = new System.Windows.Forms.ListBox();
            this.lblStyleInstructions = new System.Windows.Forms.Label();
            this.pnlStylePreview = new System.Windows.Forms.Panel();
            this.picPreview = new System.Windows.Forms.PictureBox();
            this.picStyle = new System.Windows.Forms.PictureBox();
            this.pnlStylePreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle)).BeginInit();
            this.SuspendLayout();
            // 
            // listStyleStyles
            // 
            this.listStyleStyles.FormattingEnabled = true;
            resources.ApplyResources(this.listStyleStyles, "listStyleStyles");
            this.listStyleStyles.Name = "listStyleStyles";
            this.listStyleStyles.SelectedIndexChanged += new System.EventHandler(this.listStyleStyles_SelectedIndexChanged);
            // 
            // lblStyleInstructions
            // 
            resources.ApplyResources(this.lblStyleInstructions, "lblStyleInstructions");
            this.lblStyleInstructions.Name = "lblStyleInstructions";
            // 
            // pnlStylePreview
            // 
            this.pnlStylePreview.BackColor = System.Drawing.SystemColors.Control;
            this.pnlStylePreview.Controls.Add(this.picPreview);
            this.pnlStylePreview.Controls.Add(this.picStyle);
            resources.ApplyResources(this.pnlStylePreview, "pnlStylePreview");
            this.pnlStylePreview.Name = "pnlStylePreview";
            // 
            // picPreview
            // 
            resources.ApplyResources(this.picPreview, "picPreview");
            this.picPreview.Name = "picPreview";
            this.picPreview.TabStop = false;
            // 
            // picStyle
            // 
            resources.ApplyResources(this.picStyle, "picStyle");
            this.picStyle.Image = global::ESRI.ArcGIS.ReportWriter.Properties.Resources.stylesImg;
            this.picStyle.Name = "picStyle";
            this.picStyle.TabStop = false;
            // 
            // StylesPageControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listStyleStyles);
            this.Controls.Add(this.lblStyleInstructions);
            this.Controls.Add(this.pnlStylePreview);
            this.Name = "StylesPageControl";
            this.pnlStylePreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListBox listStyleStyles;
        private System.Windows.Forms.Label lblStyleInstructions;
        private System.Windows.Forms.Panel pnlStylePreview;
        private System.Windows.Forms.PictureBox picStyle;
        private System.Windows.Forms.PictureBox picPreview;
    }
}
