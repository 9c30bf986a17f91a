/*
 * Picks a concrete ReportLayout for a report and runs it. A sub-report is checked first, then the
 * Outline and MailingLabel layout kinds, and any other value gets the stepped layout. The chosen
 * layout is held in a field until Dispose clears it, and CreateLayout returns whatever that
 * layout's own CreateLayout returns.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DataDynamics.ActiveReports.Export.Pdf;


namespace ESRI.ArcGIS.ReportWriter.Core.Layouts
{
    class LayoutHelper : IDisposable
    {
        private ReportLayout layout;

        public LayoutHelper()
        {}
        
        ~LayoutHelper()
        {
            this.Dispose();
        }

        #region IDisposable Members

        public void Dispose()
        {
            this.layout = null;
            GC.SuppressFinalize(this);     
        }

        #endregion

        public bool CreateLayout(Report.ARReport report, Report.FeatureReport reportInfo)
        {
            // If either argument is missing, the method returns false before any layout is built,
            // and any previously chosen layout stays in the field.
            if(report == null || reportInfo == null)
                return false;
            // A sub-report always gets SubReportLayout, whatever its Layout value is.
            if(reportInfo.IsSubReport)
            {
                this.layout = new SubReportLayout(report, reportInfo);
            }
            else if(reportInfo.Layout == esriReportLayout.Outline)
            {
                this.layout = new OutlineLayout(report, reportInfo);
            }
            else if(reportInfo.Layout == esriReportLayout.MailingLabel)
            {
                this.layout = new MailingLabelLayout(report, reportInfo);
            }
            else
            {
                this.layout = new SteppedLayout(report, reportInfo);
            }
            return this.layout.CreateLayout();
        }
    }
}
