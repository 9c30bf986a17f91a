/*
 * Holds editable X, Y and spatial reference and makes a MapPoint from them. Only X and Y are
 * copied from a source point, so ToGeometry gives a point without Z or M.
 */
namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// Builds a point from editable coordinates. Written from its callers (the viewpoint
    /// converters).
    /// </summary>
    public sealed class MapPointBuilder
    {
        public MapPointBuilder(MapPoint point)
        {
            // A null point leaves X and Y NaN, so ToGeometry returns an empty point.
            X = Y = double.NaN;
            SpatialReference = point == null ? null : point.SpatialReference;
            if (point != null)
            {
                X = point.X;
                Y = point.Y;
            }
        }

        public MapPointBuilder(double x, double y, SpatialReference spatialReference)
        {
            X = x;
            Y = y;
            SpatialReference = spatialReference;
        }

        public double X { get; set; }

        public double Y { get; set; }

        public SpatialReference SpatialReference { get; set; }

        public MapPoint ToGeometry()
        {
            return new MapPoint(X, Y, SpatialReference);
        }
    }
}
