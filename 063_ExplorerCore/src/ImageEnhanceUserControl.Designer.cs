namespace ExplorerCore
{
    partial class ImageEnhanceUserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageEnhanceUserControl));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelBrightness = new System.Windows.Forms.Label();
            this.labelContrast = new System.Windows.Forms.Label();
            this.labelGamma = new System.Windows.Forms.Label();
            this.trackBarBrightness = new System.Windows.Forms.TrackBar();
            this.trackBarContrast = new System.Windows.Forms.TrackBar();
            this.trackBarGamma = new System.Windows.Forms.TrackBar();
            this.buttonBrightness = new System.Windows.Forms.Button();
            this.buttonContrast = new System.Windows.Forms.Button();
            this.buttonGamma = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGamma)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.labelBrightness, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelContrast, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelGamma, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.trackBarBrightness, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.trackBarContrast, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.trackBarGamma, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.buttonBrightness, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonContrast, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonGamma, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // labelBrightness
            // 
            resources.ApplyResources(this.labelBrightness, "labelBrightness");
            this.labelBrightness.Name = "labelBrightness";
            // 
            // labelContrast
            // 
            resources.ApplyResources(this.labelContrast, "labelContrast");
            this.labelContrast.Name = "labelContrast";
            // 
            // labelGamma
            // 
            resources.ApplyResources(this.labelGamma, "labelGamma");
            this.labelGamma.Name = "labelGamma";
            // 
            // trackBarBrightness
            // 
            resources.ApplyResources(this.trackBarBrightness, "trackBarBrightness");
            this.trackBarBrightness.LargeChange = 10;
            this.trackBarBrightness.Maximum = 100;
            this.trackBarBrightness.Minimum = -100;
            this.trackBarBrightness.Name = "trackBarBrightness";
            this.trackBarBrightness.TickFrequency = 10;
            // 
            // trackBarContrast
            // 
            resources.ApplyResources(this.trackBarContrast, "trackBarContrast");
            this.trackBarContrast.LargeChange = 10;
            this.trackBarContrast.Maximum = 100;
            this.trackBarContrast.Minimum = -100;
            this.trackBarContrast.Name = "trackBarContrast";
            this.trackBarContrast.TickFrequency = 10;
            // 
            // trackBarGamma
            // 
            resources.ApplyResources(this.trackBarGamma, "trackBarGamma");
            this.trackBarGamma.LargeChange = 10;
            this.trackBarGamma.Maximum = 90;
            this.trackBarGamma.Minimum = -90;
            this.trackBarGamma.Name = "trackBarGamma";
            this.trackBarGamma.TickFrequency = 10;
            this.trackBarGamma.Value = 10;
            // 
            // buttonBrightness
            // 
            resources.ApplyResources(this.buttonBrightness, "buttonBrightness");
            this.buttonBrightness.Image = global::ExplorerCore.Properties.Resources.BrightNormal24;
            this.buttonBrightness.Name = "buttonBrightness";
            this.toolTip.SetToolTip(this.buttonBrightness, resources.GetString("buttonBrightness.ToolTip"));
            this.buttonBrightness.UseVisualStyleBackColor = true;
            this.buttonBrightness.Click += new System.EventHandler(this.buttonBrightness_Click);
            // 
            // buttonContrast
            // 
            resources.ApplyResources(this.buttonContrast, "buttonContrast");
            this.buttonContrast.Image = global::ExplorerCore.Properties.Resources.ContPlus100_24;
            this.buttonContrast.Name = "buttonContrast";
            this.toolTip.SetToolTip(this.buttonContrast, resources.GetString("buttonContrast.ToolTip"));
            this.buttonContrast.UseVisualStyleBackColor = true;
            this.buttonContrast.Click += new System.EventHandler(this.buttonContrast_Click);
            // 
            // buttonGamma
            // 
            resources.ApplyResources(this.buttonGamma, "buttonGamma");
            this.buttonGamma.Image = global::ExplorerCore.Properties.Resources.RasterImageAnalysisGamma24;
            this.buttonGamma.Name = "buttonGamma";
            this.toolTip.SetToolTip(this.buttonGamma, resources.GetString("buttonGamma.ToolTip"));
            this.buttonGamma.UseVisualStyleBackColor = true;
            this.buttonGamma.Click += new System.EventHandler(this.buttonGamma_Click);
            // 
            // ImageEnhanceUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ImageEnhanceUserControl";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGamma)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label labelBrightness;
        private System.Windows.Forms.Label labelContrast;
        private System.Windows.Forms.Label labelGamma;
        private System.Windows.Forms.TrackBar trackBarBrightness;
        private System.Windows.Forms.TrackBar trackBarContrast;
        private System.Windows.Forms.TrackBar trackBarGamma;
        private System.Windows.Forms.Button buttonBrightness;
        private System.Windows.Forms.Button buttonContrast;
        private System.Windows.Forms.Button buttonGamma;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
