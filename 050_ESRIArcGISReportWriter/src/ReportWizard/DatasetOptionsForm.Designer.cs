namespace ESRI.ArcGIS.ReportWriter.ReportWizard
{
    partial class DatasetOptionsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatasetOptionsForm));
            this.lblInstructions = new System.Windows.Forms.Label();
            this.rdoAll = new System.Windows.Forms.RadioButton();
            this.rdoSelectedset = new System.Windows.Forms.RadioButton();
            this.rdoDefinitionQuery = new System.Windows.Forms.RadioButton();
            this.pnlQueryBuilder = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.picDataSetType = new System.Windows.Forms.PictureBox();
            this.rdoExtent = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.picDataSetType)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInstructions
            // 
            resources.ApplyResources(this.lblInstructions, "lblInstructions");
            this.lblInstructions.Name = "lblInstructions";
            // 
            // rdoAll
            // 
            resources.ApplyResources(this.rdoAll, "rdoAll");
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.TabStop = true;
            this.rdoAll.UseVisualStyleBackColor = true;
            this.rdoAll.CheckedChanged += new System.EventHandler(this.rdoAll_CheckedChanged);
            // 
            // rdoSelectedset
            // 
            resources.ApplyResources(this.rdoSelectedset, "rdoSelectedset");
            this.rdoSelectedset.Name = "rdoSelectedset";
            this.rdoSelectedset.TabStop = true;
            this.rdoSelectedset.UseVisualStyleBackColor = true;
            this.rdoSelectedset.CheckedChanged += new System.EventHandler(this.rdoAll_CheckedChanged);
            // 
            // rdoDefinitionQuery
            // 
            resources.ApplyResources(this.rdoDefinitionQuery, "rdoDefinitionQuery");
            this.rdoDefinitionQuery.Name = "rdoDefinitionQuery";
            this.rdoDefinitionQuery.TabStop = true;
            this.rdoDefinitionQuery.UseVisualStyleBackColor = true;
            this.rdoDefinitionQuery.CheckedChanged += new System.EventHandler(this.rdoAll_CheckedChanged);
            // 
            // pnlQueryBuilder
            // 
            resources.ApplyResources(this.pnlQueryBuilder, "pnlQueryBuilder");
            this.pnlQueryBuilder.Name = "pnlQueryBuilder";
            this.pnlQueryBuilder.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlQueryBuilder_Paint);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseMnemonic = false;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseMnemonic = false;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // picDataSetType
            // 
            this.picDataSetType.Image = global::ESRI.ArcGIS.ReportWriter.Properties.Resources.allRowsImg;
            resources.ApplyResources(this.picDataSetType, "picDataSetType");
            this.picDataSetType.Name = "picDataSetType";
            this.picDataSetType.TabStop = false;
            // 
            // rdoExtent
            // 
            resources.ApplyResources(this.rdoExtent, "rdoExtent");
            this.rdoExtent.Name = "rdoExtent";
            this.rdoExtent.TabStop = true;
            this.rdoExtent.UseVisualStyleBackColor = true;
            // 
            // DatasetOptionsForm
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.rdoExtent);
            this.Controls.Add(this.picDataSetType);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.pnlQueryBuilder);
            this.Controls.Add(this.rdoDefinitionQuery);
            this.Controls.Add(this.rdoSelectedset);
            this.Controls.Add(this.rdoAll);
            this.Controls.Add(this.lblInstructions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DatasetOptionsForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.DatasetOptions_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DatasetOptions_Closed);
            ((System.ComponentModel.ISupportInitialize)(this.picDataSetType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblInstructions;
        private System.Windows.Forms.RadioButton rdoAll;
        private System.Windows.Forms.RadioButton rdoSelectedset;
        private System.Windows.Forms.RadioButton rdoDefinitionQuery;
        private System.Windows.Forms.Panel pnlQueryBuilder;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.PictureBox picDataSetType;
        private System.Windows.Forms.RadioButton rdoExtent;
    }
}
