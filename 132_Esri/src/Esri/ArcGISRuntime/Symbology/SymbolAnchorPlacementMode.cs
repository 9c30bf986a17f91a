namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Written from its callers: members and values as in CoreSymbolAnchorPlacementMode, which callers cast to and from this enum.
    /// </summary>
    public enum SymbolAnchorPlacementMode
    {
        Relative = 0,
        Absolute = 1
    }
}
