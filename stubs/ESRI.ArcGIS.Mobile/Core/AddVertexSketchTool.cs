// Stand-in for the mobile GIS SDK: AddVertexSketchTool (ESRI.ArcGIS.Mobile.WinForms; the WPF one is in WPF/).
using System;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.WinForms;

namespace ESRI.ArcGIS.Mobile.WinForms
{
    /// <summary>
    /// Map action that adds a vertex to the sketched geometry where the map is tapped (snapped
    /// when snapping is on). Dragging pans the map when AllowPanning is set. The sketch is the
    /// attached layer's geometry, else that of the map's first SketchGraphicLayer.
    /// </summary>
    public class AddVertexSketchTool : MapAction
    {
        private SketchGraphicLayer _sketchGraphicLayer;
        private System.Drawing.Point _downPoint;
        private Envelope _downExtent;
        private bool _panning;

        public bool AllowPanning { get; set; }

        public bool AllowAddVertexWithRocker { get; set; }

        /// <summary>
        /// Where the next vertex would go: the last position under the pointer.
        /// </summary>
        public Coordinate FeedbackCoordinate { get; private set; }

        public void AttachToSketchGraphicLayer(SketchGraphicLayer sketchGraphicLayer)
        {
            _sketchGraphicLayer = sketchGraphicLayer;
        }

        public void DetachFromSketchGraphicLayer()
        {
            _sketchGraphicLayer = null;
        }

        private Geometry SketchGeometry
        {
            get
            {
                SketchGraphicLayer layer = _sketchGraphicLayer;
                if (layer == null && Map != null)
                    layer = Map.MapGraphicLayers.GetFirstLayerOfType(typeof(SketchGraphicLayer)) as SketchGraphicLayer;
                return layer == null ? null : layer.Geometry;
            }
        }

        private Coordinate Snap(Coordinate coordinate)
        {
            return Map == null ? coordinate : Map.SnappingEnvironment.Snap(coordinate);
        }

        protected internal override void OnMapMouseDown(MapMouseEventArgs e)
        {
            ActionInProgress = true;
            _panning = false;
            _downPoint = new System.Drawing.Point(e.X, e.Y);
            _downExtent = Map == null ? null : Map.Extent;
            FeedbackCoordinate = Snap(e.MapCoordinate);
        }

        protected internal override void OnMapMouseMove(MapMouseEventArgs e)
        {
            if (!ActionInProgress)
                return;
            int dx = e.X - _downPoint.X, dy = e.Y - _downPoint.Y;
            if (AllowPanning && Map != null && _downExtent != null && (_panning || Math.Abs(dx) + Math.Abs(dy) > 6))
            {
                _panning = true;
                double resolution = Map.Resolution;
                Map.Extent = _downExtent.Offset(-dx * resolution, dy * resolution);
                return;
            }
            FeedbackCoordinate = Snap(e.MapCoordinate);
        }

        protected internal override void OnMapMouseUp(MapMouseEventArgs e)
        {
            if (!ActionInProgress)
                return;
            ActionInProgress = false;
            if (_panning)
            {
                _panning = false;
                return;
            }
            FeedbackCoordinate = Snap(e.MapCoordinate);
            Geometry geometry = SketchGeometry;
            if (geometry != null)
                geometry.AddCoordinate(new Coordinate(FeedbackCoordinate));
        }

        public override void Cancel()
        {
            ActionInProgress = false;
            _panning = false;
        }
    }
}
