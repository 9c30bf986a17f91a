using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// A map: a basemap and operational layers shown in two dimensions.
    /// </summary>
    /// <remarks>
    /// Written from its callers: a GeoModel over its CoreMap (one managed instance per native map,
    /// kept as its instance owner), as GeoModel.CreateFromCore and MapView hand it around.
    /// </remarks>
    public class Map : GeoModel
    {
        private protected Map(CoreMap coreMap) : base(coreMap)
        {
        }

        /// <summary>
        /// Creates a map from the address of a web map item.
        /// </summary>
        public Map(System.Uri uri) : this(new CoreMap((uri ?? throw new System.ArgumentNullException(nameof(uri))).OriginalString))
        {
        }

        internal CoreMap CoreMap => (CoreMap)CoreGeoModel;

        [return: NotNullIfNotNull(nameof(coreMap))]
        internal static Map? CreateFromCore(CoreMap? coreMap) =>
            coreMap?.CreateInstanceOwner(c => new Map((CoreMap)c));
    }
}
