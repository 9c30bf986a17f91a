// Written from its callers: the sketch editor moves, scales and rotates its builders with it, and fits its shape templates (DrawGeometryShape).
using System;
using System.Windows;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// Plane transformations of points and of the points of geometry builders. Builders are changed
    /// in place and handed back. Angles are in radians, counterclockwise; z values are kept.
    /// </summary>
    internal static class Transform
    {
        /// <summary>
        /// Rotates a point about a centre.
        /// </summary>
        internal static MapPoint Rotate(MapPoint point, double angle, MapPoint center)
        {
            double cos = Math.Cos(angle);
            double sin = Math.Sin(angle);
            return Apply(point, p => (
                center.X + (p.X - center.X) * cos - (p.Y - center.Y) * sin,
                center.Y + (p.X - center.X) * sin + (p.Y - center.Y) * cos));
        }

        internal static PolygonBuilder Rotate(PolygonBuilder builder, double angle, MapPoint center)
            => Apply(builder, p => Rotate(p, angle, center));

        internal static PolylineBuilder Rotate(PolylineBuilder builder, double angle, MapPoint center)
            => Apply(builder, p => Rotate(p, angle, center));

        internal static MultipointBuilder Rotate(MultipointBuilder builder, double angle, MapPoint center)
            => Apply(builder, p => Rotate(p, angle, center));

        /// <summary>
        /// Moves every point by the given deltas.
        /// </summary>
        internal static PolygonBuilder Offset(PolygonBuilder builder, double deltaX, double deltaY)
            => Apply(builder, p => Offset(p, deltaX, deltaY));

        internal static PolylineBuilder Offset(PolylineBuilder builder, double deltaX, double deltaY)
            => Apply(builder, p => Offset(p, deltaX, deltaY));

        internal static MultipointBuilder Offset(MultipointBuilder builder, double deltaX, double deltaY)
            => Apply(builder, p => Offset(p, deltaX, deltaY));

        /// <summary>
        /// Fits the points from one extent onto another: the point fromOffset of the first extent
        /// lands on toOffset of the second, and distances from it are scaled by the ratio of the
        /// extents' widths and heights (one ratio for both axes when uniform, the larger). Where
        /// the two offsets sit on opposite sides of their extents, that axis is mirrored, so a
        /// shape dragged out leftwards or downwards still spans from the offset to the far corner.
        /// An extent of no width (or height) leaves that axis unscaled.
        /// </summary>
        internal static PolygonBuilder ScaleByEnvelope(PolygonBuilder builder, EnvelopeBuilder fromExtent, MapPoint fromOffset, EnvelopeBuilder toExtent, MapPoint toOffset, bool uniform)
            => Apply(builder, ScaleByEnvelope(fromExtent, fromOffset, toExtent, toOffset, uniform));

        internal static PolylineBuilder ScaleByEnvelope(PolylineBuilder builder, EnvelopeBuilder fromExtent, MapPoint fromOffset, EnvelopeBuilder toExtent, MapPoint toOffset, bool uniform)
            => Apply(builder, ScaleByEnvelope(fromExtent, fromOffset, toExtent, toOffset, uniform));

        internal static MultipointBuilder ScaleByEnvelope(MultipointBuilder builder, EnvelopeBuilder fromExtent, MapPoint fromOffset, EnvelopeBuilder toExtent, MapPoint toOffset, bool uniform)
            => Apply(builder, ScaleByEnvelope(fromExtent, fromOffset, toExtent, toOffset, uniform));

        /// <summary>
        /// Scales a template about the start point so that the template length scaleFactor becomes
        /// the distance from start to end, and moves the template origin onto the start point.
        /// </summary>
        internal static PolygonBuilder ScaleByDistance(PolygonBuilder builder, double scaleFactor, MapPoint start, MapPoint end)
        {
            double distance = Math.Sqrt((end.X - start.X) * (end.X - start.X) + (end.Y - start.Y) * (end.Y - start.Y));
            double scale = scaleFactor == 0 ? distance : distance / scaleFactor;
            return Apply(builder, p => Apply(p, q => (start.X + q.X * scale, start.Y + q.Y * scale)));
        }

        /// <summary>
        /// The extent spanned by the fixed anchor corner and the moving corner. The anchor's
        /// alignments name which corner of the extent it is; the extent is the same either way.
        /// </summary>
        internal static EnvelopeBuilder UpdateEnvelope(MapPoint anchorPoint, MapPoint movingCorner, VerticalAlignment anchorVerticalAlignment, HorizontalAlignment anchorHorizontalAlignment)
            => new EnvelopeBuilder(anchorPoint, new MapPoint(movingCorner.X, movingCorner.Y, anchorPoint.SpatialReference));

        private static Func<MapPoint, MapPoint> ScaleByEnvelope(EnvelopeBuilder fromExtent, MapPoint fromOffset, EnvelopeBuilder toExtent, MapPoint toOffset, bool uniform)
        {
            double scaleX = fromExtent.Width == 0 ? 1 : toExtent.Width / fromExtent.Width;
            double scaleY = fromExtent.Height == 0 ? 1 : toExtent.Height / fromExtent.Height;
            if (uniform)
            {
                scaleX = scaleY = Math.Max(scaleX, scaleY);
            }

            if (IsHighSide(fromOffset.X, fromExtent.XMin, fromExtent.Width) != IsHighSide(toOffset.X, toExtent.XMin, toExtent.Width))
            {
                scaleX = -scaleX;
            }

            if (IsHighSide(fromOffset.Y, fromExtent.YMin, fromExtent.Height) != IsHighSide(toOffset.Y, toExtent.YMin, toExtent.Height))
            {
                scaleY = -scaleY;
            }

            return p => Apply(p, q => (toOffset.X + (q.X - fromOffset.X) * scaleX, toOffset.Y + (q.Y - fromOffset.Y) * scaleY));
        }

        // Whether a coordinate lies in the upper half of the range [min, min + size].
        private static bool IsHighSide(double value, double min, double size) => size != 0 && value > min + size / 2;

        private static MapPoint Offset(MapPoint point, double deltaX, double deltaY)
            => Apply(point, p => (p.X + deltaX, p.Y + deltaY));

        private static MapPoint Apply(MapPoint point, Func<MapPoint, (double X, double Y)> move)
        {
            var (x, y) = move(point);
            return point.HasZ ? new MapPoint(x, y, point.Z, point.SpatialReference) : new MapPoint(x, y, point.SpatialReference);
        }

        private static PolygonBuilder Apply(PolygonBuilder builder, Func<MapPoint, MapPoint> move)
        {
            ApplyToParts(builder.Parts, move);
            return builder;
        }

        private static PolylineBuilder Apply(PolylineBuilder builder, Func<MapPoint, MapPoint> move)
        {
            ApplyToParts(builder.Parts, move);
            return builder;
        }

        private static MultipointBuilder Apply(MultipointBuilder builder, Func<MapPoint, MapPoint> move)
        {
            var points = builder.Points;
            for (int i = 0; i < points.Count; i++)
            {
                points[i] = move(points[i]);
            }

            return builder;
        }

        private static void ApplyToParts(System.Collections.Generic.IList<MutablePart> parts, Func<MapPoint, MapPoint> move)
        {
            foreach (var part in parts)
            {
                for (int i = 0; i < part.PointCount; i++)
                {
                    part.SetPoint(i, move(part.GetPoint(i)));
                }
            }
        }
    }
}
