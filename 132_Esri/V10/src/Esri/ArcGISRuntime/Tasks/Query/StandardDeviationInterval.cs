namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// The width of a class of the standard deviation classification, in standard deviations. Written from its callers.
    /// </summary>
    public enum StandardDeviationInterval
    {
        One,
        OneHalf,
        OneThird,
        OneQuarter
    }
}
