using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis;

/// <summary>
/// Stores the directions and geometry resulting from a network analysis task
/// such as <see cref="RouteTask"/>, <see cref="OdCostMatrixTask"/>, or <see cref="ServiceAreaTask"/>.
/// </summary>
public sealed class Route
{
    internal CoreRoute CoreRoute => _coreReference;
    private readonly CoreRoute _coreReference;
    /// <summary>
    /// Lists are non-null once read, so a null field alone means not yet fetched and needs no flag.
    /// </summary>
    private IReadOnlyList<DirectionManeuver>? _directionManeuvers;
    /// <summary>
    /// StartTime can legitimately be null, so the flag, not the field, records whether the core
    /// value has been read. The value is held as object so that a null result can be cached as
    /// well.
    /// </summary>
    private object? _lazyStartTime;
    private bool _lazyStartTimeInitialized;
    /// <summary>
    /// Same scheme as the start time: the flag tells a cached null end time apart from one not yet
    /// read.
    /// </summary>
    private object? _lazyEndTime;
    private bool _lazyEndTimeInitialized;
    /// <summary>
    /// Null is a real result here when routes were not returned, so the flag marks the geometry as
    /// fetched.
    /// </summary>
    private Polyline? _routeGeometry;
    private bool _routeGeometryInitialized;
    private IReadOnlyList<Stop>? _stops;
    /// <summary>
    /// One lock guards every lazy cache of this instance. This class only reads from the core route
    /// and never writes to it.
    /// </summary>
    private readonly object _thisLock = new object();

    private Route(CoreRoute coreRoute) => _coreReference = coreRoute;

    /// <summary>
    /// Callers that pass a non-null core route get a non-null Route without a null check.
    /// </summary>
    [return: NotNullIfNotNull("coreRoute")]
    internal static Route? CreateFromCore(CoreRoute? coreRoute)
    {
        // A missing core route maps to null rather than to a wrapper around nothing.
        if (coreRoute == null)
            return null;
        return new Route(coreRoute);
    }

    /// <summary>
    /// Gets the ordered list of driving directions for the route.
    /// </summary>
    public IReadOnlyList<DirectionManeuver> DirectionManeuvers =>
        RuntimeLazy.GetNonNull(ref _directionManeuvers, _thisLock, CoreRoute,
            static c => c.DirectionManeuvers.AsReadOnlyListDirectionManeuver());

    /// <summary>
    /// Gets the start time of the route.  If the route start time is not set, this property returns
    /// <c>null</c>.
    /// </summary>
    public DateTimeOffset? StartTime => RuntimeLazy.Get(ref _lazyStartTime, ref _lazyStartTimeInitialized, _thisLock, CoreRoute,
        static c => c.StartTime?.ToNullableDateTimeOffset());

    /// <summary>
    /// Gets the adjustment in minutes of the start time of the route; this value
    /// is in addition to any start time shift that results from traveling through time zones.
    /// </summary>
    public TimeSpan StartTimeShift => TimeSpan.FromMinutes(CoreRoute.StartTimeShift);

    /// <summary>
    /// Gets the calculated end time of the route.  If the route end time has not been set, this property returns
    /// <c>null</c>.
    /// </summary>
    public DateTimeOffset? EndTime => RuntimeLazy.Get(ref _lazyEndTime, ref _lazyEndTimeInitialized, _thisLock, CoreRoute,
        static c => c.EndTime?.ToNullableDateTimeOffset());

    /// <summary>
    /// Gets the adjustment in minutes of the end time of the route; this value
    /// is in addition to any end time shift that results from traveling through time zones.
    /// </summary>
    public TimeSpan EndTimeShift => TimeSpan.FromMinutes(CoreRoute.EndTimeShift);

    /// <summary>
    /// Gets the geometry of the route.  The returned value will be <c>null</c> if
    /// <see cref="RouteParameters.ReturnRoutes"/> is set to <c>false</c> when preparing
    /// the route task parameters.
    /// </summary>
    public Polyline? RouteGeometry => RuntimeLazy.Get(ref _routeGeometry, ref _routeGeometryInitialized, _thisLock, CoreRoute,
        static c => Polyline.CreateFromCore(c.RouteGeometry));

    /// <summary>
    /// Gets the name of the route.
    /// </summary>
    public string? RouteName => CoreRoute.RouteName;

    /// <summary>
    /// Gets the collection of stops used to calculate the route.
    /// </summary>
    public IReadOnlyList<Stop> Stops =>
        RuntimeLazy.GetNonNull(ref _stops, _thisLock, CoreRoute,
            static c => c.Stops.AsReadOnlyListStop());

    /// <summary>
    /// Gets the total driving distance length of the route; the distance units map to values of <see cref="RouteParameters.DirectionsDistanceUnits"/>.
    /// </summary>
    public double TotalLength => CoreRoute.TotalLength;

    /// <summary>
    /// Gets the sum of <see cref="WaitTime"/> and <see cref="TravelTime"/> in minutes.
    /// </summary>
    public TimeSpan TotalTime => TimeSpan.FromMinutes(CoreRoute.TotalTime);

    /// <summary>
    /// Gets the total time spent driving in minutes.
    /// </summary>
    public TimeSpan TravelTime => TimeSpan.FromMinutes(CoreRoute.TravelTime);

    /// <summary>
    /// Gets the total time spent violating constraints, e.g., restrictions, override, in minutes.
    /// </summary>
    public TimeSpan ViolationTime => TimeSpan.FromMinutes(CoreRoute.ViolationTime);

    /// <summary>
    /// Gets the total time spent waiting in minutes.
    /// </summary>
    public TimeSpan WaitTime => TimeSpan.FromMinutes(CoreRoute.WaitTime);

    /// <summary>
    /// Gets the value from a named cost attribute.
    /// </summary>
    /// <remarks>
    /// This method retrieves the accumulated cost value of the attribute used to
    /// solve the route. If the attribute was not specified at the time the route
    /// was solved, this method will return 0.
    /// </remarks>
    public double GetCost(string attributeName) => CoreRoute.GetCost(attributeName);
}
