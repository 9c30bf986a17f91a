namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Written from its callers: members and values as in CoreSimpleLineSymbolMarkerStyle, which callers cast to and from this enum.
    /// </summary>
    public enum SimpleLineSymbolMarkerStyle
    {
        None = 0,
        Arrow = 1
    }
}
