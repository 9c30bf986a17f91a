using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Geometry;
using PointCollection = ESRI.ArcGIS.Client.Geometry.PointCollection;

namespace ESRI.ArcGIS.Client.Utils
{
    /// <summary>
    /// Geometric helpers of the drawing and editing tools: rotation and scaling of geometries,
    /// envelopes from drag points, and screen buffers.
    /// </summary>
    internal static class Transform
    {
        /// <summary>
        /// Rotates a point about a center by an angle in radians (counter-clockwise).
        /// </summary>
        public static MapPoint Rotate(MapPoint point, MapPoint center, double angle)
        {
            double cos = Math.Cos(angle), sin = Math.Sin(angle);
            double dx = point.X - center.X, dy = point.Y - center.Y;
            return new MapPoint(center.X + dx * cos - dy * sin, center.Y + dx * sin + dy * cos, point.SpatialReference);
        }

        /// <summary>
        /// Rotates every vertex of a geometry about a center by an angle in radians. An envelope
        /// turns into a polygon.
        /// </summary>
        public static Geometry.Geometry Rotate(Geometry.Geometry geometry, double angle, MapPoint center)
        {
            return Map(geometry, p => Rotate(p, center, angle));
        }

        private static Geometry.Geometry Map(Geometry.Geometry geometry, Func<MapPoint, MapPoint> f)
        {
            if (geometry == null) return null;
            if (geometry is Envelope) geometry = ((Envelope)geometry).AsPolygon();
            Geometry.Geometry result;
            if (geometry is MapPoint) result = f((MapPoint)geometry);
            else if (geometry is MultiPoint) result = new MultiPoint(((MultiPoint)geometry).Points.Select(f));
            else if (geometry is Polyline) result = new Polyline(((Polyline)geometry).Paths.Select(pc => new PointCollection(pc.Select(f))));
            else if (geometry is Polygon) result = new Polygon(((Polygon)geometry).Rings.Select(pc => new PointCollection(pc.Select(f))));
            else return null;
            result.SpatialReference = geometry.SpatialReference;
            return result;
        }

        /// <summary>
        /// The envelope spanned by a fixed point and a dragged point. A centered alignment keeps the
        /// fixed point in the middle along that axis; otherwise the fixed point is one edge.
        /// </summary>
        public static Envelope UpdateEnvelope(MapPoint fixedPoint, MapPoint endPoint, VerticalAlignment fixedVA, HorizontalAlignment fixedHA)
        {
            double dx = Math.Abs(endPoint.X - fixedPoint.X), dy = Math.Abs(endPoint.Y - fixedPoint.Y);
            double xmin = fixedHA == HorizontalAlignment.Center ? fixedPoint.X - dx : Math.Min(fixedPoint.X, endPoint.X);
            double xmax = fixedHA == HorizontalAlignment.Center ? fixedPoint.X + dx : Math.Max(fixedPoint.X, endPoint.X);
            double ymin = fixedVA == VerticalAlignment.Center ? fixedPoint.Y - dy : Math.Min(fixedPoint.Y, endPoint.Y);
            double ymax = fixedVA == VerticalAlignment.Center ? fixedPoint.Y + dy : Math.Max(fixedPoint.Y, endPoint.Y);
            return new Envelope(xmin, ymin, xmax, ymax) { SpatialReference = fixedPoint.SpatialReference ?? endPoint.SpatialReference };
        }

        /// <summary>
        /// Maps a geometry linearly from one envelope onto another. With maintainAspectRatio the
        /// larger of the two scale factors is used on both axes, about the fixed point (or the
        /// target's corner).
        /// </summary>
        public static Geometry.Geometry Scale(Envelope from, Envelope to, Geometry.Geometry geometry, MapPoint fixedPoint, bool maintainAspectRatio = false)
        {
            if (from == null || to == null || geometry == null) return geometry;
            double sx = from.Width == 0 ? 1 : to.Width / from.Width;
            double sy = from.Height == 0 ? 1 : to.Height / from.Height;
            if (maintainAspectRatio)
            {
                double s = Math.Max(Math.Abs(sx), Math.Abs(sy));
                sx = s;
                sy = s;
                var anchor = fixedPoint ?? new MapPoint(to.XMin, to.YMin);
                double fx = fixedPoint == null ? from.XMin : from.XMin + (anchor.X - to.XMin) / (to.Width == 0 ? 1 : to.Width) * from.Width;
                double fy = fixedPoint == null ? from.YMin : from.YMin + (anchor.Y - to.YMin) / (to.Height == 0 ? 1 : to.Height) * from.Height;
                return Map(geometry, p => new MapPoint(anchor.X + (p.X - fx) * sx, anchor.Y + (p.Y - fy) * sy, p.SpatialReference));
            }
            return Map(geometry, p => new MapPoint(to.XMin + (p.X - from.XMin) * sx, to.YMin + (p.Y - from.YMin) * sy, p.SpatialReference));
        }

        /// <summary>
        /// Scales a shape defined about the origin so that a vertex at distance radiusFactor lands
        /// at the distance between start and end, centered on start.
        /// </summary>
        public static Geometry.Geometry Scale(Polygon polygon, double radiusFactor, MapPoint start, MapPoint end)
        {
            double r = Math.Sqrt(Math.Pow(end.X - start.X, 2) + Math.Pow(end.Y - start.Y, 2)) / radiusFactor;
            return Map(polygon, p => new MapPoint(start.X + p.X * r, start.Y + p.Y * r, start.SpatialReference));
        }

        /// <summary>
        /// A square of the given size around a screen point, in the coordinates of the map's root.
        /// </summary>
        public static Rect BufferPoint(Map map, Point screenPoint, double size)
        {
            var root = GetRootVisual(map);
            var p = root != null && map != null ? map.TransformToVisual(root).Transform(screenPoint) : screenPoint;
            return new Rect(p.X - size, p.Y - size, size * 2, size * 2);
        }

        /// <summary>
        /// The top element of the visual tree the map is in.
        /// </summary>
        public static UIElement GetRootVisual(Map map)
        {
            DependencyObject current = map;
            DependencyObject parent = current;
            while (parent != null)
            {
                current = parent;
                parent = VisualTreeHelper.GetParent(current);
            }
            return current as UIElement;
        }
    }
}
