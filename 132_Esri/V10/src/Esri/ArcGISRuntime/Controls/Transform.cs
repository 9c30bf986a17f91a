using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// The planar moves the editor and its draw shapes make on geometries being edited: offset,
    /// scale from one envelope to another, rotation about a point (angles in radians,
    /// counterclockwise). Written from its callers (Editor, DrawGeometryShape).
    /// </summary>
    internal static class Transform
    {
        /// <summary>Rotates the point about the center by the angle (radians, counterclockwise).</summary>
        internal static MapPoint Rotate(this MapPoint point, double angle, MapPoint center)
        {
            double cos = Math.Cos(angle), sin = Math.Sin(angle);
            double dx = point.X - center.X, dy = point.Y - center.Y;
            return new MapPoint(center.X + dx * cos - dy * sin, center.Y + dx * sin + dy * cos, point.SpatialReference);
        }

        /// <summary>
        /// Returns the envelope spanned by the anchor and the other point; the alignments say
        /// where the anchor sits on it (a centered axis keeps the other point's span on both
        /// sides of the anchor).
        /// </summary>
        internal static EnvelopeBuilder UpdateEnvelope(this MapPoint anchor, MapPoint other, VerticalAlignment verticalAlignment, HorizontalAlignment horizontalAlignment)
        {
            double xMin = Math.Min(anchor.X, other.X), xMax = Math.Max(anchor.X, other.X);
            double yMin = Math.Min(anchor.Y, other.Y), yMax = Math.Max(anchor.Y, other.Y);
            if (horizontalAlignment == HorizontalAlignment.Center)
            {
                double half = Math.Abs(other.X - anchor.X);
                xMin = anchor.X - half;
                xMax = anchor.X + half;
            }
            if (verticalAlignment == VerticalAlignment.Center)
            {
                double half = Math.Abs(other.Y - anchor.Y);
                yMin = anchor.Y - half;
                yMax = anchor.Y + half;
            }
            return new EnvelopeBuilder(xMin, yMin, xMax, yMax, anchor.SpatialReference);
        }

        /// <summary>Maps the shape from this envelope onto the target envelope.</summary>
        internal static PolygonBuilder Scale(this EnvelopeBuilder source, EnvelopeBuilder target, PolygonBuilder shape)
        {
            double sx = source.Width == 0 ? 1 : target.Width / source.Width;
            double sy = source.Height == 0 ? 1 : target.Height / source.Height;
            return new PolygonBuilder(MapParts(shape.Parts, p => new MapPoint(target.XMin + (p.X - source.XMin) * sx, target.YMin + (p.Y - source.YMin) * sy, target.SpatialReference)),
                target.SpatialReference);
        }

        /// <summary>
        /// Places a shape drawn in the unit square about the start point: its center on the start
        /// point, scaled by the factor times the distance to the end point.
        /// </summary>
        internal static PolygonBuilder Scale(this PolygonBuilder shape, double factor, MapPoint start, MapPoint end)
        {
            double distance = Math.Sqrt((end.X - start.X) * (end.X - start.X) + (end.Y - start.Y) * (end.Y - start.Y));
            double scale = factor * distance;
            return new PolygonBuilder(MapParts(shape.Parts, p => new MapPoint(start.X + (p.X - 0.5) * scale, start.Y + (p.Y - 0.5) * scale, start.SpatialReference)),
                start.SpatialReference);
        }

        internal static PolygonBuilder Offset(PolygonBuilder builder, double dx, double dy)
        {
            return new PolygonBuilder(MapParts(builder.Parts, p => Move(p, dx, dy)), builder.SpatialReference);
        }

        internal static PolylineBuilder Offset(PolylineBuilder builder, double dx, double dy)
        {
            return new PolylineBuilder(MapParts(builder.Parts, p => Move(p, dx, dy)), builder.SpatialReference);
        }

        internal static PolygonBuilder Scale(EnvelopeBuilder baseEnvelope, EnvelopeBuilder newEnvelope, PolygonBuilder builder, MapPoint anchor, bool maintainAspectRatio)
        {
            var map = ScaleFunction(baseEnvelope, newEnvelope, anchor, maintainAspectRatio);
            return new PolygonBuilder(MapParts(builder.Parts, map), builder.SpatialReference);
        }

        internal static PolylineBuilder Scale(EnvelopeBuilder baseEnvelope, EnvelopeBuilder newEnvelope, PolylineBuilder builder, MapPoint anchor, bool maintainAspectRatio)
        {
            var map = ScaleFunction(baseEnvelope, newEnvelope, anchor, maintainAspectRatio);
            return new PolylineBuilder(MapParts(builder.Parts, map), builder.SpatialReference);
        }

        internal static PolygonBuilder Rotate(PolygonBuilder builder, double angle, MapPoint center)
        {
            return new PolygonBuilder(MapParts(builder.Parts, p => p.Rotate(angle, center)), builder.SpatialReference);
        }

        internal static PolylineBuilder Rotate(PolylineBuilder builder, double angle, MapPoint center)
        {
            return new PolylineBuilder(MapParts(builder.Parts, p => p.Rotate(angle, center)), builder.SpatialReference);
        }

        private static MapPoint Move(MapPoint p, double dx, double dy)
        {
            return new MapPoint(p.X + dx, p.Y + dy, p.SpatialReference);
        }

        /// <summary>
        /// Scales about the anchor so the base envelope becomes the new one; keeping the aspect
        /// ratio uses the larger of the two factors on both axes.
        /// </summary>
        private static Func<MapPoint, MapPoint> ScaleFunction(EnvelopeBuilder baseEnvelope, EnvelopeBuilder newEnvelope, MapPoint anchor, bool maintainAspectRatio)
        {
            double sx = baseEnvelope.Width == 0 ? 1 : newEnvelope.Width / baseEnvelope.Width;
            double sy = baseEnvelope.Height == 0 ? 1 : newEnvelope.Height / baseEnvelope.Height;
            if (maintainAspectRatio)
                sx = sy = Math.Max(sx, sy);
            double ax = anchor != null ? anchor.X : baseEnvelope.XMin;
            double ay = anchor != null ? anchor.Y : baseEnvelope.YMin;
            return p => new MapPoint(ax + (p.X - ax) * sx, ay + (p.Y - ay) * sy, p.SpatialReference);
        }

        private static IEnumerable<IEnumerable<MapPoint>> MapParts(PartCollection parts, Func<MapPoint, MapPoint> map)
        {
            return parts.GetPartsAsPoints().Select(part => part.Select(map).ToList()).ToList();
        }
    }
}
