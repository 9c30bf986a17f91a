namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// Defines the required behavior of the overlay implementation
    /// </summary>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.GeoView.ViewOverlays"/>
    public interface IViewOverlay
    {
        /// <summary>
        /// Changes visibility of the overlay element
        /// </summary>
        /// <param name="parameters">Provides access to the View size and scale</param>
        void ArrangeOverlay(ViewOverlayArrangeParameters parameters);
    }
}
