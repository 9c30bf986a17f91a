using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// Button implementation that moves selected map items to the bottom of the data frame.
    /// </summary>
    class SendToBackButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        protected override void OnClick()
        {
            AppCore core = AppCore.Current;
            LayerOrderCollection lc = core.Map.LayerDrawingOrder;
            ImageOverlayOrderCollection ic = core.Map.ImageOverlayDrawingOrder;
            // Layers and image overlays have separate drawing orders, so each item is moved within
            // its own collection. Other map item types are skipped.
            foreach (MapItem mi in core.SelectedItems)
            {
                //Check the layer or image overlay collection whether the selected map
                //item was in when clicking the context menu; otherwise the layer order
                //collection would be changed after core.SelectedItems obtained when
                //it finished testing an unavailable map item.
                if (mi is Layer)
                {
                    // Items are moved in selection order, so with several selected the last one
                    // processed ends up at the very bottom.
                    lc.MoveToBottom(mi as Layer);
                }
                else if (mi is ImageOverlay)
                {
                    ic.MoveToBottom(mi as ImageOverlay);
                }
            }
        }

        /// <summary>
        /// Enabled only when a layer or image overlay is selected, using the same test as
        /// BringToFrontButton.
        /// </summary>
        protected override void OnUpdate()
        {
            Enabled = BringToFrontButton.LayersOrImageOverlaysSelected;
        }
    }
}
