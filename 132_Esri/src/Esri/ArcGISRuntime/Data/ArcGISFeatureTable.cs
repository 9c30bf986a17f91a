using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// A feature table of the GIS server's feature model (service or geodatabase).
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CoreArcGISFeatureTable (one managed instance per native object, kept as its instance owner).
    /// </remarks>
    public abstract class ArcGISFeatureTable : FeatureTable
    {
        private protected ArcGISFeatureTable(CoreArcGISFeatureTable coreArcGISFeatureTable) : base(coreArcGISFeatureTable)
        {
        }

        internal CoreArcGISFeatureTable CoreArcGISFeatureTable => (CoreArcGISFeatureTable)base.CoreFeatureTable;

        [return: NotNullIfNotNull(nameof(coreArcGISFeatureTable))]
        internal static new ArcGISFeatureTable? CreateFromCore(CoreArcGISFeatureTable? coreArcGISFeatureTable) => coreArcGISFeatureTable switch
        {
            null => null,
            CoreServiceFeatureTable s => ServiceFeatureTable.CreateFromCore(s),
            _ => null
        };
    }
}
