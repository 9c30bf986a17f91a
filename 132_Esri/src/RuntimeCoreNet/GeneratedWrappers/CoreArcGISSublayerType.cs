namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Written from its callers: members and values as in ArcGISSublayerType, which callers cast to and from this enum.
    /// </summary>
    internal enum CoreArcGISSublayerType
    {
        ArcGISMapImageSublayer = 0,
        ArcGISTiledSublayer = 1,
        SubtypeSublayer = 2
    }
}
