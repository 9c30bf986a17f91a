namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Written from its callers: members and values as in CoreLabelRemoveDuplicatesStrategy, which callers cast to and from this enum.
    /// </summary>
    public enum LabelRemoveDuplicatesStrategy
    {
        Automatic = 0,
        All = 1,
        FeatureType = 2,
        LabelClass = 3,
        None = 4
    }
}
