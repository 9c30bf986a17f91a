/*
 * Gives the font weight, Normal or Bold; Normal is the zero default.
 */
namespace Esri.ArcGISRuntime.Symbology
{
    public enum SymbolFontWeight
    {
        Normal,
        Bold,
    }
}
