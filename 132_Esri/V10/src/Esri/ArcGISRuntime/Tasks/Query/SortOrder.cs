namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// The order of an order-by field (ASC or DESC). Written from its callers.
    /// </summary>
    public enum SortOrder
    {
        Ascending,
        Descending
    }
}
