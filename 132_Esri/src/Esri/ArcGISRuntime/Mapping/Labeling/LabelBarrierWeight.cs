namespace Esri.ArcGISRuntime.Mapping.Labeling
{
    /// <summary>
    /// How strongly labels avoid the features of a layer. Written from its callers; values as in CoreLabelBarrierWeight.
    /// </summary>
    public enum LabelBarrierWeight
    {
        None = 0,
        Low = 1,
        Medium = 2,
        High = 3,
    }
}
