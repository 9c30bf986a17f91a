using System;
using ESRI.ReviewerServer.Framework.Engine.BatchValidation;

namespace ESRI.ReviewerServer.BatchValidation.Engine
{
  /// <summary>
  /// Client of the batch validation geoprocessing service: submits a batch job, reads its status
  /// and messages, cancels it and reads the batch run it wrote.
  /// </summary>
  public interface IGPHelper : IDisposable
  {
    /// <summary>URL of the geoprocessing task.</summary>
    string Url { get; set; }

    /// <summary>Submits the batch job; returns the geoprocessing job id.</summary>
    string SubmitJob(BatchValidationSettings settings);

    void CancelJob(string gpJobId);

    BatchValidationExecutionStatus GetExecutionStatus(string gpJobId);

    string GetJobMessages(string gpJobId);

    /// <summary>False when the service could not be asked.</summary>
    bool GetJobMessagesAndStatus(string gpJobId, out string messages, out BatchValidationExecutionStatus status);

    /// <summary>False when the job produced no batch run id.</summary>
    bool GetExecutionBatchRunId(string gpJobId, out string batchRunId, out DateTime? startTime, out DateTime? endTime);
  }
}
