/*
 * Stores batch validation objects in a Quartz job's JobDataMap, builds UTC cron triggers from
 * schedules, and refreshes a running job's execution state from a geoprocessing helper. Each Store
 * method flattens an object to a dictionary and merges it into the map. Each Get method rebuilds
 * an object from a copy of the whole map. UpdateBatchValidationJob reads the job, polls the helper
 * for status, decides whether the job will run again from its triggers, and writes the job back to
 * the map in its finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ReviewerServer.Framework.Engine.BatchValidation;
using Quartz;
using Quartz.Impl.Triggers;

namespace ESRI.ReviewerServer.BatchValidation.Engine.QuartzImpl
{
  public static class Extension
  {
    public static BatchValidationSettings GetBatchValidationSettings(this IJobDetail jobDetail)
    {
      var batchValidationSettings = new BatchValidationSettings();
      batchValidationSettings.FromDictionary(jobDetail.ToDictionary());

      return batchValidationSettings;
    }

    /// <summary>
    /// Merging overwrites keys already in the map and leaves every other key in place, so several
    /// objects can share one map.
    /// </summary>
    public static void StoreBatchValidationJob(this IJobDetail jobDetail, BatchValidationJob batchValidationJob)
    {
      jobDetail.AddDictionary(batchValidationJob.ToDictionary());
    }

    public static void StoreBatchValidationExecution(this IJobDetail jobDetail, BatchValidationExecution batchValidationExecution)
    {
      jobDetail.AddDictionary(batchValidationExecution.ToDictionary());
    }

    public static void StoreBatchValidationSettings(this IJobDetail jobDetail, BatchValidationSettings batchValidationSettings)
    {
      jobDetail.AddDictionary(batchValidationSettings.ToDictionary());
    }

    public static void StoreBatchValidationSchedule(this IJobDetail jobDetail, BatchValidationSchedule batchValidationSchedule)
    {
      jobDetail.AddDictionary(batchValidationSchedule.ToDictionary());
    }

    public static BatchValidationJob GetBatchValidationJob(this IJobDetail jobDetail)
    {
      var batchValidationJob = new BatchValidationJob();
      batchValidationJob.FromDictionary(jobDetail.ToDictionary());
      return batchValidationJob;
    }

    public static ITrigger GetQuartzTrigger(this BatchValidationSchedule schedule, string triggerName, string triggerGroup)
    {
      // A missing schedule or cron string yields no trigger rather than an exception, so callers
      // must handle null.
      if (schedule == null)
        return null;

      if (schedule.CronString == null)
        return null;

      // create a Cron Trigger
      CronTriggerImpl trig = new CronTriggerImpl(triggerName, triggerGroup);

      // set it to run using Cron Expression
      CronExpression ce = new CronExpression(schedule.CronString);
      trig.CronExpression = ce;
      // The cron fields are read as UTC times.
      trig.TimeZone = TimeZoneInfo.Utc;

      try
      {
        // An ArgumentException from the setter is rethrown with the parameter name
        // BatchValidationSchedule, keeping the original as the inner exception.
        trig.EndTimeUtc = schedule.ExecutionsEndDate;
      }
      catch (ArgumentException aex)
      {
        throw new ArgumentException(aex.Message, "BatchValidationSchedule", aex);
      }

      //Max Number of execution, stop the schedule when it reached the limit.
      if (schedule.MaxNumberOfExecutions > 0)
      {
        //set up the end time
        try
        {
          // Counting starts from now, not from the trigger start. For example, with an hourly cron
          // at :00, a current time of 10:15 and a maximum of 3, the fires are 11:00, 12:00 and
          // 13:00, so the end time becomes 13:00:30. If this computation fails, the catch below
          // leaves the end time taken from the schedule.
          DateTimeOffset endTime = GetLastFireTimeAfterUtc(DateTimeOffset.UtcNow, ce, schedule.MaxNumberOfExecutions);

          // We only set the end time if it is not set OR when the end time set already after the computed max execution end time,
          // Other wise leave the end time as it.
          if (!trig.EndTimeUtc.HasValue || trig.EndTimeUtc.Value > endTime)
          {
            // Explicitly give a little loose with max number of executions
            // By doing this, we might miss in runing the last execution, if the time is under 30 seconds. But that's ok.
            trig.EndTimeUtc = endTime + TimeSpan.FromSeconds(30);
          }
        }
        catch { }
      }

      return trig;
    }

    private static DateTimeOffset GetLastFireTimeAfterUtc(DateTimeOffset afterTimeUtc, CronExpression cronExpression, int maxNumberOfExecutions)
    {
      // Each recursive call steps to the next fire after the previous one, and a count of 1
      // returns the first fire after afterTimeUtc. When the cron has no later fire, GetTimeAfter
      // gives null and .Value throws.
      var lastFireTime = cronExpression.GetTimeAfter(afterTimeUtc).Value;

      if (maxNumberOfExecutions > 1)
      {
        return GetLastFireTimeAfterUtc(lastFireTime, cronExpression, maxNumberOfExecutions - 1);
      }

      return lastFireTime;
    }

    public static Dictionary<string, object> ToDictionary(this IJobDetail jobDetail)
    {
      // Copies the map into a new dictionary, so later changes to the result do not touch the job.
      return jobDetail.JobDataMap.Keys.Cast<string>().ToDictionary(key => key, key => jobDetail.JobDataMap[key]);
    }

    public static void AddDictionary(this IJobDetail jobDetail, Dictionary<string, object> dictionary)
    {
      foreach (var kvp in dictionary)
        jobDetail.JobDataMap[kvp.Key] = kvp.Value;
    }

    /// <summary>
    /// Returns false without storing when a helper is null, when there are no execution details, or
    /// when the execution is neither running, queued nor canceling. A false result from
    /// GetJobMessagesAndStatus still runs the finally block and stores the job, but the method
    /// returns false.
    /// </summary>
    public static bool UpdateBatchValidationJob(this IJobDetail jobDetail, IGPHelper gpHelper, IScheduler scheduler, bool isAdhoc)
    {
      if (gpHelper == null || scheduler == null)
        return false;

      var job = jobDetail.GetBatchValidationJob();
      if (job == null)
        throw new ArgumentException("BatchValidationJob could not be deserialized from database.");

      var executionDetails = job.ExecutionDetails;
      if (executionDetails == null)
        return false;

      // A Canceling execution keeps being polled until the helper reports a terminal status.
      if (!executionDetails.IsExecutingOrQueued)
        if (executionDetails.Status != BatchValidationExecutionStatus.Canceling)
          return false;

      var isModified = false;
      try
      {
        string messages;
        BatchValidationExecutionStatus status;
        if (!gpHelper.GetJobMessagesAndStatus(executionDetails.GPJobId, out messages, out status))
          return false;

        executionDetails.Messages = messages;
        executionDetails.Status = status;

        // Once the execution is no longer running or queued, it gets a finish time, and the job
        // becomes Scheduled if any trigger will fire again, otherwise Completed.
        if (!executionDetails.IsExecutingOrQueued)
        {
          executionDetails.FinishTimeUtc = DateTime.UtcNow;
          job.Status = GetWillRunAgainStatus(jobDetail, isAdhoc, scheduler) ? BatchValidationStatus.Scheduled : BatchValidationStatus.Completed;

          string batchRunId;
          DateTime? startTime, endTime;
          if (gpHelper.GetExecutionBatchRunId(executionDetails.GPJobId, out batchRunId, out startTime, out endTime))
          {
            executionDetails.BatchRunId = batchRunId;
            job.AddBatchRunId(batchRunId);
          }
          else if ((executionDetails.Status == BatchValidationExecutionStatus.Success) || (executionDetails.Status == BatchValidationExecutionStatus.Canceling))
          {
            executionDetails.Status = BatchValidationExecutionStatus.Failed;
          }
        }
      }
      catch
      {
        // Any exception from the helper marks the execution as Failed and finished.
        executionDetails.Status = BatchValidationExecutionStatus.Failed;
        executionDetails.FinishTimeUtc = DateTime.UtcNow;
        job.Status = GetWillRunAgainStatus(jobDetail, isAdhoc, scheduler) ? BatchValidationStatus.Scheduled : BatchValidationStatus.Completed;
      }
      finally 
      {
        // The job is stored whether polling succeeded or threw.
        jobDetail.StoreBatchValidationJob(job);
        isModified = true;
      }
      return isModified;
    }

    private static bool GetWillRunAgainStatus(IJobDetail jobDetail, bool isAdhoc, IScheduler scheduler)
    {
      var willRunAgain = false;
      if (!isAdhoc)
      {
        // Ad-hoc jobs never run again. A scheduled job runs again if any of its triggers has no
        // final fire time or one later than now, so a trigger whose end has passed gives
        // Completed.
        var triggers = scheduler.GetTriggersOfJob(jobDetail.Key);
        if (triggers.Count() > 0)
          willRunAgain = triggers.Where(trigger => (trigger.FinalFireTimeUtc == null) || (trigger.FinalFireTimeUtc > DateTime.UtcNow)).Count() > 0;
      }
      return willRunAgain;
    }
  }
}
