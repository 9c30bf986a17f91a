using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// Resets the selected <see cref="ImageOverlay"/>.
    /// </summary>
    /// <remarks>
    /// When the selected item is an <see cref="ImageOverlay"/>, the button is enabled only if it is not a text overlay.
    /// </remarks>
    internal class ResetImageOverlayButton : Button
    {
        /// <summary>
        /// Called when the button is pressed.
        /// </summary>
        protected override void OnClick()
        {
            ImageOverlay imageOverlay = AppCore.Current.SelectedItems.GetFirst() as ImageOverlay;
            if (imageOverlay != null)
            {
                imageOverlay.Reset();
                // Marks the document changed so the reset is saved.
                AppCore.Current.Document.SetDirty(true);
            }
        }

        /// <summary>
        /// Called to update the state of the button.
        /// </summary>
        protected override void OnUpdate()
        {
            MapItem mapItem = AppCore.Current.SelectedItems.GetFirst();

            // For any other selection the enabled state is left as it was.
            if (mapItem is ImageOverlay)
            {
                Enabled = !((ImageOverlay)mapItem).IsTextOverlay;
            }
        }
    }
}
