namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Written from its callers: members and values as in CoreFeatureTilingMode, which callers cast to and from this enum.
    /// </summary>
    public enum FeatureTilingMode
    {
        EnabledWhenSupported = 0,
        Disabled = 1,
        EnabledWithFullResolutionWhenSupported = 2
    }
}
