namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// The statistics a query can compute on a field (REST keywords: count, sum, min, max, avg, stddev, var). Written from its callers.
    /// </summary>
    public enum StatisticType
    {
        Count,
        Sum,
        Min,
        Max,
        Average,
        StandardDeviation,
        Variance
    }
}
