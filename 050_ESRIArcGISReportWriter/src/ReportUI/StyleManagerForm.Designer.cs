namespace ESRI.ArcGIS.ReportWriter.ReportUI
{
    partial class StyleManagerForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StyleManagerForm));
            this.lblProperties = new System.Windows.Forms.Label();
            this.lblStyles = new System.Windows.Forms.Label();
            this.grpDivider = new System.Windows.Forms.GroupBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.stylesList = new System.Windows.Forms.ListBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblPreview = new System.Windows.Forms.Label();
            this.picStyleTop = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.picStyleBottom = new System.Windows.Forms.PictureBox();
            this.picPreview = new System.Windows.Forms.PictureBox();
            this.styleProperties = new ESRI.ArcGIS.ReportWriter.Controls.StyleWrappers.StylesPropertyGrid();
            ((System.ComponentModel.ISupportInitialize)(this.picStyleTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyleBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // lblProperties
            // 
            resources.ApplyResources(this.lblProperties, "lblProperties");
            this.lblProperties.Name = "lblProperties";
            // 
            // lblStyles
            // 
            resources.ApplyResources(this.lblStyles, "lblStyles");
            this.lblStyles.Name = "lblStyles";
            // 
            // grpDivider
            // 
            resources.ApplyResources(this.grpDivider, "grpDivider");
            this.grpDivider.Name = "grpDivider";
            this.grpDivider.TabStop = false;
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // stylesList
            // 
            resources.ApplyResources(this.stylesList, "stylesList");
            this.stylesList.Name = "stylesList";
            this.stylesList.SelectedIndexChanged += new System.EventHandler(this.stylesList_SelectedIndexChanged);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // btnApply
            // 
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.Name = "btnApply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnRemove
            // 
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblPreview
            // 
            resources.ApplyResources(this.lblPreview, "lblPreview");
            this.lblPreview.Name = "lblPreview";
            // 
            // picStyleTop
            // 
            resources.ApplyResources(this.picStyleTop, "picStyleTop");
            this.picStyleTop.Image = global::ESRI.ArcGIS.ReportWriter.Properties.Resources.styleTop;
            this.picStyleTop.Name = "picStyleTop";
            this.picStyleTop.TabStop = false;
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::ESRI.ArcGIS.ReportWriter.Properties.Resources.styleMiddle;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // picStyleBottom
            // 
            resources.ApplyResources(this.picStyleBottom, "picStyleBottom");
            this.picStyleBottom.Image = global::ESRI.ArcGIS.ReportWriter.Properties.Resources.styleBottom;
            this.picStyleBottom.Name = "picStyleBottom";
            this.picStyleBottom.TabStop = false;
            // 
            // picPreview
            // 
            resources.ApplyResources(this.picPreview, "picPreview");
            this.picPreview.Name = "picPreview";
            this.picPreview.TabStop = false;
            // 
            // styleProperties
            // 
            resources.ApplyResources(this.styleProperties, "styleProperties");
            this.styleProperties.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.styleProperties.Name = "styleProperties";
            this.styleProperties.PropertySort = System.Windows.Forms.PropertySort.NoSort;
            this.styleProperties.ToolbarVisible = false;
            this.styleProperties.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.styleProperties_PropertyValueChanged);
            // 
            // StyleManagerForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.picPreview);
            this.Controls.Add(this.picStyleBottom);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.picStyleTop);
            this.Controls.Add(this.lblPreview);
            this.Controls.Add(this.lblProperties);
            this.Controls.Add(this.lblStyles);
            this.Controls.Add(this.grpDivider);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.stylesList);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.styleProperties);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StyleManagerForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.StyleManagerForm_Load);
            this.SizeChanged += new System.EventHandler(this.StyleManagerForm_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.picStyleTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyleBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPreview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblProperties;
        private System.Windows.Forms.Label lblStyles;
        private System.Windows.Forms.GroupBox grpDivider;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ListBox stylesList;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnAdd;
        private ESRI.ArcGIS.ReportWriter.Controls.StyleWrappers.StylesPropertyGrid styleProperties;
        private System.Windows.Forms.Label lblPreview;
        private System.Windows.Forms.PictureBox picStyleTop;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox picStyleBottom;
        private System.Windows.Forms.PictureBox picPreview;
    }
}
