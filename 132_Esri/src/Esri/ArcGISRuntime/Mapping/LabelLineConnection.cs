namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Written from its callers: members and values as in CoreLabelLineConnection, which callers cast to and from this enum.
    /// </summary>
    public enum LabelLineConnection
    {
        Automatic = 0,
        MinimizeLabels = 1,
        None = 2,
        UnambiguousLabels = 3
    }
}
