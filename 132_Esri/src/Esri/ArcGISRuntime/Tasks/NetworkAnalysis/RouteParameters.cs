using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis;

/// <summary>
/// Provides the parameters for generating routes using network analysis tasks
/// such as <see cref="RouteTask"/>, <see cref="OdCostMatrixTask"/>, or
/// <see cref="ServiceAreaTask"/>.
/// </summary>
public sealed class RouteParameters
{
    internal CoreRouteParameters CoreRouteParameters => _coreReference;
    private readonly CoreRouteParameters _coreReference;
    /// <summary>
    /// Created on first read and then reused, so later reads return the same collection instance.
    /// </summary>
    private StringCollection? _accumulateAttributeNames;
    /// <summary>
    /// The nullable start time is kept as object. The flag separates a cached null from a value not
    /// yet read from the core.
    /// </summary>
    private object? _lazyStartTime;
    private bool _lazyStartTimeInitialized;
    /// <summary>
    /// A null spatial reference is a valid setting, so caching relies on the flag rather than on
    /// null.
    /// </summary>
    private SpatialReference? _outputSpatialReference;
    private bool _outputSpatialReferenceInitialized;
    /// <summary>
    /// The flag lets a null travel mode be cached like any other value.
    /// </summary>
    private TravelMode? _travelMode;
    private bool _travelModeInitialized;
    /// <summary>
    /// Guards the lazy caches and the setters below, so a read cannot cache the old core value
    /// while a set is halfway through.
    /// </summary>
    private readonly object _thisLock = new object();

    /// <summary>
    /// Wraps an existing core object; the public constructor below creates a fresh one.
    /// </summary>
    private RouteParameters(CoreRouteParameters coreRouteParams) => _coreReference = coreRouteParams;

    /// <summary>
    /// A non-null input guarantees a non-null result for nullable analysis.
    /// </summary>
    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreRouteParams")]
    internal static RouteParameters? CreateFromCore(CoreRouteParameters? coreRouteParams)
    {
        if (coreRouteParams == null)
            return null;
        return new RouteParameters(coreRouteParams);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RouteParameters"/> class.
    /// </summary>
    public RouteParameters() : this(new CoreRouteParameters()) { }

    /// <summary>
    /// Gets a collection of names of cost attributes to be computed for each of the returned routes in the
    /// <see cref="RouteResult"/> that is produced when generating routes with this <see cref="RouteParameters"/>
    /// object.
    /// </summary>
    public System.Collections.Generic.IList<string> AccumulateAttributeNames =>
        RuntimeLazy.GetNonNull(ref _accumulateAttributeNames, _thisLock, CoreRouteParameters,
            static c => new StringCollection(c.AccumulateAttributeNames));

    /// <summary>
    /// Gets or sets the units in which distances will be expressed in the driving directions used for routing.
    /// </summary>
    public UnitSystem DirectionsDistanceUnits
    {
        // The cast maps by numeric value with no range check, so UnitSystem and CoreUnitSystem
        // must keep matching member values.
        get => (UnitSystem)CoreRouteParameters.DirectionsDistanceUnits;
        set => CoreRouteParameters.DirectionsDistanceUnits = (CoreUnitSystem)value;
    }

    /// <summary>
    /// Gets or sets the language to be used when generating driving directions for the routes using this
    /// <see cref="RouteParameters"/> object.
    /// </summary>
    public string? DirectionsLanguage
    {
        get => CoreRouteParameters.DirectionsLanguage;
        set => CoreRouteParameters.DirectionsLanguage = value;
    }

    /// <summary>
    /// Gets or sets the directions style to be used for generating driving directions for the routes using
    /// this <see cref="RouteParameters"/> object.
    /// </summary>    
    public DirectionsStyle DirectionsStyle
    {
        // As with the unit system, the two directions style enums must agree value for value.
        get => (DirectionsStyle)CoreRouteParameters.DirectionsStyle;
        set => CoreRouteParameters.DirectionsStyle = (CoreDirectionsStyle)value;
    }

    /// <summary>
    /// Gets or sets a value which indicates whether to allow the solver to reorder stops.
    /// </summary>
    /// <remarks>
    /// If <c>true</c>, stops will be visited in the order which minimizes the total travel
    /// impedance (subject to preservation of the first and last stops). If <c>false</c>,
    /// stops will be visited in the order given when constructing the route.
    /// </remarks>
    public bool FindBestSequence
    {
        // No cache: reads and writes go straight to the core object, as with the other plain
        // Boolean flags here.
        get => CoreRouteParameters.FindBestSequence;
        set => CoreRouteParameters.FindBestSequence = value;
    }

    /// <summary>
    /// Gets or sets the start time for the routes generated with this <see cref="RouteParameters"/> object.
    /// </summary>
    public DateTimeOffset? StartTime
    {
        get => RuntimeLazy.Get(ref _lazyStartTime, ref _lazyStartTimeInitialized, _thisLock, CoreRouteParameters,
            static c => c.StartTime?.ToNullableDateTimeOffset());
        set
        {
            // The core write and the cache update share one lock, so a concurrent getter sees
            // either the old pair or the new pair.
            lock(_thisLock)
            {
                // Null clears the core start time; any other value is converted to the core date
                // type.
                CoreRouteParameters.StartTime = value.HasValue ? value.Value.ToCoreDateTime() : null;
                // Caching the assigned value means the getter returns it as given, with no
                // conversion back from the core.
                _lazyStartTime = value;
                // This runs after the core write, so if that write throws, the cache still
                // reflects the previous state.
                _lazyStartTimeInitialized = true;
            }
        }
    }

    /// <summary>
    /// Gets or sets the spatial reference of the output routes.
    /// </summary>
    /// <remarks>
    /// If the spatial reference is not set, the geometries of the routes are created
    /// in the underlying network spatial reference.
    /// </remarks>
    public SpatialReference? OutputSpatialReference
    {
        get => RuntimeLazy.Get(ref _outputSpatialReference, ref _outputSpatialReferenceInitialized, _thisLock, CoreRouteParameters,
            static c => SpatialReference.CreateFromCore(c.OutputSpatialReference));
        set
        {
            lock(_thisLock)
            {
                // Null is forwarded to the core. The cache then holds null with the flag set, so
                // the getter does not query the core again.
                CoreRouteParameters.OutputSpatialReference = value?.CoreSpatialReference;
                // Caching the caller's instance keeps reference identity: the getter returns the
                // same object that was assigned.
                _outputSpatialReference = value;
                _outputSpatialReferenceInitialized = true;
            }
        }
    }

    /// <summary>
    /// Gets or sets a value which indicates whether to force the first stop of the network analysis
    /// to be the first stop in the sequence.
    /// </summary>
    /// <seealso cref="FindBestSequence"/>
    public bool PreserveFirstStop
    {
        get => CoreRouteParameters.PreserveFirstStop;
        set => CoreRouteParameters.PreserveFirstStop = value;
    }

    /// <summary>
    /// Gets or sets a value which indicates whether to force the last stop of the network analysis to
    /// be the last stop in the sequence.
    /// </summary>
    /// <seealso cref="FindBestSequence"/>
    public bool PreserveLastStop
    {
        get => CoreRouteParameters.PreserveLastStop;
        set => CoreRouteParameters.PreserveLastStop = value;
    }

    /// <summary>
    /// Gets or sets a Boolean which controls whether directions will be calculated for the routes
    /// generated with this <see cref="RouteParameters"/> object.
    /// </summary>
    public bool ReturnDirections
    {
        get => CoreRouteParameters.ReturnDirections;
        set => CoreRouteParameters.ReturnDirections = value;
    }

    /// <summary>
    /// Gets or sets a value which controls whether point barriers will be returned in the <see cref="RouteResult"/>
    /// object when the solve is done.
    /// </summary>
    public bool ReturnPointBarriers
    {
        get => CoreRouteParameters.ReturnPointBarriers;
        set => CoreRouteParameters.ReturnPointBarriers = value;
    }

    /// <summary>
    /// Gets or sets a value which determines whether polygon barriers will be returned in the <see cref="RouteResult"/>
    /// object when the solve is done.
    /// </summary>
    public bool ReturnPolygonBarriers
    {
        get => CoreRouteParameters.ReturnPolygonBarriers;
        set => CoreRouteParameters.ReturnPolygonBarriers = value;
    }

    /// <summary>
    /// Gets or sets a Boolean indicating whether polyline barriers will be returned in the <see cref="RouteResult"/>
    /// object when the solve is done.
    /// </summary>
    public bool ReturnPolylineBarriers
    {
        get => CoreRouteParameters.ReturnPolylineBarriers;
        set => CoreRouteParameters.ReturnPolylineBarriers = value;
    }

    /// <summary>
    /// Gets or sets a Boolean which controls whether routes will be returned in the generated <see cref="RouteResult"/>
    ///  object.
    /// </summary>
    public bool ReturnRoutes
    {
        get => CoreRouteParameters.ReturnRoutes;
        set => CoreRouteParameters.ReturnRoutes = value;
    }

    /// <summary>
    /// Gets or sets a Boolean which controls whether stops will be returned in the generated
    /// <see cref="RouteResult"/> object.
    /// </summary>
    public bool ReturnStops
    {
        get => CoreRouteParameters.ReturnStops;
        set => CoreRouteParameters.ReturnStops = value;
    }

    /// <summary>
    /// Gets or sets the return geometry type for routes using this <see cref="RouteParameters"/> object.
    /// </summary>
    public RouteShapeType RouteShapeType
    {
        get => (RouteShapeType)CoreRouteParameters.RouteShapeType;
        set => CoreRouteParameters.RouteShapeType = (CoreRouteShapeType)value;
    }

    /// <summary>
    /// Gets or sets the travel mode to be used by the network analysis task.
    /// </summary>
    /// <remarks>
    /// Travel modes are provided as part of the network metadata information
    /// obtained from the <see cref="Tasks.NetworkAnalysis.RouteTask"/> object.
    /// </remarks>
    public TravelMode TravelMode
    {
        // Until a value is set, the first read builds a wrapper from the core travel mode and
        // caches it.
        get => RuntimeLazy.Get(ref _travelMode, ref _travelModeInitialized, _thisLock, CoreRouteParameters,
            static c => TravelMode.CreateFromCore(c.TravelMode));
        set
        {
            lock(_thisLock)
            {
                // The core receives the travel mode's core object. The cache keeps the wrapper, so
                // later reads return the caller's instance.
                CoreRouteParameters.TravelMode = value?.CoreTravelMode;
                _travelMode = value;
                _travelModeInitialized = true;
            }
        }
    }

    /// <summary>
    ///  Clears current known <see cref="PointBarrier">PointBarriers</see>.
    /// </summary>
    public void ClearPointBarriers()
    {
        // No barrier or stop list is cached in this class, so the clear methods have nothing local
        // to invalidate.
        CoreRouteParameters.ClearPointBarriers();
    }

    /// <summary>
    /// Clears current known <see cref="PolygonBarrier">PolygonBarriers</see>.
    /// </summary>
    public void ClearPolygonBarriers()
    {
        CoreRouteParameters.ClearPolygonBarriers();
    }

    /// <summary>
    /// Clears current known <see cref="PolylineBarrier">PolylineBarriers</see>.
    /// </summary>
    public void ClearPolylineBarriers()
    {
        CoreRouteParameters.ClearPolylineBarriers();
    }

    /// <summary>
    /// Clears current known <see cref="Stop">Stops</see>.
    /// </summary>
    public void ClearStops()
    {
        CoreRouteParameters.ClearStops();
    }

    /// <summary>
    /// Gets the where clause used for searching a network source.
    /// </summary>
    /// <param name="sourceName">The name of the source in the searched network dataset;
    /// see <see cref="NetworkSource"/>.</param>
    /// <returns>The where clause used while searching the source.</returns>
    public string GetSearchWhereClause(string sourceName) =>
        CoreRouteParameters.GetSearchWhereClause(sourceName);

    /// <summary>
    /// Sets a where clause for searching a network source.
    /// </summary>
    /// <remarks>
    /// This allows filtering on input network sources by setting conditions for
    /// each source. While solving a network analysis, only the network elements
    /// that qualify based on these conditions will be searched along.
    /// </remarks>
    /// <param name="sourceName">The name of the source in the searched network dataset;
    /// see <see cref="NetworkSource"/>.</param>
    /// <param name="searchWhereClause">A where clause used while searching the source.</param>
    public void SetSearchWhereClause(string sourceName, string? searchWhereClause) =>
        CoreRouteParameters.SetSearchWhereClause(sourceName, searchWhereClause);

    /// <summary>
    /// Sets the collection of zero or more point barriers to be recognized when network analysis
    /// tasks generate routes using this <see cref="RouteParameters"/> object.
    /// </summary>
    /// <param name="pointBarriers">The IEnumerable collection of <see cref="PointBarrier"/> objects to recognize.</param>
    /// <seealso cref="PointBarrier"/> for additional information.
    public void SetPointBarriers(IEnumerable<PointBarrier> pointBarriers)
    {
        // Only a null sequence is rejected here; an empty one still reaches the core. Checking
        // first makes the error name the parameter.
        if (pointBarriers == null)
            throw new ArgumentNullException(nameof(pointBarriers));
        // Each barrier contributes its core object, and an element that is null throws when the
        // lambda reads it. The static lambda captures nothing.
        using (var vec = pointBarriers.AsCoreVector(CoreElementType.PointBarrier, static (e, pb) => e.SetValueFromPointBarrier(pb.CorePointBarrier)))
        {
            // The native vector is disposed when the using block ends, right after the core call
            // returns.
            CoreRouteParameters.SetPointBarriers(vec);
        }
    }

    /// <summary>
    /// Sets the point barriers based on the intersection of the given <see cref="ArcGISFeatureTable"/> and
    /// <see cref="QueryParameters"/>.
    /// </summary>
    /// <param name="featureTable">Point barriers source feature table (<see cref="ArcGISFeatureTable"/>).</param>
    /// <param name="queryParameters">Query parameters defining the intersection with the given feature table.</param>
    public void SetPointBarriers(ArcGISFeatureTable featureTable, QueryParameters queryParameters)
    {
        // Both arguments are checked before any core call, so a null argument leaves the existing
        // point barriers untouched.
        if (featureTable == null)
            throw new ArgumentNullException(nameof(featureTable));
        if (queryParameters == null)
            throw new ArgumentNullException(nameof(queryParameters));
        CoreRouteParameters.SetPointBarriers(featureTable.CoreArcGISFeatureTable, queryParameters.CoreQueryParameters);
    }

    /// <summary>
    /// Sets the collection of zero or more polygon barriers to be recognized when network analysis
    /// tasks generate routes using this <see cref="RouteParameters"/> object.
    /// </summary>
    /// <param name="polygonBarriers">The IEnumerable collection of <see cref="PolygonBarrier"/> objects to recognize.</param>
    /// <seealso cref="PolygonBarrier"/> for additional information.
    public void SetPolygonBarriers(IEnumerable<PolygonBarrier> polygonBarriers)
    {
        // Same rules as SetPointBarriers: only null is rejected, and the temporary vector lives
        // only for the core call.
        if (polygonBarriers == null)
            throw new ArgumentNullException(nameof(polygonBarriers));
        using (var vec = polygonBarriers.AsCoreVector(CoreElementType.PolygonBarrier, static (e, pb) => e.SetValueFromPolygonBarrier(pb.CorePolygonBarrier)))
        {
            CoreRouteParameters.SetPolygonBarriers(vec);
        }
    }

    /// <summary>
    /// Sets the polygon barriers based on the intersection of the given <see cref="ArcGISFeatureTable"/> and
    /// <see cref="QueryParameters"/>.
    /// </summary>
    /// <param name="featureTable">Polygon barriers source feature table (<see cref="ArcGISFeatureTable"/>).</param>
    /// <param name="queryParameters">Query parameters defining the intersection with the given feature table.</param>
    public void SetPolygonBarriers(ArcGISFeatureTable featureTable, QueryParameters queryParameters)
    {
        // Both checks come before the core call, so nothing changes on a null argument.
        if (featureTable == null)
            throw new ArgumentNullException(nameof(featureTable));
        if (queryParameters == null)
            throw new ArgumentNullException(nameof(queryParameters));
        CoreRouteParameters.SetPolygonBarriers(featureTable.CoreArcGISFeatureTable, queryParameters.CoreQueryParameters);
    }

    /// <summary>
    /// Sets the collection of zero or more polyline barriers to be recognized when network analysis
    /// tasks generate routes using this <see cref="RouteParameters"/> object.
    /// </summary>
    /// <param name="lineBarriers">The IEnumerable collection of <see cref="PolylineBarrier"/> objects to recognize.</param>
    /// <seealso cref="PolylineBarrier"/> for additional information.
    public void SetPolylineBarriers(IEnumerable<PolylineBarrier> lineBarriers)
    {
        // Same rules as the other barrier setters: null is rejected, an empty sequence is passed
        // on, and the vector is disposed after the call.
        if (lineBarriers == null)
            throw new ArgumentNullException(nameof(lineBarriers));
        using (var vec = lineBarriers.AsCoreVector(CoreElementType.PolylineBarrier, static (e, pb) => e.SetValueFromPolylineBarrier(pb.CorePolylineBarrier)))
        {
            CoreRouteParameters.SetPolylineBarriers(vec);
        }
    }

    /// <summary>
    /// Sets the polyline barriers based on the intersection of the given <see cref="ArcGISFeatureTable"/> and
    /// <see cref="QueryParameters"/>.
    /// </summary>
    /// <param name="featureTable">Polyline barriers source feature table (<see cref="ArcGISFeatureTable"/>).</param>
    /// <param name="queryParameters">Query parameters defining the intersection with the given feature table.</param>
    public void SetPolylineBarriers(ArcGISFeatureTable featureTable, QueryParameters queryParameters)
    {
        if (featureTable == null)
            throw new ArgumentNullException(nameof(featureTable));
        if (queryParameters == null)
            throw new ArgumentNullException(nameof(queryParameters));
        CoreRouteParameters.SetPolylineBarriers(featureTable.CoreArcGISFeatureTable, queryParameters.CoreQueryParameters);
    }

    /// <summary>
    /// Sets the collection of stops to be processed by network analysis tasks using this
    /// <see cref="RouteParameters"/> object.
    /// </summary>
    /// <param name="stops">The IEnumerable collection of Stops to set.</param>
    /// <seealso cref="Stop"/> for additional information.
    /// <seealso cref="FindBestSequence"/>
    /// <seealso cref="PreserveFirstStop"/>
    /// <seealso cref="PreserveLastStop"/>
    public void SetStops(IEnumerable<Stop> stops)
    {
        // Stops reach the core in enumeration order. That order is what FindBestSequence set to
        // false keeps, and it decides which stops count as first and last for preservation.
        if (stops == null)
            throw new ArgumentNullException(nameof(stops));
        // An element that is null throws when its core stop is read. The vector is disposed once
        // SetStops returns.
        using (var vec = stops.AsCoreVector(CoreElementType.Stop, static (e, stop) => e.SetValueFromStop(stop.CoreStop)))
        {
            CoreRouteParameters.SetStops(vec);
        }
    }

    /// <summary>
    /// Sets the stops based on the intersection of the given <see cref="ArcGISFeatureTable"/> and
    /// <see cref="QueryParameters"/>.
    /// </summary>
    /// <param name="featureTable">Stops source feature table (<see cref="ArcGISFeatureTable"/>).</param>
    /// <param name="queryParameters">Query parameters defining the intersection with the given feature table.</param>
    public void SetStops(ArcGISFeatureTable featureTable, QueryParameters queryParameters)
    {
        // Both arguments are validated before the core call, so a null argument leaves the current
        // stops as they were.
        if (featureTable == null)
            throw new ArgumentNullException(nameof(featureTable));
        if (queryParameters == null)
            throw new ArgumentNullException(nameof(queryParameters));
        CoreRouteParameters.SetStops(featureTable.CoreArcGISFeatureTable, queryParameters.CoreQueryParameters);
    }
}
