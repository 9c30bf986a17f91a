namespace ExplorerCore
{
    partial class LayerSubLayersPropertyPageControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LayerSubLayersPropertyPageControl));
            this.panelSubServiceLayers = new ExplorerCore.Globalization.Panel();
            this.labelSubLayers = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lineControl20 = new LineControl();
            this.lineControl21 = new LineControl();
            this.lineControl22 = new LineControl();
            this.lineControl23 = new LineControl();
            this.panelSubServiceLayers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSubServiceLayers
            // 
            this.panelSubServiceLayers.BackColor = System.Drawing.SystemColors.Window;
            this.panelSubServiceLayers.Controls.Add(this.labelSubLayers);
            this.panelSubServiceLayers.Controls.Add(this.label21);
            this.panelSubServiceLayers.Controls.Add(this.treeView1);
            this.panelSubServiceLayers.Controls.Add(this.pictureBox1);
            this.panelSubServiceLayers.Controls.Add(this.linkLabel1);
            this.panelSubServiceLayers.Controls.Add(this.lineControl20);
            this.panelSubServiceLayers.Controls.Add(this.lineControl21);
            this.panelSubServiceLayers.Controls.Add(this.lineControl22);
            this.panelSubServiceLayers.Controls.Add(this.lineControl23);
            resources.ApplyResources(this.panelSubServiceLayers, "panelSubServiceLayers");
            this.panelSubServiceLayers.Name = "panelSubServiceLayers";
            // 
            // labelSubLayers
            // 
            resources.ApplyResources(this.labelSubLayers, "labelSubLayers");
            this.labelSubLayers.Name = "labelSubLayers";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // treeView1
            // 
            this.treeView1.CheckBoxes = true;
            resources.ApplyResources(this.treeView1, "treeView1");
            this.treeView1.Name = "treeView1";
            this.treeView1.ShowLines = false;
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::ExplorerCore.Properties.Resources.help;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.ActiveLinkColor = System.Drawing.SystemColors.HotTrack;
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // lineControl20
            // 
            resources.ApplyResources(this.lineControl20, "lineControl20");
            this.lineControl20.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lineControl20.Name = "lineControl20";
            // 
            // lineControl21
            // 
            this.lineControl21.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.lineControl21, "lineControl21");
            this.lineControl21.Name = "lineControl21";
            // 
            // lineControl22
            // 
            this.lineControl22.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.lineControl22, "lineControl22");
            this.lineControl22.Name = "lineControl22";
            // 
            // lineControl23
            // 
            this.lineControl23.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.lineControl23, "lineControl23");
            this.lineControl23.Name = "lineControl23";
            // 
            // LayerSubLayersPropertyPageControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelSubServiceLayers);
            this.Name = "LayerSubLayersPropertyPageControl";
            this.panelSubServiceLayers.ResumeLayout(false);
            this.panelSubServiceLayers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Globalization.Panel panelSubServiceLayers;
        private LineControl lineControl20;
        private LineControl lineControl21;
        private LineControl lineControl22;
        private System.Windows.Forms.Label label21;
        private LineControl lineControl23;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Label labelSubLayers;
    }
}
