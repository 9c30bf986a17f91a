namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Written from its callers: members and values as in CoreFontStyle, which callers cast to and from this enum.
    /// </summary>
    public enum FontStyle
    {
        Italic = 0,
        Normal = 1,
        Oblique = 2
    }
}
