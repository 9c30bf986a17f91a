using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Location
{
    /// <summary>
    /// A source of device locations, started and stopped by its users.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CoreLocationDataSource (one managed instance per native object, kept as its instance owner).
    /// </remarks>
    public class LocationDataSource : ICoreInstanceOwner
    {
        private protected LocationDataSource(CoreLocationDataSource coreLocationDataSource)
        {
            CoreLocationDataSource = coreLocationDataSource;
        }

        internal CoreLocationDataSource CoreLocationDataSource { get; }

        [return: NotNullIfNotNull(nameof(coreLocationDataSource))]
        internal static LocationDataSource? CreateFromCore(CoreLocationDataSource? coreLocationDataSource) =>
            coreLocationDataSource?.CreateInstanceOwner(c => new LocationDataSource(c));
    }
}
