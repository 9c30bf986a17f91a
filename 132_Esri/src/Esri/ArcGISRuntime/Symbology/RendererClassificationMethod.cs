namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Written from its callers: members and values as in CoreRendererClassificationMethod, which callers cast to and from this enum.
    /// </summary>
    public enum RendererClassificationMethod
    {
        DefinedInterval = 0,
        EqualInterval = 1,
        GeometricalInterval = 2,
        NaturalBreaks = 3,
        Quantile = 4,
        StandardDeviation = 5,
        Manual = 6
    }
}
