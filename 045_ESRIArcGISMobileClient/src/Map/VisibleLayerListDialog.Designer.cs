namespace ESRI.ArcGIS.Mobile.Client.Map
{
  partial class VisibleLayerListDialog
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private ESRI.ArcGIS.Mobile.Client.Controls.CheckListView CheckList;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      try
      {
        if (disposing)
        {
          if (components != null)
          {
            components.Dispose();
          }

          // cleanup event handlers
          if (CheckList != null)
          {
            CheckList.ItemCheckedChanged -= new System.EventHandler<ESRI.ArcGIS.Mobile.Client.Controls.ItemCheckedEventArgs>(CheckList_ItemCheckedChanged);
            CheckList.Dispose();
            CheckList = null;
          }
        }
      }
      finally
      {
        base.Dispose(disposing);
      }
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisibleLayerListDialog));
      this.CheckList = new ESRI.ArcGIS.Mobile.Client.Controls.CheckListView();
      this.SuspendLayout();
      // 
      // TitleBar
      // 
      resources.ApplyResources(this.TitleBar, "TitleBar");
      // 
      // CheckList
      // 
      resources.ApplyResources(this.CheckList, "CheckList");
      this.CheckList.Name = "CheckList";
      this.CheckList.TabStop = false;
      // 
      // VisibleLayerListDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.CheckList);
      this.Name = "VisibleLayerListDialog";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Controls.SetChildIndex(this.TitleBar, 0);
      this.Controls.SetChildIndex(this.CheckList, 0);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
