namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreTravelDirection to it: the same members and values.
    /// </summary>
    public enum TravelDirection
    {
        FromFacility = 0,

        ToFacility = 1,
    }
}
