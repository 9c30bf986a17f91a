using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.ReportWriter.Utilities
{
    /// <summary>
    /// Map helpers that need the desktop application.
    /// </summary>
    static class LayerHelperUI
    {
        /// <summary>
        /// The extent a report over this table is limited to: the visible extent of the document's
        /// active view. Null when the table has no shapes or the application shows no view.
        /// </summary>
        public static IGeometry GetTableExtent(IApplication app, ITable table)
        {
            if (app == null || !(table is IFeatureClass))
                return null;

            IMxDocument mxDocument = app.Document as IMxDocument;
            if (mxDocument == null || mxDocument.ActiveView == null)
                return null;

            return mxDocument.ActiveView.Extent;
        }
    }
}
