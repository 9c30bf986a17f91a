using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// A UI Panel that uses map coordinates to anchor content in a view canvass.
    /// </summary>
    internal class MapOverlayPanel : Panel
    {
        /// <summary>
        /// Private field that tracks the viewport.
        /// </summary>
        private Viewpoint m_viewpoint;

        /// <summary>
        /// Private field that tracks the width.
        /// </summary>
        private double m_width;

        /// <summary>
        /// Private field that tracks the height.
        /// </summary>
        private double m_height;

        /// <summary>
        /// Private field that tracks the wrap around.
        /// </summary>
        private bool m_isWrapAround;

        /// <summary>
        /// Gets or sets the coordinate transformation method.
        /// </summary>
        internal Func<MapPoint, Point> TransformMethod
        {
            // Converts a point in the viewpoint's spatial reference to panel coordinates. While it
            // is null, ArrangeOverride places nothing, and a NaN coordinate in its result hides
            // the item.
            get;
            set;
        }

        /// <summary>
        /// Updates the overlays given input.
        /// </summary>
        /// <param name="oldMapItems">The old items.</param>
        /// <param name="mapItems">The current items.</param>
        public void UpdateOverlays(OverlayItemsControl oldMapItems, OverlayItemsControl mapItems)
        {

            // Unhook from the old map items control
            if (oldMapItems != null)
            {
                // Clearing MapLayer detaches the old control from this panel before the new one is
                // hooked up.
                oldMapItems.MapLayer = null;
            }
            
            // Update the item containers by setting the map items
            // data context and content template bindings
            Children.Clear();
            // mapItems must not be null. Every item gets a fresh container built from ItemTemplate
            // only, so projected anchors cached on the old containers are dropped.
            foreach (var item in mapItems.Items)
            {
                // Create the new item container
                var child = new OverlayItem(item, mapItems.ItemTemplate);
                Children.Add(child);
            }

            // Hook up the new map items
            mapItems.MapLayer = this;
        }

        /// <summary>
        /// Updates the viewport parameters.
        /// </summary>
        /// <param name="viewpoint">The <see cref="Viewpoint"/> object.</param>
        /// <param name="width">The width of the container.</param>
        /// <param name="height">The height of the container.</param>
        /// <param name="isWrapAround">Whether or not the map is wrapping around.</param>
        public void UpdateViewport(Viewpoint viewpoint, double width, double height, bool isWrapAround)
        {
            // Update the viewport extent
            m_viewpoint = viewpoint;
            // Only the values are stored and an arrange is requested. Anchors already cached on
            // children are kept, and only their screen transform is redone.
            m_width = width;
            m_height = height;
            m_isWrapAround = isWrapAround;

            // Invalidate arrange
            InvalidateArrange();
        }

        /// <summary>
        /// Arranges the element's children given the final UI size.
        /// </summary>
        /// <param name="finalSize">The final UI size.</param>
        /// <returns>Returns a <see cref="Size"/> object.</returns>
        protected override Size ArrangeOverride(Size finalSize)
        {
            // Arrange in design-mode
            if (DesignTime.IsDesignMode)
            {
                // At design time there is no map, so children are laid out left to right and
                // wrapped into rows. For example, with width 100 and children 60, 60 and 30 wide,
                // the second starts a new row and the third sits beside it at x 60.
                double x = 0;
                double y = 0;
                double rowHeight = 0;
                double maxWidth = 0;
                foreach (var child in Children.OfType<FrameworkElement>())
                {
                    // Check to see whether to add to right or wrap
                    if (x > 0 && child.DesiredSize.Width + x > finalSize.Width)
                    {
                        // Wrap a row
                        y += rowHeight;
                        // The x > 0 check keeps a child wider than the panel on its own row
                        // instead of leaving an empty row above it.
                        rowHeight = 0;
                        x = 0;
                    }

                    // Arrange the child and update x and y
                    child.Arrange(new Rect(x, y, child.DesiredSize.Width, child.DesiredSize.Height));
                    x += child.DesiredSize.Width;
                    maxWidth = Math.Max(maxWidth, x);
                    rowHeight = Math.Max(child.DesiredSize.Height, rowHeight);
                }

                // The reported size is the widest row by the sum of all row heights.
                return new Size(maxWidth, rowHeight + y);
            }

            // Make sure the map and the panel are both configured properly
            if (m_viewpoint == null || m_width == 0 || m_height == 0 || this.TransformMethod == null)
            {
                // Until UpdateViewport has supplied a viewpoint and a nonzero size, and a
                // transform is set, nothing is arranged and the panel reports zero size.
                return new Size(0, 0);
            }

            // Only OverlayItem children are positioned here; other children are not arranged
            // outside design mode.
            foreach (var child in Children.OfType<OverlayItem>())
            {                
                // Arrange the map overlay item
                ArrangeMapOverlayItem(child);
            }
                                
            // Finalized size is the maximum default map size
            return new Size(m_width, m_height);
        }

        /// <summary>
        /// Gets the screen location for the item and arranges it.
        /// </summary>
        /// <param name="child">The overlay panel child.</param>
        internal void ArrangeMapOverlayItem(OverlayItem child)
        {
            // The presenter's visual child carries the anchor attached property and the alignment
            // that decide placement.
            var node = VisualTreeHelper.GetChild(child, 0) as FrameworkElement;

            // MapPoint anchor location
            MapPoint geoAnchor = child.ProjectedAnchorPoint;
            // Projection runs only when nothing is cached. A missing anchor defaults to 0,0 in the
            // viewpoint's spatial reference, and projection is skipped when either reference is
            // null.
            if (geoAnchor == null)
            {                
                // Get the location property attached to the child element
                geoAnchor = node.GetValue(ViewBase.ViewOverlayAnchorProperty) as MapPoint ?? 
                    new MapPoint(0, 0, m_viewpoint.TargetGeometry.SpatialReference);

                // Check to see if the spatial reference is the same
                if (geoAnchor.SpatialReference != null && m_viewpoint.TargetGeometry.SpatialReference != null && 
                    !SpatialReference.AreEqual(geoAnchor.SpatialReference, m_viewpoint.TargetGeometry.SpatialReference, false))
                {
                    // Project the source to the map spatial reference
                    geoAnchor = GeometryEngine.Project(geoAnchor, m_viewpoint.TargetGeometry.SpatialReference) as MapPoint;
                }

                // Cache the projected point
                child.ProjectedAnchorPoint = geoAnchor;
            }
            
            // Transform the screen points            
            var point = TransformMethod(geoAnchor);

            // Set up the ViewOverlayArrangeParameters and call the overlay's ArrangeOverlay method if present
            if (node is IViewOverlay)
            {
                // This runs before the NaN check, so an IViewOverlay is given the screen point
                // even when that point is NaN.
                var v = new ViewOverlayArrangeParameters(m_viewpoint, new Size(m_width, m_height), point);
                ((IViewOverlay)node).ArrangeOverlay(v);
            }

            // Handle the case where the overlay is entirely out of view or the projected point is invalid
            if (double.IsNaN(point.X) || double.IsNaN(point.Y))
            {
                // A NaN point means the anchor is out of view or could not be projected. An empty
                // rectangle hides the item while keeping it in the panel.
                child.Arrange(new Rect(0, 0, 0, 0));
                return;
            }

            // Adjust by the node and child alignment
            double xOffset = point.X;
            // Alignment decides which side of the anchor the content sits on. For example, a 40
            // wide item anchored at x 100 starts at 60 for Left, at 80 for Center or Stretch, and
            // at 100 for Right.
            if (node.HorizontalAlignment == HorizontalAlignment.Left)
            {
                xOffset -= child.DesiredSize.Width;
            }
            else if (node.HorizontalAlignment == HorizontalAlignment.Center || node.HorizontalAlignment == HorizontalAlignment.Stretch)
            {
                xOffset -= child.DesiredSize.Width * 0.5;
            }

            double yOffset = point.Y;
            // Top places the content above the point and Bottom below it; Center and Stretch
            // center it on the point.
            if (node.VerticalAlignment == VerticalAlignment.Top)
            {
                yOffset -= child.DesiredSize.Height;
            }
            else if (node.VerticalAlignment == VerticalAlignment.Center || node.VerticalAlignment == VerticalAlignment.Stretch)
            {
                yOffset -= child.DesiredSize.Height * 0.5;
            }
                        
            // Arrange the child
            child.Arrange(new Rect(xOffset, yOffset, child.DesiredSize.Width, child.DesiredSize.Height));
        }

        /// <summary>
        /// Calculates the desired size of the container given the constraint.
        /// </summary>
        /// <param name="availableSize">The available size.</param>
        /// <returns>Return a <see cref="Size"/> that represents the desired size.</returns>
        protected override Size MeasureOverride(Size availableSize)
        {
            // Measure the children
            foreach (var child in Children.OfType<UIElement>())
            {
                // Each child gets unlimited room, so DesiredSize is its natural size, which
                // arrange uses unchanged. The clip that follows cuts off items that reach past the
                // available area.
                child.Measure(new Size(Double.PositiveInfinity, Double.PositiveInfinity));
            }

            // Clip the content area
            this.Clip = new RectangleGeometry
            {
                Rect = new Rect(0, 0, availableSize.Width, availableSize.Height)
            };
            
            // Return the calculated size
            return base.MeasureOverride(availableSize);
        }
    }
}
