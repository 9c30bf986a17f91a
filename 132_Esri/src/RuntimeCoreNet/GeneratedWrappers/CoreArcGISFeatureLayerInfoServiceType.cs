namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Written from its callers: members and values as in ArcGISFeatureLayerInfoServiceType, which callers cast to and from this enum.
    /// </summary>
    internal enum CoreArcGISFeatureLayerInfoServiceType
    {
        Layer = 0,
        Table = 1,
        GroupLayer = 2,
        AnnotationLayer = 3,
        DimensionLayer = 4,
        Unknown = -1
    }
}
