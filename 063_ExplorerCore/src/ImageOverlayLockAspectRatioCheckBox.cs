/*
 * Toggles whether the selected image overlay keeps its aspect ratio, which the width and height
 * spinners read when resizing. OnUpdate mirrors the overlay's setting and disables the control for
 * text overlays and for overlays placed middle-left or middle-right.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    internal class ImageOverlayLockAspectRatioCheckBox : Button
    {
        protected override void OnClick()
        {
            // Checked flips before the overlay check, so with no overlay selected only the
            // control's own state changes.
            Checked = !Checked;

            ImageOverlay overlay = AppCore.Current.SelectedItems.GetFirst() as ImageOverlay;
            if (overlay == null)
                return;

            overlay.LockAspectRatio = Checked;
            AppCore.Current.Document.SetDirty(true);
        }

        protected override void OnUpdate()
        {
            ImageOverlay overlay = AppCore.Current.SelectedItems.GetFirst() as ImageOverlay;
            if (overlay == null)
                return;

            // flyers can't be scaled
            Enabled = !overlay.IsTextOverlay;

            if (overlay.IsTextOverlay)
                return;

            if (overlay.DisplayPosition == DisplayPosition.MiddleLeft || overlay.DisplayPosition == DisplayPosition.MiddleRight)
            {
                Enabled = false;
                return;
            }

            Enabled = true;
            Checked = overlay.LockAspectRatio;
        }
    }
}
