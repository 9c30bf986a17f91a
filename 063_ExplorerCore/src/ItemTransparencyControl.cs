/*
 * Connects a transparency slider to the first selected map item, which may be a layer or an image
 * overlay. OnUpdate enables the slider only when that item is visible and, for a layer, also
 * connected and not set to fly-to 3D behavior. GetInitialValue reads the item's transparency and
 * ApplyTransparency writes the slider value back. Each method reads the selection anew.
 */
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    internal class ItemTransparencyControl : TransparencyControl 
    {
        /// <summary>
        /// The update method.
        /// </summary>
        protected override void OnUpdate()
        {
            // Starts true, so an item that is neither a layer nor an overlay leaves the control
            // enabled.
            bool visible = true;

            MapItem item = AppCore.Current.SelectedItems.GetFirst();
            Layer layer = item as Layer;
            if (layer != null)
            {
                visible = layer.Visible;
            }
            else
            {
                ImageOverlay overlay = item as ImageOverlay;
                if (overlay != null)
                {
                    visible = overlay.Visible;
                }
            }

            // The connection and 3D checks apply only to layers; an overlay only has to be
            // visible.
            Enabled = visible && (layer == null || (layer.IsConnected && layer.Behavior3D != LayerBehavior3D.FlyTo));
        }

        /// <summary>
        /// The apply transparency value action for the active thumb value.
        /// </summary>
        /// <param name="value">
        /// The active thumb value
        /// </param>
        internal override void ApplyTransparency(int value)
        {
            Layer item = AppCore.Current.SelectedItems.GetFirst() as Layer;
            if (item != null)
            {
                if (E3Environment.SingleLayerTransparency)
                {
                    item.Transparency = value;
                }
                else
                {
                    //apply transparency to visible layers until the selected layer is found
                    foreach (Layer layer in MapView.ActiveView.MapDisplay.Map.LayerDrawingOrder)
                    {
                        if (layer.Visible)
                            layer.Transparency = value;

                        // The object casts force a reference comparison, so the loop stops exactly
                        // at the selected layer.
                        if ((object)layer == (object)item)
                            break;
                    }
                }
            }

            ImageOverlay overlay = AppCore.Current.SelectedItems.GetFirst() as ImageOverlay;
            if (overlay != null)
                overlay.Transparency = value;
        }

        internal override int GetInitialValue()
        {
            // Set the initial value to selected item transparency
            Layer layer = AppCore.Current.SelectedItems.GetFirst() as Layer;
            if (layer != null)
                return layer.Transparency;
            else
            {
                ImageOverlay overlay = AppCore.Current.SelectedItems.GetFirst() as ImageOverlay;
                if (overlay != null)
                    return overlay.Transparency;
            }
           
            // An item that is neither a layer nor an overlay starts the slider at 0.
            return 0;
        }
    }
}
