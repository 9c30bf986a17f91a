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
    }
}
