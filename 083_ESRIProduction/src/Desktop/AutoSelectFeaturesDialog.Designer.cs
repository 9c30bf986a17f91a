namespace ESRI.Production.Desktop
{
    partial class AutoSelectFeaturesDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoSelectFeaturesDialog));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lbxSelectionOptions = new System.Windows.Forms.ListBox();
            this.cbxUseDefQuery = new System.Windows.Forms.CheckBox();
            this.gbxSelectionMethod = new System.Windows.Forms.GroupBox();
            this.gbxSelectionMethod.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lbxSelectionOptions
            // 
            this.lbxSelectionOptions.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lbxSelectionOptions.FormattingEnabled = true;
            resources.ApplyResources(this.lbxSelectionOptions, "lbxSelectionOptions");
            this.lbxSelectionOptions.Name = "lbxSelectionOptions";
            this.lbxSelectionOptions.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lbxSelectionOptions_DrawItem);
            this.lbxSelectionOptions.SelectedIndexChanged += new System.EventHandler(this.lbxSelectionOptions_SelectedIndexChanged);
            // 
            // cbxUseDefQuery
            // 
            resources.ApplyResources(this.cbxUseDefQuery, "cbxUseDefQuery");
            this.cbxUseDefQuery.Checked = true;
            this.cbxUseDefQuery.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxUseDefQuery.Name = "cbxUseDefQuery";
            this.cbxUseDefQuery.UseVisualStyleBackColor = true;
            // 
            // gbxSelectionMethod
            // 
            this.gbxSelectionMethod.Controls.Add(this.cbxUseDefQuery);
            this.gbxSelectionMethod.Controls.Add(this.lbxSelectionOptions);
            resources.ApplyResources(this.gbxSelectionMethod, "gbxSelectionMethod");
            this.gbxSelectionMethod.Name = "gbxSelectionMethod";
            this.gbxSelectionMethod.TabStop = false;
            // 
            // AutoSelectFeaturesDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gbxSelectionMethod);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.DialogText = this.Text;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AutoSelectFeaturesDialog";
            this.gbxSelectionMethod.ResumeLayout(false);
            this.gbxSelectionMethod.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
