// Written from its callers.
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Moves the map to an extent or into a layer's visible scale range.
    /// </summary>
    public static class MapHelper
    {
        /// <summary>
        /// Pans when the extent fits in the current view, otherwise zooms to it.
        /// </summary>
        public static void MapZoomOrPan(Map map, Envelope extent)
        {
            if (map == null || extent == null)
                return;
            Envelope current = map.Extent;
            if (current != null && extent.Width <= current.Width && extent.Height <= current.Height)
                map.PanTo(extent.GetCenter());
            else
                ZoomToExtent(map, extent);
        }

        /// <summary>
        /// Zooms to the extent; a point-sized extent is only panned to.
        /// </summary>
        public static void ZoomToExtent(Map map, Envelope extent)
        {
            if (map == null || extent == null)
                return;
            if (extent.Width == 0 && extent.Height == 0)
                map.PanTo(extent.GetCenter());
            else
                map.ZoomTo(extent);
        }

        /// <summary>
        /// Brings the map's resolution into the layer's visible range; with zoomToLayer the map first
        /// goes to the layer's full extent.
        /// </summary>
        public static void ZoomToVisibleRange(Map map, Layer layer, bool zoomToLayer)
        {
            if (map == null || layer == null)
                return;
            if (zoomToLayer && layer.FullExtent != null)
                ZoomToExtent(map, layer.FullExtent);
            if (double.IsNaN(map.Resolution))
                return;
            if (map.Resolution > layer.MaximumResolution)
                map.ZoomToResolution(layer.MaximumResolution);
            else if (map.Resolution < layer.MinimumResolution)
                map.ZoomToResolution(layer.MinimumResolution);
        }
    }
}
