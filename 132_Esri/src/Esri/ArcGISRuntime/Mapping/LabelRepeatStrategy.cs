namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Written from its callers: members and values as in CoreLabelRepeatStrategy, which callers cast to and from this enum.
    /// </summary>
    public enum LabelRepeatStrategy
    {
        Automatic = 0,
        None = 1,
        Repeat = 2
    }
}
