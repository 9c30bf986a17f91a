namespace ESRI.ArcGIS.ADF.Tasks.Design.Editors
{
    partial class FieldsCollectionEditorControl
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
            this.labelSearchFields = new System.Windows.Forms.Label();
            this.labelAvailableFields = new System.Windows.Forms.Label();
            this.tvChosenFields = new System.Windows.Forms.TreeView();
            this.tvAvailableFields = new System.Windows.Forms.TreeView();
            this.cmdRemove = new System.Windows.Forms.Button();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.labelTitleDescription = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelSearchFields
            // 
            this.labelSearchFields.AutoSize = true;
            this.labelSearchFields.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSearchFields.Location = new System.Drawing.Point(338, 33);
            this.labelSearchFields.Name = "labelSearchFields";
            this.labelSearchFields.Size = new System.Drawing.Size(74, 13);
            this.labelSearchFields.TabIndex = 23;
            this.labelSearchFields.Text = "Search Fields:";
            // 
            // labelAvailableFields
            // 
            this.labelAvailableFields.AutoSize = true;
            this.labelAvailableFields.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAvailableFields.Location = new System.Drawing.Point(3, 33);
            this.labelAvailableFields.Name = "labelAvailableFields";
            this.labelAvailableFields.Size = new System.Drawing.Size(83, 13);
            this.labelAvailableFields.TabIndex = 22;
            this.labelAvailableFields.Text = "Available Fields:";
            // 
            // tvChosenFields
            // 
            this.tvChosenFields.Location = new System.Drawing.Point(341, 49);
            this.tvChosenFields.Name = "tvChosenFields";
            this.tvChosenFields.Size = new System.Drawing.Size(264, 258);
            this.tvChosenFields.TabIndex = 21;
            // 
            // tvAvailableFields
            // 
            this.tvAvailableFields.Location = new System.Drawing.Point(3, 49);
            this.tvAvailableFields.Name = "tvAvailableFields";
            this.tvAvailableFields.Size = new System.Drawing.Size(264, 258);
            this.tvAvailableFields.TabIndex = 20;
            // 
            // cmdRemove
            // 
            this.cmdRemove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdRemove.Location = new System.Drawing.Point(273, 78);
            this.cmdRemove.Name = "cmdRemove";
            this.cmdRemove.Size = new System.Drawing.Size(62, 23);
            this.cmdRemove.TabIndex = 19;
            this.cmdRemove.Text = "<";
            this.cmdRemove.UseVisualStyleBackColor = true;
            this.cmdRemove.Click += new System.EventHandler(this.cmdRemove_Click);
            // 
            // cmdAdd
            // 
            this.cmdAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdAdd.Location = new System.Drawing.Point(273, 49);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(62, 23);
            this.cmdAdd.TabIndex = 18;
            this.cmdAdd.Text = ">";
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // labelTitleDescription
            // 
            this.labelTitleDescription.AutoSize = true;
            this.labelTitleDescription.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTitleDescription.Location = new System.Drawing.Point(3, 11);
            this.labelTitleDescription.Name = "labelTitleDescription";
            this.labelTitleDescription.Size = new System.Drawing.Size(137, 13);
            this.labelTitleDescription.TabIndex = 24;
            this.labelTitleDescription.Text = "Specify the fields to search.";
            // 
            // FieldsCollectionEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelTitleDescription);
            this.Controls.Add(this.labelSearchFields);
            this.Controls.Add(this.labelAvailableFields);
            this.Controls.Add(this.tvChosenFields);
            this.Controls.Add(this.tvAvailableFields);
            this.Controls.Add(this.cmdRemove);
            this.Controls.Add(this.cmdAdd);
            this.Name = "FieldsCollectionEditorControl";
            this.Size = new System.Drawing.Size(609, 310);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelSearchFields;
        private System.Windows.Forms.Label labelAvailableFields;
        private System.Windows.Forms.TreeView tvChosenFields;
        private System.Windows.Forms.TreeView tvAvailableFields;
        private System.Windows.Forms.Button cmdRemove;
        private System.Windows.Forms.Button cmdAdd;
        private System.Windows.Forms.Label labelTitleDescription;
    }
}
