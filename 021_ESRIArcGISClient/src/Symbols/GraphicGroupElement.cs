using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.Symbols
{
    /// <summary>
    /// Draws a multipoint graphic: one child element per point, each templated by the graphic's
    /// marker symbol and positioned relative to the multipoint's extent.
    /// </summary>
    internal class GraphicGroupElement : GraphicElement
    {
        private readonly Canvas panel = new Canvas();
        private readonly List<ChildGroupElement> children = new List<ChildGroupElement>();

        private GraphicGroupElement(Graphic graphic, MultiPoint multiPoint, IRenderer renderer)
            : base(graphic, multiPoint, renderer)
        {
            ElementSymbol = Symbol;
            Template = null;
            AddVisualChild(panel);
        }

        /// <summary>
        /// Creates the group element of a multipoint graphic.
        /// </summary>
        public static GraphicGroupElement Create(Graphic graphic, MultiPoint multiPoint, IRenderer renderer)
        {
            return new GraphicGroupElement(graphic, multiPoint, renderer);
        }

        /// <summary>Gets the symbol of the member points.</summary>
        public Symbol ElementSymbol { get; private set; }

        /// <summary>
        /// Adds the element of one point.
        /// </summary>
        public void AddGeometry(MapPoint point)
        {
            var child = new ChildGroupElement(Graphic, point, ElementSymbol);
            children.Add(child);
            panel.Children.Add(child);
        }

        protected override int VisualChildrenCount { get { return 1; } }

        protected override System.Windows.Media.Visual GetVisualChild(int index)
        {
            return panel;
        }

        protected override Size MeasureOverride(Size constraint)
        {
            panel.Measure(constraint);
            return new Size(0, 0);
        }

        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            var extent = Geometry == null ? null : Geometry.Extent;
            foreach (var child in children)
            {
                if (extent != null && arrangeBounds.Width > 0 && extent.Width > 0)
                {
                    double res = extent.Width / arrangeBounds.Width;
                    Canvas.SetLeft(child, (child.Point.X - extent.XMin) / res);
                    Canvas.SetTop(child, (extent.YMax - child.Point.Y) / (extent.Height > 0 ? extent.Height / arrangeBounds.Height : res));
                }
            }
            panel.Arrange(new Rect(arrangeBounds));
            return arrangeBounds;
        }
    }
}
