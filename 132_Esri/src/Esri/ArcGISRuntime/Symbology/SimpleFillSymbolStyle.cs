namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Written from its callers: members and values as in CoreSimpleFillSymbolStyle, which callers cast to and from this enum.
    /// </summary>
    public enum SimpleFillSymbolStyle
    {
        BackwardDiagonal = 0,
        Cross = 1,
        DiagonalCross = 2,
        ForwardDiagonal = 3,
        Horizontal = 4,
        Null = 5,
        Solid = 6,
        Vertical = 7
    }
}
