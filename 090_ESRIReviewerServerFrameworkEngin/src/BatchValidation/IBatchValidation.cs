using ESRI.ReviewerServer.Framework.Engine.Container;
using System;
using System.Collections.Generic;

namespace ESRI.ReviewerServer.Framework.Engine.BatchValidation
{
    /// <summary>
    /// Interface for the Reviewer service module that manages scheduled, adhoc, and external batch validation jobs.
    /// </summary>
    public interface IBatchValidationServiceModule : IScheduledBatchValidation, IAdhocBatchValidation, IServiceModule, IDisposable
    {      
        /// <summary>
        /// Cancels a job that is currently executing on the server.
        /// </summary>
        /// <param name="jobId">The GUID of the job to cancel</param>
        /// <returns>True if the job cancelled successfully, False if the job could not be cancelled or if the Id does not exist or is not currently executing</returns>
        bool CancelJobExecution(Guid jobId);

        /// <summary>
        /// Returns the for job with the given id. 
        /// </summary>
        /// <param name="jobId">The GUID of the job that to get info for</param>
        /// <returns>The info for the job. Throws exception if job does not exist</returns>
        BatchValidationJob GetJobInfo(Guid jobId);

        /// <summary>
        /// Returns the status of the job's execution on the server.
        /// The job may not have finished if the method returns too soon
        /// </summary>
        /// <param name="jobId">The GUID of the job for which to check the execution status</param>
        BatchValidationExecution GetExecutionStatus(Guid jobId);

        /// <summary>
        /// Property to get the AGS Secured token
        /// </summary>                
        string AGSSecuredToken { get; set; }

        /// <summary>
        /// Property to indicate if the batch-validation server is running from a unit test
        /// </summary>
        bool IsRunningFromUnitTest { get; set; }
    }

    /// <summary>
    /// The interface for scheduled batch validation functions 
    /// Can add, edit, and schedule jobs 
    /// Can review the scheduled jobs and pause, resume, or delete the job
    /// </summary>
    public interface IScheduledBatchValidation
    {
        /// <summary>
        /// Return the (identifiers) of the batch validation jobs that are currently scheduled and are not disabled
        /// </summary>
        IEnumerable<Guid> ScheduledJobIds { get; }

        /// <summary>
        /// Adds the given job to the scheduler. The returned result indicates if the job was scheduled successfully. A result of true does
        /// not mean that the job executed successfully, or at all
        /// </summary>
        /// <param name="batchValidationJob">A BatchValidationJob describing the job to schedule</param>
        /// <returns>True if the job is scheduled successfully, false if the scheduling failed</returns>
        bool ScheduleNewJob(BatchValidationJob batchValidationJob);

        /// <summary>
        /// This method edits the settings portion of a scheduled job
        /// The scheduled job status is not be changed by this method, which means a paused job will be resumed with new settings, and a
        /// disabled job cannot be edited 
        /// </summary>
        /// <param name="id">The GUID of the job to edit</param>
        /// <param name="batchValidationJob">A BatchValidationJob describing the new job definition</param>
        /// <returns>True if the job is edited successfully, false if the editing failed</returns>
        bool EditScheduledJob(Guid id, BatchValidationJob batchValidationJob);

        /// <summary>
        /// This method edits the settings portion of a scheduled job
        /// The scheduled job status is not be changed by this method, which means a paused job will be resumed with new settings, and a
        /// disabled job cannot be edited 
        /// </summary>
        /// <param name="id">The GUID of the job to edit</param>
        /// <param name="settings">The new settings for a job.</param>
        /// <returns>True if the job is edited successfully, false if the editing failed</returns>
        bool EditScheduledJobSettings(Guid id, BatchValidationSettings settings);

        /// <summary>
        /// Edit the schedule for a job. The job is updated to executing without regard for whether it was paused or not, and it cannot be
        /// edited if it is disabled.
        /// </summary>
        /// <param name="id">The GUID of the job to edit</param>
        /// <param name="schedule">A BatchValidationSchedule that defines the new definition for the schedule</param>
        /// <returns>True if the job is edited successfully, false if the editing failed</returns>
        bool EditScheduledJobSchedule(Guid id, BatchValidationSchedule schedule);

        /// <summary>
        /// Delete the job with the given id. Will throw an exception is the job is currently executing, so the job should be canceled first
        /// </summary>
        /// <param name="scheduledJobId">The GUID to the job to delete</param>
        /// <returns>True if the job is deleted, false if the deletion fails</returns>
        bool DeleteScheduledJob(Guid scheduledJobId);

        /// <summary>
        /// Pause the schedule for a job. The job will stop future execution, but will not be affected if it is currently executing
        /// </summary>
        /// <param name="scheduledJobId">The GUID of the job whose schedule to pause</param>
        void PauseJobSchedule(Guid scheduledJobId);

        /// <summary>
        /// Resume the schedule for a job. If the job was disabled, it will remain disabled and an exception will be thrown
        /// </summary>
        /// <param name="scheduledJobId">The GUID of the job whose schedule to resume</param>
        void ResumeJobSchedule(Guid scheduledJobId);
    }

    /// <summary>
    /// Interface for Unscheduled, Adhoc, or External Batch Validation Jobs that can be only executed once
    /// Also an interface for executing scheduled jobs on demand
    /// </summary>
    public interface IAdhocBatchValidation
    {
        /// <summary>
        /// Return the identifiers of the adhoc jobs that can be run and are not disabled
        /// </summary>
        IEnumerable<Guid> AdhocJobIds { get; }

        /// <summary>
        /// Runs or schedules a new job, depending on the execution type inside the BatchValidationJob object
        /// </summary>
        /// <param name="batchValidationJob">The job to be executed</param>
        /// <returns>True if the job was executed/scheduled successfully, false if the job could not be scheduled for execution</returns>
        bool ExecuteJob(BatchValidationJob batchValidationJob);

    }

    /// <summary>
    /// Enumeration of possible execution results
    /// </summary>
    public enum BatchValidationExecutionStatus
    {
        /// <summary>
        /// Job is executing
        /// </summary>
        Executing,
        /// <summary>
        /// Job completed successfully
        /// </summary>
        Completed,
        /// <summary>
        /// Job failed. Check the logs for more info
        /// </summary>
        Failed,
        /// <summary>
        /// The job was canceled
        /// </summary>
        Canceled,
        /// <summary>
        /// Job exceeded timeout limit and was canceled
        /// </summary>
        TimedOut,
        /// <summary>
        /// Job is waiting to be run (has been scheduled)
        /// </summary>
        Queued,
        /// <summary>
        /// Status could not be determined. Not used by core, but it could be used by external or unscheduled jobs
        /// </summary>
        Unknown,
        // Names the batch validation module uses.
        Cancelled = Canceled,
        Canceling = 7,
        Pending = Queued,
        Success = 8,
    }

    /// <summary>
    /// Enumeration values for the current status of a batch validation job
    /// </summary>
    public enum BatchValidationStatus
    {
        /// <summary>
        /// The job is scheduled, but not executing
        /// </summary>
        Scheduled,
        /// <summary>
        /// The job is currently executing
        /// </summary>
        Executing,
        /// <summary>
        /// The last run of the job has finished
        /// </summary>
        Finished,
        /// <summary>
        /// The job was disabled by the system and cannot be edited or resumed 
        /// </summary>
        Disabled,

        // Names the batch validation module uses.
        FINISHED = Finished,
        Ready = 4,
        Running = Executing,
        Completed = Finished,
        Failed = 5,
        Not_Scheduled = 6
    }
}
