using System.Windows;
using System.Windows.Controls;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// The location, viewpoint and size for an overlay window
    /// </summary>
    /// <remarks>This is an advanced class that provides support for creating custom view overlays.</remarks>
    public class ViewOverlayArrangeParameters
    {
        /// <summary>
        /// The anchor is in pixel coordinates, and the size is that of the whole view window.
        /// </summary>
        internal ViewOverlayArrangeParameters(Viewpoint extent, Size size, Point anchor)
        {
            Viewpoint = extent;
            Scale = extent?.TargetScale ?? double.NaN;
            ViewportSize = size;
            OverlayAnchor = anchor;
        }
        /// <summary>
        /// The viewpoint location of the map, which defines its visible area
        /// </summary>
        public Viewpoint Viewpoint 
        { 
            get; 
            private set; 
        }

        /// <summary>
        /// The size of the window
        /// </summary>
        public Size ViewportSize
        {
            get;
            private set;
        }

        /// <summary>
        /// The location of the spatial overlay window, in pixel coordinates
        /// </summary>
        public Point OverlayAnchor
        {
            get;
            private set;
        }

        /// <summary>
        /// The scale of the map
        /// </summary>
        public double Scale
        {
            get;
            private set;
        }
    }
}
