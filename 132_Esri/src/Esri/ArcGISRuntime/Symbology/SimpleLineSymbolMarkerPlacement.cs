namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Written from its callers: members and values as in CoreSimpleLineSymbolMarkerPlacement, which callers cast to and from this enum.
    /// </summary>
    public enum SimpleLineSymbolMarkerPlacement
    {
        Begin = 0,
        End = 1,
        BeginAndEnd = 2
    }
}
