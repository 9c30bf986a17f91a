namespace ESRI.ArcGIS.ADF.Tasks.Design.Editors
{
    partial class SearchAttributesPropertiesEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchAttributesPropertiesEditor));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblTitleDescription = new System.Windows.Forms.Label();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.txtLabelText = new System.Windows.Forms.TextBox();
            this.lblLabelText = new System.Windows.Forms.Label();
            this.txtHelpTip = new System.Windows.Forms.TextBox();
            this.lblHelpTip = new System.Windows.Forms.Label();
            this.txtButtonText = new System.Windows.Forms.TextBox();
            this.lblButtonText = new System.Windows.Forms.Label();
            this.lblGeneralHelp = new System.Windows.Forms.Label();
            this.txtTaskName = new System.Windows.Forms.TextBox();
            this.lblTaskName = new System.Windows.Forms.Label();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.fieldsCollectionEditorControl1 = new ESRI.ArcGIS.ADF.Tasks.Design.Editors.FieldsCollectionEditorControl();
            this.tabResults = new System.Windows.Forms.TabPage();
            this.layerFormatEditor1 = new ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.LayerFormatEditor();
            this.cmbLayer = new System.Windows.Forms.ComboBox();
            this.lblLayer = new System.Windows.Forms.Label();
            this.rbCustomLayerFormat = new System.Windows.Forms.RadioButton();
            this.rbDefaultLayerFormat = new System.Windows.Forms.RadioButton();
            this.lblDisplayResultsUsing = new System.Windows.Forms.Label();
            this.cbxShowMapTips = new System.Windows.Forms.CheckBox();
            this.cbxShowAttributes = new System.Windows.Forms.CheckBox();
            this.cbxGroupByLayer = new System.Windows.Forms.CheckBox();
            this.lblRecords = new System.Windows.Forms.Label();
            this.txtMaxRecords = new System.Windows.Forms.TextBox();
            this.lblSearchResults = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.tabResults.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.BackColor = System.Drawing.Color.White;
            this.lblTitle.Name = "lblTitle";
            // 
            // lblTitleDescription
            // 
            this.lblTitleDescription.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblTitleDescription, "lblTitleDescription");
            this.lblTitleDescription.Name = "lblTitleDescription";
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabGeneral);
            this.tabControl1.Controls.Add(this.tabSettings);
            this.tabControl1.Controls.Add(this.tabResults);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.txtLabelText);
            this.tabGeneral.Controls.Add(this.lblLabelText);
            this.tabGeneral.Controls.Add(this.txtHelpTip);
            this.tabGeneral.Controls.Add(this.lblHelpTip);
            this.tabGeneral.Controls.Add(this.txtButtonText);
            this.tabGeneral.Controls.Add(this.lblButtonText);
            this.tabGeneral.Controls.Add(this.lblGeneralHelp);
            this.tabGeneral.Controls.Add(this.txtTaskName);
            this.tabGeneral.Controls.Add(this.lblTaskName);
            resources.ApplyResources(this.tabGeneral, "tabGeneral");
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // txtLabelText
            // 
            resources.ApplyResources(this.txtLabelText, "txtLabelText");
            this.txtLabelText.Name = "txtLabelText";
            // 
            // lblLabelText
            // 
            resources.ApplyResources(this.lblLabelText, "lblLabelText");
            this.lblLabelText.Name = "lblLabelText";
            // 
            // txtHelpTip
            // 
            resources.ApplyResources(this.txtHelpTip, "txtHelpTip");
            this.txtHelpTip.Name = "txtHelpTip";
            // 
            // lblHelpTip
            // 
            resources.ApplyResources(this.lblHelpTip, "lblHelpTip");
            this.lblHelpTip.Name = "lblHelpTip";
            // 
            // txtButtonText
            // 
            resources.ApplyResources(this.txtButtonText, "txtButtonText");
            this.txtButtonText.Name = "txtButtonText";
            // 
            // lblButtonText
            // 
            resources.ApplyResources(this.lblButtonText, "lblButtonText");
            this.lblButtonText.Name = "lblButtonText";
            // 
            // lblGeneralHelp
            // 
            resources.ApplyResources(this.lblGeneralHelp, "lblGeneralHelp");
            this.lblGeneralHelp.Name = "lblGeneralHelp";
            // 
            // txtTaskName
            // 
            resources.ApplyResources(this.txtTaskName, "txtTaskName");
            this.txtTaskName.Name = "txtTaskName";
            // 
            // lblTaskName
            // 
            resources.ApplyResources(this.lblTaskName, "lblTaskName");
            this.lblTaskName.Name = "lblTaskName";
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.fieldsCollectionEditorControl1);
            resources.ApplyResources(this.tabSettings, "tabSettings");
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.UseVisualStyleBackColor = true;
            // 
            // fieldsCollectionEditorControl1
            // 
            resources.ApplyResources(this.fieldsCollectionEditorControl1, "fieldsCollectionEditorControl1");
            this.fieldsCollectionEditorControl1.Name = "fieldsCollectionEditorControl1";
            // 
            // tabResults
            // 
            this.tabResults.Controls.Add(this.layerFormatEditor1);
            this.tabResults.Controls.Add(this.cmbLayer);
            this.tabResults.Controls.Add(this.lblLayer);
            this.tabResults.Controls.Add(this.rbCustomLayerFormat);
            this.tabResults.Controls.Add(this.rbDefaultLayerFormat);
            this.tabResults.Controls.Add(this.lblDisplayResultsUsing);
            this.tabResults.Controls.Add(this.cbxShowMapTips);
            this.tabResults.Controls.Add(this.cbxShowAttributes);
            this.tabResults.Controls.Add(this.cbxGroupByLayer);
            this.tabResults.Controls.Add(this.lblRecords);
            this.tabResults.Controls.Add(this.txtMaxRecords);
            this.tabResults.Controls.Add(this.lblSearchResults);
            resources.ApplyResources(this.tabResults, "tabResults");
            this.tabResults.Name = "tabResults";
            this.tabResults.UseVisualStyleBackColor = true;
            // 
            // layerFormatEditor1
            // 
            resources.ApplyResources(this.layerFormatEditor1, "layerFormatEditor1");
            this.layerFormatEditor1.Name = "layerFormatEditor1";
            // 
            // cmbLayer
            // 
            this.cmbLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cmbLayer, "cmbLayer");
            this.cmbLayer.Name = "cmbLayer";
            this.cmbLayer.SelectedIndexChanged += new System.EventHandler(this.cmbLayer_SelectedIndexChanged);
            // 
            // lblLayer
            // 
            resources.ApplyResources(this.lblLayer, "lblLayer");
            this.lblLayer.Name = "lblLayer";
            // 
            // rbCustomLayerFormat
            // 
            resources.ApplyResources(this.rbCustomLayerFormat, "rbCustomLayerFormat");
            this.rbCustomLayerFormat.Name = "rbCustomLayerFormat";
            this.rbCustomLayerFormat.TabStop = true;
            this.rbCustomLayerFormat.UseVisualStyleBackColor = true;
            this.rbCustomLayerFormat.CheckedChanged += new System.EventHandler(this.rbCustomLayerFormat_CheckedChanged);
            // 
            // rbDefaultLayerFormat
            // 
            resources.ApplyResources(this.rbDefaultLayerFormat, "rbDefaultLayerFormat");
            this.rbDefaultLayerFormat.Name = "rbDefaultLayerFormat";
            this.rbDefaultLayerFormat.TabStop = true;
            this.rbDefaultLayerFormat.UseVisualStyleBackColor = true;
            this.rbDefaultLayerFormat.CheckedChanged += new System.EventHandler(this.rbDefaultLayerFormat_CheckedChanged);
            // 
            // lblDisplayResultsUsing
            // 
            resources.ApplyResources(this.lblDisplayResultsUsing, "lblDisplayResultsUsing");
            this.lblDisplayResultsUsing.Name = "lblDisplayResultsUsing";
            // 
            // cbxShowMapTips
            // 
            resources.ApplyResources(this.cbxShowMapTips, "cbxShowMapTips");
            this.cbxShowMapTips.Name = "cbxShowMapTips";
            this.cbxShowMapTips.UseVisualStyleBackColor = true;
            // 
            // cbxShowAttributes
            // 
            resources.ApplyResources(this.cbxShowAttributes, "cbxShowAttributes");
            this.cbxShowAttributes.Name = "cbxShowAttributes";
            this.cbxShowAttributes.UseVisualStyleBackColor = true;
            // 
            // cbxGroupByLayer
            // 
            resources.ApplyResources(this.cbxGroupByLayer, "cbxGroupByLayer");
            this.cbxGroupByLayer.Name = "cbxGroupByLayer";
            this.cbxGroupByLayer.UseVisualStyleBackColor = true;
            // 
            // lblRecords
            // 
            resources.ApplyResources(this.lblRecords, "lblRecords");
            this.lblRecords.Name = "lblRecords";
            // 
            // txtMaxRecords
            // 
            resources.ApplyResources(this.txtMaxRecords, "txtMaxRecords");
            this.txtMaxRecords.Name = "txtMaxRecords";
            // 
            // lblSearchResults
            // 
            resources.ApplyResources(this.lblSearchResults, "lblSearchResults");
            this.lblSearchResults.Name = "lblSearchResults";
            // 
            // SearchAttributesPropertiesEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.lblTitleDescription);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchAttributesPropertiesEditor";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            this.tabSettings.ResumeLayout(false);
            this.tabResults.ResumeLayout(false);
            this.tabResults.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblTitleDescription;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.TabPage tabSettings;
        private System.Windows.Forms.TabPage tabResults;
        private System.Windows.Forms.TextBox txtTaskName;
        private System.Windows.Forms.Label lblTaskName;
        private System.Windows.Forms.Label lblGeneralHelp;
        private System.Windows.Forms.TextBox txtLabelText;
        private System.Windows.Forms.Label lblLabelText;
        private System.Windows.Forms.TextBox txtHelpTip;
        private System.Windows.Forms.Label lblHelpTip;
        private System.Windows.Forms.TextBox txtButtonText;
        private System.Windows.Forms.Label lblButtonText;
        private FieldsCollectionEditorControl fieldsCollectionEditorControl1;
        private System.Windows.Forms.Label lblRecords;
        private System.Windows.Forms.TextBox txtMaxRecords;
        private System.Windows.Forms.Label lblSearchResults;
        private System.Windows.Forms.CheckBox cbxGroupByLayer;
        private System.Windows.Forms.CheckBox cbxShowAttributes;
        private System.Windows.Forms.CheckBox cbxShowMapTips;
        private System.Windows.Forms.Label lblDisplayResultsUsing;
        private System.Windows.Forms.RadioButton rbDefaultLayerFormat;
        private System.Windows.Forms.RadioButton rbCustomLayerFormat;
        private System.Windows.Forms.Label lblLayer;
        private System.Windows.Forms.ComboBox cmbLayer;
        private ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.LayerFormatEditor layerFormatEditor1;
    }
}
