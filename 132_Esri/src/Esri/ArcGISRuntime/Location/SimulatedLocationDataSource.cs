#nullable disable
using System.Collections.Generic;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Location;

/// <summary>
/// Simulates location updates using a collection of <see cref="Location"/>s.
/// </summary>
public sealed class SimulatedLocationDataSource : LocationDataSource
{
    private System.Collections.Generic.IReadOnlyList<Location>? _locations;

    private SimulatedLocationDataSource(CoreSimulatedLocationDataSource reference) : base(reference)
    {
        CoreReference = reference;
    }

    private CoreSimulatedLocationDataSource CoreReference { get; }

    /// <summary>
    /// Initializes a new instance of <see cref="SimulatedLocationDataSource"/>.
    /// </summary>
    public SimulatedLocationDataSource()
        : this(new CoreSimulatedLocationDataSource())
    {
    }

    /// <summary>
    /// Gets or sets the index of the current location.
    /// </summary>
    /// <remarks>
    /// Does not start the data source, it can be started at any time using the <see cref="LocationDataSource.StartAsync"/> method.
    /// </remarks>
    public int CurrentLocationIndex
    {
        get => CoreReference.CurrentLocationIndex;
        set => CoreReference.CurrentLocationIndex = value;
    }

    /// <summary>
    /// Gets or sets the iteration rate.
    /// </summary>
    /// <remarks>
    /// Does not start the data source, it can be started at any time using the <see cref="LocationDataSource.StartAsync"/> method.
    /// </remarks>
    public double IterationRate
    {
        get => CoreReference.IterationRate;
        set => CoreReference.IterationRate = value;
    }

    /// <summary>
    /// Gets or sets the collection of <see cref="Location"/>s to use as the simulated data source.
    /// </summary>
    /// <remarks>
    /// Does not start the data source, it can be started at any time using the <see cref="LocationDataSource.StartAsync"/> method.
    /// </remarks>
    public System.Collections.Generic.IReadOnlyList<Location> Locations
    {
        get
        {
            // Builds the wrapper list once under the lock and caches it; later reads return the
            // cached list until a setter or polyline call clears it.
            return RuntimeLazy.GetNonNull(ref _locations, _thisLock, CoreReference, (CoreSimulatedLocationDataSource c) =>
                c.Locations.AsReadOnlyList(element => Location.CreateFromCore(element.GetValueAsLocation())));
        }
        set
        {
            // Null is rejected here because the getter guarantees a non-null list.
            if (value is null)
                throw new System.ArgumentNullException(nameof(value));

            // Conversion happens outside the lock so a long list does not hold it; only the swap
            // below needs to be atomic.
            var coreValue = value.AsCoreVector(CoreElementType.Location, (e, l) => e.SetValueFromLocation(l.CoreLocation));
            // Core value and cache change together under the same lock the getter uses, so a
            // reader never pairs a new core list with a stale cache.
            lock (_thisLock)
            {
                CoreReference.Locations = coreValue;
                // Keeps the caller's list as the cache, so the getter returns that same instance
                // until it is invalidated.
                _locations = value;
            }
        }
    }

    /// <summary>
    /// Sets the locations of the <see cref="SimulatedLocationDataSource"/> with the provided <paramref name="polyline"/>.
    /// </summary>
    /// <param name="polyline"></param>
    public void SetLocationsWithPolyline(Polyline? polyline)
    {
        var polyline1 = polyline?.CorePolyline;
        if (polyline1 is null)
            throw new System.ArgumentNullException(nameof(polyline));

        // The core computes the locations, so the cache is cleared afterwards and the next read
        // rebuilds it from the core vector.
        CoreReference.SetLocationsWithPolyline(polyline1);
        // invalidate collection of locations
        _locations = null;
    }

    /// <summary>
    /// Use the provided polyline and <see cref="SimulationParameters"/> to set simulated locations on the <see cref="SimulatedLocationDataSource"/>.
    /// </summary>
    /// <param name="polyline"></param>
    /// <param name="simulationParameters"></param>
    public void SetLocationsWithPolyline(Polyline? polyline, SimulationParameters? simulationParameters)
    {
        var polyline1 = polyline?.CorePolyline;
        if (polyline1 is null)
            throw new System.ArgumentNullException(nameof(polyline));
        // Both arguments are checked before the core is touched, so a null parameter leaves the
        // existing locations unchanged.
        var simulationParameters1 = simulationParameters?.CoreSimulationParameters;
        if (simulationParameters1 is null)
            throw new System.ArgumentNullException(nameof(simulationParameters));

        CoreReference.SetLocationsWithPolyline(polyline1, simulationParameters1);
        // invalidate collection of locations
        _locations = null;
    }

    /// <inheritdoc />
    protected override Task OnStartAsync()
    {
        return Task.CompletedTask;
    }

    /// <inheritdoc />
    protected override Task OnStopAsync()
    {
        return Task.CompletedTask;
    }
}
