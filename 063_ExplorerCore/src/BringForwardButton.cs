/*
 * Moves each selected layer or image overlay one step up in its own drawing order when clicked,
 * and enables itself using the selection test shared with the bring-to-front button.
 */
using System.Windows;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    class BringForwardButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        protected override void OnClick()
        {
            AppCore core = AppCore.Current;
            LayerOrderCollection layerOrder = core.Map.LayerDrawingOrder;
            ImageOverlayOrderCollection imageOverlayOrder = core.Map.ImageOverlayDrawingOrder;
            // Layers and image overlays keep separate drawing orders, so each item is moved in the
            // collection for its own kind.
            foreach (MapItem item in core.SelectedItems)
            {
                if (item is Layer)
                    layerOrder.MoveUp((Layer)item);
                else if (item is ImageOverlay)
                    imageOverlayOrder.MoveUp((ImageOverlay)item);
            }
        }

        protected override void OnUpdate()
        {
            Enabled = BringToFrontButton.LayersOrImageOverlaysSelected;
        }
    }
}
