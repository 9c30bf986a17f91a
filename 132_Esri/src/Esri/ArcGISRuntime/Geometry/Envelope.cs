using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using Esri.ArcGISRuntime.UI;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// Defines the bounding rectangle of a geometry.
    /// </summary>
    /// <remarks>
    /// <para>
    /// An <see cref="Envelope" /> is a rectangle that defines the
    /// planar, elevation, and M-value limits of a <see cref="Geometry" />. The bounding
    /// region of a geometry does not include the region formed by its curves. An
    /// <see cref="Envelope" /> is primarily used to define and query for the extent
    /// of a geometry or the extent of a view.
    /// </para>
    /// <para>
    /// An <see cref="Envelope" />'s dimension is <see cref="GeometryDimension.Area" />
    /// and geometry type is <see cref="GeometryType.Envelope" />. The Z-value limits
    /// of the bounding region are defined by the <see cref="ZMin" /> and
    /// <see cref="ZMax" />, and the M-value limits by the <see cref="MMin" /> and
    /// <see cref="MMax" />.
    /// </para>
    /// <para>
    /// You can create an <see cref="Envelope" /> from two points, by specifying
    /// planar, elevation, and M-value limits, or from a center point and width/height.
    /// </para>
    /// <para>
    /// The <see cref="Envelope" /> class contains many query-based properties (such
    /// as <see cref="Height" />, <see cref="HasZ" />, etc.). Query-based properties
    /// are subject to the <see cref="Geometry" />'s spatial reference, which might
    /// cause your results to be unexpected. For example, think of a
    /// <see cref="Geometry" />'s spatial reference as a lens through which you view
    /// the geometry. One perspective might present a geometry as tall and narrow,
    /// while another might cause it to be reported as short and wide. There's no
    /// one "right answer" to the question, "How big is the building?" And the
    /// answer depends on one's perspective.
    /// </para>
    /// </remarks>
    /// <seealso cref="Geometry" />
    /// <seealso cref="GeometryType.Envelope" />
    /// <seealso cref="SpatialReference" />
    [TypeConverter(typeof(EnvelopeConverter))]
    public class Envelope : Geometry
    {
        /// <summary>
        /// The native envelope every coordinate, size and flag property reads from; it is fixed for
        /// the life of the object, so an Envelope is never changed after it is built.
        /// </summary>
        private readonly CoreEnvelope _coreReference;

        /// <summary>
        /// Null in gives null out, and the attribute lets the nullable analysis know that a
        /// non-null core always gives a non-null envelope.
        /// </summary>
        [return: NotNullIfNotNull("coreEnv")]
        internal static Envelope? CreateFromCore(CoreEnvelope? coreEnv, bool useSpatialReference = false, SpatialReference? spatialReference = null)
        {
            if (coreEnv == null)
            {
                return null;
            }

            // By default the spatial reference is rebuilt from the core envelope; callers that
            // already hold a matching SpatialReference pass useSpatialReference as true so that
            // instance is reused as given, even when it is null.
            if (!useSpatialReference)
            {
                spatialReference = SpatialReference.CreateFromCore(coreEnv.SpatialReference);
            }

            return new Envelope(coreEnv, spatialReference);
        }

        /// <summary>
        /// The null-forgiving operator lets a null spatial reference reach the base class, since
        /// envelopes built from bare coordinates have none.
        /// </summary>
        private Envelope(CoreEnvelope coreEnv, SpatialReference? sr)
            : base(sr!)
        {
            _coreReference = coreEnv;
        }


        internal override CoreGeometry CoreGeometry => _coreReference;

        internal CoreEnvelope CoreEnvelope => _coreReference;

        /// <summary>
        /// Returns the corner points part by part, taken from the boundary polyline; when the
        /// boundary is not a polyline the result is an empty sequence rather than null.
        /// </summary>
        internal IEnumerable<IEnumerable<MapPoint>> AsPoints()
        {
            var polyline = AsPolyline();
            return polyline != null ? polyline.Parts.Select(p => p.Points) : Enumerable.Empty<IEnumerable<MapPoint>>();
        }

        /// <summary>
        /// The boundary of an envelope is expected to be a polyline; the as cast turns any other
        /// result into null instead of throwing.
        /// </summary>
        internal Polyline? AsPolyline()
        {
            return GeometryEngine.Boundary(this) as Polyline;
        }

        /// <summary>
        /// Construct a new <see cref="Envelope" /> with the two points defining two
        /// corners of the envelope.
        /// </summary>
        /// <param name="point1"><see cref="MapPoint" /> defining a corner of the envelope.</param>
        /// <param name="point2">
        /// <see cref="MapPoint" /> defining the corner of the envelope opposite
        /// <paramref name="point1" />.
        /// </param>
        public Envelope(MapPoint point1, MapPoint point2) : base(GeometryUtils.GetAndCheckSpatialReference(point1, point2))
        {
            // The base constructor has already checked that both points share a compatible spatial
            // reference, so the core envelope is built only after that check passes.
            _coreReference = new CoreEnvelope(point1.CorePoint, point2.CorePoint);
        }

        /// <summary>
        /// Construct a new <see cref="Envelope" /> with the specified x/y coordinates
        /// as the (x,y) locations of its opposing corners.
        /// </summary>
        /// <param name="x1">The corner's x coordinate.</param>
        /// <param name="y1">The corner's y coordinate.</param>
        /// <param name="x2">Opposing corner's x coordinate.</param>
        /// <param name="y2">Opposing corner's y coordinate.</param>
        public Envelope(double x1, double y1, double x2, double y2)
            : this(x1, y1, x2, y2, null!)
        {
        }

        /// <summary>
        /// Construct a new <see cref="Envelope" /> with the specified x/y coordinates
        /// as the (x,y) locations of its opposing corners.
        /// </summary>
        /// <param name="x1">The corner's x coordinate.</param>
        /// <param name="y1">The corner's y coordinate.</param>
        /// <param name="x2">Opposing corner's x coordinate.</param>
        /// <param name="y2">Opposing corner's y coordinate.</param>
        /// <param name="spatialReference">
        /// The <see cref="SpatialReference" />
        /// for this <see cref="Envelope" />.
        /// </param>
        public Envelope(double x1, double y1, double x2, double y2, SpatialReference? spatialReference) :
            this(new CoreEnvelope(x1, y1, x2, y2, spatialReference?.CoreSpatialReference), spatialReference)
        {
        }

        /// <summary>
        /// Construct a new <see cref="Envelope" /> with the specified x/y/z coordinates
        /// as the (x,y,z) locations of its opposing corners.
        /// </summary>
        /// <param name="xMin">The corner's x coordinate.</param>
        /// <param name="yMin">The corner's y coordinate.</param>
        /// <param name="xMax">Opposing corner's x coordinate.</param>
        /// <param name="yMax">Opposing corner's y coordinate.</param>
        /// <param name="zMin">The corner's z coordinate</param>
        /// <param name="zMax">Opposing corner's z coordinate.</param>
        public Envelope(double xMin, double yMin, double xMax, double yMax, double zMin, double zMax) :
            this(new CoreEnvelope(xMin, yMin, xMax, yMax, zMin, zMax), null)
        {
        }

        /// <summary>
        /// Construct a new <see cref="Envelope" /> with the specified x/y/z coordinates
        /// as the (x,y,z) locations of its opposing corners and a given spatialReference
        /// </summary>
        /// <param name="xMin">The corner's x coordinate</param>
        /// <param name="yMin">The corner's y coordinate</param>
        /// <param name="xMax">Opposing corner's x coordinate</param>
        /// <param name="yMax">Opposing corner's y coordinate</param>
        /// <param name="zMin">The corner's z coordinate</param>
        /// <param name="zMax">Opposing corner's z coordinate</param>
        /// <param name="spatialReference">The spatial reference for envelope.</param>
        public Envelope(double xMin, double yMin, double xMax, double yMax, double zMin, double zMax, SpatialReference? spatialReference) :
            this(new CoreEnvelope(xMin, yMin, xMax, yMax, zMin, zMax, (spatialReference?.CoreSpatialReference)!), spatialReference)
        {
        }

        /// <summary>
        /// Construct a new <see cref="Envelope" /> with the given center point, width and height.
        /// </summary>
        /// <param name="center"><see cref="MapPoint" /> representing the center of
        /// the <see cref="Envelope" />.
        /// </param>
        /// <param name="width">
        /// The distance along the x-axis between opposing sides of
        /// the <see cref="Envelope" />.
        /// </param>
        /// <param name="height">
        /// The distance along the y-axis between opposing sides of
        /// the <see cref="Envelope" />.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// Thrown when <paramref name="center" />
        /// argument is <c>null</c>.
        /// </exception>
        public Envelope(MapPoint center, double width, double height) :
            base(center?.SpatialReference!)
        {
            // The base constructor runs first and reads center through a null-conditional, so a
            // null center reaches this check and is reported here as ArgumentNullException rather
            // than failing earlier.
            if (center?.CorePoint == null)
                throw new ArgumentNullException(nameof(center));
            // Width and height are full extents around the centre, so a centre of (10, 20) with
            // width 4 and height 6 spans x 8 to 12 and y 17 to 23.
            _coreReference = new CoreEnvelope(center.CorePoint, width, height);
        }

        /// <summary>
        /// Construct a new <see cref="Envelope" /> with the given center point, width and height.
        /// </summary>
        /// <param name="center"><see cref="MapPoint" /> representing the center of
        /// the <see cref="Envelope" />.
        /// </param>
        /// <param name="width">
        /// The distance along the x-axis between opposing sides of
        /// the <see cref="Envelope" />.
        /// </param>
        /// <param name="height">
        /// The distance along the y-axis between opposing sides of
        /// the <see cref="Envelope" />.
        /// </param>
        /// <param name="depth">
        /// The distance along the z-axis between opposing sides of
        /// the <see cref="Envelope" />.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// Thrown when <paramref name="center" />
        /// argument is <c>null</c>.
        /// </exception>
        public Envelope(MapPoint center, double width, double height, double depth) :
            base(center?.SpatialReference!)
        {
            // The same null check as the three-argument form; depth adds the z extent around the
            // centre's z value in the same way width and height do for x and y.
            if (center?.CorePoint == null)
                throw new ArgumentNullException(nameof(center));
            // A centre with z of 5 and depth 2 gives ZMin 4 and ZMax 6, halving depth the same way
            // as width and height.
            _coreReference = new CoreEnvelope(center.CorePoint, width, height, depth);
        }

        /// <summary>
        /// Construct a new <see cref="Envelope" /> with the specified x,y coordinates
        /// as the (x,y) locations of its opposing corners, and the M-value coordinates.
        /// </summary>
        /// <param name="xMin">The corner's x coordinate</param>
        /// <param name="yMin">The corner's y coordinate</param>
        /// <param name="xMax">Opposing corner's x coordinate</param>
        /// <param name="yMax">Opposing corner's y coordinate</param>
        /// <param name="mMin">The corner's M-value coordinate</param>
        /// <param name="mMax">Opposing corner's M-value coordinate</param>
        public static Envelope CreateWithM(double xMin, double yMin, double xMax, double yMax, double mMin, double mMax)
        {
            // No spatial reference is given, so the envelope is built with null and has none.
            return new Envelope(CoreEnvelope.CreateWithM(xMin, yMin, xMax, yMax, mMin, mMax), null);
        }

        /// <summary>
        /// Construct a new <see cref="Envelope" /> with the specified x/y coordinates
        /// as the (x,y) locations of its opposing corners, and the M-value coordinates,
        /// and with the given spatialReference
        /// </summary>
        /// <param name="xMin">The corner's x coordinate</param>
        /// <param name="yMin">The corner's y coordinate</param>
        /// <param name="xMax">Opposing corner's x coordinate</param>
        /// <param name="yMax">Opposing corner's y coordinate</param>
        /// <param name="mMin">The corner's M-value coordinate</param>
        /// <param name="mMax">Opposing corner's M-value coordinate</param>
        /// <param name="spatialReference">The spatial reference of the envelope</param>
        public static Envelope CreateWithM(double xMin, double yMin, double xMax, double yMax, double mMin, double mMax, SpatialReference spatialReference)
        {
            // The parameter is not marked nullable, but a null value is still passed on as null
            // through the null-conditional.
            return new Envelope(CoreEnvelope.CreateWithM(xMin, yMin, xMax, yMax, mMin, mMax, spatialReference?.CoreSpatialReference), spatialReference);
        }

        /// <summary>
        /// Construct a new <see cref="Envelope" /> with the specified x/y/z coordinates
        /// as the (x,y,z) locations of its opposing corners, and the M-value coordinates.
        /// </summary>
        /// <param name="xMin">The corner's x coordinate</param>
        /// <param name="yMin">The corner's y coordinate</param>
        /// <param name="xMax">Opposing corner's x coordinate</param>
        /// <param name="yMax">Opposing corner's y coordinate</param>
        /// <param name="zMin">The corner's z coordinate</param>
        /// <param name="zMax">Opposing corner's z coordinate</param>
        /// <param name="mMin">The corner's M-value coordinate</param>
        /// <param name="mMax">Opposing corner's M-value coordinate</param>
        public static Envelope CreateWithM(double xMin, double yMin, double xMax, double yMax, double zMin, double zMax, double mMin, double mMax)
        {
            // Null is passed explicitly as the core spatial reference so that this overload and
            // the one taking a spatial reference share the same native call.
            return new Envelope(CoreEnvelope.CreateWithM(xMin, yMin, xMax, yMax, zMin, zMax, mMin, mMax, null), null);
        }

        /// <summary>
        /// Construct a new <see cref="Envelope" /> with the specified x/y/z coordinates
        /// as the (x,y,z) locations of its opposing corners, the M-value coordinates,
        /// and the given spatialReference.
        /// </summary>
        /// <param name="xMin">The corner's x coordinate</param>
        /// <param name="yMin">The corner's y coordinate</param>
        /// <param name="xMax">Opposing corner's x coordinate</param>
        /// <param name="yMax">Opposing corner's y coordinate</param>
        /// <param name="zMin">The corner's z coordinate</param>
        /// <param name="zMax">Opposing corner's z coordinate</param>
        /// <param name="mMin">The corner's M-value coordinate</param>
        /// <param name="mMax">Opposing corner's M-value coordinate</param>
        /// <param name="spatialReference">The spatial reference for the envelope.</param>
        public static Envelope CreateWithM(double xMin, double yMin, double xMax, double yMax, double zMin, double zMax, double mMin, double mMax, SpatialReference spatialReference)
        {
            // The wrapper keeps the given SpatialReference instance rather than rebuilding one
            // from the core envelope.
            return new Envelope(CoreEnvelope.CreateWithM(xMin, yMin, xMax, yMax, zMin, zMax, mMin, mMax, spatialReference?.CoreSpatialReference), spatialReference);
        }

        /// <summary>
        /// Gets the <see cref="Geometry.GeometryType" /> of geometry, which is
        /// known at <see cref="Geometry" /> creation.
        /// </summary>
        public override GeometryType GeometryType => GeometryType.Envelope;

        /// <summary>
        /// Gets the <see cref="Geometry.Dimension" /> of geometry, which is known at
        /// <see cref="Geometry" /> creation.
        /// </summary>
        public override GeometryDimension Dimension => GeometryDimension.Area;

        /// <summary>
        /// Gets the x coordinate of the "lowest" (its <see cref="MapPoint.X" />,
        /// <see cref="MapPoint.Y" /> value are the minimum) corner of the
        /// <see cref="Envelope" />.
        /// </summary>
        public double XMin => _coreReference.XMin;

        /// <summary>
        /// Gets the y coordinate of the "lowest" (its <see cref="MapPoint.X" />,
        /// <see cref="MapPoint.Y" /> value are the minimum) corner of the
        /// <see cref="Envelope" />.
        /// </summary>
        public double YMin => _coreReference.YMin;

        /// <summary>
        /// Gets the x coordinate of the "uppermost" (its <see cref="MapPoint.X" />,
        /// <see cref="MapPoint.Y" /> value are the maximum) corner of the
        /// <see cref="Envelope" />.
        /// </summary>
        public double XMax => _coreReference.XMax;

        /// <summary>
        /// Gets the y coordinate of the "uppermost" (its <see cref="MapPoint.X" />,
        /// <see cref="MapPoint.Y" /> value are the maximum) corner of the
        /// <see cref="Envelope" />.
        /// </summary>
        public double YMax => _coreReference.YMax;

        /// <summary>
        /// Gets the z coordinate of the "lowest" (its <see cref="MapPoint.X" />,
        /// <see cref="MapPoint.Y" />, <see cref="MapPoint.Z" />
        /// value are the minimum) corner of the <see cref="Envelope" />. This property
        /// is only valid if z-values are present. Check <see cref="Geometry.HasZ" />
        /// before retrieving this value.
        /// </summary>
        public double ZMin => _coreReference.ZMin;

        /// <summary>
        /// Gets the z coordinate of the "uppermost" (its <see cref="MapPoint.X" />,
        /// <see cref="MapPoint.Y" />, <see cref="MapPoint.Z" />
        /// value are the maximum) corner of the <see cref="Envelope" />. This property
        /// is only valid if z-values are present. Check <see cref="Geometry.HasZ" />
        /// before retrieving this value.
        /// </summary>
        public double ZMax => _coreReference.ZMax;

        /// <summary>
        /// Gets the m coordinate of the "lowest" (its <see cref="MapPoint.M" />
        /// value is the minimum) corner of the <see cref="Envelope" />.
        /// This property is only valid if m-values are present. Check
        /// <see cref="Geometry.HasM" /> before retrieving this value.
        /// </summary>
        public double MMin => _coreReference.MMin;

        /// <summary>
        /// Gets the m coordinate of the "upper" (its <see cref="MapPoint.M" />
        /// value is the maximum) corner of the <see cref="Envelope" />. This property is only
        /// valid if m-values are present. Check <see cref="Geometry.HasM" /> before
        /// retrieving this value.
        /// </summary>
        public double MMax => _coreReference.MMax;

        /// <summary>
        /// Gets the linear distance of the <see cref="Envelope" /> along the x-axis.
        /// </summary>
        public double Width => _coreReference.Width;

        /// <summary>
        /// Gets the linear distance of the <see cref="Envelope" /> along the y-axis.
        /// </summary>
        public double Height => _coreReference.Height;

        /// <summary>
        /// Get the center of this <see cref="Envelope" />.
        /// </summary>
        public MapPoint GetCenter() => MapPoint.CreateFromCore(_coreReference.Center, true, SpatialReference);

        /// <summary>
        /// The <see cref="Geometry.Extent" /> of an envelope is itself--the envelope.
        /// </summary>
        public override Envelope Extent => this;

        /// <summary>
        /// Gets whether or not the bounds include M-value coordinates.
        /// </summary>
        public override bool HasM => _coreReference.HasM;

        /// <summary>
        /// Gets whether or not the bounds include Z (elevation) values.
        /// </summary>
        public override bool HasZ => _coreReference.HasZ;

        /// <summary>
        /// Gets whether or not the <see cref="Envelope" /> is vacuous.
        /// </summary>
        public override bool IsEmpty => _coreReference.IsEmpty;

        /// <summary>
        /// Gets the linear distance of the <see cref="Envelope" /> along the z-axis.
        /// </summary>
        public double Depth => _coreReference.Depth;

        /// <summary>
        /// Determines if this geometry and another are spatially equal.
        /// </summary>
        /// <param name="other">The geometry to compare with.</param>
        /// <returns>
        /// <para><c>true</c> if equal; otherwise <c>false</c></para>
        /// </returns>
        public override bool IsEqual([NotNullWhen(true)] Geometry? other)
        {
            // Equality is decided by the shared base comparison, so an envelope and another
            // geometry type can be compared through the same path.
            return IsEqualCore(other);
        }

        /// <summary>
        /// Gets the string representation of the geometry.
        /// </summary>
        /// <since>100.0</since>
        public override string ToString()
        {
            // The spatial reference text is appended only when one exists, so an envelope without
            // one ends straight after its coordinates.
            string projection = string.Empty;
            if (SpatialReference != null)
            {
                projection = ", " + SpatialReference.GetAsString();
            }

            // Z and M limits appear only when the envelope has them, since ZMin, ZMax, MMin and
            // MMax carry no meaning otherwise.
            string zString = HasZ ? string.Format(CultureInfo.InvariantCulture, ", ZMin={0}, ZMax={1}", ZMin, ZMax) : string.Empty;
            string mString = HasM ? string.Format(CultureInfo.InvariantCulture, ", MMin={0}, MMax={1}", MMin, MMax) : string.Empty;
            // Invariant culture keeps the decimal point fixed, so the text is the same on every
            // machine, for example Envelope[XMin=1.5, YMin=2, XMax=3, YMax=4].
            return string.Format(CultureInfo.InvariantCulture, "Envelope[XMin={0}, YMin={1}, XMax={2}, YMax={3}{4}{5}{6}]", XMin, YMin, XMax, YMax, zString, mString, projection);
        }
    }
}
