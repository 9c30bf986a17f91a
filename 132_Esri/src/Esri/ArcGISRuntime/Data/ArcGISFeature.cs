using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// A feature of an ArcGIS feature table.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CoreArcGISFeature (a new wrapper for each native object handed in).
    /// </remarks>
    public class ArcGISFeature : Feature
    {
        private protected ArcGISFeature(CoreArcGISFeature coreArcGISFeature) : base(coreArcGISFeature)
        {
        }

        internal CoreArcGISFeature CoreArcGISFeature => (CoreArcGISFeature)base.CoreFeature;

        [return: NotNullIfNotNull(nameof(coreArcGISFeature))]
        internal static new ArcGISFeature? CreateFromCore(CoreArcGISFeature? coreArcGISFeature) => coreArcGISFeature is null ? null : new ArcGISFeature(coreArcGISFeature);
    }
}
