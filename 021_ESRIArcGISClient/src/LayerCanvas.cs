using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// The canvas a layer draws into. Each child carries its map extent (the attached Extent
    /// property); the canvas places it from the layer's origin (the upper left corner of the map
    /// extent) and resolution. The canvas is shown only while the layer is visible at the current
    /// scale.
    /// </summary>
    public class LayerCanvas : Canvas
    {
        internal LayerCanvas(Layer layer)
        {
            Layer = layer;
            Resolution = double.NaN;
        }

        /// <summary>Gets the layer drawn.</summary>
        internal Layer Layer { get; private set; }

        /// <summary>Map units per pixel of the last draw.</summary>
        internal double Resolution { get; set; }

        /// <summary>Map X of the canvas's left edge.</summary>
        internal double OriginX { get; set; }

        /// <summary>Map Y of the canvas's top edge.</summary>
        internal double OriginY { get; set; }

        /// <summary>The map point at the canvas's upper left corner.</summary>
        internal MapPoint Origin
        {
            get { return new MapPoint(OriginX, OriginY); }
        }

        /// <summary>
        /// True for a canvas whose content is drawn by the native display and not arranged here.
        /// </summary>
        internal bool IsStatic { get; set; }

        #region Attached properties
        /// <summary>
        /// The map extent of a child.
        /// </summary>
        public static readonly DependencyProperty ExtentProperty =
            DependencyProperty.RegisterAttached("Extent", typeof(Envelope), typeof(LayerCanvas), new PropertyMetadata(null, OnExtentChanged));

        private static void OnExtentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = d as UIElement;
            var canvas = element == null ? null : VisualTreeHelper.GetParent(element) as LayerCanvas;
            if (canvas != null) canvas.InvalidateArrange();
        }

        public static void SetExtent(DependencyObject element, Envelope extent)
        {
            element.SetValue(ExtentProperty, extent);
        }

        public static Envelope GetExtent(DependencyObject element)
        {
            return (Envelope)element.GetValue(ExtentProperty);
        }

        /// <summary>
        /// Set on a tile image that belongs to a replaced level; it stays until the new tiles load.
        /// </summary>
        internal static readonly DependencyProperty OutdatedProperty =
            DependencyProperty.RegisterAttached("Outdated", typeof(bool), typeof(LayerCanvas), new PropertyMetadata(false));

        /// <summary>
        /// The westmost copy of the world a wrapped element is drawn in.
        /// </summary>
        internal static readonly DependencyProperty CurrentLeftFrameProperty =
            DependencyProperty.RegisterAttached("CurrentLeftFrame", typeof(int), typeof(LayerCanvas), new PropertyMetadata(0));

        /// <summary>
        /// The eastmost copy of the world a wrapped element is drawn in.
        /// </summary>
        internal static readonly DependencyProperty CurrentRightFrameProperty =
            DependencyProperty.RegisterAttached("CurrentRightFrame", typeof(int), typeof(LayerCanvas), new PropertyMetadata(0));
        #endregion

        /// <summary>
        /// Shows the canvas while the layer is visible at the map's resolution and scale.
        /// </summary>
        internal void VerifyVisibility()
        {
            var map = Layer == null ? null : Layer.Map;
            bool visible = Layer != null && (map == null ? Layer.Visible : Layer.IsLayerVisible(map.Resolution, map.Scale));
            Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Clears the pixel transform of a shape element, so it is placed by its extent alone.
        /// </summary>
        internal void ResetGeometryTransform(UIElement element)
        {
            if (element is GraphicElement && !(((GraphicElement)element).Geometry is MapPoint))
                element.RenderTransform = Transform.Identity;
            InvalidateArrange();
        }

        protected override Size ArrangeOverride(Size arrangeSize)
        {
            if (IsStatic || double.IsNaN(Resolution) || Resolution <= 0)
                return base.ArrangeOverride(arrangeSize);
            foreach (UIElement child in InternalChildren)
            {
                var extent = GetExtent(child);
                if (extent == null)
                {
                    child.Arrange(new Rect(new Point(double.IsNaN(GetLeft(child)) ? 0 : GetLeft(child), double.IsNaN(GetTop(child)) ? 0 : GetTop(child)), child.DesiredSize));
                    continue;
                }
                double left = (extent.XMin - OriginX) / Resolution;
                double top = (OriginY - extent.YMax) / Resolution;
                double width = extent.Width / Resolution, height = extent.Height / Resolution;
                if (width <= 0 && height <= 0)
                    child.Arrange(new Rect(new Point(left, top), child.DesiredSize));
                else
                    child.Arrange(new Rect(left, top, Math.Max(0, width), Math.Max(0, height)));
            }
            return arrangeSize;
        }
    }
}
