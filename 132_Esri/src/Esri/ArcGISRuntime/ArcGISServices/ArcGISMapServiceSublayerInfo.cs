using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// The description a map service gives of one of its sublayers.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CoreArcGISMapServiceSublayerInfo (a new wrapper for each native object handed in).
    /// </remarks>
    public sealed class ArcGISMapServiceSublayerInfo
    {
        private ArcGISMapServiceSublayerInfo(CoreArcGISMapServiceSublayerInfo coreArcGISMapServiceSublayerInfo)
        {
            CoreArcGISMapServiceSublayerInfo = coreArcGISMapServiceSublayerInfo;
        }

        internal CoreArcGISMapServiceSublayerInfo CoreArcGISMapServiceSublayerInfo { get; }

        [return: NotNullIfNotNull(nameof(coreArcGISMapServiceSublayerInfo))]
        internal static ArcGISMapServiceSublayerInfo? CreateFromCore(CoreArcGISMapServiceSublayerInfo? coreArcGISMapServiceSublayerInfo) => coreArcGISMapServiceSublayerInfo is null ? null : new ArcGISMapServiceSublayerInfo(coreArcGISMapServiceSublayerInfo);
    }
}
