namespace ESRI.ArcGIS.ReportWriter.ReportWizard
{
    using System;

    internal partial class ARWizardReport : ESRI.ArcGIS.ReportWriter.Report.ReportBase
    {



        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.ReportInfo rptInfoPgNo;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ARWizardReport));
            this.rptInfoPgNo = new DataDynamics.ActiveReports.ReportInfo();
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.rptInfoPgNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rptInfoPgNo
            // 
            this.rptInfoPgNo.Border.BottomColor = System.Drawing.Color.Black;
            this.rptInfoPgNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rptInfoPgNo.Border.LeftColor = System.Drawing.Color.Black;
            this.rptInfoPgNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rptInfoPgNo.Border.RightColor = System.Drawing.Color.Black;
            this.rptInfoPgNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rptInfoPgNo.Border.TopColor = System.Drawing.Color.Black;
            this.rptInfoPgNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rptInfoPgNo.FormatString = "Page {PageNumber} of {PageCount}";
            this.rptInfoPgNo.Height = 0.2F;
            this.rptInfoPgNo.Left = 1.375F;
            this.rptInfoPgNo.Name = "rptInfoPgNo";
            resources.ApplyResources(this.rptInfoPgNo, "rptInfoPgNo");
            this.rptInfoPgNo.Top = 0F;
            this.rptInfoPgNo.Width = 3.75F;
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Height = 0F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.rptInfoPgNo});
            this.pageFooter.Height = 0.208F;
            this.pageFooter.Name = "pageFooter";
            // 
            // ARWizardReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
                        "-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic" +
                        "; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.PrintAborted += new System.EventHandler(this.ARWizardReport_PrintAborted);
            this.NoData += new System.EventHandler(this.ARWizardReport_NoData);
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(this.ARWizardReport_FetchData);
            this.PageStart += new System.EventHandler(this.ARWizardReport_PageStart);
            this.PageEnd += new System.EventHandler(this.ARWizardReport_PageEnd);
            this.ReportEnd += new System.EventHandler(this.ARWizardReport_ReportEnd);
            this.PrintProgress += new System.EventHandler(this.ARWizardReport_PrintProgress);
            this.DataInitialize += new System.EventHandler(this.ARWizardReport_DataInitialize);
            this.ReportStart += new System.EventHandler(this.ARWizardReport_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.rptInfoPgNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
