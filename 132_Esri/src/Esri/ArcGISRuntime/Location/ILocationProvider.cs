using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Location
{
    /// <summary>
    /// Start and stop are awaitable. Each LocationChanged event carries a LocationInfo as its
    /// argument.
    /// </summary>
    public interface ILocationProvider
    {
        /// <summary>
        /// Start providing location events
        /// </summary>
        Task StartAsync();

        /// <summary>
        /// Stop providing location events
        /// </summary>
        Task StopAsync();

        /// <summary>
        /// Event that is raised when the location has changed
        /// </summary>
        event System.EventHandler<LocationInfo> LocationChanged;
    }
}
