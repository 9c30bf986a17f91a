using System;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.ReportWriter.Core.Report;
using ESRI.ArcGIS.ReportWriter.Properties;
using ESRI.ArcGIS.ReportWriter.ReportUI;
using ESRI.ArcGIS.ReportWriter.Utilities;

namespace ESRI.ArcGIS.ReportWriter.Commands
{
    class ReportCommandHelper
    {

        /// <summary>
        /// Shows a saved report in a modal viewer bound to the open map document. Does nothing when
        /// there is no application.
        /// </summary>
        public static void DisplayReport(ESRI.ArcGIS.Framework.IApplication app, string reportFile)
        {
            if (app == null)
                return;

            ReportViewer viewerDlg = 
                new ReportViewer(reportFile, 
                                    app.Document as IMxDocument);

            // ShowDialog blocks until the viewer closes, so disposing right after it is done only
            // once the user is finished.
            viewerDlg.ShowDialog();
            viewerDlg.Dispose();
        }

        /// <summary>
        /// Loads a layout file, binds it to data in the current map and opens the viewer. Every
        /// failure path shows a message or returns early and disposes what it created first.
        /// </summary>
        public static void DisplayReportLayout(ESRI.ArcGIS.Framework.IApplication app, string reportFile, bool startInEditMode)
        {
            if (app == null)
                return;

            ReportDefinitionFileInfo reportFileInfo = new ReportDefinitionFileInfo(app.Document as IBasicDocument2);
            // Load the report definition file
            //
            if (!reportFileInfo.LoadReport(reportFile))
            {
                // Parenting the message box on the application window keeps it modal over that
                // window.
                System.Windows.Forms.MessageBox.Show(
                    System.Windows.Forms.NativeWindow.FromHandle(new IntPtr(app.hWnd)),
                    Resources.rptDefFileLoadError, Resources.appName);

                reportFileInfo.Dispose();
                reportFileInfo = null;

                return;
            }

            // Resolve report file's source data to our current map document
            //
            if (!FindSourceData(app, reportFileInfo))
            {
                // Dispose of objects used in this function
                reportFileInfo.Dispose();
                reportFileInfo = null;

                return;
            }

            // Update the extent for the report file
            UpdateFileExtent(app, reportFileInfo);

            // Create a live feature report instance used for formatting configuration
            //
            FeatureReportInfo featureReport = new FeatureReportInfo(app, null, reportFileInfo);

            // Create a live instance of a report
            //
            ARReport report = new ARReport(featureReport);

            // Configure the new report go the loaded settings
            //
            if (!reportFileInfo.Apply(report))
            {
                System.Windows.Forms.MessageBox.Show(
                    System.Windows.Forms.NativeWindow.FromHandle(new IntPtr(app.hWnd)),
                    Resources.viewerLoadLayoutError, Resources.appName);

                // Dispose of objects used in this function
                reportFileInfo.Dispose();
                reportFileInfo = null;
                featureReport.Dispose();
                featureReport = null;
                report.Dispose();
                report = null;

                return;
            }
            
            // Determine if we should startup with the report viewer
            // in edit mode or not
            //
            featureReport.StartInEditMode = startInEditMode;

            // Launch the viewer dialog with our live pre-configured report
            //
            ReportViewer viewerDlg = new ReportViewer(reportFile, report);

            viewerDlg.ShowDialog();
            viewerDlg.Dispose();

            // Dispose of objects used in this function
            report = null;
            featureReport.Dispose();
            featureReport = null;
            reportFileInfo.Dispose();
            reportFileInfo = null;
        }

        // Finds the source dataset or table for a report definition file.
        // If successful, the report definition file will contain matching items with
        // defined source datasets or tables
        //
        private static bool FindSourceData(ESRI.ArcGIS.Framework.IApplication app, ReportDefinitionFileInfo file)
        {
            if (app == null || file == null)
                return false;

            // Check to see if we can find matching datasets or tables locally for this
            // file reference
            //
            if (file.LoadMatchingItem(app.Document as IMxDocument))
                return true;

            // Prompt the user that we will ask a few questions to them to find the source dataset or table
            //
            if (System.Windows.Forms.MessageBox.Show(
                System.Windows.Forms.NativeWindow.FromHandle(new IntPtr(app.hWnd)),
                Resources.rptDefNoMatchingItemError, Resources.appName, System.Windows.Forms.MessageBoxButtons.YesNo) 
                == System.Windows.Forms.DialogResult.No)
                return false;

            IMxDocument mxDocument = app.Document as IMxDocument;
            // This check comes after the prompt, so a document that is not an IMxDocument still
            // shows the Yes/No question before returning false.
            if (mxDocument == null)
                return false;

            // Show the form so the user can search the maps for the dataset or table
            //
            ReportSourceForm sourceForm = new ReportSourceForm(file, mxDocument.FocusMap);
            if (sourceForm.ShowDialog(System.Windows.Forms.NativeWindow.FromHandle(new IntPtr(app.hWnd))) ==
                System.Windows.Forms.DialogResult.OK)
            {
                // Matches are written back into the file only when the user confirms with OK.
                sourceForm.ApplyMatchingItems();

                sourceForm.Dispose();
                sourceForm = null;

                return true;
            }
            else
            {
                sourceForm.Dispose();
                sourceForm = null;
            }

            return false;
        }

        // Updates the extent for the file
        //
        private static void UpdateFileExtent(ESRI.ArcGIS.Framework.IApplication app, ReportDefinitionFileInfo file)
        {
            // The table extent is also used whenever an extent is already set, not only in Table
            // mode.
            if (file.DatasetMode == DatasetModes.Extent ||
                file.Extent != null)
            {
                // If the source item is not an ITable, the cast passes null to GetTableExtent.
                IGeometry tableGeometry = LayerHelperUI.GetTableExtent(app, file.MatchingItem.SourceItem as ITable);
                if (tableGeometry != null)
                    file.Extent = tableGeometry;
            }
        }
    }
}
