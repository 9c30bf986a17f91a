/*
 * Lists symbol dictionary types: Mil2525c at zero (the default) and App6B at one.
 */
namespace Esri.ArcGISRuntime.Symbology.Specialized
{
    public enum SymbolDictionaryType
    {
        Mil2525c = 0,
        App6B = 1,
    }
}
