using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;

namespace Esri.ArcGISRuntime.UI.Controls
{
  internal class MapOverlayPanel : Panel
  {
    private Viewpoint _viewpoint;
    private double _width;
    private double _height;
    private bool _isWrapAround;

    internal TransformDelegate TransformMethod { get; set; }

    protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
    {
      base.OnRenderSizeChanged(sizeInfo);

      // If we just started rendering for the first time, invalidate the arrange so the first layout pass will run.
      if (sizeInfo.PreviousSize.Width == 0 && sizeInfo.PreviousSize.Height == 0)
        this.InvalidateArrange();
    }

    /// <summary>
    /// Detaches the old items control, then wraps every current item in an OverlayItem using the
    /// new item template.
    /// </summary>
    public void UpdateOverlays(OverlayItemsControl oldMapItems, OverlayItemsControl mapItems)
    {
      // Clear any existing items panel.
      if (oldMapItems != null) { oldMapItems.MapLayer = null; }
      Children.Clear();

      // Add existing items as overlay items.
      if (mapItems != null)
      {
        foreach (var item in mapItems.Items)
        {
          var oi = new OverlayItem(item, mapItems.ItemTemplate);
          Children.Add(oi);
        }
        // Set the new panel.
        mapItems.MapLayer = this;
      }
    }

    public void UpdateViewport(Viewpoint viewpoint, double width, double height, bool isWrapAround)
    {
      // Cache viewpoint and size
      _viewpoint = viewpoint;
      _width = width;
      _height = height;
      _isWrapAround = isWrapAround;

      // Trigger any placements updates
      this.InvalidateArrange();
    }

    protected override Size ArrangeOverride(Size finalSize)
    {
      // Ensure the map is correctly initialized
        if (DesignTime.IsDesignMode)
        {
            // At design time there is no viewport, so children are laid out in wrapping rows to
            // give a preview.
            double x = 0.0, y = 0.0, rowH = 0.0, maxRight = 0.0;

            // Use base Panel implementation when design-time
            foreach (var child in Children.OfType<FrameworkElement>())
            {
                // See if adding the next element would exceed the desired size; wrap
                if (x > 0 && child.DesiredSize.Width + x > finalSize.Width)
                {
                    y += rowH;
                    rowH = 0;
                    x = 0;
                }

                // Place element.
                child.Arrange(new Rect(x, y, child.DesiredSize.Width, child.DesiredSize.Height));

                // Update top row height, x, and right edge.
                x = x + child.DesiredSize.Width;
                maxRight = Math.Max(maxRight, x);
                rowH = Math.Max(child.DesiredSize.Height, rowH);
            }

            // Calculate how well we filled the area
            return new Size(maxRight, rowH + y);
        }
        else
        {
            // Without a viewpoint, size or transform there is nothing to place, so the panel takes
            // no space.
            if (_viewpoint == null || _width == 0 || _height == 0 || TransformMethod == null) return new Size(0, 0);

            // Ask each item's container to position itself
            foreach (var child in Children.OfType<OverlayItem>())
            {
                ArrangeMapOverlayItem(child);
            }

            // Occupy all the space.
            return new Size(_width, _height);
        }
    }

    internal void ArrangeMapOverlayItem(OverlayItem child)
    {
      var fe = VisualTreeHelper.GetChild(child, 0) as FrameworkElement;

      // Get the overlay's coordinates and transform to WPF coordinates
      var p = child.ProjectedAnchorPoint;
      // The projected anchor is cached per item; InvalidateAnchor clears it so it is projected
      // again.
      if (p == null)
      {
        // Get or set default anchor point from the GeoView.AnchorPointProperty
        p = (fe.GetValue(GeoView.ViewOverlayAnchorProperty) as MapPoint) ?? new MapPoint(0, 0, 0, _viewpoint.TargetGeometry.SpatialReference);
        // Project it to here if the spref is set but different from ours (at the same geodetic datum)
        if (p.SpatialReference != null && _viewpoint.TargetGeometry.SpatialReference != null && !p.SpatialReference.IsEqual(_viewpoint.TargetGeometry.SpatialReference))
          p = GeometryEngine.Project(p, _viewpoint.TargetGeometry.SpatialReference) as MapPoint;

        child.ProjectedAnchorPoint = p;
      }
      LocationVisibility visibility;
      // TransformMethod maps the point to screen pixels; NaN coordinates mean no screen position.
      var pt = TransformMethod(p, out visibility);

      // Let overlay know about its location and visibility
      if (fe is IViewOverlay)
      {
        // The overlay gets arrange parameters before the collapse check, so a callout can hide
        // itself too.
        ViewOverlayArrangeParameters parameters = new ViewOverlayArrangeParameters(_viewpoint, new Size(_width, _height), pt, visibility);
        ((IViewOverlay)fe).ArrangeOverlay(parameters);
      }

      // Collapse if required
      if (double.IsNaN(pt.X) || double.IsNaN(pt.Y) || visibility == LocationVisibility.HiddenByEarth)
      {
        child.Visibility = Visibility.Collapsed;
        return;
      }

      child.Visibility = Visibility.Visible;

      // Determine starting point based on alignment preference
      double x = pt.X;
      // Alignment is relative to the anchor: Left places the item to the left of the point, and
      // Top places it above.
      if (fe.HorizontalAlignment == HorizontalAlignment.Left)
        x -= child.DesiredSize.Width;
      else if (fe.HorizontalAlignment == HorizontalAlignment.Center || fe.HorizontalAlignment == HorizontalAlignment.Stretch)
        x -= child.DesiredSize.Width * 0.5;
      double y = pt.Y;
      if (fe.VerticalAlignment == VerticalAlignment.Top)
        y -= child.DesiredSize.Height;
      else if (fe.VerticalAlignment == VerticalAlignment.Center || fe.VerticalAlignment == VerticalAlignment.Stretch)
        y -= child.DesiredSize.Height * 0.5;

      child.Arrange(new Rect(x, y, child.DesiredSize.Width, child.DesiredSize.Height));
    }

    protected override Size MeasureOverride(Size availableSize)
    {
      // Make all children measure desired size
      // Allows items using data item content to display themselves and size themselves properly
      // Allows user to set size or alignment on insides of data templates and have them happen
      foreach (var child in Children.OfType<UIElement>())
        child.Measure(new System.Windows.Size(double.PositiveInfinity, double.PositiveInfinity));

      // Establish clip
      Clip = new RectangleGeometry() { Rect = new Rect(0, 0, availableSize.Width, availableSize.Height) };
      return base.MeasureOverride(availableSize);
    }

    internal delegate Point TransformDelegate(MapPoint p, out LocationVisibility visibility);
  }

  /// <summary> Overlay item.</summary>
  internal class OverlayItem : ContentPresenter
  {
    public OverlayItem(object content, DataTemplate contentTemplate, DataTemplateSelector selector = null)
    {
      ContentTemplate = contentTemplate;
      Content = content;
      ContentTemplateSelector = selector;
    }

    /// <summary>Projected coordinates of the anchor point</summary>
    internal MapPoint ProjectedAnchorPoint { get; set; }

    internal void InvalidateAnchor()
    {
      ProjectedAnchorPoint = null;
      // A re-arrange is requested only when the item sits in a MapOverlayPanel and already has a
      // templated child.
      if (Parent != null && Parent is MapOverlayPanel && VisualTreeHelper.GetChildrenCount(this) > 0 && VisualTreeHelper.GetChild(this, 0) is FrameworkElement)
        ((MapOverlayPanel)Parent).InvalidateArrange();
    }
  }
}
