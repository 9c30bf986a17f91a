namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Written from its callers: members and values as in CoreRotationType, which callers cast to and from this enum.
    /// </summary>
    public enum RotationType
    {
        Arithmetic = 0,
        Geographic = 1
    }
}
