using System;


namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// Spatial-reference checks shared by the geometry classes.
    /// </summary>
    /// <remarks>
    /// Written from its callers (Geometry.IsEqual, the Envelope(MapPoint, MapPoint) constructor).
    /// </remarks>
    internal static class GeometryUtils
    {
        /// <summary>
        /// True when both spatial references are the same; a missing one matches any other only
        /// when nullMatchesAny is set.
        /// </summary>
        internal static bool IsEqualSpatialReference(SpatialReference? first, SpatialReference? second, bool nullMatchesAny)
        {
            if (first is null || second is null)
            {
                return (first is null && second is null) || nullMatchesAny;
            }

            if (ReferenceEquals(first, second))
            {
                return true;
            }

            // Spatial references with a well-known id match by id; the others by their text.
            return first.Wkid != 0 || second.Wkid != 0
                ? first.Wkid == second.Wkid && first.VerticalWkid == second.VerticalWkid
                : first.WkText == second.WkText;
        }

        /// <summary>
        /// The spatial reference the geometries share (a geometry without one takes the other's);
        /// geometries in different spatial references are refused.
        /// </summary>
        internal static SpatialReference? GetAndCheckSpatialReference(Geometry? first, Geometry? second)
        {
            var a = first?.SpatialReference;
            var b = second?.SpatialReference;
            if (a is not null && b is not null && !IsEqualSpatialReference(a, b, false))
            {
                throw new ArgumentException("The geometries must have the same spatial reference.");
            }

            return a ?? b;
        }

        /// <summary>
        /// The parts made from lists of points; without a spatial reference given, the first point's
        /// is used and handed back through spatialReference.
        /// </summary>
        internal static List<MutablePart> ConvertPointsToListOfParts(IEnumerable<IEnumerable<MapPoint>?> points, ref SpatialReference? spatialReference)
        {
            var parts = points.Select(p => p?.ToList() ?? throw new ArgumentNullException(nameof(points))).ToList();
            spatialReference ??= parts.SelectMany(p => p).FirstOrDefault(p => p?.SpatialReference != null)?.SpatialReference;
            var sr = spatialReference;
            return parts.Select(p => MutablePart.FromPoints(p, sr)).ToList();
        }

        /// <summary>
        /// The parts made from lists of segments; without a spatial reference given, the first
        /// segment's is used and handed back through spatialReference.
        /// </summary>
        internal static List<MutablePart> ConvertSegmentsToListOfParts(IEnumerable<IEnumerable<Segment>?> segments, ref SpatialReference? spatialReference)
        {
            var parts = segments.Select(s => s?.ToList() ?? throw new ArgumentNullException(nameof(segments))).ToList();
            spatialReference ??= parts.SelectMany(s => s).FirstOrDefault(s => s?.SpatialReference != null)?.SpatialReference;
            var sr = spatialReference;
            return parts.Select(s => MutablePart.FromSegments(s, sr)).ToList();
        }
    }
}
