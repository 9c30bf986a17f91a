using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// A class containing the result values of a geodetic distance computation between two points.
    /// </summary>
    /// <seealso cref="GeometryEngine.GeodeticDistance(MapPoint, MapPoint, LinearUnit, AngularUnit, GeodeticCurveType)"/>
    public sealed class GeodeticDistanceResult
    {
        /// <summary>
        /// The native result read by every property; the result is read-only, so values never
        /// change after creation.
        /// </summary>
        private readonly CoreGeodeticDistanceResult _coreReference;

        private GeodeticDistanceResult(CoreGeodeticDistanceResult coreGeodeticDistanceResult)
        {
            _coreReference = coreGeodeticDistanceResult;
        }

        /// <summary>
        /// Null in gives null out; the attribute tells nullable analysis that a non-null core
        /// always gives a non-null result.
        /// </summary>
        [return: NotNullIfNotNull("core")]
        internal static GeodeticDistanceResult? CreateFromCore(CoreGeodeticDistanceResult? core)
        {
            return core == null ? null : new GeodeticDistanceResult(core);
        }

        /// <summary>
        /// The geodesic distance.
        /// </summary>
        public double Distance => _coreReference.Distance;

        /// <summary>
        /// The azimuth of the geodesic curve at the first input point.
        /// </summary>
        public double Azimuth1 => _coreReference.Azimuth1;

        /// <summary>
        /// The azimuth of the geodesic curve at the second input point.
        /// </summary>
        public double Azimuth2 => _coreReference.Azimuth2;

        /// <summary>
        /// The angular unit for the computed azimuths.
        /// </summary>
        public AngularUnit AzimuthUnit => RuntimeLazy.Get<AngularUnit, CoreGeodeticDistanceResult>(ref _lazyAngularUnit, ref _lazyAngularUnitInitialized, _thisLock, _coreReference, c => AngularUnit.CreateFromCore(c.AzimuthUnit, true));

        /// <summary>
        /// The cached distance unit and its flag are filled together on the first read of
        /// DistanceUnit under the lock.
        /// </summary>
        private LinearUnit? _lazyLinearUnit;
        private bool _lazyLinearUnitInitialized;
        /// <summary>
        /// The cached azimuth unit and its flag are filled together on the first read of
        /// AzimuthUnit under the lock.
        /// </summary>
        private AngularUnit? _lazyAngularUnit;
        private bool _lazyAngularUnitInitialized;
        /// <summary>
        /// One lock guards both lazily created units, so each unit is wrapped at most once even
        /// when read from several threads.
        /// </summary>
        private readonly object _thisLock = new object();

        /// <summary>
        /// The linear unit for the computed distance of the geodesic curve.
        /// </summary>
        public LinearUnit DistanceUnit => RuntimeLazy.Get<LinearUnit, CoreGeodeticDistanceResult>(ref _lazyLinearUnit, ref _lazyLinearUnitInitialized, _thisLock, _coreReference, c => LinearUnit.CreateFromCore(c.DistanceUnit, true));
    }

    /// <summary>
    /// A class containing the definition of a geodesic ellipse.
    /// </summary>
    /// <seealso cref="GeometryEngine.GeodesicEllipse(GeodesicEllipseParameters,SpatialReference)"/>
    ///
    public sealed class GeodesicEllipseParameters
    {
        /// <summary>
        /// The native parameters object; every setter writes straight through to it, so the wrapper
        /// and the core never hold different values for plain numeric settings.
        /// </summary>
        private readonly CoreGeodesicEllipseParameters _coreReference;

        private GeodesicEllipseParameters(CoreGeodesicEllipseParameters coreReference)
        {
            _coreReference = coreReference;
        }

        internal CoreGeodesicEllipseParameters CoreGeodesicEllipseParameters => _coreReference;

        [return: NotNullIfNotNull("coreReference")]
        internal static GeodesicEllipseParameters? CreateFromCore(CoreGeodesicEllipseParameters? coreReference)
        {
            // Null in gives null out, with the attribute letting nullable analysis know a non-null
            // core gives a non-null wrapper.
            return coreReference == null ? null : new GeodesicEllipseParameters(coreReference);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeodesicEllipseParameters" /> class.
        /// </summary>
        /// <since>200.5</since>
        public GeodesicEllipseParameters() : this(new CoreGeodesicEllipseParameters())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeodesicEllipseParameters" /> class.
        /// </summary>
        /// <param name="axisDirection">The ellipse counterclockwise rotation from the first axis
        /// with respect to the ellipse center, in degrees.</param>
        /// <param name="angularUnit">The angular unit for the computed ellipse.</param>
        /// <param name="center">The center point of the ellipse.</param>
        /// <param name="linearUnit">The linear unit for the computed ellipse.</param>
        /// <param name="maxPointCount">The maximum number of vertices in the output geometry.</param>
        /// <param name="maxSegmentLength">The maximum length of output segments.</param>
        /// <param name="geometryType">The type of the output geometry, Polygon or Polyline.</param>
        /// <param name="semiAxis1Length">The first semi-axis length of the ellipse.</param>
        /// <param name="semiAxis2Length">The second semi-axis length of the ellipse.</param>
        /// <since>200.5</since>
        public GeodesicEllipseParameters(double axisDirection, AngularUnit angularUnit, MapPoint center, LinearUnit linearUnit, uint maxPointCount, double maxSegmentLength, GeometryType geometryType, double semiAxis1Length, double semiAxis2Length) : this(new CoreGeodesicEllipseParameters(axisDirection, angularUnit?.CoreAngularUnit, center?.CorePoint, linearUnit?.CoreLinearUnit, maxPointCount, maxSegmentLength, (CoreGeometryType)geometryType, semiAxis1Length, semiAxis2Length))
        {
            // Units and centre passed in are cached as given, so reading them back returns the
            // same instances rather than new wrappers over the core values.
            if (angularUnit != null)
            {
                _lazyAngularUnit = angularUnit;
            }

            // The centre needs an explicit initialized flag because it may be null, and a cached
            // null has to be told apart from a value not yet read.
            if (center != null)
            {
                _lazyCenter = center;
                _lazyCenterInitialized = true;
            }

            if (linearUnit != null)
            {
                _lazyLinearUnit = linearUnit;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeodesicEllipseParameters" /> class.
        /// </summary>
        /// <param name="center">The center point of the ellipse.</param>
        /// <param name="semiAxis1Length">The first semi-axis length of the ellipse.</param>
        /// <param name="semiAxis2Length">The second semi-axis length of the ellipse.</param>
        /// <since>200.5</since>
        public GeodesicEllipseParameters(MapPoint center, double semiAxis1Length, double semiAxis2Length) : this(new CoreGeodesicEllipseParameters(center?.CorePoint, semiAxis1Length, semiAxis2Length))
        {
            // A null centre is left uncached, so the first read of Center wraps whatever the core
            // object holds.
            if (center != null)
            {
                _lazyCenter = center;
                _lazyCenterInitialized = true;
            }
        }

        private bool _lazyCenterInitialized;
        private MapPoint? _lazyCenter;
        private LinearUnit? _lazyLinearUnit;
        private AngularUnit? _lazyAngularUnit;
        /// <summary>
        /// One lock serialises the lazy reads and the setters of Center, LinearUnit and
        /// AngularUnit, so the core value and its cached wrapper are always changed together.
        /// </summary>
        private readonly object _thisLock = new object();

        /// <summary>
        /// Gets center point of the output ellipse.
        /// </summary>
        /// <since>200.5</since>
        public MapPoint Center
        {
            // The centre may be null, so a flag records that it was read; a plain null check would
            // query the core again on every read.
            get => RuntimeLazy.Get(ref _lazyCenter, ref _lazyCenterInitialized, _thisLock, _coreReference, c => MapPoint.CreateFromCore(c.Center, false, null));
            set
            {
                lock (_thisLock)
                {
                    // The core value and the cached wrapper are set under the same lock so a
                    // reader never sees one updated without the other; null is allowed and clears
                    // the centre.
                    _coreReference.Center = value?.CorePoint;
                    _lazyCenterInitialized = true;
                    _lazyCenter = value;
                }
            }
        }

        /// <summary>
        /// Gets the type of the output geometry. The possible geometry types are Polygon and Polyline.
        /// </summary>
        /// <since>200.5</since>
        public GeometryType GeometryType { get => (GeometryType)_coreReference.GeometryType; set => _coreReference.GeometryType = (CoreGeometryType)value; }

        /// <summary>
        /// Gets the linear unit for the output ellipse.
        /// </summary>
        /// <since>200.5</since>
        public LinearUnit LinearUnit
        {
            // The unit is never null, so a null cache alone means it has not been read yet and no
            // separate flag is needed.
            get => RuntimeLazy.GetNonNull(ref _lazyLinearUnit, _thisLock, _coreReference, c => LinearUnit.CreateFromCore(c.LinearUnit, true));
            set
            {
                lock (_thisLock)
                {
                    // Null is refused before anything is changed, so a failed set leaves both the
                    // core unit and the cached unit as they were.
                    _coreReference.LinearUnit = value?.CoreLinearUnit ?? throw new ArgumentNullException(nameof(value));
                    _lazyLinearUnit = value;
                }
            }
        }

        /// <summary>
        /// Gets the angular unit to use when calculating the ellipse.
        /// </summary>
        /// <since>200.5</since>
        public AngularUnit AngularUnit
        {
            // As with LinearUnit, the angular unit is never null, so the cache needs no
            // initialized flag.
            get => RuntimeLazy.GetNonNull(ref _lazyAngularUnit, _thisLock, _coreReference, c => AngularUnit.CreateFromCore(c.AngularUnit, true));
            set
            {
                lock (_thisLock)
                {
                    // The core unit is assigned first and the cache second, both inside the lock,
                    // and a null value throws before either changes.
                    _coreReference.AngularUnit = value?.CoreAngularUnit ?? throw new ArgumentNullException(nameof(value));
                    _lazyAngularUnit = value;
                }
            }
        }

        /// <summary>
        /// Gets the first semi-axis length of the output ellipse. The unit is a LinearUnit.
        /// </summary>
        /// <since>200.5</since>
        public double SemiAxis1Length { get => _coreReference.SemiAxis1Length; set => _coreReference.SemiAxis1Length = value; }

        /// <summary>
        /// Gets the second semi-axis length of the output ellipse. The unit is a LinearUnit.
        /// </summary>
        /// <since>200.5</since>
        public double SemiAxis2Length { get => _coreReference.SemiAxis2Length; set => _coreReference.SemiAxis2Length = value; }

        /// <summary>
        /// Gets counterclockwise rotation from the first axis with respect to the ellipse center, in degrees.
        /// </summary>
        /// <since>200.5</since>
        public double AxisDirection { get => _coreReference.AxisDirection; set => _coreReference.AxisDirection = value; }

        /// <summary>
        /// Gets the maximum number of vertices in the output ellipse geometry.
        /// </summary>
        /// <since>200.5</since>
        public uint MaxPointCount { get => _coreReference.MaxPointCount; set => _coreReference.MaxPointCount = value; }

        /// <summary>
        /// Gets the maximum length of output line segments. The unit is a LinearUnit.
        /// </summary>
        /// <since>200.5</since>
        public double MaxSegmentLength { get => _coreReference.MaxSegmentLength; set => _coreReference.MaxSegmentLength = value; }
    }
}
