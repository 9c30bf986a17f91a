using ESRI.ArcGIS.Desktop.Framework;

using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// Button in the gallery to show the search window
    /// </summary>
    internal class ArcGISSearchButton: Button
    {
        /// <summary>
        /// Show and activate the search panel
        /// </summary>
        protected override void OnClick()
        {
            // The view is looked up by this fixed name. If nothing is found, dw is null and the
            // next line throws.
            DockView dw = Application.DockViews.Find("E3_SearchDockView");
            dw.Visible = true;
            // Setting Visible alone only shows the window; Activate then brings it to the front.
            dw.Activate(true);
        }
    }
}
