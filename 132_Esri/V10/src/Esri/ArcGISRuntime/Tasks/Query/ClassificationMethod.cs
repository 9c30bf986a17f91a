namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// How a class-breaks renderer is generated (REST name "esriClassify" + name). Written from its callers.
    /// </summary>
    public enum ClassificationMethod
    {
        NaturalBreaks,
        EqualInterval,
        Quantile,
        StandardDeviation,
        GeometricalInterval
    }
}
