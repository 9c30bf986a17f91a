#nullable disable
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Navigation;

namespace Esri.ArcGISRuntime.Location;

/// <summary>
/// A location data source for a <see cref="Navigation.RouteTracker"/>.
/// </summary>
public sealed partial class RouteTrackerLocationDataSource : LocationDataSource
{
    /// <summary>
    /// Initializes a new instance of <see cref="RouteTrackerLocationDataSource"/>
    /// using the default location data source as the data source for a <see cref="Navigation.RouteTracker"/>.
    /// </summary>
    /// <param name="routeTracker">The route tracker that consumes the location updates from the default location data source.</param>
    /// <remarks>
    /// Any locations of <see cref="NmeaLocationDataSource"/> that aren't used for position or velocity (such as <see cref="NmeaSatelliteInfo"/>) are forwarded to the <see cref="Navigation.RouteTracker"/>. Sensor locations and course locations can only be consumed by the <see cref="Navigation.RouteTracker"/>.
    /// <para>Once this <see cref="RouteTrackerLocationDataSource"/> is started, its underlying <see cref="LocationDataSource"/> can no longer be used for other <see cref="LocationDataSource"/>s or <see cref="Navigation.RouteTracker"/>s</para>
    /// </remarks>
    public RouteTrackerLocationDataSource(RouteTracker routeTracker) : this(routeTracker, CreateDefault()) { }

    /// <summary>
    /// Gets the underlying <see cref="Navigation.RouteTracker"/> that this data source is using.
    /// </summary>
    public RouteTracker RouteTracker { get; }

    /// <summary>
    /// Gets the underlying <see cref="LocationDataSource"/> that this <see cref="RouteTrackerLocationDataSource"/> uses as the data source for the <see cref="Navigation.RouteTracker"/>.
    /// </summary>
    public LocationDataSource LocationDataSource { get; }

    /// <inheritdoc />
    protected override Task OnStartAsync()
    {
        // Nothing to do here; starting and stopping are left to the base class and the wrapped
        // source, and this override only completes immediately.
        return Task.CompletedTask;
    }

    /// <inheritdoc />
    protected override Task OnStopAsync()
    {
        return Task.CompletedTask;
    }
}
