/*
 * Gives the text decoration (none, line-through or underline); None is the default.
 */
namespace Esri.ArcGISRuntime.Symbology
{
    public enum SymbolTextDecoration
    {
        None,
        LineThrough,
        Underline,
    }
}
