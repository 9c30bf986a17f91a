namespace ESRI.ArcGIS.Mobile.Client.Tasks.Status
{
  partial class NetworkStatusPage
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

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkStatusPage));
      this.ControlFocusNavigator = new ESRI.ArcGIS.Mobile.Client.Controls.ControlFocusNavigator(this.components);
      this.DynamicPanel = new ESRI.ArcGIS.Mobile.Client.Controls.DynamicPanel();
      this.SuspendLayout();
      // 
      // titleBar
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
      // NetworkStatusPage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.DynamicPanel);
      this.Name = "NetworkStatusPage";
      this.Controls.SetChildIndex(this.TitleBar, 0);
      this.Controls.SetChildIndex(this.DynamicPanel, 0);
      this.ResumeLayout(false);

    }

    #endregion

    private Controls.ControlFocusNavigator ControlFocusNavigator;
    private Controls.DynamicPanel DynamicPanel;
    }
}
