using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mobile.Client.Extensions.DataSourceManager
{
  partial class DataSourceManagerPage
  {
    private System.ComponentModel.IContainer components = null;
    private Controls.Groups.GroupView GroupView;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    #region Windows Mobile component designer generated code
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataSourceManagerPage));
      this.GroupView = new ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView();
      this.SuspendLayout();
      // 
      // TitleBar
      // 
      resources.ApplyResources(this.TitleBar, "TitleBar");
      // 
      // GroupView
      // 
      this.GroupView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      resources.ApplyResources(this.GroupView, "GroupView");
      this.GroupView.Name = "GroupView";
      this.GroupView.SelectedItem = null;
      this.GroupView.SelectedTextColor = System.Drawing.SystemColors.HighlightText;
      this.GroupView.SelectionColor = System.Drawing.SystemColors.Highlight;
      this.GroupView.ShowLineSeparators = true;
      this.GroupView.VerticalPad = 8;
      // 
      // DataSourceManagerPage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.GroupView);
      this.Name = "DataSourceManagerPage";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Controls.SetChildIndex(this.TitleBar, 0);
      this.Controls.SetChildIndex(this.GroupView, 0);
      this.ResumeLayout(false);

    }
    #endregion

  }
}
