namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Written from its callers: members and values as in CoreLabelOverrunStrategy, which callers cast to and from this enum.
    /// </summary>
    public enum LabelOverrunStrategy
    {
        Automatic = 0,
        None = 1,
        Allow = 2
    }
}
