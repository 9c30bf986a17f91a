/*
 * Gives the font style, Normal or Italic; Normal is the zero default.
 */
namespace Esri.ArcGISRuntime.Symbology
{
    public enum SymbolFontStyle
    {
        Normal,
        Italic,
    }
}
