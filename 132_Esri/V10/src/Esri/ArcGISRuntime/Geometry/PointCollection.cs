using System;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// An editable list of map points in one spatial reference (the vertices of a part or of a
    /// drawn shape). Written from its callers: the segment collections use its checks on every
    /// point they take.
    /// </summary>
    public sealed class PointCollection : List<MapPoint>
    {
        public PointCollection()
        {
        }

        public PointCollection(IEnumerable<MapPoint> points)
            : base(points)
        {
        }

        public PointCollection(SpatialReference spatialReference)
        {
            SpatialReference = spatialReference;
        }

        public SpatialReference SpatialReference { get; set; }

        /// <summary>
        /// Throws for a null point.
        /// </summary>
        internal static void CheckValidPoint(MapPoint point)
        {
            if (point == null)
            {
                throw new ArgumentNullException("point");
            }
        }

        /// <summary>
        /// Checks every point, counts them and settles the spatial reference: the first one
        /// given is taken when <paramref name="sr"/> is null, and any that differs throws.
        /// </summary>
        internal static void CheckPoints(IEnumerable<MapPoint> points, ref SpatialReference sr, out int count)
        {
            if (points == null)
            {
                throw new ArgumentNullException("points");
            }
            count = 0;
            foreach (var point in points)
            {
                CheckValidPoint(point);
                SpatialReference.ValidateAndUpdateSpatialReference(point.SpatialReference, ref sr);
                count++;
            }
        }
    }
}
