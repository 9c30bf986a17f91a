namespace ESRI.ArcGIS.Mobile.Client.Dialogs
{
  partial class TokenSecuritySettingsDialog
  {
    private System.ComponentModel.IContainer components = null;


    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TokenSecuritySettingsDialog));
        this.ControlFocusNavigator = new Controls.ControlFocusNavigator(this.components);
        this.DynamicPanel = new Controls.DynamicPanel();
        this.SuspendLayout();
        // 
        // TitleBar
        // 
        resources.ApplyResources(this.TitleBar, "TitleBar");
        // 
        // ControlFocusNavigator
        // 
        this.ControlFocusNavigator.Form = this;
        // 
        // DynamicPanel
        // 
        resources.ApplyResources(this.DynamicPanel, "DynamicPanel");
        this.DynamicPanel.GeneralFont = null;
        this.DynamicPanel.GroupingFont = null;
        this.DynamicPanel.Name = "DynamicPanel";
        this.DynamicPanel.TabStop = false;
        // 
        // TokenSecuritySettingsDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        resources.ApplyResources(this, "$this");
        this.Controls.Add(this.DynamicPanel);
        this.Name = "TokenSecuritySettingsDialog";
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Controls.SetChildIndex(this.TitleBar, 0);
        this.Controls.SetChildIndex(this.DynamicPanel, 0);
        this.ResumeLayout(false);
    }

    private Controls.ControlFocusNavigator ControlFocusNavigator;
    private Controls.DynamicPanel DynamicPanel;
    private ESRI.ArcGIS.Mobile.Client.Controls.ExtendedTextBox m_userTextBox;
    private ESRI.ArcGIS.Mobile.Client.Controls.ExtendedTextBox m_passwordTextBox;
      private ESRI.ArcGIS.Mobile.CatalogServices.TokenCredential m_tokenCredials;
      private ESRI.ArcGIS.Mobile.CatalogServices.TokenCredential m_tokenCredential;
  }
}
