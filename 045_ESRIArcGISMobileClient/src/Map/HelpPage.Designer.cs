namespace ESRI.ArcGIS.Mobile.Client.Map
{
  internal partial class HelpPage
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpPage));
      this.DynamicPanel = new ESRI.ArcGIS.Mobile.Client.Controls.DynamicPanel();
      this.SuspendLayout();
      // 
      // RightSoftKey
      // 
      resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
      // 
      // TitleBar
      // 
      resources.ApplyResources(this.TitleBar, "TitleBar");
      // 
      // DynamicPanel
      // 
      resources.ApplyResources(this.DynamicPanel, "DynamicPanel");
      this.DynamicPanel.ControlFocusNavigator = null;
      this.DynamicPanel.GeneralFont = null;
      this.DynamicPanel.GroupingFont = null;
      this.DynamicPanel.Name = "DynamicPanel";
      this.DynamicPanel.TabStop = false;
      // 
      // HelpPage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.DynamicPanel);
      this.Name = "HelpPage";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Controls.SetChildIndex(this.TitleBar, 0);
      this.Controls.SetChildIndex(this.DynamicPanel, 0);
      this.ResumeLayout(false);
    }

    #endregion

    private ESRI.ArcGIS.Mobile.Client.Controls.DynamicPanel DynamicPanel;
  }
}
