using System.Windows.Forms;
using System.ComponentModel;

namespace ESRI.ArcGIS.Mobile.Client.Extensions.ExtensionManager
{
    partial class EditExtensionPropertiesPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditExtensionPropertiesPage));
            
            this.GroupView = new ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView();

            this.SuspendLayout();
            // 
            // RightSoftKey
            //             
            resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
            // 
            // LeftSoftKey
            //             
            resources.ApplyResources(this.LeftSoftKey, "LeftSoftKey");
            // Title Bar
            resources.ApplyResources(this.TitleBar, "TitleBar");
            //
            // GroupView
            //
            resources.ApplyResources(this.GroupView, "GroupView");
            this.GroupView.Name = "GroupView";
            this.GroupView.SelectedItem = null;
            this.GroupView.SelectedTextColor = System.Drawing.SystemColors.HighlightText;
            this.GroupView.SelectionColor = System.Drawing.SystemColors.Highlight;
            this.GroupView.ShowLineSeparators = true;
            this.GroupView.VerticalPad = 8;
            // 
            // EditExtensionPropertiesPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");

            this.Controls.Add(this.GroupView);
            this.Name = "EditExtensionPropertiesPage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.GroupView, 0);
            this.ResumeLayout(false);            
        }
        #endregion        

        private ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView GroupView;
    }
}
