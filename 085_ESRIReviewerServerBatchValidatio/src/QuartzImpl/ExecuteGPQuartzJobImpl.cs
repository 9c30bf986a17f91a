/*
 * Runs as a Quartz job that submits one batch validation job to a geoprocessing server and records
 * the outcome on that job. The Quartz entry point reads the logger, server URL, workspace
 * connection and optional authorization token from the scheduler context. It builds a
 * RestGPHelper, reads the BatchValidationJob from the job detail, and hands both to the public
 * Execute overload. That overload marks the job Running with a Pending execution record and stores
 * the returned GP job id. On failure it replaces the record with a failed one. The job goes back
 * to the job detail whether or not submission succeeds.
 */
using ESRI.ReviewerServer.Framework;
using ESRI.ReviewerServer.Framework.Container;
using ESRI.ReviewerServer.Framework.Engine.BatchValidation;
using System;
using Quartz;

namespace ESRI.ReviewerServer.BatchValidation.Engine.QuartzImpl
{
    /// <summary>
    /// Quartz keeps job data changes made during a run, and never runs two instances of the same
    /// job detail at once.
    /// </summary>
    [PersistJobDataAfterExecution]
    [DisallowConcurrentExecution]
    public class ExecuteGPQuartzJobImpl : IJob
    {
        private ILoggerModule _logger;

        /// <summary>
        /// This logger applies only when the public Execute overload is called directly; the Quartz
        /// entry point replaces it from the scheduler context.
        /// </summary>
        public ExecuteGPQuartzJobImpl(ILoggerModule loggerModule)
        {
            _logger = loggerModule;
        }

        /// <summary>
        /// Lets the job be created without arguments; the logger is then taken from the scheduler
        /// context in Execute.
        /// </summary>
        public ExecuteGPQuartzJobImpl() {}

        void IJob.Execute(IJobExecutionContext context)
        {
            // The key is the interface's type name, "ILoggerModule"; a missing entry or one of
            // another type yields null.
            _logger = context.Scheduler.Context[typeof(ILoggerModule).Name] as ILoggerModule;
            if (_logger == null || _logger.IsAGSLog())
                _logger = null; // No logging!

            // Both settings are required; a missing entry throws a JobExecutionException with
            // refire set to false, so Quartz does not rerun the job immediately.
            string gpServerUrl = context.Scheduler.Context["GPServiceURL"] as string;
            if (gpServerUrl == null)
                throw new JobExecutionException(new ArgumentException("GP Server URL is required to execute Batch Validation GP Services."), false);

            string reviewerWorkspaceConnection = context.Scheduler.Context["ReviewerWorkspace"] as string;
            if (reviewerWorkspaceConnection == null)
                throw new JobExecutionException(new ArgumentException("Reviewer Workspace is required to execute Batch Validation."), false);

            //get the GP Server message authorization token (there is nothing stored if AGS is unsecured or incorrectly configured)
            string gpMsgAuthorization = context.Scheduler.Context[Constants.AGSSECUREDTOKENKEY] as string;
            IGPHelper gpHelper = new RestGPHelper(gpServerUrl, reviewerWorkspaceConnection, gpMsgAuthorization);

            if (_logger != null)
            {
                String logText = "ExecuteGP QuartzJob started.";
                _logger.Log(ReviewerLogLevel.Verbose, logText);
            }
            // The job is read once and mutated in place by Execute, then handed back below.
            BatchValidationJob jobToExecute = context.JobDetail.GetBatchValidationJob(); 
            try
            {
                Execute(gpHelper, jobToExecute);
            }
            finally
            {
                // Runs even when submission throws, so the failure status set in Execute's catch
                // block reaches the job detail before the exception leaves this method.
                context.JobDetail.StoreBatchValidationJob(jobToExecute);
            }

            if (_logger != null)
            {
                String logText = "ExecuteGP QuartzJob finished.";
                _logger.Log(ReviewerLogLevel.Verbose, logText);
            }
        }
        
        /// <summary>
        /// Can be called outside Quartz with any IGPHelper. A null Settings throws before the job's
        /// status or execution details are touched.
        /// </summary>
        public void Execute(IGPHelper gpHelper, BatchValidationJob jobToExecute)
        {
            DateTime startTimeStamp = DateTime.UtcNow;

            BatchValidationSettings settings = jobToExecute.Settings;
            if (settings == null)
                throw new JobExecutionException(new ArgumentException("Can not execute a job without BatchValidationSettings information"), false);

            string gpJobId;

            try
            {
                //update the job status in Quartz:
                BatchValidationExecution be = new BatchValidationExecution()
                {
                    GPUrl = gpHelper.Url,
                    StartTimeUtc = startTimeStamp,
                    Status = BatchValidationExecutionStatus.Pending
                };

                // Status is set before submission, so if SubmitJob throws, the catch block below
                // overwrites both the record and the status.
                jobToExecute.ExecutionDetails = be;
                jobToExecute.Status = BatchValidationStatus.Running;

                //do the actual GP task submit:
                gpJobId = gpHelper.SubmitJob(settings);
                jobToExecute.ExecutionDetails.GPJobId = gpJobId;
            }
            catch (Exception exc)
            {
                string errMsg = "An unexpected error occurred while trying to submit a new job to the GeoProcessing Server: " + exc.Message;

                // The Pending record is discarded; the failure record gets a fresh start time, not
                // startTimeStamp.
                BatchValidationExecution be = new BatchValidationExecution()
                {
                    GPUrl = gpHelper.Url,
                    Status = BatchValidationExecutionStatus.Failed,
                    Messages = errMsg,
                    StartTimeUtc = DateTime.UtcNow,
                };
                jobToExecute.ExecutionDetails = be;
                // The type comparison ignores case, so "AdHoc" also matches; ad hoc jobs end as
                // Failed, every other type as Not_Scheduled, and both get a finish time.
                if ("adhoc".Equals(jobToExecute.Type, StringComparison.InvariantCultureIgnoreCase))
                {
                    jobToExecute.Status = BatchValidationStatus.Failed;
                    jobToExecute.ExecutionDetails.FinishTimeUtc = DateTime.UtcNow;
                }
                else
                {
                    jobToExecute.Status = BatchValidationStatus.Not_Scheduled;
                    jobToExecute.ExecutionDetails.FinishTimeUtc = DateTime.UtcNow;
                }

                if (_logger != null)
                {
                    _logger.Log(ReviewerLogLevel.Error, errMsg);
                    _logger.Log(ReviewerLogLevel.Verbose, "Exception details: " + exc.StackTrace);
                }
                // Rethrown wrapped, without immediate refire, after the job has been updated.
                throw new JobExecutionException(exc, false);
            }
            if (_logger != null)
            {
                _logger.Log(ReviewerLogLevel.Infomation, "Successfully submitted new job to GeoProcessing Server. GPServer Job ID = " + gpJobId);
            }
        }
    }
}
