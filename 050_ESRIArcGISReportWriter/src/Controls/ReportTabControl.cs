using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGIS.ReportWriter.Core.Report;

namespace ESRI.ArcGIS.ReportWriter.Controls
{
    /// <summary>
    /// The designer's tabs of the report being edited and the sub-reports opened from it: each tab
    /// holds its report in Tag and shows the report's title.
    /// </summary>
    internal class ReportTabControl : TabControl
    {
        private ARReport previousEditReport = null;

        /// <summary>
        /// The report of the tab that was selected before the current one.
        /// </summary>
        public ARReport PreviousEditReport
        {
            get { return previousEditReport; }
        }

        /// <summary>
        /// The report of the selected tab; setting a report that has no tab yet adds one for it.
        /// </summary>
        public ARReport SelectedReport
        {
            get { return (this.SelectedTab == null) ? null : this.SelectedTab.Tag as ARReport; }
            set
            {
                if (value == null)
                    return;
                TabPage page = FindTab(value);
                if (page == null)
                    page = AddReport(value, false);
                this.SelectedTab = page;
            }
        }

        public void ClearTabs()
        {
            previousEditReport = null;
            this.TabPages.Clear();
        }

        public void AddReports(List<ARReport> reports)
        {
            if (reports == null)
                return;
            foreach (ARReport report in reports)
                AddReport(report, false);
        }

        public TabPage AddReport(ARReport report, bool select)
        {
            if (report == null)
                return null;
            TabPage page = FindTab(report);
            if (page == null)
            {
                page = new TabPage(GetTitle(report));
                page.Tag = report;
                this.TabPages.Add(page);
            }
            if (select)
                this.SelectedTab = page;
            return page;
        }

        public void UpdateSubreportTitle(ARReport report)
        {
            TabPage page = FindTab(report);
            if (page != null)
                page.Text = GetTitle(report);
        }

        /// <summary>
        /// Refreshes the titles of all tabs after their sub-report controls changed.
        /// </summary>
        public void UpdateSelectedSubReports()
        {
            foreach (TabPage page in this.TabPages)
            {
                ARReport report = page.Tag as ARReport;
                if (report != null)
                    page.Text = GetTitle(report);
            }
        }

        protected override void OnDeselecting(TabControlCancelEventArgs e)
        {
            previousEditReport = this.SelectedReport;
            base.OnDeselecting(e);
        }

        private TabPage FindTab(ARReport report)
        {
            foreach (TabPage page in this.TabPages)
            {
                if (page.Tag == report)
                    return page;
            }
            return null;
        }

        private static string GetTitle(ARReport report)
        {
            if (report.FeatureReport != null && !string.IsNullOrEmpty(report.FeatureReport.ReportName))
                return report.FeatureReport.ReportName;
            return report.Name;
        }
    }
}
