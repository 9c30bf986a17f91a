namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Written from its callers: members and values as in CoreHorizontalAlignment, which callers cast to and from this enum.
    /// </summary>
    public enum HorizontalAlignment
    {
        Center = 0,
        Justify = 1,
        Left = 2,
        Right = 3
    }
}
