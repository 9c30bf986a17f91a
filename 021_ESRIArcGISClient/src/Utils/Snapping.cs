/*
 * Snaps a point to a geometry. FindClosestVertex splits the geometry into point lists: each point
 * of a multipoint on its own, each path or ring, or an envelope's ring. It keeps the nearest hit
 * that FindClosest returns for any list. FindClosest prefers vertices, and projects the point onto
 * each segment only when no vertex is within range and edge snapping is on. Distances are compared
 * squared throughout, so no square root is taken.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Finds the vertex (or, with snapping to edges, the point on an edge) of a geometry nearest a
    /// point, within a distance in map units.
    /// </summary>
    internal static class Snapping
    {
        /// <summary>
        /// The nearest vertex or edge point within maxDistance of the point, or null;
        /// squaredDistance gets its squared distance.
        /// </summary>
        public static MapPoint FindClosestVertex(Geometry.Geometry geometry, MapPoint point, double maxDistance, out double squaredDistance, bool snapToEdge, double resolution)
        {
            // Starting at infinity lets the first hit always win and makes a miss report infinity.
            // The out value is set before the null check because it must be assigned on every
            // return.
            squaredDistance = double.PositiveInfinity;
            if (geometry == null || point == null) return null;
            IEnumerable<IList<MapPoint>> parts;
            // A single point becomes a one-vertex list, which has no segments for edge snapping to
            // use.
            if (geometry is MapPoint) parts = new[] { new List<MapPoint> { (MapPoint)geometry } };
            else if (geometry is MultiPoint) parts = ((MultiPoint)geometry).Points.Select(p => (IList<MapPoint>)new List<MapPoint> { p });
            else if (geometry is Polyline) parts = ((Polyline)geometry).Paths;
            else if (geometry is Polygon) parts = ((Polygon)geometry).Rings;
            else if (geometry is Envelope) parts = ((Envelope)geometry).AsPolygon().Rings;
            else return null;
            MapPoint best = null;
            foreach (var part in parts)
            {
                double d;
                var p = FindClosest(part, point, maxDistance, out d, snapToEdge);
                // Strict less-than keeps the earlier part when two parts tie.
                if (p != null && d < squaredDistance)
                {
                    best = p;
                    squaredDistance = d;
                }
            }
            return best;
        }

        /// <summary>
        /// As above for one path or ring.
        /// </summary>
        public static MapPoint FindClosestVertex(PointCollection points, MapPoint point, double maxDistance, out double squaredDistance, bool snapToEdge, double resolution)
        {
            return FindClosest(points, point, maxDistance, out squaredDistance, snapToEdge);
        }

        private static MapPoint FindClosest(IList<MapPoint> points, MapPoint point, double maxDistance, out double squaredDistance, bool snapToEdge)
        {
            squaredDistance = double.PositiveInfinity;
            MapPoint best = null;
            // Squaring the limit lets it be compared directly with squared distances; a
            // maxDistance of 2 accepts d up to 4.
            double max = maxDistance * maxDistance;
            if (points == null) return null;
            for (int i = 0; i < points.Count; i++)
            {
                var v = points[i];
                // Null vertices are skipped here and in the segment pass.
                if (v == null) continue;
                double d = Sq(v.X - point.X) + Sq(v.Y - point.Y);
                if (d <= max && d < squaredDistance)
                {
                    best = v;
                    squaredDistance = d;
                }
            }
            // Edge points are tried only when no vertex qualified, so a vertex within range wins
            // even when a point on an edge is nearer.
            if (best == null && snapToEdge)
                for (int i = 1; i < points.Count; i++)
                {
                    // Segments join consecutive points only, so a ring's closing edge is tested
                    // only when its last point repeats its first.
                    var a = points[i - 1];
                    var b = points[i];
                    if (a == null || b == null) continue;
                    double dx = b.X - a.X, dy = b.Y - a.Y, len = dx * dx + dy * dy;
                    // Zero-length segments are skipped because len is the divisor below.
                    if (len == 0) continue;
                    // t is the projection onto the segment, clamped to 0..1 so the result stays on
                    // it. With a=(0,0), b=(10,0) and the point at (4,3), t=40/100=0.4, q=(4,0) and
                    // d=9.
                    double t = Math.Max(0, Math.Min(1, ((point.X - a.X) * dx + (point.Y - a.Y) * dy) / len));
                    // The projected point takes the spatial reference of the segment's start
                    // vertex.
                    var q = new MapPoint(a.X + t * dx, a.Y + t * dy, a.SpatialReference);
                    double d = Sq(q.X - point.X) + Sq(q.Y - point.Y);
                    if (d <= max && d < squaredDistance)
                    {
                        best = q;
                        squaredDistance = d;
                    }
                }
            return best;
        }

        private static double Sq(double v) { return v * v; }
    }
}
