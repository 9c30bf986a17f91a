using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// The description a vector tile source gives of itself.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CoreVectorTileSourceInfo (a new wrapper for each native object handed in).
    /// </remarks>
    public sealed class VectorTileSourceInfo
    {
        private VectorTileSourceInfo(CoreVectorTileSourceInfo coreVectorTileSourceInfo)
        {
            CoreVectorTileSourceInfo = coreVectorTileSourceInfo;
        }

        internal CoreVectorTileSourceInfo CoreVectorTileSourceInfo { get; }

        [return: NotNullIfNotNull(nameof(coreVectorTileSourceInfo))]
        internal static VectorTileSourceInfo? CreateFromCore(CoreVectorTileSourceInfo? coreVectorTileSourceInfo) =>
            coreVectorTileSourceInfo is null ? null : new VectorTileSourceInfo(coreVectorTileSourceInfo);
    }
}
