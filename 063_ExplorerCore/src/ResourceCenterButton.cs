/*
 * Opens a fixed web page through Util.OpenUrl.
 */
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    class ResourceCenterButton : Button
    {
        protected override void OnClick()
        {
            Util.OpenUrl("http://www.mapvendor.example/software/explorer-desktop");
        }
    }
}
