namespace Esri.ArcGISRuntime.Mapping.Labeling
{
    /// <summary>
    /// Written from its callers: members and values as in CoreLabelStackSeparatorBreakPosition, which callers cast to and from this enum.
    /// </summary>
    public enum LabelStackSeparatorBreakPosition
    {
        Automatic = 0,
        After = 1,
        Before = 2
    }
}
