namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Written from its callers: members and values as in CoreSimpleMarkerSymbolStyle, which callers cast to and from this enum.
    /// </summary>
    public enum SimpleMarkerSymbolStyle
    {
        Circle = 0,
        Cross = 1,
        Diamond = 2,
        Square = 3,
        Triangle = 4,
        X = 5
    }
}
