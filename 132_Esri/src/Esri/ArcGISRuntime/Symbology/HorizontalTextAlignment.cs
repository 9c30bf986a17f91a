/*
 * Gives horizontal text alignment; Left is the zero default and Justify is three.
 */
namespace Esri.ArcGISRuntime.Symbology
{
    public enum HorizontalTextAlignment
    {
        Left,
        Center,
        Right,
        Justify,
    }
}
