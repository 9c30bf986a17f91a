namespace Esri.ArcGISRuntime.Mapping.Labeling
{
    /// <summary>
    /// Written from its callers: members and values as in CoreLabelAngleRotationType, which callers cast to and from this enum.
    /// </summary>
    public enum LabelAngleRotationType
    {
        Automatic = 0,
        Arithmetic = 1,
        Geographic = 2
    }
}
