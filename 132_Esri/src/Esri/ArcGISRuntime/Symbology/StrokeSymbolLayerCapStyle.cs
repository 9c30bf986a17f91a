namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Written from its callers: members and values as in CoreStrokeSymbolLayerCapStyle, which callers cast to and from this enum.
    /// </summary>
    public enum StrokeSymbolLayerCapStyle
    {
        Butt = 0,
        Round = 1,
        Square = 2
    }
}
