/*
 * Wraps a native envelope builder so callers can create and reshape a rectangular extent and then
 * produce an Envelope from it. Every constructor and factory builds a core builder and passes it
 * through the private constructor, which stores it and hands the spatial reference to the base
 * class. All properties and editing methods forward to that single stored core builder, so edits
 * build up until ToGeometry produces an Envelope from the current state.
 */
using System;

namespace Esri.ArcGISRuntime.Geometry
{
    public sealed class EnvelopeBuilder : GeometryBuilder<Envelope>
    {
        /// <summary>
        /// The only state this wrapper holds. Both the typed accessor and the base-class accessor
        /// return this same object, so edits made through either one are seen by both.
        /// </summary>
        private readonly RuntimeCoreNet.GeneratedWrappers.CoreEnvelopeBuilder _coreReference;

        internal RuntimeCoreNet.GeneratedWrappers.CoreEnvelopeBuilder CoreEnvelopeBuilder => _coreReference;

        internal override RuntimeCoreNet.GeneratedWrappers.CoreGeometryBuilder CoreGeometryBuilder => _coreReference;

        /// <summary>
        /// Every public constructor and every CreateWithM factory chains here. The managed spatial
        /// reference goes to the base class, while the core builder receives the core form of it,
        /// so callers must pass the two consistently.
        /// </summary>
        private EnvelopeBuilder(RuntimeCoreNet.GeneratedWrappers.CoreEnvelopeBuilder coreBuilder, SpatialReference spatialReference) : base(spatialReference) => _coreReference = coreBuilder;

        /// <summary>
        /// A null envelope is not rejected here. Both the core envelope and the spatial reference
        /// become null and are passed on as such.
        /// </summary>
        public EnvelopeBuilder(Envelope envelope) : this(new RuntimeCoreNet.GeneratedWrappers.CoreEnvelopeBuilder(envelope?.CoreEnvelope), envelope?.SpatialReference)
        {
        }

        public EnvelopeBuilder(SpatialReference spatialReference) : this(new RuntimeCoreNet.GeneratedWrappers.CoreEnvelopeBuilder(spatialReference?.CoreSpatialReference), spatialReference)
        {
        }

        /// <summary>
        /// No spatial reference is attached, so both the core envelope and the base class receive
        /// none.
        /// </summary>
        public EnvelopeBuilder(double x1, double y1, double x2, double y2) :
            this(new RuntimeCoreNet.GeneratedWrappers.CoreEnvelopeBuilder(new RuntimeCoreNet.GeneratedWrappers.CoreEnvelope(x1, y1, x2, y2)), null)
        {
        }

        /// <summary>
        /// Builds the envelope spanned by two corner points, in the first point's spatial reference.
        /// </summary>
        public EnvelopeBuilder(MapPoint point1, MapPoint point2) :
            this((point1 ?? throw new System.ArgumentNullException(nameof(point1))).X, point1.Y,
                (point2 ?? throw new System.ArgumentNullException(nameof(point2))).X, point2.Y, point1.SpatialReference!)
        {
        }

        /// <summary>
        /// Here the spatial reference goes to the core envelope as well as to the base class,
        /// unlike in the four-argument overload.
        /// </summary>
        public EnvelopeBuilder(double x1, double y1, double x2, double y2, SpatialReference spatialReference) :
            this(new RuntimeCoreNet.GeneratedWrappers.CoreEnvelopeBuilder(new RuntimeCoreNet.GeneratedWrappers.CoreEnvelope(x1, y1, x2, y2, spatialReference?.CoreSpatialReference)), spatialReference)
        {
        }

        /// <summary>
        /// These factories differ by whether Z bounds and a spatial reference are supplied. The
        /// overloads without a spatial reference pass null to both the core and the base class.
        /// </summary>
        public static EnvelopeBuilder CreateWithM(double xMin, double yMin, double xMax, double yMax, double mMin, double mMax) =>
            new EnvelopeBuilder(new RuntimeCoreNet.GeneratedWrappers.CoreEnvelopeBuilder(RuntimeCoreNet.GeneratedWrappers.CoreEnvelope.CreateWithM(xMin, yMin, xMax, yMax, mMin, mMax)), null);

        public static EnvelopeBuilder CreateWithM(double xMin, double yMin, double xMax, double yMax, double mMin, double mMax, SpatialReference spatialReference) =>
            new EnvelopeBuilder(new RuntimeCoreNet.GeneratedWrappers.CoreEnvelopeBuilder(RuntimeCoreNet.GeneratedWrappers.CoreEnvelope.CreateWithM(xMin, yMin, xMax, yMax, mMin, mMax, spatialReference?.CoreSpatialReference)), spatialReference);

        /// <summary>
        /// Z ranges come before M ranges in the argument order. Swapping them still compiles but
        /// builds the wrong bounds.
        /// </summary>
        public static EnvelopeBuilder CreateWithM(double xMin, double yMin, double xMax, double yMax, double zMin, double zMax, double mMin, double mMax) =>
            new EnvelopeBuilder(new RuntimeCoreNet.GeneratedWrappers.CoreEnvelopeBuilder(RuntimeCoreNet.GeneratedWrappers.CoreEnvelope.CreateWithM(xMin, yMin, xMax, yMax, zMin, zMax, mMin, mMax)), null);

        public static EnvelopeBuilder CreateWithM(double xMin, double yMin, double xMax, double yMax, double zMin, double zMax, double mMin, double mMax, SpatialReference spatialReference) =>
            new EnvelopeBuilder(new RuntimeCoreNet.GeneratedWrappers.CoreEnvelopeBuilder(RuntimeCoreNet.GeneratedWrappers.CoreEnvelope.CreateWithM(xMin, yMin, xMax, yMax, zMin, zMax, mMin, mMax, spatialReference?.CoreSpatialReference)), spatialReference);

        /// <summary>
        /// Unlike the two-point constructor, this helper falls back to the second point's spatial
        /// reference when the first has none. It also carries Z and M values, not only X and Y.
        /// </summary>
        private static RuntimeCoreNet.GeneratedWrappers.CoreEnvelopeBuilder CreateCoreEnvelopeBuilderFromPoints(MapPoint point1, MapPoint point2, out SpatialReference sr)
        {
            if (point1 == null)
            {
                throw new ArgumentNullException(nameof(point1));
            }
            if (point2 == null)
            {
                throw new ArgumentNullException(nameof(point2));
            }
            // For example, if point1 has no spatial reference and point2 has one, sr becomes
            // point2's. If neither has one, sr is null and the core builder is created without
            // one.
            sr = point1.SpatialReference ?? point2.SpatialReference;
            var retVal = new RuntimeCoreNet.GeneratedWrappers.CoreEnvelopeBuilder(sr?.CoreSpatialReference);
            retVal.SetXY(point1.X, point1.Y, point2.X, point2.Y);
            // Z is set when either point has it, so a point without Z still supplies its Z value,
            // paired with the other point's.
            if (point1.HasZ || point2.HasZ)
            {
                retVal.SetZ(point1.Z, point2.Z);
            }
            if (point1.HasM || point2.HasM)
            {
                retVal.SetM(point1.M, point2.M);
            }
            return retVal;
        }

        /// <summary>
        /// Center, Width, Height and Depth are read from the core builder on each access, so they
        /// reflect any edits made since construction.
        /// </summary>
        public MapPoint Center => MapPoint.CreateFromCore(CoreEnvelopeBuilder.Center, false, null);

        public double Height => CoreEnvelopeBuilder.Height;

        public double Width => CoreEnvelopeBuilder.Width;

        /// <summary>
        /// These setters write straight to the core builder with no checks here. How a minimum
        /// greater than its maximum is handled is left to the core.
        /// </summary>
        public double XMax { get => CoreEnvelopeBuilder.XMax; set => CoreEnvelopeBuilder.XMax = value; }
        public double XMin { get => CoreEnvelopeBuilder.XMin; set => CoreEnvelopeBuilder.XMin = value; }
        public double YMax { get => CoreEnvelopeBuilder.YMax; set => CoreEnvelopeBuilder.YMax = value; }
        public double YMin { get => CoreEnvelopeBuilder.YMin; set => CoreEnvelopeBuilder.YMin = value; }
        public double ZMax { get => CoreEnvelopeBuilder.ZMax; set => CoreEnvelopeBuilder.ZMax = value; }
        public double ZMin { get => CoreEnvelopeBuilder.ZMin; set => CoreEnvelopeBuilder.ZMin = value; }
        public double MMax { get => CoreEnvelopeBuilder.MMax; set => CoreEnvelopeBuilder.MMax = value; }
        public double MMin { get => CoreEnvelopeBuilder.MMin; set => CoreEnvelopeBuilder.MMin = value; }

        public double Depth => CoreEnvelopeBuilder.Depth;

        internal Envelope AdjustForWrapAround() => Envelope.CreateFromCore(CoreEnvelopeBuilder.AdjustForWrapAround(), false, null);
        /// <summary>
        /// A null point, anchor or envelope is rejected here with ArgumentNullException before
        /// anything reaches the core builder.
        /// </summary>
        public void CenterAt(MapPoint point) => CoreEnvelopeBuilder.CenterAt(point?.CorePoint ?? throw new ArgumentNullException(nameof(point)));

        public void ChangeAspectRatio(double width, double height) => CoreEnvelopeBuilder.ChangeAspectRatio(width, height);

        public void Expand(double factor) => CoreEnvelopeBuilder.Expand(factor);

        public void Expand(MapPoint anchor, double factor) => CoreEnvelopeBuilder.Expand(anchor?.CorePoint ?? throw new ArgumentNullException(nameof(anchor)), factor);

        internal void Normalize() => CoreEnvelopeBuilder.Normalize();

        internal void Normalize(Envelope envelope) => CoreEnvelopeBuilder.Normalize(envelope?.CoreEnvelope ?? throw new ArgumentNullException(nameof(envelope)));

        public void OffsetBy(double offsetX, double offsetY) => CoreEnvelopeBuilder.OffsetBy(offsetX, offsetY);

        public void SetM(double mMin, double mMax) => CoreEnvelopeBuilder.SetM(mMin, mMax);

        /// <summary>
        /// Sets all four XY bounds in one core call rather than through four separate property
        /// writes.
        /// </summary>
        public void SetXY(double xMin, double yMin, double xMax, double yMax) => CoreEnvelopeBuilder.SetXY(xMin, yMin, xMax, yMax);

        public void SetZ(double zMin, double zMax) => CoreEnvelopeBuilder.SetZ(zMin, zMax);

        /// <summary>
        /// UnionOf updates the builder in place and returns nothing. Read the result through the
        /// properties or through ToGeometry.
        /// </summary>
        public void UnionOf(Envelope envelope) => CoreEnvelopeBuilder.UnionOf(envelope?.CoreEnvelope ?? throw new ArgumentNullException(nameof(envelope)));

        public void UnionOf(MapPoint point) => CoreEnvelopeBuilder.UnionOf(point?.CorePoint ?? throw new ArgumentNullException(nameof(point)));

        /// <summary>
        /// The cast requires the core builder to yield a core envelope. The builder's
        /// SpatialReference is attached to the returned Envelope, and later edits still go to the
        /// same stored core builder.
        /// </summary>
        public override Envelope ToGeometry() => Envelope.CreateFromCore((RuntimeCoreNet.GeneratedWrappers.CoreEnvelope)_coreReference.ToGeometry(), true, SpatialReference);
    }
}
