using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// One part of a multipart geometry (a path of a polyline or a ring of a polygon), read-only.
    /// </summary>
    /// <remarks>
    /// Written from its callers (Polyline.Parts, which Envelope reads point by point; the geometry
    /// editor's element part): it wraps its CoreImmutablePart, and each value is read from it.
    /// </remarks>
    public sealed class ReadOnlyPart
    {
        private readonly CoreImmutablePart _coreReference;
        private IReadOnlyList<MapPoint>? _lazyPoints;

        private ReadOnlyPart(CoreImmutablePart corePart)
        {
            _coreReference = corePart;
        }

        /// <summary>
        /// Gets the spatial reference of the part.
        /// </summary>
        public SpatialReference? SpatialReference => SpatialReference.CreateFromCore(_coreReference.SpatialReference);

        /// <summary>
        /// Gets the number of points of the part.
        /// </summary>
        public long PointCount => _coreReference.PointCount;

        /// <summary>
        /// Gets the points of the part, in order.
        /// </summary>
        public IReadOnlyList<MapPoint> Points
        {
            get
            {
                if (_lazyPoints == null)
                {
                    var spatialReference = SpatialReference;
                    var points = new List<MapPoint>();
                    for (long i = 0; i < _coreReference.PointCount; i++)
                    {
                        points.Add(MapPoint.CreateFromCore(_coreReference.GetPoint(i), true, spatialReference)!);
                    }
                    _lazyPoints = points;
                }
                return _lazyPoints;
            }
        }

        /// <summary>
        /// Gets the number of segments of the part.
        /// </summary>
        public int Count => (int)_coreReference.SegmentCount;

        /// <summary>
        /// Gets the segment at the given index.
        /// </summary>
        public Segment this[int index] => _coreReference.GetSegment(index) switch
        {
            CoreLineSegment line => LineSegment.CreateFromCore(line)!,
            CoreCubicBezierSegment bezier => CubicBezierSegment.CreateFromCore(bezier)!,
            CoreEllipticArcSegment arc => EllipticArcSegment.CreateFromCore(arc)!,
            var other => throw new System.NotSupportedException("Unsupported segment type: " + other?.GetType().Name),
        };

        [return: NotNullIfNotNull(nameof(corePart))]
        internal static ReadOnlyPart? CreateFromCore(CoreImmutablePart? corePart) => corePart is null ? null : new ReadOnlyPart(corePart);
    }
}
