using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// A marker symbol layer drawn from vector graphics.
    /// </summary>
    /// <remarks>
    /// Written from its caller (SymbolLayer.CreateFromCore): a MarkerSymbolLayer over its
    /// CoreVectorMarkerSymbolLayer.
    /// </remarks>
    public sealed class VectorMarkerSymbolLayer : MarkerSymbolLayer
    {
        private VectorMarkerSymbolLayer(CoreVectorMarkerSymbolLayer coreReference) : base(coreReference)
        {
            CoreVectorMarkerSymbolLayer = coreReference;
        }

        internal CoreVectorMarkerSymbolLayer CoreVectorMarkerSymbolLayer { get; }

        [return: NotNullIfNotNull(nameof(coreReference))]
        internal static VectorMarkerSymbolLayer? CreateFromCore(CoreVectorMarkerSymbolLayer? coreReference) =>
            coreReference is null ? null : new VectorMarkerSymbolLayer(coreReference);
    }
}
