namespace Esri.ArcGISRuntime.Navigation
{
    /// <summary>
    /// Written from its callers: members and values as in CoreReroutingStrategy, which callers cast to and from this enum.
    /// </summary>
    public enum ReroutingStrategy
    {
        ToNextWaypoint = 0,
        ToNextStop = 1,
        ResequenceStopsOnly = 2
    }
}
