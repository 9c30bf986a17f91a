/*
 * Gives vertical text alignment; Bottom is the zero default and Baseline is three.
 */
namespace Esri.ArcGISRuntime.Symbology
{
    public enum VerticalTextAlignment
    {
        Bottom,
        Middle,
        Top,
        Baseline,
    }
}
