namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Written from its callers: members and values as in CoreLabelTextOrientation, which callers cast to and from this enum.
    /// </summary>
    public enum LabelTextOrientation
    {
        Automatic = 0,
        Direction = 1,
        Screen = 2
    }
}
