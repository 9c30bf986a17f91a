using System.Text.Json;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Internal;
namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// Provides web service capability information for a map service.
    /// </summary>
    /// <seealso cref="FeatureServiceCapabilities"/>
    public sealed class MapServiceCapabilities
    {
        /// <summary>
        /// Whether or not the service exposes the ability to query its resources programmatically (such as when doing a source service export).
        /// </summary>
        public bool SupportsData => _coreReference.SupportsData;
        /// <summary>
        /// Whether or not the service exposes the ability to export its maps.
        /// </summary>
        public bool SupportsMap => _coreReference.SupportsMap;
        /// <summary>
        /// Whether or not the service supports identify operations on one or more layers.
        /// </summary>
        public bool SupportsQuery => _coreReference.SupportsQuery;
        /// <summary>
        /// Whether or not the service exposes its tiles in large blocks instead of a single tile at a time. 
        /// </summary>
        public bool SupportsTilemap => _coreReference.SupportsTilemap;
        /// <summary>
        /// Indicates whether or not the service only exposes tiles (i.e. it cannot be used as an operational layer in the map).
        /// </summary>
        public bool SupportsTilesOnly => _coreReference.SupportsTilesOnly;
        private readonly RuntimeCoreNet.GeneratedWrappers.CoreMapServiceCapabilities _coreReference;

        private MapServiceCapabilities(RuntimeCoreNet.GeneratedWrappers.CoreMapServiceCapabilities coreReference)
        {
            _coreReference = coreReference;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(core))]
        internal static MapServiceCapabilities CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreMapServiceCapabilities core)
        {
            if (core is null)
                return null;

            return new MapServiceCapabilities(core);
        }
    }
}
