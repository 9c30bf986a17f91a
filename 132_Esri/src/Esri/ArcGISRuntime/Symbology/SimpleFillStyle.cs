/*
 * Lists fill patterns with explicit numbers out of order; BackwardDiagonal is zero, so it, not
 * Solid, is the default.
 */
namespace Esri.ArcGISRuntime.Symbology
{
    public enum SimpleFillStyle
    {
        Solid = 6,

        Horizontal = 4,

        Vertical = 7,

        Cross = 1,

        DiagonalCross = 2,

        BackwardDiagonal = 0,

        ForwardDiagonal = 3,

        Null = 5
    }
}
