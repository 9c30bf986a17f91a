using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// Swipes the first selected layer in the active map display.
    /// </summary>
    class SwipeButton : Button
    {
        protected override void OnClick()
        {
            Layer layer = AppCore.Current.SelectedItems.GetFirst() as Layer;
            bool shouldSwipeAll = true;
            // The SwipeSingleLayer setting is read into the swipe-all flag, which starts as true.
            E3Environment.Settings.ReadValue("SwipeSingleLayer", ref shouldSwipeAll);
            MapView.ActiveView.MapDisplay.SwipeLayer(layer, shouldSwipeAll);
        }

        protected override void OnUpdate()
        {
            Layer swipeableLayer = AppCore.Current.SelectedItems.GetFirst() as Layer;
            // Enabled only when the first selected item is a connected, visible layer that is not
            // drawn as 3D graphics.
            this.Enabled = (swipeableLayer != null) && swipeableLayer.IsConnected && swipeableLayer.Visible
                && swipeableLayer.Behavior3D != LayerBehavior3D.Graphics3D;
        }
    }
}
