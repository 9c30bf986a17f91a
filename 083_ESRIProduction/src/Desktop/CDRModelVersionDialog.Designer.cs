using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;

namespace ESRI.Production.Desktop
{
    partial class CDRModelVersionDialog
    {
        private System.Windows.Forms.Button m_oOKButton;
        private System.Windows.Forms.Button m_oCancelButton;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinListView.UltraListView m_oDataModelVersionsListView;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDRModelVersionDialog));
            this.m_oOKButton = new System.Windows.Forms.Button();
            this.m_oCancelButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.m_oDataModelVersionsListView = new Infragistics.Win.UltraWinListView.UltraListView();
            ((System.ComponentModel.ISupportInitialize)(this.m_oDataModelVersionsListView)).BeginInit();
            this.SuspendLayout();
            // 
            // m_oOKButton
            // 
            resources.ApplyResources(this.m_oOKButton, "m_oOKButton");
            this.m_oOKButton.Name = "m_oOKButton";
            this.m_oOKButton.UseVisualStyleBackColor = true;
            this.m_oOKButton.Click += new System.EventHandler(this.m_oOKButton_Click);
            // 
            // m_oCancelButton
            // 
            resources.ApplyResources(this.m_oCancelButton, "m_oCancelButton");
            this.m_oCancelButton.Name = "m_oCancelButton";
            this.m_oCancelButton.UseVisualStyleBackColor = true;
            this.m_oCancelButton.Click += new System.EventHandler(this.m_oCancelButton_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // m_oDataModelVersionsListView
            // 
            this.m_oDataModelVersionsListView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            resources.ApplyResources(this.m_oDataModelVersionsListView, "m_oDataModelVersionsListView");
            this.m_oDataModelVersionsListView.MainColumn.Sorting = Infragistics.Win.UltraWinListView.Sorting.Ascending;
            this.m_oDataModelVersionsListView.Name = "m_oDataModelVersionsListView";
            this.m_oDataModelVersionsListView.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.m_oDataModelVersionsListView.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            this.m_oDataModelVersionsListView.ViewSettingsList.MultiColumn = false;
            // 
            // CDRModelVersionDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.m_oDataModelVersionsListView);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_oCancelButton);
            this.Controls.Add(this.m_oOKButton);
            this.DialogText = this.Text;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CDRModelVersionDialog";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.m_oDataModelVersionsListView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
