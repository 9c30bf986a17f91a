using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.WPF;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Shows a geometry being collected on the map, on a graphic layer of its own, until
    /// RemoveFromMap takes it off.
    /// </summary>
    public class SketchHelper
    {
        private Map _map;
        private GraphicLayer _graphicLayer;

        public SketchHelper(Geometry geometry, Map map)
        {
            Geometry = geometry;
            _map = map;
            _graphicLayer = new GraphicLayer();
            _graphicLayer.GeometryBag.Add(geometry);
            _graphicLayer.SelectedGeometry = geometry;
            if (_map != null)
                _map.MapGraphicLayers.Add(_graphicLayer);
        }

        public Geometry Geometry { get; private set; }

        public GraphicLayer GraphicLayer
        {
            get { return _graphicLayer; }
        }

        public void RemoveFromMap()
        {
            if (_map != null && _graphicLayer != null)
                _map.MapGraphicLayers.Remove(_graphicLayer);
            _graphicLayer = null;
            _map = null;
        }
    }
}
