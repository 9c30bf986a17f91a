using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// A subtype of a feature table: a code, a name and default values.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CoreFeatureSubtype (a new wrapper for each native object handed in).
    /// </remarks>
    public sealed class FeatureSubtype
    {
        private FeatureSubtype(CoreFeatureSubtype coreFeatureSubtype)
        {
            CoreFeatureSubtype = coreFeatureSubtype;
        }

        internal CoreFeatureSubtype CoreFeatureSubtype { get; }

        [return: NotNullIfNotNull(nameof(coreFeatureSubtype))]
        internal static FeatureSubtype? CreateFromCore(CoreFeatureSubtype? coreFeatureSubtype) => coreFeatureSubtype is null ? null : new FeatureSubtype(coreFeatureSubtype);
    }
}
