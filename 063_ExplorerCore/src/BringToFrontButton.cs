/*
 * Moves each selected layer or image overlay to the top of its own drawing order when clicked. It
 * also exposes the selection test that both this button and the bring-forward button use to decide
 * whether they are enabled.
 */
using System.Windows;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    class BringToFrontButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        protected override void OnClick()
        {
            AppCore core = AppCore.Current;
            LayerOrderCollection layerOrder = core.Map.LayerDrawingOrder;
            ImageOverlayOrderCollection imageOverlayOrder = core.Map.ImageOverlayDrawingOrder;
            foreach (MapItem item in core.SelectedItems)
            {
                if (item is Layer)
                    layerOrder.MoveToTop((Layer)item);
                else if (item is ImageOverlay)
                    imageOverlayOrder.MoveToTop((ImageOverlay)item);
            }
        }

        protected override void OnUpdate()
        {
            Enabled = LayersOrImageOverlaysSelected;
        }

        /// <summary>
        /// True only when at least one item is selected and every selected item is an image overlay
        /// or a connected layer; any other item, such as a disconnected layer, returns false at
        /// once.
        /// </summary>
        internal static bool LayersOrImageOverlaysSelected
        {
            get
            {
                int count = 0;
                foreach (MapItem item in AppCore.Current.SelectedItems)
                {
                    if (item is ImageOverlay || (item is Layer && ((Layer)item).IsConnected))
                        count++;
                    else
                        return false;
                }
                return (count > 0);
            }

        }


    }
}
