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

        public override Envelope Extent => Envelope.CreateFromCore(_coreReference.Extent, true, SpatialReference);

        public override GeometryType GeometryType => GeometryType.Multipoint;

        public override GeometryDimension Dimension => GeometryDimension.Point;

        public override bool HasZ => _coreReference.HasZ;

        public override bool HasM => _coreReference.HasM;

        public override bool IsEmpty => _coreReference.IsEmpty;

        public override bool IsEqual([NotNullWhen(true)] Geometry? other) => IsEqualCore(other);
    }
}
