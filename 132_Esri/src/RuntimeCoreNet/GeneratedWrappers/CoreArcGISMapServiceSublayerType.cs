namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Written from its callers: members and values as in ArcGISMapServiceSublayerType, which callers cast to and from this enum.
    /// </summary>
    internal enum CoreArcGISMapServiceSublayerType
    {
        FeatureLayer = 0,
        Table = 1,
        GroupLayer = 2,
        RasterLayer = 3,
        NetworkAnalysisLayer = 4
    }
}
