/*
 * Converts geometries between WGS 84 degrees (4326) and web mercator meters (102100) on a sphere
 * of radius 6378137 m. Each public method passes Project one point formula and a target spatial
 * reference. Project applies that formula to every point of a point, envelope, multipoint,
 * polyline or polygon, keeps Z and M, and stamps the new spatial reference on the result.
 */
using System;
using System.Linq;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.Projection
{
    /// <summary>
    /// Converts between geographic WGS 84 (4326) and web mercator (102100) on the sphere of the
    /// web mercator definition.
    /// </summary>
    public class WebMercator : IProjection
    {
        private const double EarthRadius = 6378137;
        /// <summary>
        /// Latitudes are clamped to this value before projecting, so tan never reaches infinity at
        /// the poles.
        /// </summary>
        private const double MaxLatitude = 85.0511287798;

        /// <summary>
        /// Projects a geographic geometry to web mercator.
        /// </summary>
        public Geometry.Geometry FromGeographic(Geometry.Geometry geometry)
        {
            // x is longitude in radians times the radius, and y is ln(tan(45° + lat/2)) times the
            // radius; longitude 180 gives x ≈ 20037508.34, and latitude 85.0511 gives about the
            // same y, so the projected world is square.
            return Project(geometry, p => new MapPoint(
                p.X * Math.PI / 180 * EarthRadius,
                Math.Log(Math.Tan(Math.PI / 4 + Math.Max(-MaxLatitude, Math.Min(MaxLatitude, p.Y)) * Math.PI / 360)) * EarthRadius), new SpatialReference(102100));
        }

        /// <summary>
        /// Projects a web mercator geometry to geographic coordinates.
        /// </summary>
        public Geometry.Geometry ToGeographic(Geometry.Geometry geometry)
        {
            // This inverts the forward formula: y = 0 gives 0°, and x = 20037508.34 gives 180°; it
            // has no clamp, since atan of exp always stays between -90° and 90°.
            return Project(geometry, p => new MapPoint(
                p.X / EarthRadius * 180 / Math.PI,
                (2 * Math.Atan(Math.Exp(p.Y / EarthRadius)) - Math.PI / 2) * 180 / Math.PI), new SpatialReference(4326));
        }

        private static Geometry.Geometry Project(Geometry.Geometry geometry, Func<MapPoint, MapPoint> f, SpatialReference sr)
        {
            if (geometry == null) return null;
            Func<MapPoint, MapPoint> g = p => { var q = f(p); q.Z = p.Z; q.M = p.M; q.SpatialReference = sr; return q; };
            if (geometry is MapPoint) return g((MapPoint)geometry);
            if (geometry is Envelope)
            {
                var e = (Envelope)geometry;
                // Projecting only two corners works because each axis maps monotonically, so the
                // lower-left and upper-right corners stay in that order.
                var a = g(new MapPoint(e.XMin, e.YMin));
                var b = g(new MapPoint(e.XMax, e.YMax));
                return new Envelope(a.X, a.Y, b.X, b.Y) { SpatialReference = sr };
            }
            if (geometry is MultiPoint) return new MultiPoint(((MultiPoint)geometry).Points.Select(g), sr);
            if (geometry is Polyline) return new Polyline(((Polyline)geometry).Paths.Select(pc => new PointCollection(pc.Select(g))), sr);
            if (geometry is Polygon) return new Polygon(((Polygon)geometry).Rings.Select(pc => new PointCollection(pc.Select(g))), sr);
            // Any other geometry type yields null, just as a null input does.
            return null;
        }
    }
}
