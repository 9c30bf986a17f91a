namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// The parameters passed in are the only layout input an implementation receives.
    /// </summary>
    public interface IViewOverlay
    {
        /// <summary>
        /// Arrange the overlay.
        /// Only element that must be positioned is this overlay.
        /// All other elements will be overlayed, inheriting the parameters position.
        /// </summary>
        void ArrangeOverlay(ViewOverlayArrangeParameters parameters);
    }
}
