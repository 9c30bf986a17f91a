namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreServiceAreaPolygonCutoffGeometry to it: the same members and values.
    /// </summary>
    public enum ServiceAreaPolygonCutoffGeometry
    {
        Rings = 0,

        Disks = 1,
    }
}
