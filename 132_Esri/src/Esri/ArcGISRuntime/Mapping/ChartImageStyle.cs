namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Written from its callers: only the members they use; values in the order written here.
    /// </summary>
    public enum ChartImageStyle
    {
    }
}
