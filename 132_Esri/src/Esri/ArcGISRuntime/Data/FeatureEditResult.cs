using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// The outcome of one feature edit applied to a service.
    /// </summary>
    /// <remarks>
    /// Written from its callers (EditResult.CreateFromCore, the edit result lists): the EditResult of
    /// a feature, over its CoreFeatureEditResult.
    /// </remarks>
    public sealed class FeatureEditResult : EditResult
    {
        private FeatureEditResult(CoreFeatureEditResult coreFeatureEditResult) : base(coreFeatureEditResult)
        {
            CoreFeatureEditResult = coreFeatureEditResult;
        }

        internal CoreFeatureEditResult CoreFeatureEditResult { get; }

        [return: NotNullIfNotNull(nameof(coreFeatureEditResult))]
        internal static FeatureEditResult? CreateFromCore(CoreFeatureEditResult? coreFeatureEditResult) =>
            coreFeatureEditResult is null ? null : new FeatureEditResult(coreFeatureEditResult);
    }
}
