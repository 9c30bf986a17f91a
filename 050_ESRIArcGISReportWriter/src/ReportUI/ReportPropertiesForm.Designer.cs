namespace ESRI.ArcGIS.ReportWriter.ReportUI
{
    partial class ReportPropertiesForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportPropertiesForm));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabData = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblFieldsContentsField = new System.Windows.Forms.Label();
            this.btnFieldsOptions = new System.Windows.Forms.Button();
            this.cboFieldsContentsField = new System.Windows.Forms.ComboBox();
            this.tabSorting = new System.Windows.Forms.TabPage();
            this.sortControl = new ESRI.ArcGIS.ReportWriter.Controls.FieldSorterControl();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tabData.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabSorting.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.tabData);
            this.tabControl.Controls.Add(this.tabSorting);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabData
            // 
            resources.ApplyResources(this.tabData, "tabData");
            this.tabData.Controls.Add(this.tableLayoutPanel1);
            this.tabData.Name = "tabData";
            this.tabData.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lblFieldsContentsField, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnFieldsOptions, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.cboFieldsContentsField, 1, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lblFieldsContentsField
            // 
            resources.ApplyResources(this.lblFieldsContentsField, "lblFieldsContentsField");
            this.lblFieldsContentsField.Name = "lblFieldsContentsField";
            // 
            // btnFieldsOptions
            // 
            resources.ApplyResources(this.btnFieldsOptions, "btnFieldsOptions");
            this.btnFieldsOptions.Name = "btnFieldsOptions";
            this.btnFieldsOptions.UseVisualStyleBackColor = true;
            this.btnFieldsOptions.Click += new System.EventHandler(this.btnFieldsOptions_Click);
            // 
            // cboFieldsContentsField
            // 
            this.cboFieldsContentsField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFieldsContentsField.FormattingEnabled = true;
            resources.ApplyResources(this.cboFieldsContentsField, "cboFieldsContentsField");
            this.cboFieldsContentsField.Name = "cboFieldsContentsField";
            // 
            // tabSorting
            // 
            resources.ApplyResources(this.tabSorting, "tabSorting");
            this.tabSorting.Controls.Add(this.sortControl);
            this.tabSorting.Name = "tabSorting";
            this.tabSorting.UseVisualStyleBackColor = true;
            // 
            // sortControl
            // 
            this.sortControl.AvailableFields = ((System.Collections.ArrayList)(resources.GetObject("sortControl.AvailableFields")));
            resources.ApplyResources(this.sortControl, "sortControl");
            this.sortControl.Name = "sortControl";
            this.sortControl.SortFields = ((System.Collections.ArrayList)(resources.GetObject("sortControl.SortFields")));
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // ReportPropertiesForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportPropertiesForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ReportPropertiesForm_Load);
            this.tabControl.ResumeLayout(false);
            this.tabData.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabSorting.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabData;
        private System.Windows.Forms.TabPage tabSorting;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnFieldsOptions;
        private System.Windows.Forms.ComboBox cboFieldsContentsField;
        private System.Windows.Forms.Label lblFieldsContentsField;
        private ESRI.ArcGIS.ReportWriter.Controls.FieldSorterControl sortControl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
