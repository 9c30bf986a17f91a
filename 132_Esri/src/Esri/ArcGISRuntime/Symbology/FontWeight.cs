namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Written from its callers: members and values as in CoreFontWeight, which callers cast to and from this enum.
    /// </summary>
    public enum FontWeight
    {
        Bold = 0,
        Normal = 1
    }
}
