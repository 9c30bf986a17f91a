namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreServiceAreaPolygonDetail to it: the same members and values.
    /// </summary>
    public enum ServiceAreaPolygonDetail
    {
        Generalized = 0,

        Standard = 1,

        High = 2,
    }
}
