namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Written from its callers: members and values as in CoreVerticalAlignment, which callers cast to and from this enum.
    /// </summary>
    public enum VerticalAlignment
    {
        Baseline = 0,
        Bottom = 1,
        Middle = 2,
        Top = 3
    }
}
