namespace ESRI.ArcGIS.ADF.Tasks.Design.Editors
{
    partial class QueryAttributesEditorControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QueryAttributesEditorControl));
            this.groupBoxLayer = new System.Windows.Forms.GroupBox();
            this.cmbLayer = new System.Windows.Forms.ComboBox();
            this.labelLayer = new System.Windows.Forms.Label();
            this.cmbResource = new System.Windows.Forms.ComboBox();
            this.labelResource = new System.Windows.Forms.Label();
            this.cmbResourceManager = new System.Windows.Forms.ComboBox();
            this.labelResourceManager = new System.Windows.Forms.Label();
            this.chkCustomWhereExpression = new System.Windows.Forms.CheckBox();
            this.groupBoxQueryEntries = new System.Windows.Forms.GroupBox();
            this.lstFormEntries = new System.Windows.Forms.ListBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolAddFormEntry = new System.Windows.Forms.ToolStripButton();
            this.toolRemoveFormEntry = new System.Windows.Forms.ToolStripButton();
            this.toolEditFormEntry = new System.Windows.Forms.ToolStripButton();
            this.grpWhereExpression = new System.Windows.Forms.GroupBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolInsertField = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolInsertUserInputPlaceHolder = new System.Windows.Forms.ToolStripDropDownButton();
            this.txtWhereExpression = new System.Windows.Forms.TextBox();
            this.groupBoxLayer.SuspendLayout();
            this.groupBoxQueryEntries.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.grpWhereExpression.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxLayer
            // 
            this.groupBoxLayer.Controls.Add(this.cmbLayer);
            this.groupBoxLayer.Controls.Add(this.labelLayer);
            this.groupBoxLayer.Controls.Add(this.cmbResource);
            this.groupBoxLayer.Controls.Add(this.labelResource);
            this.groupBoxLayer.Controls.Add(this.cmbResourceManager);
            this.groupBoxLayer.Controls.Add(this.labelResourceManager);
            this.groupBoxLayer.Location = new System.Drawing.Point(0, -1);
            this.groupBoxLayer.Name = "groupBoxLayer";
            this.groupBoxLayer.Size = new System.Drawing.Size(476, 126);
            this.groupBoxLayer.TabIndex = 72;
            this.groupBoxLayer.TabStop = false;
            this.groupBoxLayer.Text = "Layer";
            // 
            // cmbLayer
            // 
            this.cmbLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLayer.FormattingEnabled = true;
            this.cmbLayer.Location = new System.Drawing.Point(142, 85);
            this.cmbLayer.Name = "cmbLayer";
            this.cmbLayer.Size = new System.Drawing.Size(324, 21);
            this.cmbLayer.TabIndex = 11;
            this.cmbLayer.SelectedIndexChanged += new System.EventHandler(this.cmbLayer_SelectedIndexChanged);
            // 
            // labelLayer
            // 
            this.labelLayer.AutoSize = true;
            this.labelLayer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelLayer.Location = new System.Drawing.Point(16, 88);
            this.labelLayer.Name = "labelLayer";
            this.labelLayer.Size = new System.Drawing.Size(36, 13);
            this.labelLayer.TabIndex = 10;
            this.labelLayer.Text = "Layer:";
            // 
            // cmbResource
            // 
            this.cmbResource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResource.FormattingEnabled = true;
            this.cmbResource.Location = new System.Drawing.Point(142, 58);
            this.cmbResource.Name = "cmbResource";
            this.cmbResource.Size = new System.Drawing.Size(324, 21);
            this.cmbResource.TabIndex = 9;
            this.cmbResource.SelectedIndexChanged += new System.EventHandler(this.cmbResource_SelectedIndexChanged);
            // 
            // labelResource
            // 
            this.labelResource.AutoSize = true;
            this.labelResource.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelResource.Location = new System.Drawing.Point(16, 61);
            this.labelResource.Name = "labelResource";
            this.labelResource.Size = new System.Drawing.Size(56, 13);
            this.labelResource.TabIndex = 8;
            this.labelResource.Text = "Resource:";
            // 
            // cmbResourceManager
            // 
            this.cmbResourceManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResourceManager.FormattingEnabled = true;
            this.cmbResourceManager.Location = new System.Drawing.Point(142, 31);
            this.cmbResourceManager.Name = "cmbResourceManager";
            this.cmbResourceManager.Size = new System.Drawing.Size(324, 21);
            this.cmbResourceManager.TabIndex = 7;
            this.cmbResourceManager.SelectedIndexChanged += new System.EventHandler(this.cmbResourceManager_SelectedIndexChanged);
            // 
            // labelResourceManager
            // 
            this.labelResourceManager.AutoSize = true;
            this.labelResourceManager.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelResourceManager.Location = new System.Drawing.Point(16, 34);
            this.labelResourceManager.Name = "labelResourceManager";
            this.labelResourceManager.Size = new System.Drawing.Size(101, 13);
            this.labelResourceManager.TabIndex = 6;
            this.labelResourceManager.Text = "Resource Manager:";
            // 
            // chkCustomWhereExpression
            // 
            this.chkCustomWhereExpression.AutoSize = true;
            this.chkCustomWhereExpression.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkCustomWhereExpression.Location = new System.Drawing.Point(3, 294);
            this.chkCustomWhereExpression.Name = "chkCustomWhereExpression";
            this.chkCustomWhereExpression.Size = new System.Drawing.Size(150, 17);
            this.chkCustomWhereExpression.TabIndex = 75;
            this.chkCustomWhereExpression.Text = "Custom Where Expression";
            this.chkCustomWhereExpression.UseVisualStyleBackColor = true;
            this.chkCustomWhereExpression.CheckedChanged += new System.EventHandler(this.chkCustomWhereExpression_CheckedChanged);
            // 
            // groupBoxQueryEntries
            // 
            this.groupBoxQueryEntries.Controls.Add(this.lstFormEntries);
            this.groupBoxQueryEntries.Controls.Add(this.toolStrip2);
            this.groupBoxQueryEntries.Location = new System.Drawing.Point(0, 131);
            this.groupBoxQueryEntries.Name = "groupBoxQueryEntries";
            this.groupBoxQueryEntries.Size = new System.Drawing.Size(476, 156);
            this.groupBoxQueryEntries.TabIndex = 73;
            this.groupBoxQueryEntries.TabStop = false;
            this.groupBoxQueryEntries.Text = "Query Entries";
            // 
            // lstFormEntries
            // 
            this.lstFormEntries.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lstFormEntries.FormattingEnabled = true;
            this.lstFormEntries.Location = new System.Drawing.Point(3, 45);
            this.lstFormEntries.Name = "lstFormEntries";
            this.lstFormEntries.Size = new System.Drawing.Size(470, 108);
            this.lstFormEntries.TabIndex = 2;
            this.lstFormEntries.DoubleClick += new System.EventHandler(this.lstFormEntries_DoubleClick);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolAddFormEntry,
            this.toolRemoveFormEntry,
            this.toolEditFormEntry});
            this.toolStrip2.Location = new System.Drawing.Point(3, 16);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(470, 25);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStripQueryEntries";
            // 
            // toolAddFormEntry
            // 
            this.toolAddFormEntry.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolAddFormEntry.Image = ((System.Drawing.Image)(resources.GetObject("toolAddFormEntry.Image")));
            this.toolAddFormEntry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolAddFormEntry.Name = "toolAddFormEntry";
            this.toolAddFormEntry.Size = new System.Drawing.Size(33, 22);
            this.toolAddFormEntry.Text = "Add";
            this.toolAddFormEntry.ToolTipText = "Add query entry";
            this.toolAddFormEntry.Click += new System.EventHandler(this.toolAddFormEntry_Click);
            // 
            // toolRemoveFormEntry
            // 
            this.toolRemoveFormEntry.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolRemoveFormEntry.Image = ((System.Drawing.Image)(resources.GetObject("toolRemoveFormEntry.Image")));
            this.toolRemoveFormEntry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolRemoveFormEntry.Name = "toolRemoveFormEntry";
            this.toolRemoveFormEntry.Size = new System.Drawing.Size(54, 22);
            this.toolRemoveFormEntry.Text = "Remove";
            this.toolRemoveFormEntry.ToolTipText = "Remove query entry";
            this.toolRemoveFormEntry.Click += new System.EventHandler(this.toolRemoveFormEntry_Click);
            // 
            // toolEditFormEntry
            // 
            this.toolEditFormEntry.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolEditFormEntry.Image = ((System.Drawing.Image)(resources.GetObject("toolEditFormEntry.Image")));
            this.toolEditFormEntry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolEditFormEntry.Name = "toolEditFormEntry";
            this.toolEditFormEntry.Size = new System.Drawing.Size(31, 22);
            this.toolEditFormEntry.Text = "Edit";
            this.toolEditFormEntry.ToolTipText = "Edit query entry";
            this.toolEditFormEntry.Click += new System.EventHandler(this.toolEditFormEntry_Click);
            // 
            // grpWhereExpression
            // 
            this.grpWhereExpression.Controls.Add(this.toolStrip1);
            this.grpWhereExpression.Controls.Add(this.txtWhereExpression);
            this.grpWhereExpression.Enabled = false;
            this.grpWhereExpression.Location = new System.Drawing.Point(0, 316);
            this.grpWhereExpression.Name = "grpWhereExpression";
            this.grpWhereExpression.Size = new System.Drawing.Size(476, 157);
            this.grpWhereExpression.TabIndex = 74;
            this.grpWhereExpression.TabStop = false;
            this.grpWhereExpression.Text = "Where Expression Format String";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolInsertField,
            this.toolInsertUserInputPlaceHolder});
            this.toolStrip1.Location = new System.Drawing.Point(3, 16);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(470, 25);
            this.toolStrip1.TabIndex = 68;
            this.toolStrip1.Text = "toolStripWhereExpression";
            // 
            // toolInsertField
            // 
            this.toolInsertField.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolInsertField.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolInsertField.Name = "toolInsertField";
            this.toolInsertField.Size = new System.Drawing.Size(77, 22);
            this.toolInsertField.Text = "Insert Field";
            this.toolInsertField.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolInsertField.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolInsertUserInputPlaceHolder_DropDownItemClicked);
            // 
            // toolInsertUserInputPlaceHolder
            // 
            this.toolInsertUserInputPlaceHolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolInsertUserInputPlaceHolder.Image = ((System.Drawing.Image)(resources.GetObject("toolInsertUserInputPlaceHolder.Image")));
            this.toolInsertUserInputPlaceHolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolInsertUserInputPlaceHolder.Name = "toolInsertUserInputPlaceHolder";
            this.toolInsertUserInputPlaceHolder.Size = new System.Drawing.Size(171, 22);
            this.toolInsertUserInputPlaceHolder.Text = "Insert User Input Placeholder";
            this.toolInsertUserInputPlaceHolder.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolInsertUserInputPlaceHolder_DropDownItemClicked);
            // 
            // txtWhereExpression
            // 
            this.txtWhereExpression.Location = new System.Drawing.Point(3, 44);
            this.txtWhereExpression.Multiline = true;
            this.txtWhereExpression.Name = "txtWhereExpression";
            this.txtWhereExpression.Size = new System.Drawing.Size(470, 110);
            this.txtWhereExpression.TabIndex = 64;
            // 
            // QueryAttributesEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxLayer);
            this.Controls.Add(this.chkCustomWhereExpression);
            this.Controls.Add(this.groupBoxQueryEntries);
            this.Controls.Add(this.grpWhereExpression);
            this.Name = "QueryAttributesEditorControl";
            this.Size = new System.Drawing.Size(480, 476);
            this.groupBoxLayer.ResumeLayout(false);
            this.groupBoxLayer.PerformLayout();
            this.groupBoxQueryEntries.ResumeLayout(false);
            this.groupBoxQueryEntries.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.grpWhereExpression.ResumeLayout(false);
            this.grpWhereExpression.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxLayer;
        private System.Windows.Forms.ComboBox cmbLayer;
        private System.Windows.Forms.Label labelLayer;
        private System.Windows.Forms.ComboBox cmbResource;
        private System.Windows.Forms.Label labelResource;
        private System.Windows.Forms.ComboBox cmbResourceManager;
        private System.Windows.Forms.Label labelResourceManager;
        private System.Windows.Forms.CheckBox chkCustomWhereExpression;
        private System.Windows.Forms.GroupBox groupBoxQueryEntries;
        private System.Windows.Forms.ListBox lstFormEntries;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolAddFormEntry;
        private System.Windows.Forms.ToolStripButton toolRemoveFormEntry;
        private System.Windows.Forms.ToolStripButton toolEditFormEntry;
        private System.Windows.Forms.GroupBox grpWhereExpression;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton toolInsertField;
        private System.Windows.Forms.ToolStripDropDownButton toolInsertUserInputPlaceHolder;
        private System.Windows.Forms.TextBox txtWhereExpression;
    }
}
