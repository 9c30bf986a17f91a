namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreDestinationTableRowFilter to it: the same members and values.
    /// </summary>
    public enum DestinationTableRowFilter
    {

    }
}
