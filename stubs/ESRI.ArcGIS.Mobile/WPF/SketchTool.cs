// Stand-in for the mobile GIS SDK: SketchTool (ESRI.ArcGIS.Mobile.WPF).
using System.Windows.Input;
using System.Windows.Media;
using ESRI.ArcGIS.Mobile.Geometries;
using Geometry = ESRI.ArcGIS.Mobile.Geometries.Geometry;

namespace ESRI.ArcGIS.Mobile.WPF
{
    /// <summary>
    /// Base of the WPF sketch tools: attached to a graphic layer, it edits the layer's selected
    /// geometry. While active it takes the left-button releases of the layer's map, turned into
    /// map coordinates, and hands them to OnMapMouseButtonUp.
    /// </summary>
    public abstract class SketchTool
    {
        private GraphicLayer _graphicLayer;
        private Map _map;

        public GraphicLayer GraphicLayer
        {
            get { return _graphicLayer; }
        }

        public bool IsActive { get; private set; }

        /// <summary>
        /// The geometry being sketched: the attached layer's selected geometry.
        /// </summary>
        public Geometry SelectedGeometry
        {
            get { return _graphicLayer == null ? null : _graphicLayer.SelectedGeometry; }
        }

        public void AttachToSketchGraphicLayer(GraphicLayer graphicLayer)
        {
            _graphicLayer = graphicLayer;
        }

        public void DetachFromSketchGraphicLayer()
        {
            Deactivate();
            _graphicLayer = null;
        }

        /// <summary>
        /// Starts taking the map's mouse releases; the map is the one the layer was added to.
        /// </summary>
        public void Activate(Map map)
        {
            if (IsActive)
                return;
            _map = map;
            if (_map != null)
                _map.MouseLeftButtonUp += Map_MouseLeftButtonUp;
            IsActive = true;
        }

        public void Activate()
        {
            Activate(_graphicLayer == null ? null : _graphicLayer.Map);
        }

        public void Deactivate()
        {
            if (!IsActive)
                return;
            if (_map != null)
                _map.MouseLeftButtonUp -= Map_MouseLeftButtonUp;
            _map = null;
            IsActive = false;
        }

        /// <summary>
        /// Lets the tool draw its feedback over the map.
        /// </summary>
        protected virtual void OnRender(DrawingContext drawingContext)
        {
        }

        protected virtual void OnMapMouseButtonUp(MapMouseEventArgs e)
        {
        }

        private void Map_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            System.Windows.Point position = e.GetPosition(_map);
            System.Drawing.Point point = new System.Drawing.Point((int)position.X, (int)position.Y);
            MapMouseEventArgs args = new MapMouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, point.X, point.Y, 0, _map.ToMap(point));
            OnMapMouseButtonUp(args);
            e.Handled = args.Handled;
        }
    }
}
