namespace Esri.ArcGISRuntime.Reduction
{
    /// <summary>
    /// Written from its callers: only the members they use; values in the order written here.
    /// </summary>
    public enum AggregateStatisticType
    {
    }
}
