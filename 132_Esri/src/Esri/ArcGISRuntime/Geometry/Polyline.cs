using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// A shape of one or more connected lines (parts).
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CorePolyline the way <see cref="MapPoint"/> wraps its
    /// CorePoint, and every value is read from the native geometry.
    /// </remarks>
    public class Polyline : Geometry
    {
        private readonly CorePolyline _coreReference;

        [return: NotNullIfNotNull(nameof(corePolyline))]
        internal static Polyline? CreateFromCore(CorePolyline? corePolyline, bool useSpatialReference = false, SpatialReference? spatialReference = null)
        {
            if (corePolyline == null)
            {
                return null;
            }

            // The spatial reference is rebuilt from the core geometry unless the caller hands in
            // the one it already holds.
            if (!useSpatialReference)
            {
                spatialReference = SpatialReference.CreateFromCore(corePolyline.SpatialReference);
            }

            return new Polyline(corePolyline, spatialReference);
        }

        private Polyline(CorePolyline corePolyline, SpatialReference? spatialReference) : base(spatialReference)
        {
            _coreReference = corePolyline;
        }

        /// <summary>
        /// Creates a polyline of one part through the given points.
        /// </summary>
        public Polyline(System.Collections.Generic.IEnumerable<MapPoint> points, SpatialReference? spatialReference = null)
            : this(CreateCorePolyline(points, ref spatialReference), spatialReference)
        {
        }

        private static CorePolyline CreateCorePolyline(System.Collections.Generic.IEnumerable<MapPoint> points, ref SpatialReference? spatialReference)
        {
            if (points == null)
                throw new System.ArgumentNullException(nameof(points));

            var parts = GeometryUtils.ConvertPointsToListOfParts(new[] { points }, ref spatialReference);
            var polylineBuilder = new CorePolylineBuilder(spatialReference?.CoreSpatialReference!);
            using (var partCollection = polylineBuilder.Parts)
            {
                foreach (var part in parts)
                {
                    partCollection.AddPart(part.CoreMutablePart);
                }
            }

            return (CorePolyline)polylineBuilder.ToGeometry();
        }

        internal override CoreGeometry CoreGeometry => _coreReference;

        /// <summary>
        /// The wrapped native polyline, handed to the builders made from this polyline.
        /// </summary>
        internal CorePolyline CorePolyline => _coreReference;

        public override Envelope Extent => Envelope.CreateFromCore(_coreReference.Extent, true, SpatialReference);

        public override GeometryType GeometryType => GeometryType.Polyline;

        public override GeometryDimension Dimension => GeometryDimension.Curve;

        public override bool HasZ => _coreReference.HasZ;

        public override bool HasM => _coreReference.HasM;

        /// <summary>
        /// Gets the parts (paths) of the polyline.
        /// </summary>
        public System.Collections.Generic.IReadOnlyList<ReadOnlyPart> Parts
        {
            get
            {
                var parts = new System.Collections.Generic.List<ReadOnlyPart>();
                var coreParts = _coreReference.Parts;
                for (long i = 0; i < coreParts.Size; i++)
                {
                    parts.Add(ReadOnlyPart.CreateFromCore(coreParts.GetPart(i)));
                }
                return parts;
            }
        }

        public override bool IsEmpty => _coreReference.IsEmpty;

        public override bool IsEqual([NotNullWhen(true)] Geometry? other) => IsEqualCore(other);
    }
}
