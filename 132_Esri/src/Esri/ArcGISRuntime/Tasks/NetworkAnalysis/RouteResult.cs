using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis;

/// <summary>
/// Contains the result of a <see cref="RouteTask"/>, <see cref="OdCostMatrixTask"/>, or
/// <see cref="ServiceAreaTask"/> solution.
/// </summary>
public sealed class RouteResult
{
    internal CoreRouteResult CoreRouteResult => _coreReference;
    private readonly CoreRouteResult _coreReference;
    /// <summary>
    /// Lists are fetched lazily and are non-null once read, so a null field simply means not yet
    /// fetched and no flag is needed.
    /// </summary>
    private IReadOnlyList<string>? _messages;
    private IReadOnlyList<PointBarrier>? _pointBarriers;
    private IReadOnlyList<PolygonBarrier>? _polygonBarriers;
    private IReadOnlyList<PolylineBarrier>? _polylineBarriers;
    private IReadOnlyList<Route>? _routes;
    /// <summary>
    /// One lock serves all five lazy lists of this result; the class exposes no setters.
    /// </summary>
    private readonly object _thisLock = new object();

    /// <summary>
    /// The constructor is private, so instances come only from CreateFromCore.
    /// </summary>
    private RouteResult(CoreRouteResult coreRouteResult) => _coreReference = coreRouteResult;

    /// <summary>
    /// Callers that pass a non-null core result can use the return value without a null check.
    /// </summary>
    [return: NotNullIfNotNull("coreRouteResult")]
    internal static RouteResult? CreateFromCore(CoreRouteResult? coreRouteResult)
    {
        // A null core result gives a null wrapper instead of throwing.
        if (coreRouteResult == null)
            return null;
        return new RouteResult(coreRouteResult);
    }

    /// <summary>
    /// Gets the language used to set the directions.
    /// </summary>
    public string? DirectionsLanguage => CoreRouteResult.DirectionsLanguage;

    /// <summary>
    /// Gets the messages returned while solving the network analysis.
    /// </summary>
    public IReadOnlyList<string> Messages =>
        RuntimeLazy.GetNonNull(ref _messages, _thisLock, CoreRouteResult,
            static c => c.Messages.AsReadOnlyListString());

    /// <summary>
    /// Gets the readonly list of point barriers applied during the solving of the network analysis.
    /// </summary>
    public IReadOnlyList<PointBarrier> PointBarriers =>
        RuntimeLazy.GetNonNull(ref _pointBarriers, _thisLock, CoreRouteResult,
            static c => c.PointBarriers.AsReadOnlyListPointBarrier());

    /// <summary>
    /// Gets the readonly list of polygon barriers applied during the solving of the network analysis.
    /// </summary>
    public IReadOnlyList<PolygonBarrier> PolygonBarriers =>
        RuntimeLazy.GetNonNull(ref _polygonBarriers, _thisLock, CoreRouteResult,
            static c => c.PolygonBarriers.AsReadOnlyListPolygonBarrier());

    /// <summary>
    /// Gets the readonly list of polyline barriers applied during the solving of the network analysis.
    /// </summary>
    public IReadOnlyList<PolylineBarrier> PolylineBarriers =>
        RuntimeLazy.GetNonNull(ref _polylineBarriers, _thisLock, CoreRouteResult,
            static c => c.PolylineBarriers.AsReadOnlyListPolylineBarrier());

    /// <summary>
    /// Gets the network analysis results, each containing detailed travel information.
    /// </summary>
    public IReadOnlyList<Route> Routes =>
        RuntimeLazy.GetNonNull(ref _routes, _thisLock, CoreRouteResult,
            static c => c.Routes.AsReadOnlyListRoute());
}
