namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Written from its callers: members and values as in CoreLabelGeometryStrategy, which callers cast to and from this enum.
    /// </summary>
    public enum LabelGeometryStrategy
    {
        Automatic = 0,
        UseGeometry = 1,
        UseClippedGeometry = 2
    }
}
