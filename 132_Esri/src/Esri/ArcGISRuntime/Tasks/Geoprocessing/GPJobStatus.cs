/*
 * Lists job states from New (0) through Deleted (10), with Succeeded, Failed, TimedOut and
 * Cancelled among them.
 */
namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
    public enum GPJobStatus
    {
        New = 0,
        Submitted = 1,
        Waiting = 2,
        Executing = 3,
        Succeeded = 4,
        Failed = 5,
        TimedOut = 6,
        Cancelling = 7,
        Cancelled = 8,
        Deleting = 9,
        Deleted = 10
    }
}
