/*
 * Polls geoprocessing status for every job in the scheduled and ad-hoc batch validation groups.
 * Execute takes the logger and token from the scheduler context, lists both groups' job keys, and
 * passes each job detail to DoMonitor. DoMonitor resolves the service URL and workspace, creates
 * or retargets the single IGPHelper, updates the job's data map through UpdateBatchValidationJob,
 * and re-adds the job to the scheduler. Any exception escaping Execute becomes a
 * JobExecutionException.
 */
using System;
using System.Linq;

using ESRI.ReviewerServer.Framework.Engine.BatchValidation;
using ESRI.ReviewerServer.Framework.Container;
using Quartz;
using Quartz.Impl.Matchers;
using Quartz.Collection;

namespace ESRI.ReviewerServer.BatchValidation.Engine.QuartzImpl
{
  /// <summary>
  /// Monitoring agent to update all the Reviewer Batch Validation execution Status from Job Service.
  /// </summary>
  public class MonitorQuartzJobImpl : IJob
  {
    /// <summary>
    /// Created on the first DoMonitor call with that job's URL, workspace and token. Later calls
    /// change only its Url, so the workspace and token from the first call stay for the life of
    /// this instance.
    /// </summary>
    IGPHelper _gpHelper;

    /// <summary>
    /// Default monitoring agent Constructor. 
    /// </summary>
    public MonitorQuartzJobImpl() 
    {
      _gpHelper = null;
    }

    /// <summary>
    /// Constructor to help with Unit testing with mock object of IGPHelper.
    /// </summary>
    /// <param name="gpHelper">mock object IGPHelper</param>
    public MonitorQuartzJobImpl(IGPHelper gpHelper)  
    {
      _gpHelper = gpHelper;
    }
    /// <see cref="IJob.Execute"/>
    void IJob.Execute(IJobExecutionContext context)
    {
      try
      {
        var scheduler = context.Scheduler;
        // An AGS logger is discarded, so nothing is logged in that case.
        var logger = scheduler.Context[typeof(ILoggerModule).Name] as ILoggerModule;
        if (logger != null)
          if (logger.IsAGSLog())
            logger = null;

        var token = scheduler.Context[Constants.AGSSECUREDTOKENKEY] as string;
        var adhocBatchValidationKeys = scheduler.GetJobKeys(GroupMatcher<JobKey>.GroupEquals("AdhocBatchValidationGroup"));
        var scheduledBatchValidationKeys = scheduler.GetJobKeys(GroupMatcher<JobKey>.GroupEquals("ScheduledBatchValidationGroup"));
        if (logger != null)
        {
          logger.Log(ReviewerLogLevel.Info, "MonitorQuartzJobImpl running. Monitoring {0} scheduled jobs and {1} ad-hoc jobs.", (scheduledBatchValidationKeys.Count).ToString(), (adhocBatchValidationKeys.Count).ToString());
        }

        foreach (JobKey jobKey in scheduledBatchValidationKeys)
        {
          // Get the job detail
          var jobDetail = scheduler.GetJobDetail(jobKey);
          // perform the monitoring of the batch validation job
          DoMonitor(scheduler, jobDetail, logger, false, token);
        }

        foreach (JobKey jobKey in adhocBatchValidationKeys)
        {
          // Get the job detail
          var jobDetail = scheduler.GetJobDetail(jobKey);
          // perform the monitoring of the batch validation job
          DoMonitor(scheduler, jobDetail, logger, true, token);
        }

      }
      catch (Exception e) 
      {
        // A false refire flag tells Quartz not to rerun this job immediately.
        throw new JobExecutionException(e, false);
      }
    }

    public void DoMonitor(IScheduler scheduler, IJobDetail jobDetail, ILoggerModule logger = null, bool isAdhoc = false, string token = null)
    {
      var job = jobDetail.GetBatchValidationJob();
      if (job == null)
        throw new ArgumentException("BatchValidationJob could not be deserialized from database.");

      var executionDetails = job.ExecutionDetails;
      if (executionDetails == null)
        return;

      var gpServiceUrl = executionDetails.GPUrl;
      // The URL stored on the execution takes precedence over the scheduler-wide "GPServiceURL"
      // entry.
      if (string.IsNullOrEmpty(gpServiceUrl))
        gpServiceUrl = scheduler.Context["GPServiceURL"] as string;
      if (string.IsNullOrEmpty(gpServiceUrl))
        throw new ArgumentException("GP Server URL is required to monitor Batch Validation GP Services.");

      var workspace = scheduler.Context["ReviewerWorkspace"] as string;
      if (string.IsNullOrEmpty(workspace))
        throw new ArgumentException("Reviewer Workspace is required to monitor Batch Validation GP Service");

      if (_gpHelper == null)
        _gpHelper = new RestGPHelper(gpServiceUrl, workspace, token);
      else
        _gpHelper.Url = gpServiceUrl;

      bool isModified = false;
      try
      {
        isModified = jobDetail.UpdateBatchValidationJob(_gpHelper, scheduler, isAdhoc);
      }
      catch (Exception ex)
      {
        if (logger != null)
          logger.Log(ReviewerLogLevel.Error, "batchValidationExecution errored in getting status for Job ID {1}.", ex, executionDetails.GPJobId);
        // A failed update is still treated as a change, so the job detail is written back.
        isModified = true;
      }
      if (isModified)
      {
        // Passing true replaces the stored job of the same key, persisting the updated JobDataMap
        // to the job store.
        scheduler.AddJob(jobDetail, true);
      }
    }
  }
}
