namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreServiceAreaOverlapGeometry to it: the same members and values.
    /// </summary>
    public enum ServiceAreaOverlapGeometry
    {
        Overlap = 0,

        Dissolve = 1,

        Split = 2,
    }
}
