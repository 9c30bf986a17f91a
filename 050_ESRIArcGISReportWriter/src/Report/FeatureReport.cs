/*
 * Defines an ActiveReports report with empty, zero-height page header, detail and page footer
 * sections on letter-size paper. Every report and detail event is wired to a handler with no body,
 * so the report draws nothing until content is added.
 */
using System;
using System.ComponentModel;

namespace ESRI.ArcGIS.ReportWriter.Report
{
    class FeatureReport : ReportBase
    {
        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;

        #region Windows Form Designer generated code

        /// <summary>
        /// Only forwards to the base; this class holds nothing of its own to release.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FeatureReport));
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // FeatureReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style" +
                        ": italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.PrintAborted += new System.EventHandler(this.FeatureReport_PrintAborted);
            this.NoData += new System.EventHandler(this.FeatureReport_NoData);
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(this.FeatureReport_FetchData);
            this.PageStart += new System.EventHandler(this.FeatureReport_PageStart);
            this.PageEnd += new System.EventHandler(this.FeatureReport_PageEnd);
            this.ReportEnd += new System.EventHandler(this.FeatureReport_ReportEnd);
            this.PrintProgress += new System.EventHandler(this.FeatureReport_PrintProgress);
            this.DataInitialize += new System.EventHandler(this.FeatureReport_DataInitialize);
            this.ReportStart += new System.EventHandler(this.FeatureReport_ReportStart);
            this.ParameterUIClosed += new DataDynamics.ActiveReports.ActiveReport3.ParameterUIClosedHandler(this.FeatureReport_ParameterUIClosed);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        /// <summary>
        /// base() first runs ReportBase's own private InitializeComponent and this class's runs
        /// after it, so values set again here, such as MasterReport false, override the base's.
        /// </summary>
        public FeatureReport()
            : base()
        {
            InitializeComponent();
        }

        private void FeatureReport_DataInitialize(object sender, EventArgs e)
        {
        }

        private void FeatureReport_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
        {
        }

        private void FeatureReport_NoData(object sender, EventArgs e)
        {
        }

        private void FeatureReport_PageEnd(object sender, EventArgs e)
        {
        }

        private void FeatureReport_PageStart(object sender, EventArgs e)
        {
        }

        private void FeatureReport_ParameterUIClosed(object sender, bool cancelled)
        {
        }

        private void FeatureReport_PrintAborted(object sender, EventArgs e)
        {
        }

        private void FeatureReport_PrintProgress(object sender, EventArgs e)
        {
        }

        private void FeatureReport_ReportEnd(object sender, EventArgs e)
        {
        }

        private void FeatureReport_ReportStart(object sender, EventArgs e)
        {
        }

        private void detail_Format(object sender, EventArgs e)
        {

        }

    }
}
