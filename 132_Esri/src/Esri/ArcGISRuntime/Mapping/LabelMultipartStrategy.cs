namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Written from its callers: members and values as in CoreLabelMultipartStrategy, which callers cast to and from this enum.
    /// </summary>
    public enum LabelMultipartStrategy
    {
        Automatic = 0,
        LabelLargest = 1,
        LabelPerFeature = 2,
        LabelPerPart = 3,
        LabelPerSegment = 4
    }
}
