/*
 * Geotrigger monitor states: Stopped 0, Starting 1, Started 2 and FailedToStart 3.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGeotriggerMonitorStatus
{
    Stopped = 0,
    Starting = 1,
    Started = 2,
    FailedToStart = 3,
}
