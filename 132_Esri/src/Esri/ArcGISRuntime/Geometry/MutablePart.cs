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
        /// Creates a part holding the given points, in the given spatial reference.
        /// </summary>
        public MutablePart(IEnumerable<MapPoint> points, SpatialReference? spatialReference)
            : this(FromPoints(points ?? throw new ArgumentNullException(nameof(points)), spatialReference).CoreMutablePart)
        {
        }

        internal static MutablePart? CreateFromCore(CoreMutablePart? corePart) => corePart is null ? null : new MutablePart(corePart);

        /// <summary>
        /// Gets the spatial reference of the part.
        /// </summary>
        public SpatialReference? SpatialReference => SpatialReference.CreateFromCore(_coreReference.SpatialReference);

        /// <summary>
        /// Gets the number of points of the part.
        /// </summary>
        public int PointCount => (int)_coreReference.PointCount;

        /// <summary>
        /// Gets the first point of the part, or null for an empty part.
        /// </summary>
        public MapPoint? StartPoint => MapPoint.CreateFromCore(_coreReference.StartPoint);

        /// <summary>
        /// Gets the point at the given index.
        /// </summary>
        public MapPoint GetPoint(int pointIndex) => MapPoint.CreateFromCore(_coreReference.GetPoint(pointIndex))!;

        /// <summary>
        /// Replaces the point at the given index.
        /// </summary>
        public void SetPoint(int pointIndex, MapPoint point) => _coreReference.SetPoint(pointIndex, (point ?? throw new ArgumentNullException(nameof(point))).CorePoint);

        /// <summary>
        /// Inserts a point at the given index.
        /// </summary>
        public void InsertPoint(int pointIndex, MapPoint point) => _coreReference.InsertPoint(pointIndex, (point ?? throw new ArgumentNullException(nameof(point))).CorePoint);

        /// <summary>
        /// Adds a point at the end of the part.
        /// </summary>
        public void AddPoint(MapPoint point) => _coreReference.AddPoint((point ?? throw new ArgumentNullException(nameof(point))).CorePoint);

        /// <summary>
        /// Removes the point at the given index.
        /// </summary>
        public void RemovePoint(int pointIndex) => _coreReference.RemovePoint(pointIndex);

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
