using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Symbols;
using Polygon = ESRI.ArcGIS.Client.Geometry.Polygon;
using Polyline = ESRI.ArcGIS.Client.Geometry.Polyline;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// The element that draws one graphic on a layer canvas: a control templated by the graphic's
    /// symbol and bound to the graphic's data context. For lines and polygons it builds the path
    /// geometry in layer pixels and hands it to the template part named "Element".
    /// </summary>
    internal class GraphicElement : Control
    {
        private Geometry.Geometry geometry;
        private double resolution = double.NaN;
        private MapPoint origin;

        public GraphicElement(Graphic graphic, Geometry.Geometry geometry, IRenderer renderer)
        {
            Graphic = graphic;
            this.geometry = geometry;
            Symbol = graphic.Symbol ?? (renderer != null ? renderer.GetSymbol(graphic) : null);
            graphic._dataContext.Symbol = Symbol;
            DataContext = graphic._dataContext;
            if (Symbol != null && Symbol.ControlTemplate != null) Template = Symbol.ControlTemplate;
            Visibility = graphic.Visibility;
        }

        /// <summary>Gets the graphic drawn.</summary>
        public Graphic Graphic { get; private set; }

        /// <summary>Gets the symbol drawn.</summary>
        public Symbol Symbol { get; private set; }

        /// <summary>Gets or sets the geometry drawn (the display geometry of the graphic).</summary>
        public Geometry.Geometry Geometry
        {
            get { return geometry; }
            set { geometry = value; SetPath(); }
        }

        /// <summary>The part of the geometry left after clipping to the view, if any.</summary>
        public Geometry.Geometry ClippedGeometry { get; private set; }

        /// <summary>The path in layer pixels (lines and polygons only).</summary>
        public System.Windows.Media.Geometry PathGeometry { get; private set; }

        /// <summary>Raised once the symbol template is applied.</summary>
        public event EventHandler TemplateApplied;

        /// <summary>
        /// Drops the clipped geometry, so the whole geometry is drawn again.
        /// </summary>
        public void ClearClip()
        {
            ClippedGeometry = null;
        }

        /// <summary>
        /// Notes the resolution and origin the path is built for, and rebuilds it.
        /// </summary>
        public void InvalidatePath(double resolution, MapPoint origin)
        {
            this.resolution = resolution;
            this.origin = origin;
            SetPath();
        }

        /// <summary>
        /// Builds the path of a line or polygon in pixels relative to the geometry's upper left
        /// corner, and hands it to the template.
        /// </summary>
        public void SetPath()
        {
            var g = ClippedGeometry ?? geometry;
            var extent = g == null ? null : g.Extent;
            if (extent == null || double.IsNaN(resolution) || resolution <= 0 || g is MapPoint)
            {
                PathGeometry = null;
                return;
            }
            var parts = g is Polyline ? ((Polyline)g).Paths : g is Polygon ? ((Polygon)g).Rings : null;
            if (parts == null)
            {
                PathGeometry = null;
                return;
            }
            var path = new PathGeometry { FillRule = FillRule.EvenOdd };
            foreach (var pc in parts.Where(p => p != null && p.Count > 0))
            {
                var figure = new PathFigure { StartPoint = ToPixel(pc[0], extent), IsClosed = g is Polygon, IsFilled = g is Polygon };
                var segment = new PolyLineSegment();
                foreach (var p in pc.Skip(1)) segment.Points.Add(ToPixel(p, extent));
                figure.Segments.Add(segment);
                path.Figures.Add(figure);
            }
            PathGeometry = path;
            ApplyPath();
        }

        private Point ToPixel(MapPoint p, Envelope extent)
        {
            return new Point((p.X - extent.XMin) / resolution, (extent.YMax - p.Y) / resolution);
        }

        private void ApplyPath()
        {
            var element = GetTemplateChild("Element") as Path;
            if (element != null) element.Data = PathGeometry;
        }

        /// <summary>
        /// A named part of the symbol template.
        /// </summary>
        public FrameworkElement GetChild(string name)
        {
            return GetTemplateChild(name) as FrameworkElement;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            ApplyPath();
            VisualStateManager.GoToState(this, Graphic != null && Graphic.Selected ? "Selected" : "Unselected", false);
            var h = TemplateApplied;
            if (h != null) h(this, EventArgs.Empty);
        }
    }
}
