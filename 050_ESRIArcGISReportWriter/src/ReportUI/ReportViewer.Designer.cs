namespace ESRI.ArcGIS.ReportWriter.ReportUI
{
    partial class ReportViewer
    {
        private System.ComponentModel.IContainer components = null;
        private DataDynamics.ActiveReports.Viewer.Viewer arViewer;
        private ESRI.ArcGIS.ReportWriter.Controls.ReportDesignerControl arDesignerView;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportViewer));
            this.arViewer = new DataDynamics.ActiveReports.Viewer.Viewer();
            this.arDesignerView = new ESRI.ArcGIS.ReportWriter.Controls.ReportDesignerControl();
            this.SuspendLayout();
            // 
            // arViewer
            // 
            this.arViewer.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.arViewer, "arViewer");
            this.arViewer.Document = new DataDynamics.ActiveReports.Document.Document("ARNet Document");
            this.arViewer.Name = "arViewer";
            this.arViewer.ReportViewer.CurrentPage = 0;
            this.arViewer.ReportViewer.MultiplePageCols = 3;
            this.arViewer.ReportViewer.MultiplePageRows = 2;
            this.arViewer.ReportViewer.ViewType = DataDynamics.ActiveReports.Viewer.ViewType.Normal;
            this.arViewer.TableOfContents.Text = "Table Of Contents";
            this.arViewer.TableOfContents.Width = 200;
            this.arViewer.TabTitleLength = 35;
            this.arViewer.Toolbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.arViewer.LoadCompleted += new DataDynamics.ActiveReports.Document.LoadCompletedEventHandler(this.arViewer_LoadCompleted);
            this.arViewer.ToolClick += new DataDynamics.ActiveReports.Toolbar.ToolClickEventHandler(this.arViewer_ToolClick);
            // 
            // arDesignerView
            // 
            resources.ApplyResources(this.arDesignerView, "arDesignerView");
            this.arDesignerView.Name = "arDesignerView";
            this.arDesignerView.Report = null;
            // 
            // ReportViewer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.arViewer);
            this.Controls.Add(this.arDesignerView);
            this.Name = "ReportViewer";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ReportViewer_Load);
            this.Shown += new System.EventHandler(this.ReportViewer_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReportViewer_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
