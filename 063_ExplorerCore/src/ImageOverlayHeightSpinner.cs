/*
 * Edits the height of the single selected image overlay through a spinner. OnEnter shows the
 * current height and turns _update off, so OnUpdate stops overwriting the text while the user
 * types. OnLeave turns it back on, parses and clamps the text, rescales the width when the aspect
 * ratio is locked, and stores the size. OnSpin adds the step count and commits it through OnLeave.
 * Text overlays, overlays placed middle-left or middle-right, and multiple selections disable the
 * spinner.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    internal class ImageOverlayHeightSpinner : Spinner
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
            Text = overlay.ScalingSize.Height.ToString();
        }

        protected override void OnLeave()
        {
            _update = true;

            ImageOverlay overlay = AppCore.Current.SelectedItems.GetFirst() as ImageOverlay;
            if (overlay == null)
                return;

            int height = 0;
            if (!Util.TryConvertStringToInt(Text, out height))
                return;

            // Zero or negative input keeps the current height, and larger values are capped at
            // E3Environment.MaxImageOverlaySize.
            if (height <= 0)
                height = overlay.ScalingSize.Height;

            if (height > E3Environment.MaxImageOverlaySize)
                height = E3Environment.MaxImageOverlaySize;

            // set the height
            System.Drawing.Size size = overlay.ScalingSize;

            // see if we lock aspect ratio when editing values
            if (overlay.LockAspectRatio)
            {
                // Width scales by the same factor. A 200x100 overlay given height 50 gets ratio
                // 0.5 and width 100, and the int cast truncates any fraction.
                double aspectRatio = (double)height / (double)size.Height;
                size.Width = (int)(aspectRatio * size.Width);

                if (size.Width > E3Environment.MaxImageOverlaySize)
                    size.Width = E3Environment.MaxImageOverlaySize;
            }

            size.Height = height;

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
            if (Enabled == false)
                return;

            int height = 0;
            if (!Util.TryConvertStringToInt(Text, out height))
                return;

            height += steps;
            Text = height.ToString();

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
            Text = overlay.ScalingSize.Height.ToString();
        }
    }
}
