namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Written from its callers: members and values as in CoreLabelStackStrategy, which callers cast to and from this enum.
    /// </summary>
    public enum LabelStackStrategy
    {
        Automatic = 0,
        None = 1,
        Allow = 2
    }
}
