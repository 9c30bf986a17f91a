namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// Written from its callers: only the members they use; values in the order written here.
    /// </summary>
    public enum DirectionsStyle
    {
        Desktop = 0,
        Campus = 1,
        Navigation = 2
    }
}
