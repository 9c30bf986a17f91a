namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Written from its callers: members and values as in CoreLabelLineOrientation, which callers cast to and from this enum.
    /// </summary>
    public enum LabelLineOrientation
    {
        Direction = 0,
        Screen = 1,
        Unconstrained = 2
    }
}
