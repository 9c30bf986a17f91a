namespace Esri.ArcGISRuntime.Rasters
{
    /// <summary>
    /// Written from its callers: members and values as in CorePresetColorRampType, which callers cast to and from this enum.
    /// </summary>
    public enum PresetColorRampType
    {
        None = -1,
        Elevation = 0,
        DEMScreen = 1,
        DEMLight = 2
    }
}
