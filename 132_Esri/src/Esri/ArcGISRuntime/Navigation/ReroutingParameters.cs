using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Tasks.NetworkAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Navigation;

/// <summary>
/// Configures a route task to reroute starting from a specific route pass.
/// </summary>
public class ReroutingParameters
{
    /// <summary>
    /// One lock guards every lazily cached wrapper on this instance.
    /// </summary>
    private readonly object _thisLock = new object();

    private readonly CoreReroutingParameters _coreReference;
    internal CoreReroutingParameters CoreReroutingParameters => _coreReference;

    private ReroutingParameters(CoreReroutingParameters coreReroutingParams)
    {
        _coreReference = coreReroutingParams;
    }

    /// <summary>
    /// A null core object gives null, and a non-null one always gives a new wrapper.
    /// </summary>
    [return: NotNullIfNotNull(nameof(coreReroutingParams))]
    internal static ReroutingParameters? CreateFromCore(CoreReroutingParameters coreReroutingParams)
    {
        if (coreReroutingParams is null)
        {
            return null;
        }
        return new ReroutingParameters(coreReroutingParams);
    }

    private ArcGISFeatureTable? _lazyNetworkEdgeGeometries;
    /// <summary>
    /// A separate flag is needed because null is a valid cached table and cannot mark "not yet
    /// read".
    /// </summary>
    private bool _lazyNetworkEdgeGeometriesInitialized;

    /// <summary>
    /// A network edge feature table.
    /// </summary>
    public ArcGISFeatureTable? NetworkEdgeGeometries
    {
        get => RuntimeLazy.Get(ref _lazyNetworkEdgeGeometries, ref _lazyNetworkEdgeGeometriesInitialized, _thisLock, _coreReference, cr => ArcGISFeatureTable.CreateFromCore(cr.NetworkEdgeGeometries));
        set
        {
            // Writing the core table and the cached wrapper under one lock keeps a concurrent
            // getter from caching a wrapper that no longer matches the core.
            lock (_thisLock)
            {
                _coreReference.NetworkEdgeGeometries = value?.CoreArcGISFeatureTable;
                _lazyNetworkEdgeGeometries = value;
                // Setting the flag after the field is stored means a reader that sees the flag as
                // true also sees the new table. It stays true for null too, so a cleared table is
                // not read again from the core.
                Volatile.Write(ref _lazyNetworkEdgeGeometriesInitialized, true);
            }
        }
    }

    /// <summary>
    /// These values are read-only here, so they have no flag and no setter path.
    /// </summary>
    private RouteParameters? _lazyRouteParameters;

    /// <summary>
    /// The input route parameters from the latest completed route calculation.
    /// </summary>
    public RouteParameters? RouteParameters => RuntimeLazy.GetNonNull(ref _lazyRouteParameters, _thisLock, _coreReference, cr => RouteParameters.CreateFromCore(cr.RouteParameters));

    private RouteTask? _lazyRouteTask;

    /// <summary>
    /// The route task on which to perform re-route operations.
    /// </summary>
    public RouteTask? RouteTask => RuntimeLazy.GetNonNull(ref _lazyRouteTask, _thisLock, _coreReference, cr => RouteTask.CreateFromCore(cr.RouteTask));

    /// <summary>
    /// The strategy to think of when performing reroute.
    /// </summary>
    public ReroutingStrategy Strategy
    {
        // The enum casts require ReroutingStrategy and CoreReroutingStrategy to share the same
        // numeric values.
        get => (ReroutingStrategy)_coreReference.Strategy;
        set => _coreReference.Strategy = (CoreReroutingStrategy)value;
    }

    /// <summary>
    /// Specifies whether to visit the first stop on start.
    /// </summary>
    /// <remarks>
    /// Setting this to <c>true</c> will include the first stop of the original route to the first stop of the new route when re-routing. <c>false</c> will make the first stop of the original route not reappear as a stop of the new route.<br/>
    /// Typically, <c>true</c> is used when starting a route from the current location and a new route is created from a location which is not the first stop of the original route. If <c>true</c>, the original first stop of the route is included in the new route. If <c>false</c> it is not.<br/>
    /// Alternatively, <c>false</c> may be used when starting a route from one of the route stops (such as by tapping on the map in the stop's vicinity). In this scenario, the first stop of the original route, i.e. the stop that the user tapped on, is not included in the new route.<br/>
    /// </remarks>
    public bool VisitFirstStopOnStart
    {
        // This is not cached, so every read and write goes straight to the core object.
        get => _coreReference.VisitFirstStopOnStart;
        set => _coreReference.VisitFirstStopOnStart = value;
    }
}
