namespace ESRI.ArcGIS.Client.Tasks
{
  /// <summary>
  /// Values representing job status
  /// </summary>
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1028:EnumStorageShouldBeInt32", Justification = "Compatibility with 3rd part code.")]
  public enum esriJobStatus
  {
    /// <summary>
    /// Newly created job.
    /// </summary>
    esriJobNew,
    /// <summary>
    /// Job has been submitted for execution.
    /// </summary>
    esriJobSubmitted,
    /// <summary>
    /// Job is queued and is waiting to run.
    /// </summary>
    esriJobWaiting,
    /// <summary>
    /// Job is currently running.
    /// </summary>
    esriJobExecuting,
    /// <summary>
    /// Job successfully completed running.
    /// </summary>
    esriJobSucceeded,
    /// <summary>
    /// Job stopped executing with errors.
    /// </summary>
    esriJobFailed,
    /// <summary>
    /// Job stopped executing because the timeout was exceeded.
    /// </summary>
    esriJobTimedOut,
    /// <summary>
    /// Job is currently being cancelled.
    /// </summary>
    esriJobCancelling,
    /// <summary>
    /// Job has been cancelled.
    /// </summary>
    esriJobCancelled,
    /// <summary>
    /// Job is currently being deleted.
    /// </summary>
    esriJobDeleting,
    /// <summary>
    /// The job has been deleted.
    /// </summary>
    esriJobDeleted
  }
}
