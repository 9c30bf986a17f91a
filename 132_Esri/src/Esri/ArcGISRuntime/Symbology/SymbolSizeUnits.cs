namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Written from its callers: members and values as in CoreSymbolSizeUnits, which callers cast to and from this enum.
    /// </summary>
    public enum SymbolSizeUnits
    {
        DIPs = 0,
        Meters = 1
    }
}
