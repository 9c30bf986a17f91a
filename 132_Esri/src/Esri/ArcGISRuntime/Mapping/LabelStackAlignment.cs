namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Written from its callers: members and values as in CoreLabelStackAlignment, which callers cast to and from this enum.
    /// </summary>
    public enum LabelStackAlignment
    {
        Automatic = 0,
        Dynamic = 1,
        TextSymbol = 2
    }
}
