/*
 * Abstract base for fill symbol layers: it exposes its wrapped core object as a
 * CoreFillSymbolLayer and turns core fill layers into managed wrappers through the general
 * SymbolLayer factory.
 */
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// An abstract base class for the fill symbol.
    /// </summary>
    /// <since>200.0</since>
    public abstract class FillSymbolLayer : SymbolLayer
    {
        internal CoreFillSymbolLayer CoreFillSymbolLayer => (CoreFillSymbolLayer)CoreSymbolLayer;

        internal FillSymbolLayer(CoreFillSymbolLayer coreFillSymbolLayer) : base(coreFillSymbolLayer)
        {
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreFillSymbolLayer")]
        internal static FillSymbolLayer? CreateFromCore(CoreFillSymbolLayer? coreFillSymbolLayer)
        {
            // The as cast gives null rather than throwing if the general factory returns a layer
            // that is not a fill layer.
            return SymbolLayer.CreateFromCore(coreFillSymbolLayer) as FillSymbolLayer;
        }
    }
}
