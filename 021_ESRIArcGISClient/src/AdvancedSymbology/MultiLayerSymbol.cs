using ESRI.ArcGIS.Client.Symbols;

namespace ESRI.ArcGIS.Client.AdvancedSymbology
{
    /// <summary>
    /// The symbol a dictionary renderer hands out: the native renderer composes it from the symbol
    /// dictionary's layers, so it carries no template of its own.
    /// </summary>
    public sealed class MultiLayerSymbol : MarkerSymbol
    {
    }
}
