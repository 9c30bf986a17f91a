using ESRI.ArcGIS.Desktop.Framework;

using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Data;

namespace ExplorerCore
{
    /// <summary>
    /// AddGPToolButton is a subclass of Button. Its OnClick adds new geoprocessing
    /// tools to the gallery: local ones when its ID is E3_AddLocalGPToolButton,
    /// otherwise ones from a server. The newly selected tool is then activated.
    /// </summary>
    class AddGPToolButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        protected override void OnClick()
        {
            // The same class backs both ribbon buttons; the ID decides between adding local files
            // and adding from a server.
            bool addLocalTool = (this.ID == "E3_AddLocalGPToolButton");
            // The current tool is activated only when a tool was actually added; a cancel leaves
            // it as it was.
            if ( GPToolGallery.CurrentGPToolGallery.AddNewGPTool(addLocalTool))
                AppCore.Current.GPToolsManager.ActivateCurrentTool();
        }
    }
}
