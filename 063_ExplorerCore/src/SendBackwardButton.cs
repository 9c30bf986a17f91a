using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// Button implementation that moves selected map items down, behind one layer only.
    /// </summary>
    class SendBackwardButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        protected override void OnClick()
        {
            AppCore core = AppCore.Current;
            LayerOrderCollection lc = core.Map.LayerDrawingOrder;
            ImageOverlayOrderCollection ic = core.Map.ImageOverlayDrawingOrder;
            // Each item moves down one place within its own collection. An item already at the
            // bottom depends on MoveDown for what happens.
            foreach (MapItem mi in core.SelectedItems)
            {
                //Check the layer or image overlay collection whether the selected map
                //item was in when clicking the context menu; otherwise the layer order
                //collection would be changed after core.SelectedItems obtained when
                //it finished testing an unavailable map item.
                if (mi is Layer)
                {
                    lc.MoveDown(mi as Layer);
                }
                else if (mi is ImageOverlay)
                {
                    ic.MoveDown(mi as ImageOverlay);
                }
            }
        }

        /// <summary>
        /// Uses the same enablement rule as BringToFrontButton.
        /// </summary>
        protected override void OnUpdate()
        {
            Enabled = BringToFrontButton.LayersOrImageOverlaysSelected;
        }
    }
}
