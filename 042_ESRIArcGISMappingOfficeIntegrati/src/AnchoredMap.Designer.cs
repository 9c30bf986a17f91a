namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    partial class AnchoredMap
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.m4OTitleBar1 = new ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.M4OTitleBar();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.m4OTitleBar1, 0, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(14, 13);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(352, 158);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// m4OTitleBar1
			// 
            this.m4OTitleBar1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.m4OTitleBar1.BackColor = System.Drawing.Color.FromArgb(125, 193, 125);
			this.m4OTitleBar1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m4OTitleBar1.Location = new System.Drawing.Point(0, 0);
			this.m4OTitleBar1.Margin = new System.Windows.Forms.Padding(0);
			this.m4OTitleBar1.Name = "m4OTitleBar1";
			this.m4OTitleBar1.Size = new System.Drawing.Size(352, 45);
			this.m4OTitleBar1.TabIndex = 0;
			// 
			// AnchoredMap
			// 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "AnchoredMap";
			this.Size = new System.Drawing.Size(390, 198);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        #endregion

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private M4OTitleBar m4OTitleBar1;




    }
}
