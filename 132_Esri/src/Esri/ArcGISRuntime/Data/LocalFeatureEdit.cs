using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// One edit made to a feature in a local table.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CoreLocalFeatureEdit (a new wrapper for each native object handed in).
    /// </remarks>
    public sealed class LocalFeatureEdit
    {
        private LocalFeatureEdit(CoreLocalFeatureEdit coreLocalFeatureEdit)
        {
            CoreLocalFeatureEdit = coreLocalFeatureEdit;
        }

        internal CoreLocalFeatureEdit CoreLocalFeatureEdit { get; }

        [return: NotNullIfNotNull(nameof(coreLocalFeatureEdit))]
        internal static LocalFeatureEdit? CreateFromCore(CoreLocalFeatureEdit? coreLocalFeatureEdit) =>
            coreLocalFeatureEdit is null ? null : new LocalFeatureEdit(coreLocalFeatureEdit);
    }
}
