namespace ESRI.Production.Reviewer.Desktop.PolygonGridWizard
{
    partial class CreateGridWizardDialog1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateGridWizardDialog1));
            this.SaveGroupBox = new System.Windows.Forms.GroupBox();
            this.BrowseButton = new System.Windows.Forms.Button();
            this.FeatureClassTextBox = new System.Windows.Forms.TextBox();
            this.DatasetTextBox = new System.Windows.Forms.TextBox();
            this.FeatureClassLabel = new System.Windows.Forms.Label();
            this.DatasetLabel = new System.Windows.Forms.Label();
            this.BackButton = new System.Windows.Forms.Button();
            this.NextButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.SaveGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // SaveGroupBox
            // 
            this.SaveGroupBox.Controls.Add(this.BrowseButton);
            this.SaveGroupBox.Controls.Add(this.FeatureClassTextBox);
            this.SaveGroupBox.Controls.Add(this.DatasetTextBox);
            this.SaveGroupBox.Controls.Add(this.FeatureClassLabel);
            this.SaveGroupBox.Controls.Add(this.DatasetLabel);
            resources.ApplyResources(this.SaveGroupBox, "SaveGroupBox");
            this.SaveGroupBox.Name = "SaveGroupBox";
            this.SaveGroupBox.TabStop = false;
            // 
            // BrowseButton
            // 
            resources.ApplyResources(this.BrowseButton, "BrowseButton");
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.UseVisualStyleBackColor = true;
            this.BrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // FeatureClassTextBox
            // 
            resources.ApplyResources(this.FeatureClassTextBox, "FeatureClassTextBox");
            this.FeatureClassTextBox.Name = "FeatureClassTextBox";
            this.FeatureClassTextBox.TextChanged += new System.EventHandler(this.FeatureClassTextBox_TextChanged);
            // 
            // DatasetTextBox
            // 
            resources.ApplyResources(this.DatasetTextBox, "DatasetTextBox");
            this.DatasetTextBox.Name = "DatasetTextBox";
            this.DatasetTextBox.ReadOnly = true;
            // 
            // FeatureClassLabel
            // 
            resources.ApplyResources(this.FeatureClassLabel, "FeatureClassLabel");
            this.FeatureClassLabel.Name = "FeatureClassLabel";
            // 
            // DatasetLabel
            // 
            resources.ApplyResources(this.DatasetLabel, "DatasetLabel");
            this.DatasetLabel.Name = "DatasetLabel";
            // 
            // BackButton
            // 
            resources.ApplyResources(this.BackButton, "BackButton");
            this.BackButton.Name = "BackButton";
            this.BackButton.UseVisualStyleBackColor = true;
            // 
            // NextButton
            // 
            resources.ApplyResources(this.NextButton, "NextButton");
            this.NextButton.Name = "NextButton";
            this.NextButton.UseVisualStyleBackColor = true;
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // CloseButton
            // 
            resources.ApplyResources(this.CloseButton, "CloseButton");
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // CreateGridWizardDialog1
            // 
            this.AcceptButton = this.NextButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.NextButton);
            this.Controls.Add(this.BackButton);
            this.Controls.Add(this.SaveGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "CreateGridWizardDialog1";
            this.SaveGroupBox.ResumeLayout(false);
            this.SaveGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox SaveGroupBox;
        private System.Windows.Forms.TextBox FeatureClassTextBox;
        private System.Windows.Forms.TextBox DatasetTextBox;
        private System.Windows.Forms.Label FeatureClassLabel;
        private System.Windows.Forms.Label DatasetLabel;
        private System.Windows.Forms.Button BrowseButton;
        private System.Windows.Forms.Button BackButton;
        private System.Windows.Forms.Button NextButton;
        private System.Windows.Forms.Button CloseButton;
    }
}
