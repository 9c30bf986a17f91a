namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Written from its callers: members and values as in CoreLabelStackBreakPosition, which callers cast to and from this enum.
    /// </summary>
    public enum LabelStackBreakPosition
    {
        Automatic = 0,
        After = 1,
        Before = 2
    }
}
