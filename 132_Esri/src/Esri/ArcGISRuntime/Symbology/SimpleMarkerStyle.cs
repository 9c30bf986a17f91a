/*
 * Lists marker shapes, numbered in declared order from Circle, the zero default.
 */
namespace Esri.ArcGISRuntime.Symbology
{
    public enum SimpleMarkerStyle
    {
        Circle = 0,

        Cross = 1,

        Diamond = 2,

        Square = 3,

        X = 4,

        Triangle = 5
    }
}
