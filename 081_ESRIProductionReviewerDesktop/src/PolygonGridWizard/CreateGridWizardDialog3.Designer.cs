namespace ESRI.Production.Reviewer.Desktop.PolygonGridWizard
{
    partial class CreateGridWizardDialog3
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateGridWizardDialog3));
            this.CloseButton = new System.Windows.Forms.Button();
            this.FinishButton = new System.Windows.Forms.Button();
            this.BackButton = new System.Windows.Forms.Button();
            this.CoordinateSystemOptionButton = new System.Windows.Forms.RadioButton();
            this.RowsAndColumnsOptionButton = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LabelOptions = new System.Windows.Forms.GroupBox();
            this.SetLabelPropertiesRadioButton = new System.Windows.Forms.RadioButton();
            this.DefaultRadioButton = new System.Windows.Forms.RadioButton();
            this.AdvancedButton = new System.Windows.Forms.Button();
            this.RowsAndColumnsGroupBox = new System.Windows.Forms.GroupBox();
            this.RowsLabel = new System.Windows.Forms.Label();
            this.ColumnsLabel = new System.Windows.Forms.Label();
            this.ColumnsTextBox = new System.Windows.Forms.TextBox();
            this.RowsTextBox = new System.Windows.Forms.TextBox();
            this.CoordinateSystemGroupBox = new System.Windows.Forms.GroupBox();
            this.YUnitsComboBox = new System.Windows.Forms.ComboBox();
            this.XUnitsComboBox = new System.Windows.Forms.ComboBox();
            this.YIntervalLabel = new System.Windows.Forms.Label();
            this.YStartLabel = new System.Windows.Forms.Label();
            this.YStartTextBox = new System.Windows.Forms.TextBox();
            this.YIntervalTextBox = new System.Windows.Forms.TextBox();
            this.XIntervalLabel = new System.Windows.Forms.Label();
            this.XStartLabel = new System.Windows.Forms.Label();
            this.XStartTextBox = new System.Windows.Forms.TextBox();
            this.XIntervalTextBox = new System.Windows.Forms.TextBox();
            this.CoordinateSystemButton = new System.Windows.Forms.Button();
            this.CoordinateSystemTextBox = new System.Windows.Forms.TextBox();
            this.CoordinateSystemNameLabel = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            this.LabelOptions.SuspendLayout();
            this.RowsAndColumnsGroupBox.SuspendLayout();
            this.CoordinateSystemGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // CloseButton
            // 
            resources.ApplyResources(this.CloseButton, "CloseButton");
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // FinishButton
            // 
            resources.ApplyResources(this.FinishButton, "FinishButton");
            this.FinishButton.Name = "FinishButton";
            this.FinishButton.UseVisualStyleBackColor = true;
            this.FinishButton.Click += new System.EventHandler(this.FinishButton_Click);
            // 
            // BackButton
            // 
            resources.ApplyResources(this.BackButton, "BackButton");
            this.BackButton.Name = "BackButton";
            this.BackButton.UseVisualStyleBackColor = true;
            this.BackButton.Click += new System.EventHandler(this.BackButton_Click);
            // 
            // CoordinateSystemOptionButton
            // 
            resources.ApplyResources(this.CoordinateSystemOptionButton, "CoordinateSystemOptionButton");
            this.CoordinateSystemOptionButton.Name = "CoordinateSystemOptionButton";
            this.CoordinateSystemOptionButton.TabStop = true;
            this.CoordinateSystemOptionButton.UseVisualStyleBackColor = true;
            this.CoordinateSystemOptionButton.CheckedChanged += new System.EventHandler(this.CoordinateSystemOptionButton_CheckedChanged);
            // 
            // RowsAndColumnsOptionButton
            // 
            resources.ApplyResources(this.RowsAndColumnsOptionButton, "RowsAndColumnsOptionButton");
            this.RowsAndColumnsOptionButton.Name = "RowsAndColumnsOptionButton";
            this.RowsAndColumnsOptionButton.TabStop = true;
            this.RowsAndColumnsOptionButton.UseVisualStyleBackColor = true;
            this.RowsAndColumnsOptionButton.CheckedChanged += new System.EventHandler(this.RowsAndColumnsOptionButton_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LabelOptions);
            this.groupBox1.Controls.Add(this.RowsAndColumnsOptionButton);
            this.groupBox1.Controls.Add(this.CoordinateSystemOptionButton);
            this.groupBox1.Controls.Add(this.RowsAndColumnsGroupBox);
            this.groupBox1.Controls.Add(this.CoordinateSystemGroupBox);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // LabelOptions
            // 
            this.LabelOptions.Controls.Add(this.SetLabelPropertiesRadioButton);
            this.LabelOptions.Controls.Add(this.DefaultRadioButton);
            this.LabelOptions.Controls.Add(this.AdvancedButton);
            resources.ApplyResources(this.LabelOptions, "LabelOptions");
            this.LabelOptions.Name = "LabelOptions";
            this.LabelOptions.TabStop = false;
            // 
            // SetLabelPropertiesRadioButton
            // 
            resources.ApplyResources(this.SetLabelPropertiesRadioButton, "SetLabelPropertiesRadioButton");
            this.SetLabelPropertiesRadioButton.Name = "SetLabelPropertiesRadioButton";
            this.SetLabelPropertiesRadioButton.TabStop = true;
            this.SetLabelPropertiesRadioButton.UseVisualStyleBackColor = true;
            this.SetLabelPropertiesRadioButton.CheckedChanged += new System.EventHandler(this.SetLabelPropertiesRadioButton_CheckedChanged);
            // 
            // DefaultRadioButton
            // 
            resources.ApplyResources(this.DefaultRadioButton, "DefaultRadioButton");
            this.DefaultRadioButton.Name = "DefaultRadioButton";
            this.DefaultRadioButton.TabStop = true;
            this.DefaultRadioButton.UseVisualStyleBackColor = true;
            this.DefaultRadioButton.CheckedChanged += new System.EventHandler(this.DefaultRadioButton_CheckedChanged);
            // 
            // AdvancedButton
            // 
            resources.ApplyResources(this.AdvancedButton, "AdvancedButton");
            this.AdvancedButton.Name = "AdvancedButton";
            this.AdvancedButton.UseVisualStyleBackColor = true;
            this.AdvancedButton.Click += new System.EventHandler(this.AdvancedButton_Click);
            // 
            // RowsAndColumnsGroupBox
            // 
            this.RowsAndColumnsGroupBox.Controls.Add(this.RowsLabel);
            this.RowsAndColumnsGroupBox.Controls.Add(this.ColumnsLabel);
            this.RowsAndColumnsGroupBox.Controls.Add(this.ColumnsTextBox);
            this.RowsAndColumnsGroupBox.Controls.Add(this.RowsTextBox);
            resources.ApplyResources(this.RowsAndColumnsGroupBox, "RowsAndColumnsGroupBox");
            this.RowsAndColumnsGroupBox.Name = "RowsAndColumnsGroupBox";
            this.RowsAndColumnsGroupBox.TabStop = false;
            // 
            // RowsLabel
            // 
            resources.ApplyResources(this.RowsLabel, "RowsLabel");
            this.RowsLabel.Name = "RowsLabel";
            // 
            // ColumnsLabel
            // 
            resources.ApplyResources(this.ColumnsLabel, "ColumnsLabel");
            this.ColumnsLabel.Name = "ColumnsLabel";
            // 
            // ColumnsTextBox
            // 
            resources.ApplyResources(this.ColumnsTextBox, "ColumnsTextBox");
            this.ColumnsTextBox.Name = "ColumnsTextBox";
            // 
            // RowsTextBox
            // 
            resources.ApplyResources(this.RowsTextBox, "RowsTextBox");
            this.RowsTextBox.Name = "RowsTextBox";
            // 
            // CoordinateSystemGroupBox
            // 
            this.CoordinateSystemGroupBox.Controls.Add(this.YUnitsComboBox);
            this.CoordinateSystemGroupBox.Controls.Add(this.XUnitsComboBox);
            this.CoordinateSystemGroupBox.Controls.Add(this.YIntervalLabel);
            this.CoordinateSystemGroupBox.Controls.Add(this.YStartLabel);
            this.CoordinateSystemGroupBox.Controls.Add(this.YStartTextBox);
            this.CoordinateSystemGroupBox.Controls.Add(this.YIntervalTextBox);
            this.CoordinateSystemGroupBox.Controls.Add(this.XIntervalLabel);
            this.CoordinateSystemGroupBox.Controls.Add(this.XStartLabel);
            this.CoordinateSystemGroupBox.Controls.Add(this.XStartTextBox);
            this.CoordinateSystemGroupBox.Controls.Add(this.XIntervalTextBox);
            this.CoordinateSystemGroupBox.Controls.Add(this.CoordinateSystemButton);
            this.CoordinateSystemGroupBox.Controls.Add(this.CoordinateSystemTextBox);
            this.CoordinateSystemGroupBox.Controls.Add(this.CoordinateSystemNameLabel);
            resources.ApplyResources(this.CoordinateSystemGroupBox, "CoordinateSystemGroupBox");
            this.CoordinateSystemGroupBox.Name = "CoordinateSystemGroupBox";
            this.CoordinateSystemGroupBox.TabStop = false;
            // 
            // YUnitsComboBox
            // 
            this.YUnitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.YUnitsComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.YUnitsComboBox, "YUnitsComboBox");
            this.YUnitsComboBox.Name = "YUnitsComboBox";
            // 
            // XUnitsComboBox
            // 
            this.XUnitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.XUnitsComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.XUnitsComboBox, "XUnitsComboBox");
            this.XUnitsComboBox.Name = "XUnitsComboBox";
            // 
            // YIntervalLabel
            // 
            resources.ApplyResources(this.YIntervalLabel, "YIntervalLabel");
            this.YIntervalLabel.Name = "YIntervalLabel";
            // 
            // YStartLabel
            // 
            resources.ApplyResources(this.YStartLabel, "YStartLabel");
            this.YStartLabel.Name = "YStartLabel";
            // 
            // YStartTextBox
            // 
            resources.ApplyResources(this.YStartTextBox, "YStartTextBox");
            this.YStartTextBox.Name = "YStartTextBox";
            // 
            // YIntervalTextBox
            // 
            resources.ApplyResources(this.YIntervalTextBox, "YIntervalTextBox");
            this.YIntervalTextBox.Name = "YIntervalTextBox";
            // 
            // XIntervalLabel
            // 
            resources.ApplyResources(this.XIntervalLabel, "XIntervalLabel");
            this.XIntervalLabel.Name = "XIntervalLabel";
            // 
            // XStartLabel
            // 
            resources.ApplyResources(this.XStartLabel, "XStartLabel");
            this.XStartLabel.Name = "XStartLabel";
            // 
            // XStartTextBox
            // 
            resources.ApplyResources(this.XStartTextBox, "XStartTextBox");
            this.XStartTextBox.Name = "XStartTextBox";
            // 
            // XIntervalTextBox
            // 
            resources.ApplyResources(this.XIntervalTextBox, "XIntervalTextBox");
            this.XIntervalTextBox.Name = "XIntervalTextBox";
            // 
            // CoordinateSystemButton
            // 
            resources.ApplyResources(this.CoordinateSystemButton, "CoordinateSystemButton");
            this.CoordinateSystemButton.Name = "CoordinateSystemButton";
            this.CoordinateSystemButton.UseVisualStyleBackColor = true;
            this.CoordinateSystemButton.Click += new System.EventHandler(this.CoordinateSystemButton_Click);
            // 
            // CoordinateSystemTextBox
            // 
            resources.ApplyResources(this.CoordinateSystemTextBox, "CoordinateSystemTextBox");
            this.CoordinateSystemTextBox.Name = "CoordinateSystemTextBox";
            this.CoordinateSystemTextBox.ReadOnly = true;
            this.CoordinateSystemTextBox.TabStop = false;
            // 
            // CoordinateSystemNameLabel
            // 
            resources.ApplyResources(this.CoordinateSystemNameLabel, "CoordinateSystemNameLabel");
            this.CoordinateSystemNameLabel.Name = "CoordinateSystemNameLabel";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // CreateGridWizardDialog3
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.FinishButton);
            this.Controls.Add(this.BackButton);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "CreateGridWizardDialog3";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.LabelOptions.ResumeLayout(false);
            this.LabelOptions.PerformLayout();
            this.RowsAndColumnsGroupBox.ResumeLayout(false);
            this.RowsAndColumnsGroupBox.PerformLayout();
            this.CoordinateSystemGroupBox.ResumeLayout(false);
            this.CoordinateSystemGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.Button FinishButton;
        private System.Windows.Forms.Button BackButton;
        private System.Windows.Forms.RadioButton CoordinateSystemOptionButton;
        private System.Windows.Forms.RadioButton RowsAndColumnsOptionButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox RowsAndColumnsGroupBox;
        private System.Windows.Forms.GroupBox CoordinateSystemGroupBox;
        private System.Windows.Forms.TextBox ColumnsTextBox;
        private System.Windows.Forms.TextBox RowsTextBox;
        private System.Windows.Forms.Label RowsLabel;
        private System.Windows.Forms.Label ColumnsLabel;
        private System.Windows.Forms.Label CoordinateSystemNameLabel;
        private System.Windows.Forms.TextBox CoordinateSystemTextBox;
        private System.Windows.Forms.Button CoordinateSystemButton;
        private System.Windows.Forms.Label YIntervalLabel;
        private System.Windows.Forms.Label YStartLabel;
        private System.Windows.Forms.TextBox YStartTextBox;
        private System.Windows.Forms.TextBox YIntervalTextBox;
        private System.Windows.Forms.Label XIntervalLabel;
        private System.Windows.Forms.Label XStartLabel;
        private System.Windows.Forms.TextBox XStartTextBox;
        private System.Windows.Forms.TextBox XIntervalTextBox;
        private System.Windows.Forms.ComboBox YUnitsComboBox;
        private System.Windows.Forms.ComboBox XUnitsComboBox;
        private System.Windows.Forms.Button AdvancedButton;
        private System.Windows.Forms.GroupBox LabelOptions;
        private System.Windows.Forms.RadioButton SetLabelPropertiesRadioButton;
        private System.Windows.Forms.RadioButton DefaultRadioButton;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
