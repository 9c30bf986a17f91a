using System;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis;

/// <summary>
/// Defines the parameters for a <see cref="ClosestFacilityTask"/> route query.
/// </summary>
public sealed class ClosestFacilityParameters
{
    /// <summary>
    /// Scalar properties pass straight through to the core object. Properties that build managed
    /// objects are cached in fields below, guarded by _thisLock.
    /// </summary>
    private readonly CoreClosestFacilityParameters _coreReference;
    private StringCollection? _accumulateAttributeNames;
    private System.Globalization.CultureInfo? _directionsLanguage;
    /// <summary>
    /// The flag separates "not read yet" from "read and null". Without it, a null language would be
    /// fetched from the core object again on every get.
    /// </summary>
    private bool _directionsLanguageInitialized;
    private SpatialReference? _outputSpatialReference;
    private bool _outputSpatialReferenceInitialized;
    private System.DateTimeOffset? _lazyStartTime;
    private bool _lazyStartTimeInitialized;
    private TravelMode? _travelMode;
    private bool _travelModeInitialized;
    /// <summary>
    /// One lock is passed to RuntimeLazy and taken by every setter below. This keeps the core write
    /// and the cache update of a setter together.
    /// </summary>
    private readonly object _thisLock = new object();

    internal CoreClosestFacilityParameters CoreClosestFacilityParameters => _coreReference;

    private ClosestFacilityParameters(CoreClosestFacilityParameters coreClosestFacilityParameters)
    {
        _coreReference = coreClosestFacilityParameters;
    }

    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreRouteParams))]
    internal static ClosestFacilityParameters? CreateFromCore(CoreClosestFacilityParameters? coreRouteParams)
    {
        if (coreRouteParams is null)
        {
            return null;
        }
        return new ClosestFacilityParameters(coreRouteParams);
    }

    /// <summary>
    /// Gets the attribute names to accumulate.
    /// </summary>
    public System.Collections.Generic.IList<string> AccumulateAttributeNames =>
        RuntimeLazy.GetNonNull(ref _accumulateAttributeNames, _thisLock, CoreClosestFacilityParameters, c => new StringCollection(c.AccumulateAttributeNames));

    /// <summary>
    /// Gets or sets the travel time/cost beyond which facilities are not found.
    /// </summary>
    public double DefaultImpedanceCutoff
    {
        get => CoreClosestFacilityParameters.DefaultImpedanceCutoff;
        set => CoreClosestFacilityParameters.DefaultImpedanceCutoff = value;
    }

    /// <summary>
    /// Gets or sets the number of target facilities to find relative to incidents
    /// </summary>
    public int DefaultTargetFacilityCount
    {
        get => CoreClosestFacilityParameters.DefaultTargetFacilityCount;
        set => CoreClosestFacilityParameters.DefaultTargetFacilityCount = value;
    }

    /// <summary>
    /// Gets or sets the unit system used to generate directions distances.
    /// </summary>
    public UnitSystem DirectionsDistanceUnits
    {
        get => (UnitSystem)CoreClosestFacilityParameters.DirectionsDistanceUnits;
        set => CoreClosestFacilityParameters.DirectionsDistanceUnits = (CoreUnitSystem)value;
    }

    /// <summary>
    /// Gets or sets the culture used to generate direction strings.
    /// </summary>
    public System.Globalization.CultureInfo? DirectionsLanguage
    {
        // The core object stores a language code string. An empty code maps to null. A code that
        // CultureInfo does not recognise makes this getter throw CultureNotFoundException.
        get => RuntimeLazy.Get(ref _directionsLanguage, ref _directionsLanguageInitialized, _thisLock, CoreClosestFacilityParameters, c =>
        {
            var languageCode = c.DirectionsLanguage;
            if (!string.IsNullOrEmpty(languageCode))
            {
                return new System.Globalization.CultureInfo(languageCode);
            }
            return null;
        });
        set
        {
            lock (_thisLock)
            {
                // The full culture name reaches the core object, so any region is kept. Setting
                // "pt-BR" stores "pt-BR". Null is stored as an empty string, which the getter maps
                // back to null.
                CoreClosestFacilityParameters.DirectionsLanguage = value?.Name ?? string.Empty;
                // The cached culture keeps the full value that was set, matching the core object.
                _directionsLanguage = value;
                _directionsLanguageInitialized = true;
            }
        }
    }

    /// <summary>
    /// Gets or sets the direction text formatting style.
    /// </summary>
    public DirectionsStyle DirectionsStyle
    {
        get => (DirectionsStyle)CoreClosestFacilityParameters.DirectionsStyle;
        set => CoreClosestFacilityParameters.DirectionsStyle = (CoreDirectionsStyle)value;
    }

    /// <summary>
    /// Gets or sets the coordinate system of the route geometry.
    /// </summary>
    public SpatialReference? OutputSpatialReference
    {
        // Built once from the core object's spatial reference. A null one stays null.
        get => RuntimeLazy.Get(ref _outputSpatialReference, ref _outputSpatialReferenceInitialized, _thisLock, CoreClosestFacilityParameters, c => SpatialReference.CreateFromCore(c.OutputSpatialReference));
        set
        {
            lock (_thisLock)
            {
                // The core object is written before the cache. If the core setter throws, the
                // cached value and its flag are left as they were.
                CoreClosestFacilityParameters.OutputSpatialReference = value?.CoreSpatialReference;
                // Keeping the caller's instance makes the getter return the very object that was
                // set.
                _outputSpatialReference = value;
                _outputSpatialReferenceInitialized = true;
            }
        }
    }

    /// <summary>
    /// Gets or sets a value that indicates whether to return directions.
    /// </summary>
    public bool ReturnDirections
    {
        get => CoreClosestFacilityParameters.ReturnDirections;
        set => CoreClosestFacilityParameters.ReturnDirections = value;
    }

    /// <summary>
    /// Gets or sets a value that indicates whether to return point barriers.
    /// </summary>
    public bool ReturnPointBarriers
    {
        get => CoreClosestFacilityParameters.ReturnPointBarriers;
        set => CoreClosestFacilityParameters.ReturnPointBarriers = value;
    }

    /// <summary>
    /// Gets or sets a value that indicates whether to return polygon barriers.
    /// </summary>
    public bool ReturnPolygonBarriers
    {
        get => CoreClosestFacilityParameters.ReturnPolygonBarriers;
        set => CoreClosestFacilityParameters.ReturnPolygonBarriers = value;
    }

    /// <summary>
    /// Gets or sets a value that indicates whether to return polyline barriers.
    /// </summary>
    public bool ReturnPolylineBarriers
    {
        get => CoreClosestFacilityParameters.ReturnPolylineBarriers;
        set => CoreClosestFacilityParameters.ReturnPolylineBarriers = value;
    }

    /// <summary>
    /// Gets or sets a value that indicates whether to return routes.
    /// </summary>
    public bool ReturnRoutes
    {
        get => CoreClosestFacilityParameters.ReturnRoutes;
        set => CoreClosestFacilityParameters.ReturnRoutes = value;
    }

    /// <summary>
    /// Gets or sets the route geometry level of detail.
    /// </summary>
    public RouteShapeType RouteShapeType
    {
        get => (RouteShapeType)CoreClosestFacilityParameters.RouteShapeType;
        set => CoreClosestFacilityParameters.RouteShapeType = (CoreRouteShapeType)value;
    }

    /// <summary>
    /// Gets or sets the start time.
    /// </summary>
    public System.DateTimeOffset? StartTime
    {
        // A null core time gives null. The converted value is cached after the first read.
        get => RuntimeLazy.Get(ref _lazyStartTime, ref _lazyStartTimeInitialized, _thisLock, CoreClosestFacilityParameters, c => c.StartTime?.ToNullableDateTimeOffset());
        set
        {
            lock (_thisLock)
            {
                // The getter then returns the caller's exact DateTimeOffset, offset included,
                // rather than a value read back from the core object.
                CoreClosestFacilityParameters.StartTime = value?.ToCoreDateTime();
                _lazyStartTime = value;
                _lazyStartTimeInitialized = true;
            }
        }
    }

    /// <summary>
    /// Gets whether the start time is exact or whether it can be respected only as closely as possible.
    /// </summary>
    public StartTimeUsage StartTimeUsage
    {
        get => (StartTimeUsage)CoreClosestFacilityParameters.StartTimeUsage;
        set => CoreClosestFacilityParameters.StartTimeUsage = (CoreStartTimeUsage)value;
    }

    /// <summary>
    /// Gets or sets a value that indicates whether the route is from the facility/cost to incidents or the incidents/costs to facility.
    /// </summary>
    public TravelDirection TravelDirection
    {
        get => (TravelDirection)CoreClosestFacilityParameters.TravelDirection;
        set => CoreClosestFacilityParameters.TravelDirection = (CoreTravelDirection)value;
    }

    /// <summary>
    /// Gets or sets the travel mode to be used by routing operations.
    /// </summary>
    public TravelMode TravelMode
    {
        // A travel mode, once read or set, is cached. Later changes made straight on the core
        // object are not seen through this property.
        get => RuntimeLazy.Get(ref _travelMode, ref _travelModeInitialized, _thisLock, CoreClosestFacilityParameters, c => TravelMode.CreateFromCore(c.TravelMode));
        set
        {
            lock (_thisLock)
            {
                CoreClosestFacilityParameters.TravelMode = value?.CoreTravelMode;
                _travelMode = value;
                _travelModeInitialized = true;
            }
        }
    }

    /// <param name="sourceName">
    /// Case-sensitive name of the source (point barrier, line barrier, polygon barrier, or network location).
    /// </param>
    /// <returns>
    /// If user-specified search criteria are not defined for the given source name, it returns a brand new string object with length zero with no associated expression.
    /// </returns>
    public string GetSearchWhereClause(string sourceName)
    {
        return CoreClosestFacilityParameters.GetSearchWhereClause(sourceName);
    }

    /// <param name="sourceName">
    /// Case-sensitive name of the source (point barrier, line barrier, polygon barrier, or network location).
    /// </param>
    /// <param name="searchWhereClause">
    /// A SQL where clause to identify features or network locations to search.
    /// </param>
    public void SetSearchWhereClause(string sourceName, string searchWhereClause)
    {
        CoreClosestFacilityParameters.SetSearchWhereClause(sourceName, searchWhereClause);
    }

    /// <param name="featureTable">
    /// The source feature table.
    /// </param>
    /// <param name="queryParameters">
    /// A query parameters object.
    /// </param>
    /// <exception cref="global::System.ArgumentNullException"><paramref name="featureTable"/> is <c>null</c>.</exception>
    /// <exception cref="global::System.ArgumentNullException"><paramref name="queryParameters"/> is <c>null</c>.</exception>
    public void SetFacilities(Esri.ArcGISRuntime.Data.ArcGISFeatureTable featureTable, Esri.ArcGISRuntime.Data.QueryParameters queryParameters)
    {
        // Both arguments are checked before any core call. A null argument therefore leaves the
        // core object untouched.
        ArgumentNullException.ThrowIfNull(featureTable);
        ArgumentNullException.ThrowIfNull(queryParameters);

        CoreClosestFacilityParameters.SetFacilities(featureTable.CoreArcGISFeatureTable, queryParameters.CoreQueryParameters);
    }

    /// <param name="featureTable">
    /// The source feature table.
    /// </param>
    /// <param name="queryParameters">
    /// A query parameters object.
    /// </param>
    /// <exception cref="global::System.ArgumentNullException"><paramref name="featureTable"/> is <c>null</c>.</exception>
    /// <exception cref="global::System.ArgumentNullException"><paramref name="queryParameters"/> is <c>null</c>.</exception>
    public void SetIncidents(Esri.ArcGISRuntime.Data.ArcGISFeatureTable featureTable, Esri.ArcGISRuntime.Data.QueryParameters queryParameters)
    {
        // Both arguments are checked before any core call. A null argument therefore leaves the
        // core object untouched.
        ArgumentNullException.ThrowIfNull(featureTable);
        ArgumentNullException.ThrowIfNull(queryParameters);

        CoreClosestFacilityParameters.SetIncidents(featureTable.CoreArcGISFeatureTable, queryParameters.CoreQueryParameters);
    }

    /// <param name="featureTable">
    /// The source feature table.
    /// </param>
    /// <param name="queryParameters">
    /// A query parameters object.
    /// </param>
    /// <exception cref="global::System.ArgumentNullException"><paramref name="featureTable"/> is <c>null</c>.</exception>
    /// <exception cref="global::System.ArgumentNullException"><paramref name="queryParameters"/> is <c>null</c>.</exception>
    public void SetPointBarriers(Esri.ArcGISRuntime.Data.ArcGISFeatureTable featureTable, Esri.ArcGISRuntime.Data.QueryParameters queryParameters)
    {
        ArgumentNullException.ThrowIfNull(featureTable);
        ArgumentNullException.ThrowIfNull(queryParameters);

        CoreClosestFacilityParameters.SetPointBarriers(featureTable.CoreArcGISFeatureTable, queryParameters.CoreQueryParameters);
    }

    /// <param name="featureTable">
    /// The source feature table.
    /// </param>
    /// <param name="queryParameters">
    /// A query parameters object.
    /// </param>
    /// <exception cref="global::System.ArgumentNullException"><paramref name="featureTable"/> is <c>null</c>.</exception>
    /// <exception cref="global::System.ArgumentNullException"><paramref name="queryParameters"/> is <c>null</c>.</exception>
    public void SetPolygonBarriers(Esri.ArcGISRuntime.Data.ArcGISFeatureTable featureTable, Esri.ArcGISRuntime.Data.QueryParameters queryParameters)
    {
        ArgumentNullException.ThrowIfNull(featureTable);
        ArgumentNullException.ThrowIfNull(queryParameters);

        CoreClosestFacilityParameters.SetPolygonBarriers(featureTable.CoreArcGISFeatureTable, queryParameters.CoreQueryParameters);
    }

    /// <param name="featureTable">
    /// The source feature table.
    /// </param>
    /// <param name="queryParameters">
    /// A query parameters object.
    /// </param>
    /// <exception cref="global::System.ArgumentNullException"><paramref name="featureTable"/> is <c>null</c>.</exception>
    /// <exception cref="global::System.ArgumentNullException"><paramref name="queryParameters"/> is <c>null</c>.</exception>
    public void SetPolylineBarriers(Esri.ArcGISRuntime.Data.ArcGISFeatureTable featureTable, Esri.ArcGISRuntime.Data.QueryParameters queryParameters)
    {
        ArgumentNullException.ThrowIfNull(featureTable);
        ArgumentNullException.ThrowIfNull(queryParameters);

        CoreClosestFacilityParameters.SetPolylineBarriers(featureTable.CoreArcGISFeatureTable, queryParameters.CoreQueryParameters);
    }

    /// <summary>
    /// Clears the facilities.
    /// </summary>
    public void ClearFacilities()
    {
        CoreClosestFacilityParameters.ClearFacilities();
    }

    /// <summary>
    /// Clears the incidents.
    /// </summary>
    public void ClearIncidents()
    {
        CoreClosestFacilityParameters.ClearIncidents();
    }

    /// <summary>
    /// Clears the point barriers.
    /// </summary>
    public void ClearPointBarriers()
    {
        CoreClosestFacilityParameters.ClearPointBarriers();
    }

    /// <summary>
    /// Clears the polygon barriers.
    /// </summary>
    public void ClearPolygonBarriers()
    {
        CoreClosestFacilityParameters.ClearPolygonBarriers();
    }

    /// <summary>
    /// Clears the polyline barriers.
    /// </summary>
    public void ClearPolylineBarriers()
    {
        CoreClosestFacilityParameters.ClearPolylineBarriers();
    }

    /// <param name="facilities">
    /// A collection of features identifying locations that are potential targets for routing.
    /// </param>
    public void SetFacilities(System.Collections.Generic.IEnumerable<Facility> facilities)
    {
        // A null collection throws here. An empty one is passed on as an empty vector.
        ArgumentNullException.ThrowIfNull(facilities);
        // Each item's core object is copied into a new core vector. The vector is disposed as soon
        // as this method returns, so it must not be kept beyond the core call.
        using var coreVector = facilities.AsCoreVector(CoreElementType.Facility, (e, pb) => e.SetValueFromFacility(pb.CoreFacility));
        CoreClosestFacilityParameters.SetFacilities(coreVector);
    }

    /// <param name="incidents">
    /// A collection of features identifying locations that require service. 
    /// </param>
    public void SetIncidents(System.Collections.Generic.IEnumerable<Incident> incidents)
    {
        ArgumentNullException.ThrowIfNull(incidents);
        // The vector lives only for the core call below, as in SetFacilities.
        using var coreVector = incidents.AsCoreVector(CoreElementType.Incident, (e, pb) => e.SetValueFromIncident(pb.CoreIncident));
        CoreClosestFacilityParameters.SetIncidents(coreVector);
    }

    /// <param name="pointBarriers">
    /// A collection of features generating network point barriers.
    /// </param>
    public void SetPointBarriers(System.Collections.Generic.IEnumerable<PointBarrier> pointBarriers)
    {
        ArgumentNullException.ThrowIfNull(pointBarriers);
        // The vector lives only for the core call below, as in SetFacilities.
        using var coreVector = pointBarriers.AsCoreVector(CoreElementType.PointBarrier, (e, pb) => e.SetValueFromPointBarrier(pb.CorePointBarrier));
        CoreClosestFacilityParameters.SetPointBarriers(coreVector);
    }

    /// <param name="polygonBarriers">
    /// A collection of features generating network polygon barriers.
    /// </param>
    public void SetPolygonBarriers(System.Collections.Generic.IEnumerable<PolygonBarrier> polygonBarriers)
    {
        ArgumentNullException.ThrowIfNull(polygonBarriers);
        // The vector lives only for the core call below, as in SetFacilities.
        using var coreVector = polygonBarriers.AsCoreVector(CoreElementType.PolygonBarrier, (e, pb) => e.SetValueFromPolygonBarrier(pb.CorePolygonBarrier));
        CoreClosestFacilityParameters.SetPolygonBarriers(coreVector);
    }

    /// <param name="lineBarriers">
    /// A collection of features generating network polyline barriers.
    /// </param>
    public void SetPolylineBarriers(System.Collections.Generic.IEnumerable<PolylineBarrier> lineBarriers)
    {
        ArgumentNullException.ThrowIfNull(lineBarriers);
        // The vector lives only for the core call below, as in SetFacilities.
        using var coreVector = lineBarriers.AsCoreVector(CoreElementType.PolylineBarrier, (e, pb) => e.SetValueFromPolylineBarrier(pb.CorePolylineBarrier));
        CoreClosestFacilityParameters.SetPolylineBarriers(coreVector);
    }
}
