namespace ESRI.ArcGIS.ADF.Tasks.Design.Editors
{
    partial class FormEntryEditorForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEntryEditorForm));
            this.txtLabelText = new System.Windows.Forms.TextBox();
            this.labelText = new System.Windows.Forms.Label();
            this.cmbAssociatedField = new System.Windows.Forms.ComboBox();
            this.labelAssociatedField = new System.Windows.Forms.Label();
            this.labelOperator = new System.Windows.Forms.Label();
            this.cmbSqlOperator = new System.Windows.Forms.ComboBox();
            this.btnHelp = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelTitleDescription = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtDefaultValues = new System.Windows.Forms.TextBox();
            this.cmdRetrieveValuesFromDB = new System.Windows.Forms.Button();
            this.lblDefaultValue = new System.Windows.Forms.Label();
            this.txtDefaultValue = new System.Windows.Forms.TextBox();
            this.chkShowPickList = new System.Windows.Forms.CheckBox();
            this.lblDefaultValues = new System.Windows.Forms.Label();
            this.groupBoxInputValidation = new System.Windows.Forms.GroupBox();
            this.txtErrorMessage = new System.Windows.Forms.TextBox();
            this.labelErrorMessage = new System.Windows.Forms.Label();
            this.radNoValidation = new System.Windows.Forms.RadioButton();
            this.cmbDataType = new System.Windows.Forms.ComboBox();
            this.labelDataType = new System.Windows.Forms.Label();
            this.txtMaxValue = new System.Windows.Forms.TextBox();
            this.labelMaxValue = new System.Windows.Forms.Label();
            this.txtMinValue = new System.Windows.Forms.TextBox();
            this.labelMinValue = new System.Windows.Forms.Label();
            this.txtRegularExpression = new System.Windows.Forms.TextBox();
            this.labelRegularExpression = new System.Windows.Forms.Label();
            this.radRegularExpressionValidation = new System.Windows.Forms.RadioButton();
            this.radRangeValidation = new System.Windows.Forms.RadioButton();
            this.chkUseCodedValues = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBoxInputValidation.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtLabelText
            // 
            resources.ApplyResources(this.txtLabelText, "txtLabelText");
            this.txtLabelText.Name = "txtLabelText";
            // 
            // labelText
            // 
            resources.ApplyResources(this.labelText, "labelText");
            this.labelText.Name = "labelText";
            // 
            // cmbAssociatedField
            // 
            this.cmbAssociatedField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAssociatedField.FormattingEnabled = true;
            resources.ApplyResources(this.cmbAssociatedField, "cmbAssociatedField");
            this.cmbAssociatedField.Name = "cmbAssociatedField";
            this.cmbAssociatedField.SelectedIndexChanged += new System.EventHandler(this.cmbAssociatedField_SelectedIndexChanged);
            // 
            // labelAssociatedField
            // 
            resources.ApplyResources(this.labelAssociatedField, "labelAssociatedField");
            this.labelAssociatedField.Name = "labelAssociatedField";
            // 
            // labelOperator
            // 
            resources.ApplyResources(this.labelOperator, "labelOperator");
            this.labelOperator.Name = "labelOperator";
            // 
            // cmbSqlOperator
            // 
            this.cmbSqlOperator.FormattingEnabled = true;
            resources.ApplyResources(this.cmbSqlOperator, "cmbSqlOperator");
            this.cmbSqlOperator.Name = "cmbSqlOperator";
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // labelTitleDescription
            // 
            this.labelTitleDescription.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.labelTitleDescription, "labelTitleDescription");
            this.labelTitleDescription.Name = "labelTitleDescription";
            // 
            // labelTitle
            // 
            resources.ApplyResources(this.labelTitle, "labelTitle");
            this.labelTitle.BackColor = System.Drawing.Color.White;
            this.labelTitle.Name = "labelTitle";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkUseCodedValues);
            this.groupBox2.Controls.Add(this.txtDefaultValues);
            this.groupBox2.Controls.Add(this.cmdRetrieveValuesFromDB);
            this.groupBox2.Controls.Add(this.lblDefaultValue);
            this.groupBox2.Controls.Add(this.txtDefaultValue);
            this.groupBox2.Controls.Add(this.chkShowPickList);
            this.groupBox2.Controls.Add(this.lblDefaultValues);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // txtDefaultValues
            // 
            resources.ApplyResources(this.txtDefaultValues, "txtDefaultValues");
            this.txtDefaultValues.Name = "txtDefaultValues";
            // 
            // cmdRetrieveValuesFromDB
            // 
            resources.ApplyResources(this.cmdRetrieveValuesFromDB, "cmdRetrieveValuesFromDB");
            this.cmdRetrieveValuesFromDB.Name = "cmdRetrieveValuesFromDB";
            this.cmdRetrieveValuesFromDB.UseVisualStyleBackColor = true;
            this.cmdRetrieveValuesFromDB.Click += new System.EventHandler(this.cmdRetrieveValuesFromDB_Click);
            // 
            // lblDefaultValue
            // 
            resources.ApplyResources(this.lblDefaultValue, "lblDefaultValue");
            this.lblDefaultValue.Name = "lblDefaultValue";
            // 
            // txtDefaultValue
            // 
            resources.ApplyResources(this.txtDefaultValue, "txtDefaultValue");
            this.txtDefaultValue.Name = "txtDefaultValue";
            // 
            // chkShowPickList
            // 
            resources.ApplyResources(this.chkShowPickList, "chkShowPickList");
            this.chkShowPickList.Name = "chkShowPickList";
            this.chkShowPickList.UseVisualStyleBackColor = true;
            this.chkShowPickList.CheckedChanged += new System.EventHandler(this.chkShowPickList_CheckedChanged);
            // 
            // lblDefaultValues
            // 
            resources.ApplyResources(this.lblDefaultValues, "lblDefaultValues");
            this.lblDefaultValues.Name = "lblDefaultValues";
            // 
            // groupBoxInputValidation
            // 
            this.groupBoxInputValidation.Controls.Add(this.txtErrorMessage);
            this.groupBoxInputValidation.Controls.Add(this.labelErrorMessage);
            this.groupBoxInputValidation.Controls.Add(this.radNoValidation);
            this.groupBoxInputValidation.Controls.Add(this.cmbDataType);
            this.groupBoxInputValidation.Controls.Add(this.labelDataType);
            this.groupBoxInputValidation.Controls.Add(this.txtMaxValue);
            this.groupBoxInputValidation.Controls.Add(this.labelMaxValue);
            this.groupBoxInputValidation.Controls.Add(this.txtMinValue);
            this.groupBoxInputValidation.Controls.Add(this.labelMinValue);
            this.groupBoxInputValidation.Controls.Add(this.txtRegularExpression);
            this.groupBoxInputValidation.Controls.Add(this.labelRegularExpression);
            this.groupBoxInputValidation.Controls.Add(this.radRegularExpressionValidation);
            this.groupBoxInputValidation.Controls.Add(this.radRangeValidation);
            resources.ApplyResources(this.groupBoxInputValidation, "groupBoxInputValidation");
            this.groupBoxInputValidation.Name = "groupBoxInputValidation";
            this.groupBoxInputValidation.TabStop = false;
            // 
            // txtErrorMessage
            // 
            resources.ApplyResources(this.txtErrorMessage, "txtErrorMessage");
            this.txtErrorMessage.Name = "txtErrorMessage";
            // 
            // labelErrorMessage
            // 
            resources.ApplyResources(this.labelErrorMessage, "labelErrorMessage");
            this.labelErrorMessage.Name = "labelErrorMessage";
            // 
            // radNoValidation
            // 
            resources.ApplyResources(this.radNoValidation, "radNoValidation");
            this.radNoValidation.Checked = true;
            this.radNoValidation.Name = "radNoValidation";
            this.radNoValidation.TabStop = true;
            this.radNoValidation.UseVisualStyleBackColor = true;
            this.radNoValidation.CheckedChanged += new System.EventHandler(this.radNoValidation_CheckedChanged);
            // 
            // cmbDataType
            // 
            this.cmbDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataType.FormattingEnabled = true;
            resources.ApplyResources(this.cmbDataType, "cmbDataType");
            this.cmbDataType.Name = "cmbDataType";
            // 
            // labelDataType
            // 
            resources.ApplyResources(this.labelDataType, "labelDataType");
            this.labelDataType.Name = "labelDataType";
            // 
            // txtMaxValue
            // 
            resources.ApplyResources(this.txtMaxValue, "txtMaxValue");
            this.txtMaxValue.Name = "txtMaxValue";
            // 
            // labelMaxValue
            // 
            resources.ApplyResources(this.labelMaxValue, "labelMaxValue");
            this.labelMaxValue.Name = "labelMaxValue";
            // 
            // txtMinValue
            // 
            resources.ApplyResources(this.txtMinValue, "txtMinValue");
            this.txtMinValue.Name = "txtMinValue";
            // 
            // labelMinValue
            // 
            resources.ApplyResources(this.labelMinValue, "labelMinValue");
            this.labelMinValue.Name = "labelMinValue";
            // 
            // txtRegularExpression
            // 
            resources.ApplyResources(this.txtRegularExpression, "txtRegularExpression");
            this.txtRegularExpression.Name = "txtRegularExpression";
            // 
            // labelRegularExpression
            // 
            resources.ApplyResources(this.labelRegularExpression, "labelRegularExpression");
            this.labelRegularExpression.Name = "labelRegularExpression";
            // 
            // radRegularExpressionValidation
            // 
            resources.ApplyResources(this.radRegularExpressionValidation, "radRegularExpressionValidation");
            this.radRegularExpressionValidation.Name = "radRegularExpressionValidation";
            this.radRegularExpressionValidation.UseVisualStyleBackColor = true;
            this.radRegularExpressionValidation.CheckedChanged += new System.EventHandler(this.radRegularExpressionValidation_CheckedChanged);
            // 
            // radRangeValidation
            // 
            resources.ApplyResources(this.radRangeValidation, "radRangeValidation");
            this.radRangeValidation.Name = "radRangeValidation";
            this.radRangeValidation.UseVisualStyleBackColor = true;
            this.radRangeValidation.CheckedChanged += new System.EventHandler(this.radRangeValidation_CheckedChanged);
            // 
            // chkUseCodedValues
            // 
            resources.ApplyResources(this.chkUseCodedValues, "chkUseCodedValues");
            this.chkUseCodedValues.Name = "chkUseCodedValues";
            this.chkUseCodedValues.UseVisualStyleBackColor = true;
            // 
            // FormEntryEditorForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxInputValidation);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelTitleDescription);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.labelOperator);
            this.Controls.Add(this.cmbSqlOperator);
            this.Controls.Add(this.labelAssociatedField);
            this.Controls.Add(this.cmbAssociatedField);
            this.Controls.Add(this.labelText);
            this.Controls.Add(this.txtLabelText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEntryEditorForm";
            this.Load += new System.EventHandler(this.FormEntryEditorForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormEntryEditorForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxInputValidation.ResumeLayout(false);
            this.groupBoxInputValidation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtLabelText;
        private System.Windows.Forms.Label labelText;
        private System.Windows.Forms.ComboBox cmbAssociatedField;
        private System.Windows.Forms.Label labelAssociatedField;
        private System.Windows.Forms.Label labelOperator;
        private System.Windows.Forms.ComboBox cmbSqlOperator;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelTitleDescription;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button cmdRetrieveValuesFromDB;
        private System.Windows.Forms.Label lblDefaultValue;
        private System.Windows.Forms.TextBox txtDefaultValue;
        private System.Windows.Forms.CheckBox chkShowPickList;
        private System.Windows.Forms.Label lblDefaultValues;
        private System.Windows.Forms.TextBox txtDefaultValues;
        private System.Windows.Forms.GroupBox groupBoxInputValidation;
        private System.Windows.Forms.ComboBox cmbDataType;
        private System.Windows.Forms.Label labelDataType;
        private System.Windows.Forms.TextBox txtMaxValue;
        private System.Windows.Forms.Label labelMaxValue;
        private System.Windows.Forms.TextBox txtMinValue;
        private System.Windows.Forms.Label labelMinValue;
        private System.Windows.Forms.TextBox txtRegularExpression;
        private System.Windows.Forms.Label labelRegularExpression;
        private System.Windows.Forms.RadioButton radRegularExpressionValidation;
        private System.Windows.Forms.RadioButton radRangeValidation;
        private System.Windows.Forms.RadioButton radNoValidation;
        private System.Windows.Forms.TextBox txtErrorMessage;
        private System.Windows.Forms.Label labelErrorMessage;
        private System.Windows.Forms.CheckBox chkUseCodedValues;
    }
}
