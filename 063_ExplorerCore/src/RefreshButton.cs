/*
 * Clears the cached data of the first selected item, cast to a layer, while a progress display
 * shows its name, and reconnects it when it is a service layer.
 */
using ESRI.ArcGIS.Desktop.Framework;

using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Application;
using Button = ESRI.ArcGIS.Desktop.Framework.Button;

namespace ExplorerCore
{
    class RefreshButton : Button
    {
        protected override void OnClick()
        {
            using (ProgressHelper helper = new ProgressHelper(Properties.Resources.ClearCache, Properties.Resources.ClearCacheMsg, "")) {
                Layer layer = AppCore.Current.SelectedItems[0] as Layer;
                helper.UpdateMessage(layer.Name);
                layer.ClearCache();
                // Only service layers are reconnected after their cache is cleared.
                if (layer is ServiceLayer)
                {
                    ((ServiceLayer)layer).InternalReconnect();
                }
            }
        }
    }
}
