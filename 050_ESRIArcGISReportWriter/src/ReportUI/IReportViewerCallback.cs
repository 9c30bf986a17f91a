/*
 * Declares the callback through which a report viewer saves a report layout and tracks three
 * separate dirty flags.
 */
using ESRI.ArcGIS.ReportWriter.Core.Report;

namespace ESRI.ArcGIS.ReportWriter.ReportUI
{
    internal interface IReportViewerCallback
    {
        /// <summary>
        /// filePath is passed by ref, so the implementation can replace the path the caller holds.
        /// </summary>
        bool SaveLayout(ARReport report, ref string filePath, bool saveAs);

        bool IsLayoutDirty
        {
            get;
            set;
        }

        bool IsReportDirty
        {
            get;
            set;
        }

        bool IsReportOutputDirty
        {
            get;
            set;
        }
    }
}
