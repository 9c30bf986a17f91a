using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geometry;
/// <summary>
/// A class that stores the input parameters for creating geodesic sectors.
/// </summary>
public sealed class GeodesicSectorParameters
{
    /// <summary>
    /// Every public member reads or writes this wrapped object, so the managed fields below only
    /// cache wrappers for values it already holds.
    /// </summary>
    private readonly CoreGeodesicSectorParameters _coreReference;
    /// <summary>
    /// Separate flag because a null center is a valid cached value; without it a null result would
    /// be re-fetched on every read.
    /// </summary>
    private bool _lazyCenterInitialized;
    private MapPoint? _lazyCenter;
    private LinearUnit? _lazyLinearUnit;
    private AngularUnit? _lazyAngularUnit;
    private readonly object _thisLock = new();

    internal CoreGeodesicSectorParameters CoreGeodesicSectorParameters => _coreReference;

    /// <summary>
    /// A null core reference yields null and a non-null one always yields a wrapper, letting
    /// callers skip null checks on non-null input.
    /// </summary>
    [return: global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreReference))]
    internal static GeodesicSectorParameters? CreateFromCore(CoreGeodesicSectorParameters? coreReference)
    {
        if (coreReference is null)
        {
            return null;
        }

        return new GeodesicSectorParameters(coreReference);
    }

    private GeodesicSectorParameters(CoreGeodesicSectorParameters coreReference) => _coreReference = coreReference;

    /// <summary>
    /// Initializes a new instance of the <see cref="GeodesicSectorParameters"/> class.
    /// </summary>
    public GeodesicSectorParameters() : this(new CoreGeodesicSectorParameters())

    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="GeodesicSectorParameters"/> class.
    /// </summary>
    public GeodesicSectorParameters(double axisDirection, AngularUnit? angularUnit, MapPoint? center, LinearUnit? linearUnit, uint maxPointCount, double maxSegmentLength, GeometryType geometryType, double sectorAngle, double semiAxis1Length, double semiAxis2Length, double startDirection) : this(new CoreGeodesicSectorParameters(axisDirection, angularUnit?.CoreAngularUnit, center?.CorePoint, linearUnit?.CoreLinearUnit, maxPointCount, maxSegmentLength, (CoreGeometryType)geometryType, sectorAngle, semiAxis1Length, semiAxis2Length, startDirection))

    {
        // Seeding the caches with the caller's own instances makes the getters return the same
        // objects that were passed in, instead of new wrappers built from the core values.
        if (angularUnit != null) { _lazyAngularUnit = angularUnit; }

        if (center != null)
        {
            _lazyCenter = center;
            // Set only when a center was given; otherwise the first read of Center asks the core
            // object, which may hold its own default.
            _lazyCenterInitialized = true;
        }

        if (linearUnit != null) { _lazyLinearUnit = linearUnit; }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="GeodesicSectorParameters"/> class.
    /// </summary>
    public GeodesicSectorParameters(MapPoint? center, double semiAxis1Length, double semiAxis2Length, double sectorAngle, double startDirection) : this(new CoreGeodesicSectorParameters(center?.CorePoint, semiAxis1Length, semiAxis2Length, sectorAngle, startDirection))

    {
        if (center != null)
        {
            _lazyCenter = center;
            _lazyCenterInitialized = true;
        }
    }

    /// <summary>
    /// Gets/sets the origin (center) point of the sector.
    /// </summary>
    public MapPoint? Center
    {
        get
        {
            // The first read builds the wrapper from the core value under the lock, and later
            // reads return the cached instance until the setter replaces it.
            return RuntimeLazy.Get<MapPoint, CoreGeodesicSectorParameters>(ref _lazyCenter, ref _lazyCenterInitialized, _thisLock, _coreReference, (c) =>
            {
                return MapPoint.CreateFromCore(c.Center);
            });
        }

        set
        {
            // Core value, cached wrapper and flag change together under the lock so a concurrent
            // getter never caches a wrapper for a stale core value.
            lock (_thisLock)
            {
                // Null is accepted here and clears the center on the core object as well as in the
                // cache.
                _coreReference.Center = value?.CorePoint;
                _lazyCenter = value;
                _lazyCenterInitialized = true;
            }
        }
    }

    /// <summary>
    /// Gets/sets the type of geometry to generate.
    /// </summary>
    public GeometryType GeometryType
    {
        get => (GeometryType)_coreReference.GeometryType;
        set => _coreReference.GeometryType = (CoreGeometryType)value;
    }

    /// <summary>
    /// Gets/sets the linear unit of radial distance.
    /// </summary>
    public LinearUnit LinearUnit
    {
        get
        {
            // Unlike Center, this cache has no initialized flag because the value is never null.
            return RuntimeLazy.GetNonNull<LinearUnit, CoreGeodesicSectorParameters>(ref _lazyLinearUnit, _thisLock, _coreReference, (c) =>
            {
                return LinearUnit.CreateFromCore(c.LinearUnit, true);
            });
        }

        set
        {
            lock (_thisLock)
            {
                // Null is rejected before anything is assigned, so a failed set leaves both the
                // core unit and the cached wrapper unchanged.
                _coreReference.LinearUnit = value?.CoreLinearUnit ?? throw new ArgumentNullException(nameof(value));
                _lazyLinearUnit = value;
            }
        }
    }

    /// <summary>
    /// Gets/sets the angular unit of radial angle measurements.
    /// </summary>
    public AngularUnit AngularUnit
    {
        get
        {
            return RuntimeLazy.GetNonNull<AngularUnit, CoreGeodesicSectorParameters>(ref _lazyAngularUnit, _thisLock, _coreReference, (c) =>
            {
                return AngularUnit.CreateFromCore(c.AngularUnit, true);
            });
        }

        set
        {
            lock (_thisLock)
            {
                // Same rule as LinearUnit: null throws and neither the core object nor the cache
                // is modified.
                _coreReference.AngularUnit = value?.CoreAngularUnit ?? throw new ArgumentNullException(nameof(value));
                _lazyAngularUnit = value;
            }
        }
    }

    /// <summary>
    /// Gets/sets the semi-major axis (in meters).
    /// </summary>
    public double SemiAxis1Length
    {
        get => _coreReference.SemiAxis1Length;
        set => _coreReference.SemiAxis1Length = value;
    }

    /// <summary>
    /// Gets/sets the semi-minor axis (in meters).
    /// </summary>
    public double SemiAxis2Length
    {
        get => _coreReference.SemiAxis2Length;
        set => _coreReference.SemiAxis2Length = value;
    }

    /// <summary>
    /// Gets/sets the axis direction (in specified angular units).
    /// </summary>
    public double AxisDirection
    {
        get => _coreReference.AxisDirection;
        set => _coreReference.AxisDirection = value;
    }

    /// <summary>
    /// Gets/sets the start direction (in specified angular units) of the sector.
    /// </summary>
    public double StartDirection
    {
        get => _coreReference.StartDirection;
        set => _coreReference.StartDirection = value;
    }

    /// <summary>
    /// Gets/sets the central angle (in specified angular units).
    /// </summary>
    public double SectorAngle
    {
        get => _coreReference.SectorAngle;
        set => _coreReference.SectorAngle = value;
    }

    /// <summary>
    /// Gets/sets the maximum segment length (in specified linear units).
    /// </summary>
    public double MaxSegmentLength
    {
        get => _coreReference.MaxSegmentLength;
        set => _coreReference.MaxSegmentLength = value;
    }

    /// <summary>
    /// Gets/sets the maximum point count
    /// </summary>
    public uint MaxPointCount
    {
        get => _coreReference.MaxPointCount;
        set => _coreReference.MaxPointCount = value;
    }
}
