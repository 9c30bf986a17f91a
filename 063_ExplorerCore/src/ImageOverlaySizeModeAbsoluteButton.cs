/*
 * Button that switches the first selected item, if it is an image overlay, to absolute sizing.
 * OnUpdate checks the button when the overlay already uses absolute sizing and disables it for
 * overlays whose display position is Fill. When the first selected item is not an image overlay,
 * Enabled and Checked keep their previous values.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Mapping;
using Button = ESRI.ArcGIS.Desktop.Framework.Button;

namespace ExplorerCore
{
    internal class ImageOverlaySizeModeAbsoluteButton : Button
    {
        protected override void OnClick()
        {
            ImageOverlay imageOverlay = AppCore.Current.SelectedItems.GetFirst() as ImageOverlay;
            // Skipping an overlay that is already absolute keeps the document from being marked
            // dirty when nothing has changed.
            if (imageOverlay != null && imageOverlay.SizeMode != SizeMode.Absolute)
            {
                imageOverlay.SizeMode = SizeMode.Absolute;
                AppCore.Current.Document.SetDirty(true);
            }
        }

        protected override void OnUpdate()
        {
            ImageOverlay imageOverlay = AppCore.Current.SelectedItems.GetFirst() as ImageOverlay;
            if (imageOverlay != null)
            {
                Enabled = (imageOverlay.DisplayPosition == DisplayPosition.Fill
                    || imageOverlay.DisplayPosition == DisplayPosition.Fill)
                    ? false : true;
                Checked = imageOverlay.SizeMode == SizeMode.Absolute;
            }
        }
    }
}
