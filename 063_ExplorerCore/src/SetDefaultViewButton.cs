/*
 * Stores the active view's current viewpoint on each selected map item. The button is enabled when
 * at least one selected item passes Util.IsValid.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Mapping;
using Button = ESRI.ArcGIS.Desktop.Framework.Button;

namespace ExplorerCore
{
    class SetDefaultViewButton : Button
    {
        protected override void OnClick()
        {
            AppCore core = AppCore.Current;
            foreach (MapItem mapItem in core.SelectedItems)
            {
                mapItem.Viewpoint = MapView.ActiveView.GetViewpoint();
            }
        }

        protected override void OnUpdate()
        {
            bool enable = false;
            AppCore core = AppCore.Current;
            // The loop does not stop at the first valid item; one valid item anywhere in the
            // selection is enough to enable the button.
            foreach (MapItem mapItem in core.SelectedItems)
            {
                if (Util.IsValid(mapItem))
                {
                    enable = true;
                }
            }
            this.Enabled = enable;
        }
    }
}
