// Written from its callers; members as the server library's web-service enum of this name has them.
namespace ESRI.ArcGIS.esriSystem
{
    public enum esriJobStatus
    {
        esriJobNew = 0,
        esriJobSubmitted = 1,
        esriJobWaiting = 2,
        esriJobExecuting = 3,
        esriJobSucceeded = 4,
        esriJobFailed = 5,
        esriJobTimedOut = 6,
        esriJobCancelling = 7,
        esriJobCancelled = 8,
        esriJobDeleting = 9,
        esriJobDeleted = 10,
    }
}
