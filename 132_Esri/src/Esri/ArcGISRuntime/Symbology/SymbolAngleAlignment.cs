namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Written from its callers: members and values as in CoreSymbolAngleAlignment, which callers cast to and from this enum.
    /// </summary>
    public enum SymbolAngleAlignment
    {
        Map = 0,
        Screen = 1
    }
}
