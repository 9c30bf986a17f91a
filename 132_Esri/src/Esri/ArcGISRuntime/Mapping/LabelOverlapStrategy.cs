namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Written from its callers: members and values as in CoreLabelOverlapStrategy, which callers cast to and from this enum.
    /// </summary>
    public enum LabelOverlapStrategy
    {
        Automatic = 0,
        Allow = 1,
        Avoid = 2,
        Exclude = 3
    }
}
