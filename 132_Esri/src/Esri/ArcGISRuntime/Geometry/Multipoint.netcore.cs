using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// An ordered collection of points treated as one geometry.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CoreMultipoint the way <see cref="MapPoint"/> wraps its
    /// CorePoint, and every value is read from the native geometry.
    /// </remarks>
    public class Multipoint : Geometry
    {
        private readonly CoreMultipoint _coreReference;

        [return: NotNullIfNotNull(nameof(coreMultipoint))]
        internal static Multipoint? CreateFromCore(CoreMultipoint? coreMultipoint, bool useSpatialReference = false, SpatialReference? spatialReference = null)
        {
            if (coreMultipoint == null)
            {
                return null;
            }

            // The spatial reference is rebuilt from the core geometry unless the caller hands in
            // the one it already holds.
            if (!useSpatialReference)
            {
                spatialReference = SpatialReference.CreateFromCore(coreMultipoint.SpatialReference);
            }

            return new Multipoint(coreMultipoint, spatialReference);
        }

        private Multipoint(CoreMultipoint coreMultipoint, SpatialReference? spatialReference) : base(spatialReference)
        {
            _coreReference = coreMultipoint;
        }

        internal override CoreGeometry CoreGeometry => _coreReference;

        /// <summary>
        /// The wrapped native multipoint, handed to the builders made from this multipoint.
        /// </summary>
        internal CoreMultipoint CoreMultipoint => _coreReference;

        /// <summary>
        /// Gets the points of the multipoint, in order.
        /// </summary>
        public System.Collections.Generic.IReadOnlyList<MapPoint> Points
        {
            get
            {
                var points = new System.Collections.Generic.List<MapPoint>();
                var corePoints = _coreReference.Points;
                for (long i = 0; i < corePoints.Size; i++)
                {
                    points.Add(MapPoint.CreateFromCore(corePoints.GetPoint(i), true, SpatialReference)!);
                }
                return points;
            }
        }

        /// <summary>
        /// The native multipoint of the given points, in the given spatial reference or, when none
        /// is given, in the first point's (which is then handed back through spatialReference).
        /// </summary>
        internal static CoreMultipoint ConstructFromPoints(System.Collections.Generic.IEnumerable<MapPoint> points, ref SpatialReference? spatialReference)
        {
            if (points == null)
            {
                throw new System.ArgumentNullException(nameof(points));
            }

            var list = System.Linq.Enumerable.ToList(points);
            spatialReference ??= System.Linq.Enumerable.FirstOrDefault(list, p => p?.SpatialReference != null)?.SpatialReference;

            var builder = new CoreMultipointBuilder(spatialReference?.CoreSpatialReference!);
            using var corePoints = builder.Points;
            foreach (var point in list)
            {
                corePoints.AddPoint(point.CorePoint);
            }

            return (CoreMultipoint)builder.ToGeometry();
        }

        public override Envelope Extent => Envelope.CreateFromCore(_coreReference.Extent, true, SpatialReference);

        public override GeometryType GeometryType => GeometryType.Multipoint;

        public override GeometryDimension Dimension => GeometryDimension.Point;

        public override bool HasZ => _coreReference.HasZ;

        public override bool HasM => _coreReference.HasM;

        public override bool IsEmpty => _coreReference.IsEmpty;

        public override bool IsEqual([NotNullWhen(true)] Geometry? other) => IsEqualCore(other);
    }
}
