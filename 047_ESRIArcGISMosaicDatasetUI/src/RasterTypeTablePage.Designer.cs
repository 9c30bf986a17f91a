namespace ESRI.ArcGIS.MosaicDatasetUI {
    partial class RasterTypeTablePage {

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent() {
            this.Fields = new System.Windows.Forms.GroupBox();
            this.TagCbo = new System.Windows.Forms.ComboBox();
            this.GroupCbo = new System.Windows.Forms.ComboBox();
            this.NameCbo = new System.Windows.Forms.ComboBox();
            this.RasterSourceCbo = new System.Windows.Forms.ComboBox();
            this.TagLbl = new System.Windows.Forms.Label();
            this.GroupLbl = new System.Windows.Forms.Label();
            this.NameLbl = new System.Windows.Forms.Label();
            this.RasterSourceLbl = new System.Windows.Forms.Label();
            this.Fields.SuspendLayout();
            this.SuspendLayout();
            // 
            // Fields
            // 
            this.Fields.Controls.Add(this.TagCbo);
            this.Fields.Controls.Add(this.GroupCbo);
            this.Fields.Controls.Add(this.NameCbo);
            this.Fields.Controls.Add(this.RasterSourceCbo);
            this.Fields.Controls.Add(this.TagLbl);
            this.Fields.Controls.Add(this.GroupLbl);
            this.Fields.Controls.Add(this.NameLbl);
            this.Fields.Controls.Add(this.RasterSourceLbl);
            this.Fields.Location = new System.Drawing.Point(12, 12);
            this.Fields.Name = "Fields";
            this.Fields.Size = new System.Drawing.Size(596, 169);
            this.Fields.TabIndex = 18;
            this.Fields.TabStop = false;
            this.Fields.Text = Resources.Resource.RasterTypeTablePage_FieldsGroup;
            // 
            // TagCbo
            // 
            this.TagCbo.FormattingEnabled = true;
            this.TagCbo.Location = new System.Drawing.Point(203, 134);
            this.TagCbo.Name = "TagCbo";
            this.TagCbo.Size = new System.Drawing.Size(381, 21);
            this.TagCbo.TabIndex = 28;
            this.TagCbo.SelectedValueChanged += new System.EventHandler(this.TagCbo_SelectedValueChanged);
            // 
            // GroupCbo
            // 
            this.GroupCbo.FormattingEnabled = true;
            this.GroupCbo.Location = new System.Drawing.Point(203, 99);
            this.GroupCbo.Name = "GroupCbo";
            this.GroupCbo.Size = new System.Drawing.Size(381, 21);
            this.GroupCbo.TabIndex = 27;
            this.GroupCbo.SelectedValueChanged += new System.EventHandler(this.GroupCbo_SelectedValueChanged);
            // 
            // NameCbo
            // 
            this.NameCbo.FormattingEnabled = true;
            this.NameCbo.Location = new System.Drawing.Point(203, 64);
            this.NameCbo.Name = "NameCbo";
            this.NameCbo.Size = new System.Drawing.Size(381, 21);
            this.NameCbo.TabIndex = 26;
            this.NameCbo.SelectedValueChanged += new System.EventHandler(this.NameCbo_SelectedValueChanged);
            // 
            // RasterSourceCbo
            // 
            this.RasterSourceCbo.FormattingEnabled = true;
            this.RasterSourceCbo.Location = new System.Drawing.Point(203, 28);
            this.RasterSourceCbo.Name = "RasterSourceCbo";
            this.RasterSourceCbo.Size = new System.Drawing.Size(381, 21);
            this.RasterSourceCbo.TabIndex = 25;
            this.RasterSourceCbo.SelectedIndexChanged += new System.EventHandler(this.RasterSourceCbo_SelectedIndexChanged);
            this.RasterSourceCbo.SelectedValueChanged += new System.EventHandler(this.RasterSourceCbo_SelectedValueChanged);
            this.RasterSourceCbo.TextChanged += new System.EventHandler(this.RasterSourceCbo_TextChanged);
            // 
            // TagLbl
            // 
            this.TagLbl.AutoSize = true;
            this.TagLbl.Location = new System.Drawing.Point(5, 134);
            this.TagLbl.Name = "TagLbl";
            this.TagLbl.Size = new System.Drawing.Size(29, 13);
            this.TagLbl.TabIndex = 24;
            this.TagLbl.Text = Resources.Resource.RasterTypeTablePage_Tag;
            // 
            // GroupLbl
            // 
            this.GroupLbl.AutoSize = true;
            this.GroupLbl.Location = new System.Drawing.Point(5, 99);
            this.GroupLbl.Name = "GroupLbl";
            this.GroupLbl.Size = new System.Drawing.Size(39, 13);
            this.GroupLbl.TabIndex = 22;
            this.GroupLbl.Text = Resources.Resource.RasterTypeTablePage_Group;
            // 
            // NameLbl
            // 
            this.NameLbl.AutoSize = true;
            this.NameLbl.Location = new System.Drawing.Point(5, 64);
            this.NameLbl.Name = "NameLbl";
            this.NameLbl.Size = new System.Drawing.Size(38, 13);
            this.NameLbl.TabIndex = 20;
            this.NameLbl.Text = Resources.Resource.RasterTypeTablePage_Name;
            // 
            // RasterSourceLbl
            // 
            this.RasterSourceLbl.AutoSize = true;
            this.RasterSourceLbl.Location = new System.Drawing.Point(5, 28);
            this.RasterSourceLbl.Name = "RasterSourceLbl";
            this.RasterSourceLbl.Size = new System.Drawing.Size(78, 13);
            this.RasterSourceLbl.TabIndex = 18;
            this.RasterSourceLbl.Text = Resources.Resource.RasterTypeTablePage_RasterSource;
            // 
            // RasterTypeTablePage
            // 
            this.ClientSize = new System.Drawing.Size(631, 210);
            this.Controls.Add(this.Fields);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RasterTypeTablePage";
            this.Load += new System.EventHandler(this.RasterTypeTablePage_Load);
            this.Fields.ResumeLayout(false);
            this.Fields.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox Fields;
        public System.Windows.Forms.Label TagLbl;
        public System.Windows.Forms.Label GroupLbl;
        public System.Windows.Forms.Label NameLbl;
        public System.Windows.Forms.Label RasterSourceLbl;
        public System.Windows.Forms.ComboBox TagCbo;
        public System.Windows.Forms.ComboBox GroupCbo;
        public System.Windows.Forms.ComboBox NameCbo;
        public System.Windows.Forms.ComboBox RasterSourceCbo;
    }
}
