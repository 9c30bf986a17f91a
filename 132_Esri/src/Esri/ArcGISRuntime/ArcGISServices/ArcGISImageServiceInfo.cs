using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// The description an image service gives of itself.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CoreArcGISImageServiceInfo (a new wrapper for each native object handed in).
    /// </remarks>
    public sealed class ArcGISImageServiceInfo
    {
        private ArcGISImageServiceInfo(CoreArcGISImageServiceInfo coreArcGISImageServiceInfo)
        {
            CoreArcGISImageServiceInfo = coreArcGISImageServiceInfo;
        }

        internal CoreArcGISImageServiceInfo CoreArcGISImageServiceInfo { get; }

        [return: NotNullIfNotNull(nameof(coreArcGISImageServiceInfo))]
        internal static ArcGISImageServiceInfo? CreateFromCore(CoreArcGISImageServiceInfo? coreArcGISImageServiceInfo) => coreArcGISImageServiceInfo is null ? null : new ArcGISImageServiceInfo(coreArcGISImageServiceInfo);
    }
}
