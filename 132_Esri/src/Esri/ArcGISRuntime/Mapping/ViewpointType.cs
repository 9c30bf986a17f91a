namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Written from its callers: members and values as in CoreViewpointType, which callers cast to and from this enum.
    /// </summary>
    public enum ViewpointType
    {
        Unknown = -1,
        CenterAndScale = 0,
        BoundingGeometry = 1
    }
}
