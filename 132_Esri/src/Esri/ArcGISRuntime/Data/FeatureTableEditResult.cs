using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// The outcome of the edits applied to one table.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CoreFeatureTableEditResult (a new wrapper for each native object handed in).
    /// </remarks>
    public sealed class FeatureTableEditResult
    {
        private FeatureTableEditResult(CoreFeatureTableEditResult coreFeatureTableEditResult)
        {
            CoreFeatureTableEditResult = coreFeatureTableEditResult;
        }

        internal CoreFeatureTableEditResult CoreFeatureTableEditResult { get; }

        [return: NotNullIfNotNull(nameof(coreFeatureTableEditResult))]
        internal static FeatureTableEditResult? CreateFromCore(CoreFeatureTableEditResult? coreFeatureTableEditResult) => coreFeatureTableEditResult is null ? null : new FeatureTableEditResult(coreFeatureTableEditResult);
    }
}
