namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Written from its callers: members and values as in CoreFontDecoration, which callers cast to and from this enum.
    /// </summary>
    public enum FontDecoration
    {
        LineThrough = 0,
        None = 1,
        Underline = 2
    }
}
