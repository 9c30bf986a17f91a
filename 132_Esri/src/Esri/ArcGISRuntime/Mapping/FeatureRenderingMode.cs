namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Written from its callers: members and values as in CoreFeatureRenderingMode, which callers cast to and from this enum.
    /// </summary>
    public enum FeatureRenderingMode
    {
        Automatic = 0,
        Static = 1,
        Dynamic = 2
    }
}
