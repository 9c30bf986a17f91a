// Written from its callers.
using ESRI.ArcGIS.Client.Symbols;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// One symbol of a symbol set.
    /// </summary>
    public class SymbolDescription
    {
        public Symbol Symbol { get; set; }
    }
}
