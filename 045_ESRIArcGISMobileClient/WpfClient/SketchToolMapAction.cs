using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.WPF;

namespace ESRI.ArcGIS.Mobile.Client.Controls.MapActions
{
    /// <summary>
    /// Map action that sketches a geometry with a sketch tool: the geometry is shown selected on a
    /// graphic layer of its own, which the tool edits while the action is active.
    /// </summary>
    internal class SketchToolMapAction : MapAction
    {
        private readonly Geometry _geometry;
        private readonly SketchTool _sketchTool;
        private GraphicLayer _sketchLayer;
        private Map _map;

        public SketchToolMapAction(Geometry geometry, SketchTool sketchTool)
        {
            _geometry = geometry;
            _sketchTool = sketchTool;
        }

        public Geometry Geometry
        {
            get { return _geometry; }
        }

        public SketchTool SketchTool
        {
            get { return _sketchTool; }
        }

        /// <summary>
        /// Takes the sketch layer off the map; the tool lets go of it first.
        /// </summary>
        public void RemoveGraphicLayer()
        {
            if (_sketchLayer == null)
                return;
            _sketchTool.DetachFromSketchGraphicLayer();
            if (_map != null)
                _map.MapGraphicLayers.Remove(_sketchLayer);
            _sketchLayer = null;
        }

        protected override void OnInitialize()
        {
            _map = MapControl.Map;
            if (_sketchLayer == null)
            {
                _sketchLayer = new GraphicLayer();
                _sketchLayer.GeometryBag.Add(_geometry);
                _sketchLayer.SelectedGeometry = _geometry;
                _map.MapGraphicLayers.Add(_sketchLayer);
                _sketchTool.AttachToSketchGraphicLayer(_sketchLayer);
            }
        }

        protected override void OnUninitialize()
        {
            _sketchTool.Deactivate();
        }

        protected override void OnActivate()
        {
            MapControl.Map.CurrentNavigationMode = NavigationMode.Pan;
            _sketchTool.Activate(MapControl.Map);
        }

        protected override void OnDeactivate()
        {
            _sketchTool.Deactivate();
        }
    }
}
