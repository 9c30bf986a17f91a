using System.Windows;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// Specifics parameters provided to the <see cref="Esri.ArcGISRuntime.Controls.MapOverlay.Arrange"/> method which
    /// is overridden by applications that are arranging overlays with custom panels.
    /// </summary>
    public class MapOverlayArrangeParameters
    {
        /// <summary>
        /// Scale is not set by this constructor, so it keeps its default of 0 unless assigned
        /// elsewhere in this assembly.
        /// </summary>
        internal MapOverlayArrangeParameters(Envelope extent, Size size, Point anchor)
        {
            ViewportExtent = extent;
            ViewportSize = size;
            OverlayAnchor = anchor;
        }

        /// <summary>
        /// Gets the extent currently displayed in the viewport
        /// </summary>
        public Envelope ViewportExtent { get; private set; }

        /// <summary>
        /// Gets the size of the viewport
        /// </summary>
        public Size ViewportSize { get; private set; }

        /// <summary>
        /// Gets the anchor point of the overlay in screen space
        /// </summary>
        public Point OverlayAnchor { get; private set; }

        /// <summary>
        /// Gets the current scale of the map.
        /// </summary>
        public double Scale { get; private set; }
    }
}
