namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Written from its callers: members and values as in CoreStrokeSymbolLayerLineStyle3D, which callers cast to and from this enum.
    /// </summary>
    public enum StrokeSymbolLayerLineStyle3D
    {
        Tube = 0,
        Strip = 1
    }
}
