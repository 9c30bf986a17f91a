/*
 * Edits the width of the single selected image overlay through a spinner, working the same way as
 * the height spinner. OnEnter shows the width and turns _update off, so OnUpdate stops overwriting
 * the typed text. OnLeave turns it back on, parses and clamps the text, rescales the height when
 * the aspect ratio is locked, and saves the size. OnSpin adds the step count and commits through
 * OnLeave. Text overlays, middle-left or middle-right overlays, and multiple selections disable
 * the spinner.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    internal class ImageOverlayWidthSpinner : Spinner
    {
        /// <summary>
        /// False between OnEnter and OnLeave, while the text holds the user's unfinished edit.
        /// </summary>
        private bool _update = true;

        protected override void OnEnter()
        {
            ImageOverlay overlay = AppCore.Current.SelectedItems.GetFirst() as ImageOverlay;
            if (overlay == null)
                return;

            _update = false;
            Text = overlay.ScalingSize.Width.ToString();
        }

        protected override void OnLeave()
        {
            _update = true;

            ImageOverlay overlay = AppCore.Current.SelectedItems.GetFirst() as ImageOverlay;
            if (overlay == null)
                return;

            int width = 0;
            if (!Util.TryConvertStringToInt(Text, out width))
                return;

            // Zero or negative input keeps the current width, and larger values are capped at
            // E3Environment.MaxImageOverlaySize.
            if (width <= 0)
                width = overlay.ScalingSize.Width;

            if (width > E3Environment.MaxImageOverlaySize)
                width = E3Environment.MaxImageOverlaySize;

            // set the width
            System.Drawing.Size size = overlay.ScalingSize;

            // see if we lock aspect ratio when editing values
            if (overlay.LockAspectRatio)
            {
                // Height scales by the same factor. A 200x100 overlay given width 300 gets ratio
                // 1.5 and height 150, and the int cast truncates any fraction.
                double aspectRatio = (double)width / (double)size.Width;
                size.Height = (int)(aspectRatio * size.Height);

                if (size.Height > E3Environment.MaxImageOverlaySize)
                    size.Height = E3Environment.MaxImageOverlaySize;
            }

            size.Width = width;

            // The document is marked dirty only when the size actually changed.
            if (size != overlay.ScalingSize)
            {
                overlay.ScalingSize = size;
                AppCore.Current.Document.SetDirty(true);
            }

            // Refreshes the text, so a clamped or replaced value shows what was stored.
            OnUpdate();
        }

        protected override void OnSpin(int steps)
        {
            if (!Enabled)
                return;

            int width = 0;
            if (!Util.TryConvertStringToInt(Text, out width))
                return;

            width += steps;
            Text = width.ToString();

            OnLeave();
        }

        protected override void OnUpdate()
        {
            if (!_update)
                return;

            // Selecting several items disables the spinner, even if every one of them is an
            // overlay.
            if (AppCore.Current.SelectedItems.Count > 1)
            {
                Enabled = false;
                return;
            }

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
            Text = overlay.ScalingSize.Width.ToString();
        }
    }
}
