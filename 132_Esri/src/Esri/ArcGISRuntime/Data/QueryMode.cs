/*
 * Lists the query modes Snapshot and OnDemand; Snapshot is the zero default.
 */
namespace Esri.ArcGISRuntime.Data
{
    public enum QueryMode
    {
        Snapshot,
        OnDemand
    }
}
