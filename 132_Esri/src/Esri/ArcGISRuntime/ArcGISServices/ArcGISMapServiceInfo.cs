using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// The description a map service gives of itself.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CoreArcGISMapServiceInfo (a new wrapper for each native object handed in).
    /// </remarks>
    public sealed class ArcGISMapServiceInfo
    {
        private ArcGISMapServiceInfo(CoreArcGISMapServiceInfo coreArcGISMapServiceInfo)
        {
            CoreArcGISMapServiceInfo = coreArcGISMapServiceInfo;
        }

        internal CoreArcGISMapServiceInfo CoreArcGISMapServiceInfo { get; }

        /// <summary>
        /// Gets whether the service lets a client change its sublayers (dynamic layers).
        /// </summary>
        public bool SupportsDynamicLayers => CoreArcGISMapServiceInfo.SupportsDynamicLayers;

        [return: NotNullIfNotNull(nameof(coreArcGISMapServiceInfo))]
        internal static ArcGISMapServiceInfo? CreateFromCore(CoreArcGISMapServiceInfo? coreArcGISMapServiceInfo) => coreArcGISMapServiceInfo is null ? null : new ArcGISMapServiceInfo(coreArcGISMapServiceInfo);
    }
}
