namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// An enumeration that specifies a screen overlay type.
    /// </summary>
    /// <since>9010.1</since>
    internal enum ScreenOverlayType
    {
        /// <summary>
        /// Custom internal overlay type, not supported externally.
        /// </summary>
        InternalOverlay = 1,
        /// <summary>
        /// The overlay is an image in PNG or JPG format, the overlay can be scaled and positioned. Overlay opacity is supported.
        /// </summary>
        ImageOverlay = 0,
    }
}
