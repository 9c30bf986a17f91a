using System.Windows;
using Esri.ArcGISRuntime.Mapping;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// Parameters used to layout a view overlay.
    /// </summary>
    public class ViewOverlayArrangeParameters
    {
        /// <summary>
        /// Scale is taken from the viewpoint's target scale.
        /// </summary>
        internal ViewOverlayArrangeParameters(Viewpoint extent, Size size, Point anchor, LocationVisibility visibility)
        {
            Viewpoint = extent;
            Scale = extent?.TargetScale ?? 0;
            ViewportSize = size;
            OverlayAnchor = anchor;
            Visibility = visibility;
        }

        /// <summary>
        /// The viewpoint of the view.
        /// </summary>
        public Viewpoint Viewpoint { get; private set; }

        /// <summary>
        /// The size of the view.
        /// </summary>
        public Size ViewportSize { get; private set; }

        /// <summary>
        /// The map's center in normalized screen space coordinates.
        /// </summary>
        public Point OverlayAnchor { get; private set; }

        /// <summary>
        /// The current scale at the view's center.
        /// </summary>
        public double Scale { get; private set; }

        /// <summary>
        /// The current location visibility of the view.
        /// </summary>
        public LocationVisibility Visibility { get; private set; }
    }
}
