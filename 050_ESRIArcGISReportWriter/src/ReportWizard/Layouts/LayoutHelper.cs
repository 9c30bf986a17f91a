/*
 * Builds the designer layout for a wizard report. CreateLayout picks a layout class from the
 * report info's layout choice and delegates to that object's own CreateLayout. Dispose only drops
 * the layout reference. The finalizer calls Dispose as well.
 */
using System;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing.Design;
using DataDynamics.ActiveReports;
using ESRI.ArcGIS.ReportWriter.Controls;
using ESRI.ArcGIS.ReportWriter.Styles;
using ESRI.ArcGIS.ReportWriter.Expressions;
using ESRI.ArcGIS.ReportWriter.Data;
using ESRI.ArcGIS.ReportWriter.Data.Commands;
using ESRI.ArcGIS.ReportWriter.Parse;
using ESRI.ArcGIS.ReportWriter.Utility;
using ESRI.ArcGIS.ReportWriter.Resources;
using ESRI.ArcGIS.ReportWriter.Properties;

namespace ESRI.ArcGIS.ReportWriter.ReportWizard.Layouts
{
    class LayoutHelper : IDisposable
    {
        #region Private Members
        private ReportLayout layout;
        #endregion // Private Members


        #region Public Methods
        /// <summary>
        /// Constructor.
        /// </summary>
        public LayoutHelper()
        {
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~LayoutHelper()
        {
            Dispose();
        }

        public void Dispose()
        {
            // Only the reference is released. The layout object itself is not disposed here.
            layout = null;
            // Stops the finalizer from running Dispose a second time once it has been called
            // explicitly.
            GC.SuppressFinalize(this);
        }


        /// <summary>
        /// Create the designer layout based on the report info.
        /// </summary>
        public bool CreateLayout(ARWizardReport report, WizardReportInfo reportInfo)
        {
            if (report == null || reportInfo == null)
            {
                // Nothing is built for a null argument, and the field keeps whatever layout a
                // previous call created.
                return false;
            }

            switch (reportInfo.Layout)
            {
                case esriReportLayout.Outline:
                    layout = new OutlineLayout(report, reportInfo);
                    break;

                // Any layout value other than Outline falls through to the stepped layout, so
                // unknown values still produce a layout.
                default:
                case esriReportLayout.Stepped:
                    layout = new SteppedLayout(report, reportInfo);
                    break;
            }

            // The result is whatever the chosen layout reports, so a true here means the concrete
            // layout succeeded.
            return layout.CreateLayout();
        }
        #endregion // Public Methods
    }
}
