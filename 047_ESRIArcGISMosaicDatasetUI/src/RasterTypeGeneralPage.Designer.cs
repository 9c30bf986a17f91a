namespace ESRI.ArcGIS.MosaicDatasetUI
{
    partial class RasterTypeGeneralPage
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nameLabel = new System.Windows.Forms.Label();
            this.productFilter = new System.Windows.Forms.Label();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.templatesLabel = new System.Windows.Forms.Label();
            this.rasterTypeName = new System.Windows.Forms.TextBox();
            this.templateList = new System.Windows.Forms.ComboBox();
            this.description = new System.Windows.Forms.RichTextBox();
            this.productFilterList = new System.Windows.Forms.ComboBox();
            this.SaveAs = new System.Windows.Forms.Button();
            this.filterLabel = new System.Windows.Forms.Label();
            this.filter = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Tag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bandOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.waveLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(10, 23);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(38, 13);
            this.nameLabel.TabIndex = 1;
            this.nameLabel.Text = "Name:";
            // 
            // productFilter
            // 
            this.productFilter.AutoSize = true;
            this.productFilter.Location = new System.Drawing.Point(10, 50);
            this.productFilter.Name = "productFilter";
            this.productFilter.Size = new System.Drawing.Size(74, 13);
            this.productFilter.TabIndex = 3;
            this.productFilter.Text = "Product Type:";
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Location = new System.Drawing.Point(10, 77);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(63, 13);
            this.descriptionLabel.TabIndex = 5;
            this.descriptionLabel.Text = "Description:";
            // 
            // templatesLabel
            // 
            this.templatesLabel.AutoSize = true;
            this.templatesLabel.Location = new System.Drawing.Point(10, 326);
            this.templatesLabel.Name = "templatesLabel";
            this.templatesLabel.Size = new System.Drawing.Size(114, 13);
            this.templatesLabel.TabIndex = 6;
            this.templatesLabel.Text = "Processing Templates:";
            // 
            // rasterTypeName
            // 
            this.rasterTypeName.Location = new System.Drawing.Point(183, 24);
            this.rasterTypeName.Name = "rasterTypeName";
            this.rasterTypeName.Size = new System.Drawing.Size(361, 20);
            this.rasterTypeName.TabIndex = 2;
            this.rasterTypeName.TextChanged += new System.EventHandler(this.rasterTypeName_TextChanged);
            // 
            // templateList
            // 
            this.templateList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.templateList.FormattingEnabled = true;
            this.templateList.Location = new System.Drawing.Point(183, 325);
            this.templateList.Name = "templateList";
            this.templateList.Size = new System.Drawing.Size(361, 21);
            this.templateList.TabIndex = 7;
            this.templateList.SelectedIndexChanged += new System.EventHandler(this.templateList_SelectedIndexChanged);
            // 
            // description
            // 
            this.description.Enabled = false;
            this.description.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.description.Location = new System.Drawing.Point(183, 77);
            this.description.Name = "description";
            this.description.Size = new System.Drawing.Size(361, 240);
            this.description.TabIndex = 8;
            this.description.Text = "";
            this.description.TextChanged += new System.EventHandler(this.description_TextChanged);
            // 
            // productFilterList
            // 
            this.productFilterList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.productFilterList.FormattingEnabled = true;
            this.productFilterList.Items.AddRange(new object[] {
            "All"});
            this.productFilterList.Location = new System.Drawing.Point(183, 51);
            this.productFilterList.Name = "productFilterList";
            this.productFilterList.Size = new System.Drawing.Size(361, 21);
            this.productFilterList.TabIndex = 9;
            this.productFilterList.SelectedIndexChanged += new System.EventHandler(this.productFilterList_SelectedIndexChanged);
            // 
            // SaveAs
            // 
            this.SaveAs.Location = new System.Drawing.Point(454, 392);
            this.SaveAs.Name = "SaveAs";
            this.SaveAs.Size = new System.Drawing.Size(90, 23);
            this.SaveAs.TabIndex = 10;
            this.SaveAs.Text = "Save As...";
            this.SaveAs.UseVisualStyleBackColor = true;
            this.SaveAs.Click += new System.EventHandler(this.SaveAs_Click);
            // 
            // filterLabel
            // 
            this.filterLabel.AutoSize = true;
            this.filterLabel.Location = new System.Drawing.Point(10, 357);
            this.filterLabel.Name = "filterLabel";
            this.filterLabel.Size = new System.Drawing.Size(32, 13);
            this.filterLabel.TabIndex = 11;
            this.filterLabel.Text = "Filter:";
            this.filterLabel.Click += new System.EventHandler(this.filterLabel_Click);
            // 
            // filter
            // 
            this.filter.Location = new System.Drawing.Point(183, 356);
            this.filter.Name = "filter";
            this.filter.Size = new System.Drawing.Size(361, 20);
            this.filter.TabIndex = 12;
            this.filter.TextChanged += new System.EventHandler(this.filter_TextChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Tag,
            this.bandOrder,
            this.descriptionField,
            this.waveLength});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.GridColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.Location = new System.Drawing.Point(185, 136);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.ShowCellErrors = false;
            this.dataGridView1.ShowCellToolTips = false;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.ShowRowErrors = false;
            this.dataGridView1.Size = new System.Drawing.Size(357, 181);
            this.dataGridView1.TabIndex = 13;
            // 
            // Tag
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlDark;
            this.Tag.DefaultCellStyle = dataGridViewCellStyle4;
            this.Tag.Frozen = true;
            this.Tag.HeaderText = "Tag";
            this.Tag.Name = "Tag";
            this.Tag.ReadOnly = true;
            this.Tag.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Tag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Tag.Width = 50;
            // 
            // bandOrder
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlDark;
            this.bandOrder.DefaultCellStyle = dataGridViewCellStyle5;
            this.bandOrder.Frozen = true;
            this.bandOrder.HeaderText = "Band Order";
            this.bandOrder.Name = "bandOrder";
            this.bandOrder.ReadOnly = true;
            this.bandOrder.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bandOrder.Width = 95;
            // 
            // descriptionField
            // 
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlDark;
            this.descriptionField.DefaultCellStyle = dataGridViewCellStyle6;
            this.descriptionField.Frozen = true;
            this.descriptionField.HeaderText = "Description";
            this.descriptionField.Name = "descriptionField";
            this.descriptionField.ReadOnly = true;
            this.descriptionField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.descriptionField.Width = 103;
            // 
            // waveLength
            // 
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlDark;
            this.waveLength.DefaultCellStyle = dataGridViewCellStyle7;
            this.waveLength.Frozen = true;
            this.waveLength.HeaderText = "Wavelength (nm)";
            this.waveLength.Name = "waveLength";
            this.waveLength.ReadOnly = true;
            this.waveLength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.waveLength.Width = 111;
            // 
            // RasterTypeGeneralPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(583, 425);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.filterLabel);
            this.Controls.Add(this.filter);
            this.Controls.Add(this.SaveAs);
            this.Controls.Add(this.productFilterList);
            this.Controls.Add(this.description);
            this.Controls.Add(this.templateList);
            this.Controls.Add(this.templatesLabel);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.productFilter);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.rasterTypeName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RasterTypeGeneralPage";
            this.Text = "RasterTypeGeneralPage";
            this.Load += new System.EventHandler(this.RasterTypeGeneralPage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.Label productFilter;
        public System.Windows.Forms.Label templatesLabel;
        public System.Windows.Forms.Label nameLabel;
        public System.Windows.Forms.Label descriptionLabel;
        public System.Windows.Forms.TextBox rasterTypeName;
        public System.Windows.Forms.ComboBox templateList;
        public System.Windows.Forms.RichTextBox description;
        public System.Windows.Forms.ComboBox productFilterList;
        public System.Windows.Forms.Button SaveAs;
        public System.Windows.Forms.Label filterLabel;
        public System.Windows.Forms.TextBox filter;
        public System.Windows.Forms.DataGridView dataGridView1;
        private new System.Windows.Forms.DataGridViewTextBoxColumn Tag;
        private System.Windows.Forms.DataGridViewTextBoxColumn bandOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionField;
        private System.Windows.Forms.DataGridViewTextBoxColumn waveLength;
    }
}
