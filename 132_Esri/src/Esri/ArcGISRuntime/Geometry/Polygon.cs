using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// A closed area bounded by one or more rings (parts).
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CorePolygon the way <see cref="MapPoint"/> wraps its
    /// CorePoint, and every value is read from the native geometry.
    /// </remarks>
    public class Polygon : Geometry
    {
        private readonly CorePolygon _coreReference;

        [return: NotNullIfNotNull(nameof(corePolygon))]
        internal static Polygon? CreateFromCore(CorePolygon? corePolygon, bool useSpatialReference = false, SpatialReference? spatialReference = null)
        {
            if (corePolygon == null)
            {
                return null;
            }

            // The spatial reference is rebuilt from the core geometry unless the caller hands in
            // the one it already holds.
            if (!useSpatialReference)
            {
                spatialReference = SpatialReference.CreateFromCore(corePolygon.SpatialReference);
            }

            return new Polygon(corePolygon, spatialReference);
        }

        private Polygon(CorePolygon corePolygon, SpatialReference? spatialReference) : base(spatialReference)
        {
            _coreReference = corePolygon;
        }

        internal override CoreGeometry CoreGeometry => _coreReference;

        /// <summary>
        /// The wrapped native polygon, handed to the builders made from this polygon.
        /// </summary>
        internal CorePolygon CorePolygon => _coreReference;

        public override Envelope Extent => Envelope.CreateFromCore(_coreReference.Extent, true, SpatialReference);

        public override GeometryType GeometryType => GeometryType.Polygon;

        public override GeometryDimension Dimension => GeometryDimension.Area;

        public override bool HasZ => _coreReference.HasZ;

        public override bool HasM => _coreReference.HasM;

        /// <summary>
        /// Gets the parts (rings) of the polygon.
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
