// Written from its callers.
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Geometric hit tests on a layer's graphics.
    /// </summary>
    public static class GeometryHelper
    {
        /// <summary>
        /// The polygon graphics of the layer that contain the point (even-odd rule over all rings).
        /// </summary>
        public static IEnumerable<Graphic> FindPolygonGraphicsByMapPoint(GraphicsLayer layer, MapPoint point)
        {
            if (layer == null || point == null)
                return Enumerable.Empty<Graphic>();
            return LayerHelper.GetGraphics(layer)
                .Where(g => g.Geometry is Polygon && Contains((Polygon)g.Geometry, point))
                .ToList();
        }

        private static bool Contains(Polygon polygon, MapPoint point)
        {
            if (polygon.Extent != null && !polygon.Extent.Intersects(new Envelope(point.X, point.Y, point.X, point.Y)))
                return false;
            bool inside = false;
            foreach (PointCollection ring in polygon.Rings)
            {
                for (int i = 0, j = ring.Count - 1; i < ring.Count; j = i++)
                {
                    MapPoint a = ring[i], b = ring[j];
                    if ((a.Y > point.Y) != (b.Y > point.Y) &&
                        point.X < (b.X - a.X) * (point.Y - a.Y) / (b.Y - a.Y) + a.X)
                        inside = !inside;
                }
            }
            return inside;
        }
    }
}
