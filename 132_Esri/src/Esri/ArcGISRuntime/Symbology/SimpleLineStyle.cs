/*
 * Lists line styles; Dash is zero and the default, while Solid is five.
 */
namespace Esri.ArcGISRuntime.Symbology
{
    public enum SimpleLineStyle
    {
        Solid = 5,

        Dash = 0,

        Dot = 3,

        DashDot = 1,

        DashDotDot = 2,

        Null = 4
    }
}
