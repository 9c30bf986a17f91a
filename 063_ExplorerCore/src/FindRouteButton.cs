/*
 * Opens the dock view with the id E3_FindRouteDockView when clicked, making it visible and then
 * activating it.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGIS.Desktop;
using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Mapping;
using Button = ESRI.ArcGIS.Desktop.Framework.Button;


namespace ExplorerCore
{
    class FindRouteButton : Button
    {
        protected override void OnClick()
        {
            ESRI.ArcGIS.Desktop.Framework.DockView dockView = ESRI.ArcGIS.Desktop.Framework.Application.DockViews.Find("E3_FindRouteDockView");
            dockView.Visible = true;
            dockView.Activate(true);
        }
    }
}
