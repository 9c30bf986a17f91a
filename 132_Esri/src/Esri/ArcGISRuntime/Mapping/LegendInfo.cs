using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// One entry of a layer legend: a name and the symbol drawn for it.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CoreLegendInfo (a new wrapper for each native object handed in).
    /// </remarks>
    public sealed class LegendInfo
    {
        private LegendInfo(CoreLegendInfo coreLegendInfo)
        {
            CoreLegendInfo = coreLegendInfo;
        }

        internal CoreLegendInfo CoreLegendInfo { get; }

        [return: NotNullIfNotNull(nameof(coreLegendInfo))]
        internal static LegendInfo? CreateFromCore(CoreLegendInfo? coreLegendInfo) => coreLegendInfo is null ? null : new LegendInfo(coreLegendInfo);
    }
}
