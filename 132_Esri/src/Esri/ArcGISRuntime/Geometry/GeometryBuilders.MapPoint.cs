using RuntimeCoreNet.GeneratedWrappers;
using System;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// Constructs a <see cref="MapPoint"/> by populating the attributes from an existing MapPoint or coordinates.
    /// </summary>
    public class MapPointBuilder : GeometryBuilder<MapPoint>
    {
        /// <summary>
        /// The wrapped native builder is fixed for this instance's lifetime; every coordinate
        /// accessor and operation below reads or writes it directly, so there is no managed copy of
        /// the point to keep in sync.
        /// </summary>
        private readonly CorePointBuilder _coreReference;
        internal CorePointBuilder CorePointBuilder => _coreReference;

        /// <summary>
        /// Exposes the same native builder to the base class, so shared builder behaviour and this
        /// type's own members act on one object.
        /// </summary>
        internal override CoreGeometryBuilder CoreGeometryBuilder => _coreReference;

        /// <summary>
        /// All public constructors and factories funnel through here. The spatial reference is
        /// passed both into the native point or builder and to the base class, and the two must be
        /// given the same value.
        /// </summary>
        private MapPointBuilder(CorePointBuilder coreBuilder, SpatialReference spatialReference) : base(spatialReference)
        {
            _coreReference = coreBuilder;
        }

        /// <summary>
        /// Creates a builder to build a <see cref="MapPoint"/> in the given spatial reference.
        /// </summary>
        public MapPointBuilder(SpatialReference spatialReference)
        : this(new CorePointBuilder(spatialReference?.CoreSpatialReference), spatialReference) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="MapPointBuilder" /> class and populates its coordinates from an existing <see cref="MapPoint" />.
        /// </summary>
        /// <param name="point">Existing <see cref="MapPoint" /> from which the coordinates are to be extracted.</param>
        public MapPointBuilder(MapPoint point)
        : this(new CorePointBuilder(point?.CorePoint), point?.SpatialReference) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="MapPointBuilder" /> class and populates its coordinates from a pair of double values.
        /// </summary>
        /// <param name="x">The x value.</param>
        /// <param name="y">The y value.</param>
        public MapPointBuilder(double x, double y)
        : this(new CorePointBuilder(new CorePoint(x, y)), null) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="MapPointBuilder" /> class and populates its coordinates from a pair of double values.
        /// </summary>
        /// <param name="x">The x value.</param>
        /// <param name="y">The y value.</param>
        /// <param name="spatialReference">A <see cref="SpatialReference">SpatialReference</see> that is to be associated with this MapPoint.</param>
        public MapPointBuilder(double x, double y, SpatialReference spatialReference)
        : this(new CorePointBuilder(new CorePoint(x, y, spatialReference?.CoreSpatialReference)), spatialReference) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="MapPointBuilder" /> class and populates its coordinates from an x, y and z values.
        /// </summary>
        /// <param name="x">The x value.</param>
        /// <param name="y">The y value.</param>
        /// <param name="z">The z value.</param>
        public MapPointBuilder(double x, double y, double z)
        : this(new CorePointBuilder(new CorePoint(x, y, z)), null) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="MapPointBuilder"/> class and populates its coordinates from an x, y and z values.
        /// </summary>
        /// <param name="x">The x value.</param>
        /// <param name="y">The y value.</param>
        /// <param name="z">The z value.</param>
        ///  <param name="spatialReference">A <see cref="Geometry.SpatialReference"/> that is to be associated with this MapPoint.</param>
        public MapPointBuilder(double x, double y, double z, SpatialReference spatialReference)
        : this(new CorePointBuilder(new CorePoint(x, y, z, spatialReference?.CoreSpatialReference)), spatialReference) { }

        /// <summary>
        /// Create a new <see cref="MapPointBuilder"/> initialized with an M value.
        /// </summary>
        /// <param name="x">The X value.</param>
        /// <param name="y">The Y value.</param>
        /// <param name="m">The M value.</param>
        /// <returns>A new <see cref="MapPointBuilder"/>.</returns>
        /// <remarks>
        /// Please ensure the called point created by <see cref="CreateWithM(double, double, double)"/> also has an m value.
        /// </remarks>
        public static MapPointBuilder CreateWithM(double x, double y, double m) => new MapPointBuilder(new CorePointBuilder(CorePoint.CreateWithM(x, y, m)), null);

        /// <summary>
        /// Create a new <see cref="MapPointBuilder"/> initialized with an M value.
        /// </summary>
        /// <param name="x">The X value.</param>
        /// <param name="y">The Y value.</param>
        /// <param name="m">The M value.</param>
        /// <param name="spatialReference">A <see cref="Geometry.SpatialReference"/> that is to be associated with this MapPoint.</param>
        /// <remarks>
        /// Please ensure the called point created by <see cref="CreateWithM(double, double, double, SpatialReference)"/> also has an m value.
        /// </remarks>
        /// <returns>A new <see cref="MapPointBuilder"/>.</returns>
        public static MapPointBuilder CreateWithM(double x, double y, double m, SpatialReference spatialReference) => new MapPointBuilder(new CorePointBuilder(CorePoint.CreateWithM(x, y, m, spatialReference?.CoreSpatialReference)), spatialReference);

        /// <summary>
        /// Create a new <see cref="MapPointBuilder"/> initialized with an M value.
        /// </summary>
        /// <param name="x">The X value.</param>
        /// <param name="y">The Y value.</param>
        /// <param name="z">The Z value.</param>
        /// <param name="m">The M value.</param>
        /// <remarks>
        /// Please ensure the point created by <see cref="CreateWithM(double, double, double, double)"/> also has a z and m values.
        /// </remarks>
        /// <returns>A new <see cref="MapPointBuilder"/>.</returns>
        public static MapPointBuilder CreateWithM(double x, double y, double z, double m) => new MapPointBuilder(new CorePointBuilder(CorePoint.CreateWithM(x, y, z, m)), null);

        /// <summary>
        /// Create a new <see cref="MapPointBuilder"/> initialized with an M value.
        /// </summary>
        /// <param name="x">The X value.</param>
        /// <param name="y">The Y value.</param>
        /// <param name="z">The Z value.</param>
        /// <param name="m">The M value.</param>
        /// <param name="spatialReference">A <see cref="Geometry.SpatialReference"/> that is to be associated with this MapPoint.</param>
        /// <returns>A new <see cref="MapPointBuilder"/>.</returns>
        /// <remarks>
        /// Please ensure the point created by <see cref="CreateWithM(double, double, double, double, SpatialReference)"/> also has a z and m values.
        /// </remarks>
        public static MapPointBuilder CreateWithM(double x, double y, double z, double m, SpatialReference spatialReference) => new MapPointBuilder(new CorePointBuilder(CorePoint.CreateWithM(x, y, z, m, spatialReference?.CoreSpatialReference)), spatialReference);

        /// <summary>
        /// Gets or sets the x component of the map point.
        /// </summary>
        public double X
        {
            get
            {
                // Each read goes to the native builder, so it reflects any earlier OffsetBy, SetXY
                // or Normalize call.
                return CorePointBuilder.X;
            }
            set
            {
                // A write takes effect in the next geometry returned by ToGeometry, not in points
                // that were already returned.
                CorePointBuilder.X = value;
            }
        }

        /// <summary>
        /// Gets or sets the y component of the map point.
        /// </summary>
        public double Y
        {
            get
            {
                return CorePointBuilder.Y;
            }
            set
            {
                CorePointBuilder.Y = value;
            }
        }

        /// <summary>
        /// Gets or sets the z component of the map point.
        /// </summary>
        public double Z
        {
            get
            {
                // Reads z from the native builder; builders made from x and y only were never
                // given a z here.
                return CorePointBuilder.Z;
            }
            set
            {
                CorePointBuilder.Z = value;
            }
        }

        /// <summary>
        /// Gets or sets the m component of the map point.
        /// </summary>
        public double M
        {
            get
            {
                // Reads m from the native builder; only the CreateWithM factories and the MapPoint
                // constructor can start the builder with an m value.
                return CorePointBuilder.M;
            }
            set
            {
                CorePointBuilder.M = value;
            }
        }

        /// <summary>
        /// Normalizes the geometry to the full extent of the coordinate system of it's spatial reference.
        /// </summary>
        internal void Normalize() => CorePointBuilder.Normalize();

        /// <summary>
        /// Normalizes the point geometry against a given envelope.
        /// </summary>
        /// <param name="envelope">The geometry to normalize against.</param>
        internal void Normalize(Envelope envelope)
        {
            // A null envelope is rejected here with the managed parameter name, before anything
            // reaches the native builder.
            var envelopeCore = envelope?.CoreEnvelope ?? throw new ArgumentNullException(nameof(envelope));
            CorePointBuilder.Normalize(envelopeCore);
        }

        /// <summary>
        /// Normalizes a geometry and places the result in a target geometry.
        /// </summary>
        /// <param name="target">The target geometry to normalize into.</param>
        internal void Normalize(MapPoint target)
        {
            // A null target is rejected up front in the same way; the normalized result goes into
            // the target's native point rather than a new one.
            var targetCore = target?.CorePoint ?? throw new ArgumentNullException(nameof(target));
            CorePointBuilder.Normalize(targetCore);
        }

        /// <summary>
        /// Modifies the x and y components of the map point by the specified offset.
        /// </summary>
        /// <param name="offsetX">The x distance by which to move this map point.</param>
        /// <param name="offsetY">The y distance by which to move this map point.</param>
        public void OffsetBy(double offsetX, double offsetY)
        {
            // Only x and y shift; z and m keep their current values. Offsetting (10, 20) by (5,
            // -3) gives (15, 17).
            CorePointBuilder.OffsetBy(offsetX, offsetY);
        }

        /// <summary>
        /// Updates the x and y components of the map point to new values.
        /// </summary>
        /// <param name="x">The new x-coordinate.</param>
        /// <param name="y">The new y-coordinate.</param>
        public void SetXY(double x, double y)
        {
            // Sets both horizontal coordinates in one call and leaves z and m unchanged.
            CorePointBuilder.SetXY(x, y);
        }

        // <summary>
        // Returns a new map point that is built from the builder type
        // </summary>
        public override MapPoint ToGeometry() => MapPoint.CreateFromCore((CorePoint)_coreReference.ToGeometry(), true, SpatialReference);
    }
}
