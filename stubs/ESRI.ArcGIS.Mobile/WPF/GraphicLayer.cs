// Stand-in for the mobile GIS SDK: GraphicLayer (ESRI.ArcGIS.Mobile.WPF).
using System.Collections.ObjectModel;
using System.Windows.Media;
using ESRI.ArcGIS.Mobile.Geometries;
using Geometry = ESRI.ArcGIS.Mobile.Geometries.Geometry;

namespace ESRI.ArcGIS.Mobile.WPF
{
    /// <summary>
    /// A layer of geometries drawn over the WPF map with the layer's pens; one of them can be
    /// shown as selected.
    /// </summary>
    public class GraphicLayer
    {
        private readonly ObservableCollection<Geometry> _geometryBag = new ObservableCollection<Geometry>();

        public GraphicLayer()
        {
            DrawVertexes = true;
            PointSize = 10.0;
            DrawingPen = new Pen(Brushes.Black, 2.0);
            SelectionPen = new Pen(Brushes.Cyan, 3.0);
            VertexPen = new Pen(Brushes.Black, 1.0);
        }

        public ObservableCollection<Geometry> GeometryBag
        {
            get { return _geometryBag; }
        }

        public Geometry SelectedGeometry { get; set; }

        /// <summary>
        /// The map the layer was added to (set by the map's MapGraphicLayers).
        /// </summary>
        public Map Map { get; internal set; }

        public Pen DrawingPen { get; set; }

        public Pen SelectionPen { get; set; }

        public Pen VertexPen { get; set; }

        public Brush Fill { get; set; }

        public double PointSize { get; set; }

        public bool DrawVertexes { get; set; }
    }
}
