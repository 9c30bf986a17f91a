using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// A cache of vector tiles (a vector tile package).
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CoreVectorTileCache (one managed instance per native object, kept as its instance owner).
    /// </remarks>
    public sealed class VectorTileCache : ICoreInstanceOwner
    {
        private VectorTileCache(CoreVectorTileCache coreVectorTileCache)
        {
            CoreVectorTileCache = coreVectorTileCache;
        }

        internal CoreVectorTileCache CoreVectorTileCache { get; }

        [return: NotNullIfNotNull(nameof(coreVectorTileCache))]
        internal static VectorTileCache? CreateFromCore(CoreVectorTileCache? coreVectorTileCache) =>
            coreVectorTileCache?.CreateInstanceOwner(c => new VectorTileCache(c));
    }
}
