using System;
using System.Collections.Generic;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// One part of a multipart builder (a path of a polyline or a ring of a polygon) that can be changed.
    /// </summary>
    /// <remarks>
    /// Written from its callers (the polygon and polyline builders add parts made from points or
    /// segments): it wraps its CoreMutablePart, which holds the points.
    /// </remarks>
    public sealed class MutablePart
    {
        private readonly CoreMutablePart _coreReference;

        private MutablePart(CoreMutablePart corePart)
        {
            _coreReference = corePart;
        }

        /// <summary>
        /// The wrapped native part, added to a builder's part collection.
        /// </summary>
        internal CoreMutablePart CoreMutablePart => _coreReference;

        /// <summary>
        /// A part holding the given points, in the given spatial reference.
        /// </summary>
        internal static MutablePart FromPoints(IEnumerable<MapPoint> points, SpatialReference? spatialReference)
        {
            var part = new CoreMutablePart(spatialReference?.CoreSpatialReference);
            foreach (var point in points)
            {
                part.AddPoint(point.CorePoint);
            }

            return new MutablePart(part);
        }

        /// <summary>
        /// A part holding the given segments, in the given spatial reference.
        /// </summary>
        internal static MutablePart FromSegments(IEnumerable<Segment> segments, SpatialReference? spatialReference)
        {
            var part = new CoreMutablePart(spatialReference?.CoreSpatialReference);
            foreach (var segment in segments)
            {
                part.AddSegment(segment.CoreSegment);
            }

            return new MutablePart(part);
        }
    }
}
