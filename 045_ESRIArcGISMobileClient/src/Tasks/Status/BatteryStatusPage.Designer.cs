namespace ESRI.ArcGIS.Mobile.Client.Tasks.Status
{
    partial class BatteryStatusPage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatteryStatusPage));
            this.ControlFocusNavigator = new ESRI.ArcGIS.Mobile.Client.Controls.ControlFocusNavigator(this.components);
            this.DynamicPanel = new ESRI.ArcGIS.Mobile.Client.Controls.DynamicPanel();
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            resources.ApplyResources(this.TitleBar, "TopPanel");
            // 
            // ControlFocusNavigator
            // 
            this.ControlFocusNavigator.Form = this;
            // 
            // DynamicPanel
            // 
            resources.ApplyResources(this.DynamicPanel, "DynamicPanel");
            this.DynamicPanel.Name = "DynamicPanel";
            // 
            // BatteryStatusPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.DynamicPanel);
            this.Name = "BatteryStatusPage";
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.DynamicPanel, 0);
            this.ResumeLayout(false);
        }

        #endregion

        private ESRI.ArcGIS.Mobile.Client.Controls.ControlFocusNavigator ControlFocusNavigator;
        private ESRI.ArcGIS.Mobile.Client.Controls.DynamicPanel DynamicPanel;
    }
}
