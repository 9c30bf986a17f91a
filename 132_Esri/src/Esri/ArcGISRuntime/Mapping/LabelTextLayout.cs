namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Written from its callers: members and values as in CoreLabelTextLayout, which callers cast to and from this enum.
    /// </summary>
    public enum LabelTextLayout
    {
        Automatic = 0,
        Horizontal = 1,
        Perpendicular = 2,
        Straight = 3,
        FollowFeature = 4
    }
}
