/*
 * Runs as a Quartz job that removes batch validation jobs from the scheduler once they are old
 * enough. Execute lists every job key in the scheduled and ad-hoc groups and loads each detail. It
 * passes each one to DoCleanup, which deserializes the BatchValidationJob and hands it to
 * DbCleanup to decide by status and age against the QuartzHelper thresholds. Problems worth
 * reporting are collected in a static list that is cleared at the start of each run. If any were
 * collected, the run ends by throwing them together as one JobExecutionException, after all
 * deletions have been made.
 */
using System;
using System.Collections.Generic;
using ESRI.ReviewerServer.Framework;
using ESRI.ReviewerServer.Framework.Container;
using ESRI.ReviewerServer.Framework.Engine.BatchValidation;
using ESRI.ReviewerServer.Framework.Utils;
using Quartz;

namespace ESRI.ReviewerServer.BatchValidation.Engine.QuartzImpl
{
    /// <summary>
    /// Job for cleaning up completed/failed batch validation jobs.
    /// </summary>
    public class CleanupQuartzJobImpl : IJob
    {
        /// <summary>
        /// All instances share this list. Execute clears it and DbCleanup appends to it, so its
        /// contents describe only the current run.
        /// </summary>
        private static IList<String> _cleanupErrorMessages = new List<String>();

        void IJob.Execute(IJobExecutionContext context)
        {
            _cleanupErrorMessages.Clear();

            try
            {
                var scheduler = context.Scheduler;
                // The logger comes from the scheduler context under the interface's type name.
                // When it reports AGS logging it is dropped, and this job then writes no log
                // entry.
                ILoggerModule loggerModule = context.Scheduler.Context[typeof(ILoggerModule).Name] as ILoggerModule;
                if (loggerModule != null && loggerModule.IsAGSLog())
                    loggerModule = null;

                var adhocJobKeys = scheduler.GetJobKeys(Quartz.Impl.Matchers.GroupMatcher<JobKey>.GroupEquals(Constants.QUARTZ_GROUPNAME_ADHOC));
                var scheduledJobKeys = scheduler.GetJobKeys(Quartz.Impl.Matchers.GroupMatcher<JobKey>.GroupEquals(Constants.QUARTZ_GROUPNAME_SCHEDULED));

                if (loggerModule != null)
                {
                    loggerModule.Log(ReviewerLogLevel.Info, "CleanupQuartzJobImpl running. Cleanuping {0} scheduled jobs and {1} ad-hoc jobs.",
                                     scheduledJobKeys.Count.ToString(), adhocJobKeys.Count.ToString());
                }

                // Scheduled jobs are checked first, with isAdhoc false. An exception from any
                // single job stops both loops and fails the whole run, so later jobs wait for the
                // next run.
                foreach (var item in scheduledJobKeys)
                {
                    var detail = scheduler.GetJobDetail(item);
                    DoCleanup(scheduler, detail);
                }

                foreach (var item in adhocJobKeys)
                {
                    var detail = scheduler.GetJobDetail(item);
                    DoCleanup(scheduler, detail, true);
                }

                // Collected messages, one per line, are raised only after both loops finish, so a
                // recorded problem never stops other jobs from being cleaned.
                if (_cleanupErrorMessages.Count > 0)
                {
                    string fullMessage = "";
                    foreach (string message in _cleanupErrorMessages)
                    {
                        fullMessage += message + Environment.NewLine;
                    }
                    throw new ArgumentException(fullMessage);
                }
            }
            catch (Exception ex)
            {
                // Passing false for refireImmediately tells Quartz not to re-run the job at once.
                // It runs again on its next trigger.
                throw new JobExecutionException(ex, false);
            }
            finally
            {
                // Runs after every outcome and forces a full, blocking collection of all
                // generations.
                GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
            }
        }

        /// <summary>
        /// Cleans up jobs that have a finish date that is older than the specified one.
        /// </summary>
        /// <param name="scheduler">The Scheduler instance.</param>
        /// <param name="jobDetail">The JobDetail instance.</param>
        /// <param name="isAdhoc"></param>
        /// <returns>True if jobDetail deleted, otherwise false.</returns>
        public bool DoCleanup(IScheduler scheduler, IJobDetail jobDetail, bool isAdhoc = false)
        {
            BatchValidationJob batchValidationJob = null;
            try
            {
                batchValidationJob = jobDetail.GetBatchValidationJob();
                if (batchValidationJob == null)
                {
                    throw new ArgumentException("BatchValidationJob could not be deserialized from database.");
                }
            }
            catch (ReviewerServerException)
            {
                scheduler.DeleteJob(jobDetail.Key);
                throw;
            }

            var batchValidationExecution = batchValidationJob.ExecutionDetails;
            return DbCleanup(scheduler, jobDetail, isAdhoc, batchValidationJob, batchValidationExecution);
        }

        /// <summary>
        /// Decides whether to delete by status and age. Every age test uses strict greater-than, so
        /// a job exactly at the limit stays. Returns the scheduler's DeleteJob result, or false
        /// when nothing was deleted.
        /// </summary>
        private static bool DbCleanup(IScheduler scheduler, IJobDetail jobDetail, bool isAdhoc,
                                      BatchValidationJob batchValidationJob, BatchValidationExecution batchValidationExecution)
        {
            var dateDiff = TimeSpan.Zero;
            var deleted = false;

            //Process when ExecutionDetails  == null --> null point exception.
            if (batchValidationExecution == null)
            {
                // Without execution details, ad-hoc jobs and unscheduled jobs are aged from their
                // creation time, while a scheduled job that still has a schedule is always kept.
                // Example: with a stale ad-hoc limit of 24 and a job created 30 hours ago, the job
                // is deleted and a message recorded.
                if (isAdhoc || batchValidationJob.Schedule == null)
                {
                    dateDiff = DateTime.UtcNow - batchValidationJob.CreationDateUtc;
                    if (QuartzHelper.CleanupStaleAdHocJobMaxAgeHours >= 0 && dateDiff > TimeSpan.FromHours(QuartzHelper.CleanupStaleAdHocJobMaxAgeHours))
                    {
                        deleted = scheduler.DeleteJob(jobDetail.Key);
                        _cleanupErrorMessages.Add(string.Format("{2}Job {0}-{1} had ExecutionDetails of null{3}. Job has been deleted.", jobDetail.Key.Name, jobDetail.Key.Group,
                            isAdhoc ? "AdHoc " : string.Empty, isAdhoc ? string.Empty : " and a null schedule"));
                        return deleted;
                    }
                }
                return false;
            }

            //Finished
            if (batchValidationJob.Status == BatchValidationStatus.FINISHED)
            {
                // A finished job without a finish time is always reported, which makes the run
                // fail. Only ad-hoc jobs may also be deleted: at once when they never started,
                // otherwise when the start is older than the ad-hoc limit.
                if (!batchValidationExecution.FinishTimeUtc.HasValue)
                {
                    if (isAdhoc)
                    {
                        if (!batchValidationExecution.StartTimeUtc.HasValue)
                        {
                            deleted = scheduler.DeleteJob(jobDetail.Key);
                        }
                        else
                        {
                            dateDiff = DateTime.UtcNow - batchValidationExecution.StartTimeUtc.Value;

                            if (dateDiff > TimeSpan.FromHours(QuartzHelper.CleanupAdHocJobMaxAgeHours))
                            {
                                deleted = scheduler.DeleteJob(jobDetail.Key);
                            }
                        }
                    }

                    string message = string.Format("Job {0}-{1} has a 'finished' status, but the finished time is missing.", jobDetail.Key.Name, jobDetail.Key.Group);
                    if (!String.IsNullOrEmpty(batchValidationExecution.Messages))
                    {
                        message += string.Format(" Job execution messages: {0}.", batchValidationExecution.Messages);
                    }
                    if (deleted)
                        message += " - Job has been deleted.";
                    _cleanupErrorMessages.Add(message);
                    return deleted;
                }

                // Age counts from the finish time. Example: with CleanupJobMaxAgeHours at 48, a
                // scheduled job finished 50 hours ago is deleted, while one finished 40 hours ago
                // is kept. A limit of 0 deletes any finished job at its next check.
                dateDiff = DateTime.UtcNow - batchValidationExecution.FinishTimeUtc.Value;
                if (isAdhoc)
                {
                    if (QuartzHelper.CleanupAdHocJobMaxAgeHours < 0)
                    {
                        return false; // Cleanup disabled.
                    }

                    if (dateDiff > TimeSpan.FromHours(QuartzHelper.CleanupAdHocJobMaxAgeHours))
                    {
                        return scheduler.DeleteJob(jobDetail.Key);
                    }
                    return false;
                }
                else
                {
                    if (QuartzHelper.CleanupJobMaxAgeHours < 0)
                    {
                        return false; // Cleanup disabled.
                    }

                    if (dateDiff > TimeSpan.FromHours(QuartzHelper.CleanupJobMaxAgeHours))
                    {
                        return scheduler.DeleteJob(jobDetail.Key);
                    }
                    return false;
                }
            }

            // Not finished, when did it start actually?
            dateDiff = DateTime.UtcNow - batchValidationJob.CreationDateUtc;
            // Unfinished jobs are aged from their creation time. Only ad-hoc jobs are removed
            // here, using the stale ad-hoc limit, and each removal is also reported. Unfinished
            // scheduled jobs are never deleted by this job.
            if (isAdhoc)
            {
                if (QuartzHelper.CleanupStaleAdHocJobMaxAgeHours < 0)
                {
                    return false; // Cleanup disabled.
                }

                if (dateDiff > TimeSpan.FromHours(QuartzHelper.CleanupStaleAdHocJobMaxAgeHours))
                {
                    deleted = scheduler.DeleteJob(jobDetail.Key);
                    _cleanupErrorMessages.Add(string.Format("Adhoc Job {0}-{1} has a '{2}' status, and was never executed. Job has been deleted.", jobDetail.Key.Name, jobDetail.Key.Group, batchValidationJob.Status));
                }
                return deleted;
            }

            // Not adhoc and not finished.
            return false;
        }
    }
}
