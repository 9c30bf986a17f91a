using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Diagnostics;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ReviewerServer.Framework;
using ESRI.ReviewerServer.Framework.Container;
using ESRI.ReviewerServer.Framework.Engine.BatchValidation;
using ESRI.ReviewerServer.BatchValidation.Engine.QuartzImpl;

using Common.Logging;
using Quartz;
using Quartz.Collection;
using Quartz.Impl;
using Quartz.Impl.Matchers;
using Quartz.Util;
using ESRI.ReviewerServer.Framework.Utils;

namespace ESRI.ReviewerServer.BatchValidation.Engine
{
  public class BatchValidationServiceModule : IBatchValidationServiceModule
  {
    #region Constructor

    /// <summary>
    /// Creates the service module with the given logger and configuration manager.
    /// </summary>
    /// <param name="loggerModule"></param>
    /// <param name="configurationManagerModule"></param>
    public BatchValidationServiceModule(ILoggerModule loggerModule, IConfigurationManagerModule configurationManagerModule)
    {
      _logger = loggerModule;
      _configManagerModule = configurationManagerModule;
    }

    //This constructor will be used in unit testing
    public BatchValidationServiceModule(IScheduler scheduler, ILoggerModule loggerModule, IConfigurationManagerModule configurationManagerModule)
    {
      _scheduler = scheduler;
      _logger = loggerModule;
      _configManagerModule = configurationManagerModule;
    }
    #endregion

    #region Configuration

    /// <summary>
    /// Configure the server module with user provided settings
    /// </summary>
    /// <param name="userConfiguration"></param>
    /// <param name="serverObjectName">The server object name.</param>
    /// <param name="serverObjectTypeName">The server object type name.</param>
    /// <param name="serverObjectFolderName">The server object folder name.</param>
    /// <param name="reviewerWorkspace">Required when running in unit testing so that the user configuration can still be validated against the existing reviewer workspace.</param>
    /// <exception cref="System.ArgumentNullException">If <paramref name="reviewerWorkspace"/> is null</exception>
    /// <exception cref="System.ArgumentException">If the configured reviewer workspace is missing, not supported or differs from <paramref name="reviewerWorkspace"/></exception>
    /// <exception cref="ESRI.ReviewerServer.Framework.ReviewerServerException">If a required key is missing from the user configuration or has an invalid value</exception>
    public void Configure(Dictionary<string, string> userConfiguration, string serverObjectName, string serverObjectTypeName, string serverObjectFolderName, IWorkspace reviewerWorkspace)
    {
      ReadUserConfiguration(userConfiguration);
      if (reviewerWorkspace == null)
      {
        throw new ArgumentNullException("reviewerWorkspace", ReviewerServerResources.AGSManager_NullReviewerWorkspace);
      }
      // The configured workspace must match the workspace actually passed in. For .sde, five
      // connection properties are compared. For .gdb, the folder paths are compared. Any other
      // extension is rejected.
      if (_configuration_reviewerWorkspace.EndsWith(".sde", StringComparison.CurrentCultureIgnoreCase))
      {
        if (!File.Exists(_configuration_reviewerWorkspace))
        {
          throw new ArgumentException(ReviewerServerResources.AGSManager_NullReviewerWorkspace, new FileNotFoundException(_configuration_reviewerWorkspace));
        }

        // Determine connection properties of workspace configured
        Type typeSdeFactory = Type.GetTypeFromProgID("esriDataSourcesGDB.SdeWorkspaceFactory");
        IWorkspaceFactory sdeFactory = Activator.CreateInstance(typeSdeFactory) as IWorkspaceFactory;
        IPropertySet propertiesSource = sdeFactory.ReadConnectionPropertiesFromFile(_configuration_reviewerWorkspace);

        // Determine connection properties of Reviewer workspace
        IPropertySet propertiesTarget = reviewerWorkspace.ConnectionProperties;

        // Perform comparison between workspace configured and Reviewer workspace
        if ((
          !CompareProperty("DATABASE", propertiesSource, propertiesTarget) ||
          !CompareProperty("SERVER", propertiesSource, propertiesTarget) ||
          !CompareProperty("INSTANCE", propertiesSource, propertiesTarget) ||
          !CompareProperty("USER", propertiesSource, propertiesTarget)) ||
          !CompareProperty("VERSION", propertiesSource, propertiesTarget))
        {
          throw new ArgumentException(ReviewerServerResources.AGSManager_DifferentReviewerWorkspaces);
        }
      }
      else if (_configuration_reviewerWorkspace.EndsWith(".gdb", StringComparison.CurrentCultureIgnoreCase))
      {
        if (!Directory.Exists(_configuration_reviewerWorkspace))
        {
          throw new ArgumentException(ReviewerServerResources.AGSManager_NullReviewerWorkspace, new FileNotFoundException(_configuration_reviewerWorkspace));
        }

        if (!reviewerWorkspace.PathName.Equals(_configuration_reviewerWorkspace, StringComparison.InvariantCultureIgnoreCase))
        {
          throw new ArgumentException(ReviewerServerResources.AGSManager_DifferentReviewerWorkspaces);
        }
      }
      else
      {
        throw new ArgumentException(ReviewerServerResources.AGSManager_NotSupportedReviewerWorkspace);
      }

      // The scheduler is created only after the user configuration has been read and the workspace
      // checks have passed.
      DoConfigure(serverObjectName, serverObjectFolderName);
    }


    /// <summary>
    /// Read User Configuration.
    /// </summary>
    /// <param name="configuration">the configuration dictionary.</param>
    /// <exception cref="System.ArgumentException">If <paramref name="configuration"/> is null or empty</exception>
    /// <exception cref="ESRI.ReviewerServer.Framework.ReviewerServerException">If gpServiceURL, reviewerWorkspace, dbConnectionString, deploymentType, dbType or rdbms keys are missing from configuration dictionary or hold invalid values</exception>
    public void ReadUserConfiguration(Dictionary<string, string> configuration)
    {
      if (configuration == null || configuration.Count == 0)
      {
        throw new ArgumentException(string.Format(ReviewerServerResources.InvalidSOEConfigurationError, Name));
      }

      if (!configuration.ContainsKey("gpServiceURL"))
      {
        throw new ReviewerServerException(-1,
              string.Format(ReviewerServerResources.ReadUserConfigurationError, "gpServiceURL", Name), null);
      }

      if (!configuration.ContainsKey("reviewerWorkspace"))
      {
        throw new ReviewerServerException(-1,
              string.Format(ReviewerServerResources.ReadUserConfigurationError, "reviewerWorkspace", Name), null);
      }

      if (!configuration.ContainsKey("dbConnectionString"))
      {
        throw new ReviewerServerException(-1,
              string.Format(ReviewerServerResources.ReadUserConfigurationError, "dbConnectionString", Name), null);
      }

      if (!configuration.ContainsKey("deploymentType"))
      {
        throw new ReviewerServerException(-1,
              string.Format(ReviewerServerResources.ReadUserConfigurationError, "deploymentType", Name), null);
      }

      if (!configuration.ContainsKey("dbType"))
      {
        throw new ReviewerServerException(-1,
              string.Format(ReviewerServerResources.ReadUserConfigurationError, "dbType", Name), null);
      }

      if (!configuration.ContainsKey("rdbms"))
      {
        throw new ReviewerServerException(-1,
              string.Format(ReviewerServerResources.ReadUserConfigurationError, "rdbms", Name), null);
      }

      // The key variable records which setting was being read, so the wrapped exception names the
      // entry that failed.
      var key = string.Empty;
      try
      {
        key = "gpServiceURL";
        _configuration_batchGPServiceUrl = configuration[key];
        if (string.IsNullOrEmpty(_configuration_batchGPServiceUrl))
        {
          throw new Exception(ReviewerServerResources.EmptyBVGpServiceUrl);
        }
        if (!Uri.IsWellFormedUriString(_configuration_batchGPServiceUrl, UriKind.Absolute))
        {
          throw new Exception(string.Format(ReviewerServerResources.InvalidBVGpServiceUrl, _configuration_batchGPServiceUrl));
        }
        Uri parsedUri;
        // The parse result is not used anywhere. The well-formed check above is the one that
        // decides whether the URL is accepted.
        Uri.TryCreate(_configuration_batchGPServiceUrl, UriKind.Absolute, out parsedUri);

        key = "reviewerWorkspace";
        _configuration_reviewerWorkspace = configuration[key];

        key = "dbConnectionString";
        _configuration_dbConnectionString = configuration[key];

        key = "deploymentType";
        _configuration_deploymentType = ConfigValueHandler.GetEnumFromConfiguration<DeploymentType>(configuration, key);

        key = "dbType";
        _configuration_dbType = ConfigValueHandler.GetEnumFromConfiguration<DBType>(configuration, key);

        key = "rdbms";
        // For an embedded database, the engine is always SQLite and the rdbms value is not parsed.
        // The key must still be present, though, because of the check above.
        _configuration_rdbms = _configuration_dbType == DBType.Embedded ? QuartzDatabaseEngine.SQLite : ConfigValueHandler.GetEnumFromConfiguration<QuartzDatabaseEngine>(configuration, key);
      }
      catch (Exception ex)
      {
        throw new ReviewerServerException(-1,
        string.Format(ReviewerServerResources.SOEConfigurationError, Name, key, ex.Message), null);
      }
    }
    #endregion

    #region Service Module Overrides
    /// <summary>
    /// Description for the Service Module
    /// </summary>
    public string Description
    {
      get { return "The BatchValidation Service Module"; }
    }

    /// <summary>
    /// Name for the Service Module
    /// </summary>
    public string Name
    {
      get { return "BatchValidation"; }
    }

    /// <summary>
    /// Dispose the Quartz.NET scheduler instance
    /// </summary>
    public void Dispose()
    {
      _logger.Log(ReviewerLogLevel.Debug, "Shutting down Quartz Scheduler...");
      // Shutdown(true) waits for running jobs to finish. This is called on a scheduler that is
      // null if Configure never ran with the first constructor.
      _scheduler.Shutdown(true);
      _logger.Log(ReviewerLogLevel.Debug, "Shutting down Quartz Scheduler...Done!");
    }
    #endregion

    #region Interface Methods

    #region IScheduledBatchValidation
    /// <summary>
    /// gets the Ids of all Batch Validation jobs scheduled.
    /// </summary>
    public IEnumerable<Guid> ScheduledJobIds
    {
      get 
      {
        // Job names in this group are GUID strings. A name that does not parse as a GUID makes new
        // Guid throw.
        var list = _scheduler.GetJobKeys(GroupMatcher<JobKey>.GroupEquals("ScheduledBatchValidationGroup"));
        return list == null
          ? null
          : list.Select(key => new Guid(key.Name)).ToList();
      }
    }

    /// <summary>
    /// Schedules a BV job
    /// </summary>
    /// <param name="batchValidationJob">the BV job to be scheduled</param>
    /// <returns>true if the job was queued</returns>
    /// <exception cref="ArgumentNullException">if <paramref name="batchValidationJob"/> is null</exception>
    /// <exception cref="ArgumentException">if <paramref name="batchValidationJob"/> is an invalid batch validation job</exception>
    public bool ScheduleNewJob(BatchValidationJob batchValidationJob)
    {
      if (batchValidationJob == null)
      {
        throw new ArgumentNullException("batchValidationJob");
      }

      if (!IsScheduledBatchValidationJobValid(batchValidationJob))
      {
        ThrowArgumentExceptionMessage(batchValidationJob);
      }

      IJobDetail job = JobBuilder.Create<ExecuteGPQuartzJobImpl>()
                                 .WithIdentity(batchValidationJob.Id.ToString(), "ScheduledBatchValidationGroup")
                                 .StoreDurably()
                                 .RequestRecovery()
                                 .Build();

      job.StoreBatchValidationJob(batchValidationJob);

      // The trigger gets a fresh GUID name, while the job key reuses the job's own Id. Scheduling
      // the same Id twice therefore fails on the job key.
      ITrigger trigger = batchValidationJob.Schedule.GetQuartzTrigger(Guid.NewGuid().ToString(), "ScheduledBatchValidationGroup");
      try
      {
        DateTimeOffset? nextTime = _scheduler.ScheduleJob(job, trigger);
        // The returned DateTimeOffset is converted to local time for the log message only.
        DateTimeOffset? nextTimeLocal = nextTime.Value.ToLocalTime();
        _logger.Log(ReviewerLogLevel.Info, $"New Job Scheduled to run on {nextTimeLocal:MM/d/yy - HH:mm:ss}");
        return true;
      }
      catch (Exception ex)
      {
        _logger.Log(ReviewerLogLevel.Error, "Error trying to schedule a new job.", ex);
        return false;
      }
    }
    
    /// <summary>
    /// Edits a Scheduled BV job
    /// </summary>
    /// <param name="id">the scheduled job id</param>
    /// <param name="batchValidationJob">the BV job containing the new information (any null value on the job will be ignored)</param>
    /// <returns>true if the job was modified</returns>
    /// <exception cref="ReviewerServerException">if <paramref name="id"/> is not scheduled</exception>
    public bool EditScheduledJob(Guid id, BatchValidationJob batchValidationJob)
    {
      if (!ScheduledJobExists(id))
      {
        ThrowJobNotFoundExceptionMessage(id);
      }

      IJobDetail job = null;

      // A null job leaves the stored job unchanged and still returns true, once the id has been
      // found.
      if (batchValidationJob == null)
      {
        return true;
      }

      try
      {
        job = GetScheduledJobDetail(id);
      }
      catch (Exception ex)
      {
        throw new ReviewerServerException(-1, string.Format(ReviewerServerResources.Job_NotFound, id.ToString()), ex);
      }

      if (job == null)
      {
        return false;
      }

      job.StoreBatchValidationJob(batchValidationJob);

      // The replace flag on AddJob overwrites the job data while keeping its existing triggers.
      _scheduler.AddJob(job, true);
      return true;
    }


    /// <summary>
    /// Edits the BatchValidationSettings of a Scheduled BV job
    /// </summary>
    /// <param name="id">the scheduled job id</param>
    /// <param name="batchValidationSettings">the BV job containing the new information (any null value on the job will be ignored)</param>
    /// <returns>true if the job was modified</returns>
    /// <exception cref="ReviewerServerException">if <paramref name="id"/> is not scheduled</exception>
    public bool EditScheduledJobSettings(Guid id, BatchValidationSettings batchValidationSettings)
    {
      if (!ScheduledJobExists(id))
      {
        ThrowJobNotFoundExceptionMessage(id);
      }

      IJobDetail job = null;

      if (batchValidationSettings == null)
      {
        return true;
      }

      try
      {
        job = GetScheduledJobDetail(id);
      }
      catch (Exception ex)
      {
        throw new ReviewerServerException(-1, string.Format(ReviewerServerResources.Job_NotFound, id.ToString()), ex);
      }

      if (job == null)
      {
        return false;
      }

      job.StoreBatchValidationSettings(batchValidationSettings);

      _scheduler.AddJob(job, true);
      return true;
    }


    /// <summary>
    /// Edits the BatchValidationSchedule of a Scheduled BV job
    /// </summary>
    /// <param name="id">the scheduled job id</param>
    /// <param name="batchValidationSchedule">the BV job containing the new information (any null value on the job will be ignored)</param>
    /// <returns>true if the job was modified</returns>
    public bool EditScheduledJobSchedule(Guid id, BatchValidationSchedule batchValidationSchedule)
    {
      if (!ScheduledJobExists(id))
      {
        ThrowJobNotFoundExceptionMessage(id);
      }

      IJobDetail job = null;

      // A null schedule counts as a successful no-op. A schedule that fails validation returns
      // false or throws.
      if (batchValidationSchedule == null)
      {
        return true;
      }

      if (!IsBatchValidationScheduleValid(batchValidationSchedule))
      {
        return false;
      }

      try
      {
        job = GetScheduledJobDetail(id);
      }
      catch (Exception ex)
      {
        throw new ReviewerServerException(-1, string.Format(ReviewerServerResources.Job_NotFound, id.ToString()), ex);
      }

      if (job == null)
      {
        return false;
      }

      return ReScheduleJob(job, batchValidationSchedule);
    }


    /// <summary>
    /// Deletes a scheduled BV job
    /// </summary>
    /// <param name="scheduledJobId">the scheduled job id to be deleted</param>
    /// <returns>true if the job was deleted</returns>
    /// <exception cref="ReviewerServerException">if <paramref name="scheduledJobId"/> is not scheduled</exception>
    /// <exception cref="ReviewerServerException">if <paramref name="scheduledJobId"/> cannot be deleted</exception>
    public bool DeleteScheduledJob(Guid scheduledJobId)
    {
      if (!ScheduledJobExists(scheduledJobId))
      {
        ThrowJobNotFoundExceptionMessage(scheduledJobId);
      }

      try
      {
        var key = new JobKey(scheduledJobId.ToString(), "ScheduledBatchValidationGroup");
        return _scheduler.DeleteJob(key);
      }
      catch (Exception ex)
      {
        throw new ReviewerServerException(-1, string.Format(ReviewerServerResources.JobNotDeleted, scheduledJobId.ToString()), ex);
      }
    }

    /// <summary>
    /// Disables the schedule trigger of a scheduled BV job 
    /// </summary>
    /// <param name="scheduledJobId">the scheduled job id to be disabled</param>
    /// <exception cref="ReviewerServerException">if <paramref name="scheduledJobId"/> is not scheduled</exception>
    /// <exception cref="ReviewerServerException">if <paramref name="scheduledJobId"/> cannot be disabled</exception>
    public void PauseJobSchedule(Guid scheduledJobId)
    {
      if (!ScheduledJobExists(scheduledJobId))
      {
        ThrowJobNotFoundExceptionMessage(scheduledJobId);
      }

      try
      {
        var key = new JobKey(scheduledJobId.ToString(), "ScheduledBatchValidationGroup");
        _scheduler.PauseJob(key);
      }
      catch (Exception ex)
      {
        throw new ReviewerServerException(-1, string.Format(ReviewerServerResources.JobNotDisabled, scheduledJobId.ToString()), ex);
      }
    }

    /// <summary>
    /// resumes the schedule trigger of a scheduled BV job 
    /// </summary>
    /// <param name="scheduledJobId">the scheduled job id to be enabled</param>
    /// <exception cref="ReviewerServerException">if <paramref name="scheduledJobId"/> is not scheduled</exception>
    /// <exception cref="ReviewerServerException">if <paramref name="scheduledJobId"/> cannot be enabled</exception>
    public void ResumeJobSchedule(Guid scheduledJobId)
    {
      if (!ScheduledJobExists(scheduledJobId))
      {
        ThrowJobNotFoundExceptionMessage(scheduledJobId);
      }

      try
      {
        var key = new JobKey(scheduledJobId.ToString(), "ScheduledBatchValidationGroup");
        _scheduler.ResumeJob(key);
      }
      catch (Exception ex)
      {
        throw new ReviewerServerException(-1, string.Format(ReviewerServerResources.JobNotEnabled, scheduledJobId.ToString()), ex);
      }
    }

    #endregion

    #region IAdhocBatchValidation
    /// <summary>
    /// gets the Ids of all Batch Validation jobs currently queued for execution.
    /// </summary>
    public IEnumerable<Guid> AdhocJobIds
    {
      get
      {
        var list = _scheduler.GetJobKeys(GroupMatcher<JobKey>.GroupEquals("AdhocBatchValidationGroup"));
        return list == null
          ? null
          : list.Select(key => new Guid(key.Name)).ToList();
      }
    }

    /// <summary>
    /// Queue a BV job for execution.
    /// </summary>
    /// <param name="batchValidationJob">the job to be queued.</param>
    /// <returns>true if the job was queued.</returns>
    /// <exception cref="ArgumentNullException">if <paramref name="batchValidationJob"/> is null</exception>
    /// <exception cref="ArgumentException">if <paramref name="batchValidationJob"/> is an invalid batch validation job</exception>
    public bool ExecuteJob(BatchValidationJob batchValidationJob)
    {
      if (batchValidationJob == null)
      {
        throw new ArgumentNullException("batchValidationSettings");
      }

      if (!IsAdhocBatchValidationJobValid(batchValidationJob))
      {
        ThrowArgumentExceptionMessage(batchValidationJob);
      }

      IJobDetail job = JobBuilder.Create<ExecuteGPQuartzJobImpl>()
                                 .WithIdentity(batchValidationJob.Id.ToString(), "AdhocBatchValidationGroup")
                                 .StoreDurably()
                                 .RequestRecovery(false)
                                 .Build();

      // The status is set to Executing before the job is stored, so the stored job already reports
      // Executing before the trigger fires.
      batchValidationJob.Status = BatchValidationStatus.Executing;
      job.StoreBatchValidationJob(batchValidationJob);

      ITrigger trigger = TriggerBuilder.Create()
                                       .WithIdentity(Guid.NewGuid().ToString(), job.Key.Group)
                                       .StartAt(DateTimeOffset.UtcNow)
                                       .Build();
      try
      {
        _scheduler.ScheduleJob(job, trigger);
        _logger.Log(ReviewerLogLevel.Info, "New ad-hoc execution successfully setup.");
        return true;
      }
      catch (Exception ex)
      {
        _logger.Log(ReviewerLogLevel.Error, "Error trying to schedule a new job.", ex);
        return false;
      }
    }

    /// <summary>
    /// Cancels the execution of a given BV job
    /// </summary>
    /// <param name="jobId">the BV job id of the job to be canceled</param>
    /// <returns>true if the job was canceled</returns>
    /// <exception cref="ReviewerServerException">if <paramref name="jobId"/> is not queued</exception>
    /// <exception cref="ReviewerServerException">if <paramref name="jobId"/> cannot be canceled</exception>
    public bool CancelJobExecution(Guid jobId)
    {
      if (!ScheduledJobExists(jobId) && !AdhocJobExists(jobId))
      {
        ThrowJobNotFoundExceptionMessage(jobId);
      }

      var job = GetJobDetail(jobId);
      var bvJob = job.GetBatchValidationJob();

      // Cancellation is allowed only while the job is marked Executing and its execution details
      // say it is executing or queued. Any other state throws.
      if (bvJob.Status != BatchValidationStatus.Executing ||
          bvJob.ExecutionDetails == null ||
          !bvJob.ExecutionDetails.IsExecutingOrQueued)
      {
        throw new ReviewerServerException(-1,
                                          string.Format(ReviewerServerResources.JobNotCanceled, jobId), null);
      }

      var gpJobId = bvJob.ExecutionDetails.GPJobId;

      // The GP URL stored with the execution takes precedence over the configured service URL held
      // in the scheduler context.
      using (IGPHelper gpHelper = new RestGPHelper(bvJob.ExecutionDetails.GPUrl ??
                                                   (string)_scheduler.Context["GPServiceURL"],
                                                   _configuration_reviewerWorkspace,
                                                   AGSSecuredToken))
      {
        var message = gpHelper.GetJobMessages(gpJobId);
        if (!string.IsNullOrEmpty(message))
        {
          bvJob.ExecutionDetails.Messages = message;
        }

        gpHelper.CancelJob(gpJobId);
        // If the remote status does not read Cancelled right after the cancel request, the method
        // returns false and the job's stored state is left unchanged.
        if (gpHelper.GetExecutionStatus(gpJobId) == BatchValidationExecutionStatus.Cancelled)
        {
          bvJob.ExecutionDetails.Status = BatchValidationExecutionStatus.Cancelled;
          bvJob.ExecutionDetails.FinishTimeUtc = DateTime.UtcNow;
        }
        else
        {
          return false;
        }
      }

      if ("adhoc".Equals(bvJob.Type))
      {
        bvJob.Status = BatchValidationStatus.Ready;
      }
      else
      {
        // A scheduled job returns to Ready only when its end date is still in the future. The
        // comparison uses local DateTime.Now. A job with no end date, or one whose end date has
        // passed, becomes Completed.
        if (bvJob.Schedule.ExecutionsEndDate.HasValue)
        {
          if (bvJob.Schedule.ExecutionsEndDate.Value > DateTime.Now)
          {
            bvJob.Status = BatchValidationStatus.Ready;
          }
          else
          {
            bvJob.Status = BatchValidationStatus.Completed;
          }
        }
        else
        {
          bvJob.Status = BatchValidationStatus.Completed;
        }
      }

      job.StoreBatchValidationJob(bvJob);
      // The replace flag on AddJob overwrites the stored job with the updated one.
      _scheduler.AddJob(job, true);
      return true;
    }
    #endregion

    #region IBVAdministration
    /// <summary>
    /// Gets a BV job info 
    /// </summary>
    /// <param name="jobId">the job ID</param>
    /// <returns>the BV job</returns>
    /// <exception cref="ReviewerServerException">if the job is not found</exception>
    public BatchValidationJob GetJobInfo(Guid jobId)
    {
      if (!ScheduledJobExists(jobId) && !AdhocJobExists(jobId))
      {
        ThrowJobNotFoundExceptionMessage(jobId);
      }

      IJobDetail job = GetJobDetail(jobId);
      if (job != null)
      {
        BatchValidationJob batchValidationJob = job.GetBatchValidationJob();
        foreach (ITrigger trigger in _scheduler.GetTriggersOfJob(job.Key))
        {
          // Any paused trigger reports the job as Disabled. The status on the stored job itself is
          // not changed.
          if (_scheduler.GetTriggerState(trigger.Key) == TriggerState.Paused)
          {
            batchValidationJob.Status = BatchValidationStatus.Disabled;
          }
        }
        return batchValidationJob;
      }
      return null;
    }

    /// <summary>
    /// Gets the execution status for a given BV job.
    /// </summary>
    /// <param name="jobId">the BV job id</param>
    /// <returns>the executions status object</returns>
    /// <exception cref="ReviewerServerException">if jobId is not scheduled</exception>
    /// <exception cref="ArgumentException">if gpUrl was not provided and <see cref="GPServiceURL"/> is null or empty</exception>
    /// <exception cref="ArgumentException">if <see cref="ReviewerWorkspace"/> is null or empty</exception>
    public BatchValidationExecution GetExecutionStatus(Guid jobId)
    {
      if (!ScheduledJobExists(jobId) && !AdhocJobExists(jobId))
      {
        ThrowJobNotFoundExceptionMessage(jobId);
      }

      var job = GetJobDetail(jobId);
      if (job == null)
      {
        return null;
      }

      BatchValidationJob bvJob = job.GetBatchValidationJob();
      return bvJob != null ? bvJob.ExecutionDetails : null;
    }


    #endregion

    #endregion
    #region reserved internal

    public string AGSSecuredToken
    {
      get
      {
        // Before DoConfigure has created the scheduler, reading the token yields null and setting
        // it is ignored.
        if (_scheduler == null)
        {
          return null;
        }

        return _scheduler.Context[Constants.AGSSECUREDTOKENKEY] as string;
      }
      set
      {
        if (_scheduler != null)
        {
          _scheduler.Context[Constants.AGSSECUREDTOKENKEY] = value;
        }
      }
    }

    internal string GPServiceURL
    {
      get { return _configuration_batchGPServiceUrl; }
    }

    internal string ReviewerWorkspace
    {
      get { return _configuration_reviewerWorkspace; }
    }

    internal DeploymentType DeploymentType
    {
      get { return _configuration_deploymentType; }
    }

    internal string DBConnectionString
    {
      get { return _configuration_dbConnectionString; }
    }

    internal DBType DBType
    {
      get { return _configuration_dbType; }
    }

    internal QuartzDatabaseEngine? RDBMS
    {
      get
      {
        return _configuration_rdbms;
      }
    }

    internal IScheduler WrappedQuartzScheduler
    {
      get
      {
        return _scheduler;
      }
    }

    internal string SQLiteDBFullPath
    {
      get
      {
        return _sqLiteDBFullPath;
      }
    }

    public bool IsRunningFromUnitTest
    {
      get
      {
        return _isRunningFromUnitTest;
      }
      set
      {
        _isRunningFromUnitTest = value;
      }
    }


    #endregion
    #region private methods

    /// <summary>
    /// Configure
    /// </summary>
    /// <param name="userConfiguration"></param>
    /// <param name="serverObjectName">The server object name.</param>
    /// <param name="serverObjectTypeName">The server object type name.</param>
    /// <param name="serverObjectFolderName">The server object folder name.</param>
    /// <param name="reviewerWorkspace">Required because of unit tests.</param>
    internal void Configure(Dictionary<string, string> userConfiguration, string serverObjectName, string serverObjectTypeName, string serverObjectFolderName, string reviewerWorkspace)
    {
      ReadUserConfiguration(userConfiguration);
      DoConfigure(serverObjectName, serverObjectFolderName);
    }

    /// <summary>
    /// Compares a connection property of two property sets. A VERSION property that is only set on one side is considered equal.
    /// </summary>
    private static bool CompareProperty(string propertyName, IPropertySet compareSource, IPropertySet compareTarget)
    {
      string sourceValue = null;
      try
      {
        // A property that cannot be read, or that is not a string, is treated as null and compared
        // as empty.
        sourceValue = (string)compareSource.GetProperty(propertyName);
      }
      catch
      {
      }

      string targetValue = null;
      try
      {
        targetValue = (string)compareTarget.GetProperty(propertyName);
      }
      catch
      {
      }

      bool sourceEmpty = string.IsNullOrEmpty(sourceValue);
      bool targetEmpty = string.IsNullOrEmpty(targetValue);
      if (sourceEmpty && targetEmpty)
      {
        return true;
      }

      if (sourceEmpty || targetEmpty)
      {
        // When only one side has a value, the sets count as equal only for VERSION. For example, a
        // file that sets VERSION compared against a workspace with no VERSION still matches, but a
        // missing SERVER on one side does not.
        return propertyName.CompareTo("VERSION") == 0;
      }

      // Values are compared without regard to case, so a SERVER of "GisHost" matches "gishost".
      return sourceValue.Equals(targetValue, StringComparison.InvariantCultureIgnoreCase);
    }

    private void DoConfigure(string serverObjectName, string serverObjectFolderName)
    {
      // The resolver matches a requested assembly to one already loaded by its short name only,
      // ignoring version, culture and key. It is added again on every configure call.
      AppDomain.CurrentDomain.AssemblyResolve += (sender, args) =>
      {
        var shortAssemblyName = args.Name.Split(',')[0];
        return AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(assembly => shortAssemblyName == assembly.FullName.Split(',')[0]);
      };

      int threadCount;
      ConfigurationHelper.ReadQuartzThreadCount(_configManagerModule, out threadCount);

      string fileName;
      if (ConfigurationHelper.ReadQuartzLoggingConfig(_configManagerModule, out fileName))
      {
        LogManager.Adapter = new FileLoggerFactoryAdapter(new NameValueCollection() { { "fileName", fileName } });
      }

      ConfigurationHelper.ReadCleanupJobConfig(_configManagerModule);

      if (_configuration_dbType == DBType.Embedded)
      {
        // The instance name is prefixed with the folder when one is given. Names longer than 250
        // characters keep only their last 250 characters, so two long names with the same ending
        // will collide.
        var instanceName = string.IsNullOrEmpty(serverObjectFolderName) ? serverObjectName : serverObjectFolderName + "-" + serverObjectName;
        if (instanceName.Length > 250)
        {
          instanceName = instanceName.Substring(instanceName.Length - 250);
        }

        string sDatabaseDirectory, myDocument;
        ConfigurationHelper.ReadSqliteConfig(_configManagerModule, out sDatabaseDirectory, out myDocument);

        _scheduler = QuartzHelper.GetSqLiteSchedulerInstance(sDatabaseDirectory, instanceName, myDocument, threadCount, out _sqLiteDBFullPath, ThreadPriorityLevel.Normal);
      }
      else
      {
        var rdbms = _configuration_rdbms;
        switch (rdbms)
        {
          case QuartzDatabaseEngine.Oracle:
            _scheduler = QuartzHelper.GetOracleSchedulerInstance(_configuration_dbConnectionString, threadCount, ThreadPriorityLevel.Normal);
            break;

          case QuartzDatabaseEngine.SQLServer:
            // A SQL Server job store that fails the schema check stops configuration before any
            // scheduler is created.
            if (!QuartzHelper.CheckSQLSchedulerDatabase(_configuration_dbConnectionString))
            {
              throw new ReviewerServerException(-1, ReviewerServerResources.SchedulerDatabaseNotUpdated, null);
            }
            _scheduler = QuartzHelper.GetSqlServerSchedulerInstance(_configuration_dbConnectionString, threadCount, ThreadPriorityLevel.Normal);
            break;

          case QuartzDatabaseEngine.PostgreSQL:
            string postgreSQLversion;
            ConfigurationHelper.ReadPostgreSQLConfig(_configManagerModule, out postgreSQLversion);
            _scheduler = QuartzHelper.GetPostgreSQLSchedulerInstance(_configuration_dbConnectionString, postgreSQLversion, threadCount, ThreadPriorityLevel.Normal);
            break;

          default:
            throw new ArgumentOutOfRangeException("rdbms");
        }
      }

      // Jobs that run on the scheduler read the logger, the GP URL and the workspace from its
      // context under these keys. GetAdhocJobDetail and CancelJobExecution also read the last two
      // from here.
      _scheduler.Context[typeof(ILoggerModule).Name] = _logger;
      _scheduler.Context["GPServiceURL"] = _configuration_batchGPServiceUrl;
      _scheduler.Context["ReviewerWorkspace"] = _configuration_reviewerWorkspace;

      try
      {
        // The default DeploymentType value means the scheduler is created but never started.
        if (_configuration_deploymentType != default(DeploymentType))
        {
          if (_logger != null)
          {
            _logger.Log(ReviewerLogLevel.Debug, "About to start Quartz Scheduler.");
          }

          _scheduler.Start();
          if (_scheduler.IsStarted)
          {
            // See if the DB was upgraded correctly by running a simple query
            try
            {
              // This simple query surfaces an outdated or unreachable job-store schema at startup
              // rather than on the first user call.
              _scheduler.GetJobKeys(GroupMatcher<JobKey>.GroupEquals("ScheduledBatchValidationGroup"));
            }
            catch (Exception e)
            {
              // We can see if the SCHED_NAME column exists if the table was not created with SCHED_NAME as the primary key
              if (e.InnerException.GetType().ToString().ToLower() == "oracle.dataaccess.client.oracleexception" &&
                  e.InnerException.Message.ToLower().IndexOf("sched_name") > 0)
              {
                throw new ReviewerServerException(-1, ReviewerServerResources.SchedulerDatabaseNotUpdated, null);
              }
              throw new ReviewerServerException(-1, string.Format("Unable to connect to the Quartz scheduler database [{0}]", e.Message), null);
            }

            if (_logger != null)
            {
              _logger.Log(ReviewerLogLevel.Debug, "Scheduler started");
            }

            // The monitoring and cleanup jobs are added only when the scheduler has actually
            // started.
            QuartzHelper.AddMonitoringJob(_scheduler);
            QuartzHelper.AddDbCleanupJob(_scheduler);
          }
          else if (_logger != null)
          {
            _logger.Log(ReviewerLogLevel.Debug, "Scheduler not started");
          }

          if (_logger != null)
          {
            _logger.Log(ReviewerLogLevel.Debug, "Successfully started Quartz scheduler{0}.", _scheduler.InStandbyMode ? " in standBy mode" : "");
          }
        }
        else if (_logger != null)
        {
          _logger.Log(ReviewerLogLevel.Info, "Scheduler is not starting because deployment type is {0}", _configuration_deploymentType.ToString());
        }
      }
      catch (Exception e)
      {
        if (_logger != null)
        {
          _logger.Log(ReviewerLogLevel.Error, "Scheduler Exception", e);
        }

        throw;
      }
    }

    private void ThrowArgumentExceptionMessage(BatchValidationJob batchValidationJob)
    {
      throw new ArgumentException(ReviewerServerResources.InvalidBatchValidationParameters);
    }

    private bool IsScheduledBatchValidationJobValid(BatchValidationJob batchValidationJob)
    {
      if (batchValidationJob == null)
      {
        return false;
      }

      if (!"scheduled".Equals(batchValidationJob.Type))
      {
        return false;
      }

      if (!IsBatchValidationScheduleValid(batchValidationJob.Schedule))
      {
        return false;
      }

      return IsBatchValidationSettingsValid(batchValidationJob.Settings);
    }

    private bool IsBatchValidationScheduleValid(BatchValidationSchedule schedule)
    {
      if (schedule == null)
      {
        return false;
      }

      // An invalid cron throws instead of returning false, so callers that expect false for a bad
      // schedule will see an ArgumentException.
      if (!CronExpression.IsValidExpression(schedule.CronString))
      {
        throw new ArgumentException(ReviewerServerResources.InvalidCronExpression + schedule.CronString);
      }

      // Field index 4 of a Quartz cron string is the month field. A value of "L" there is rejected
      // here even when it passes the cron syntax check.
      if (schedule.CronString.Split(' ')[4].Equals("L", StringComparison.InvariantCultureIgnoreCase))
      {
        throw new ArgumentException(ReviewerServerResources.InvalidCronExpression + schedule.CronString);
      }

      // The 15-minute minimum gap is enforced only when more than one execution is allowed. It is
      // measured between the next two fire times after now. For example, a cron that fires every
      // 10 minutes gives a 10-minute gap and is rejected, and one that fires hourly passes.
      if (schedule.MaxNumberOfExecutions != 1)
      {
        var cronExpression = new CronExpression(schedule.CronString);
        {
          var currentTimeUTC = DateTimeOffset.UtcNow;
          DateTimeOffset? utcFireTime = cronExpression.GetTimeAfter(currentTimeUTC);
          if (utcFireTime != null)
          {
            DateTimeOffset? nextime = cronExpression.GetTimeAfter(utcFireTime.Value.ToUniversalTime());
            if (nextime != null)
            {
              var timespan = nextime.Value.Subtract(utcFireTime.Value);
              var minTimeSpan = new TimeSpan(0, 15, 0);
              if (timespan < minTimeSpan)
              {
                throw new ArgumentException(ReviewerServerResources.ScheduleTimeSpanTooShort + " " + timespan.TotalMinutes + " " + ReviewerServerResources.Minutes);
              }
            }
          }
        }
      }
      return true;
    }

    private bool IsAdhocBatchValidationJobValid(BatchValidationJob batchValidationJob)
    {
      if (batchValidationJob == null)
      {
        return false;
      }

      if (!"adhoc".Equals(batchValidationJob.Type))
      {
        return false;
      }

      if (batchValidationJob.Schedule != null)
      {
        return false;
      }

      return IsBatchValidationSettingsValid(batchValidationJob.Settings);
    }

    /// <summary>
    /// Only a null settings object is rejected. Its contents are not inspected.
    /// </summary>
    private bool IsBatchValidationSettingsValid(BatchValidationSettings batchValidationSettings)
    {
      if (batchValidationSettings == null)
      {
        return false;
      }

      return true;
    }

    private void ThrowJobNotFoundExceptionMessage(Guid jobId)
    {
      throw new ReviewerServerException(-1, string.Format(ReviewerServerResources.Job_NotFound, jobId.ToString()), null);
    }

    /// <summary>
    /// Not called anywhere in this class.
    /// </summary>
    private void ThrowConfigurationExceptionMessage(string sTableName, string sKey)
    {
      throw new ReviewerServerException(-1, string.Format(ReviewerServerResources.MissingConfigurationSetting, sTableName, sKey), null);
    }

    private bool ScheduledJobExists(Guid jobId)
    {
      // Each existence check fetches every job key in the group, so its cost grows with the number
      // of jobs.
      return ScheduledJobIds.Contains(jobId);
    }

    private bool AdhocJobExists(Guid jobId)
    {
      return AdhocJobIds.Contains(jobId);
    }

    private IJobDetail GetJobDetail(Guid jobId)
    {
      // A scheduled job takes precedence. The adhoc lookup, which may contact the GP service, runs
      // only when no job with this id exists in the scheduled group.
      return GetScheduledJobDetail(jobId) ?? GetAdhocJobDetail(jobId);
    }

    private IJobDetail GetScheduledJobDetail(Guid scheduledJobId)
    {
      var key = new JobKey(scheduledJobId.ToString(), "ScheduledBatchValidationGroup");
      return _scheduler.GetJobDetail(key);
    }

    private IJobDetail GetAdhocJobDetail(Guid adhocJobId)
    {
      var key = new JobKey(adhocJobId.ToString(), "AdhocBatchValidationGroup");
      IJobDetail job = _scheduler.GetJobDetail(key);
      if (job == null)
      {
        return null;
      }

      BatchValidationJob batchValidationJob = job.GetBatchValidationJob();
      if (batchValidationJob == null)
      {
        return job;
      }

      // Adhoc jobs with stored execution details are refreshed from the remote GP service on every
      // read. A job with no stored job data or no execution details is returned as it is, and no
      // remote call is made.
      BatchValidationExecution exec = batchValidationJob.ExecutionDetails;
      if (exec == null)
      {
        return job;
      }

      var gpUrl = exec.GPUrl;
      // The URL recorded with the execution takes precedence over the one configured for the
      // module, which is read from the scheduler context.
      if (string.IsNullOrEmpty(gpUrl))
      {
        gpUrl = _scheduler.Context["GPServiceURL"] as string;
      }

      if (string.IsNullOrEmpty(gpUrl))
      {
        throw new ArgumentException("GP Server URL is required to get Batch Validation job details.");
      }

      var reviewerWorkspace = _scheduler.Context["ReviewerWorkspace"] as string;
      if (string.IsNullOrEmpty(reviewerWorkspace))
      {
        throw new ArgumentException("Reviewer Workspace is required to get Batch Validation job details");
      }

      var agsSecuredToken = _scheduler.Context[Constants.AGSSECUREDTOKENKEY] as string;

      IGPHelper gpHelper = new RestGPHelper(gpUrl, reviewerWorkspace, agsSecuredToken);
      // After a successful refresh, a finish time that is still set is cleared and the job is
      // stored again.
      if (job.UpdateBatchValidationJob(gpHelper, _scheduler, true))
      {
        if (batchValidationJob.ExecutionDetails != null && batchValidationJob.ExecutionDetails.FinishTimeUtc != null)
        {
          batchValidationJob.ExecutionDetails.FinishTimeUtc = null;
          job.StoreBatchValidationJob(batchValidationJob);
        }
      }
      return job;
    }


    /// <summary>
    /// Replaces the job's triggers with one built from the new schedule by unscheduling every
    /// trigger, deleting the job and rescheduling it. A clone of the job is taken before anything
    /// is removed so that, if building or scheduling the new trigger throws, the old triggers can
    /// be re-registered against the unchanged copy.
    /// </summary>
    private bool ReScheduleJob(IJobDetail jobDetail, BatchValidationSchedule schedule)
    {
      if (jobDetail == null || schedule == null || string.IsNullOrEmpty(schedule.CronString))
      {
        return false;
      }

      bool unscheduled = true;
      var oTriggers = _scheduler.GetTriggersOfJob(jobDetail.Key);
      var oJob = (IJobDetail)jobDetail.Clone();

      foreach (var oTrigger in oTriggers)
      {
        unscheduled = _scheduler.UnscheduleJob(oTrigger.Key) && unscheduled;
      }

      // This assignment overwrites the result gathered from the trigger loop, so only the outcome
      // of DeleteJob decides whether the method continues or throws.
      unscheduled = _scheduler.DeleteJob(jobDetail.Key);

      if (!unscheduled)
      {
        throw new ReviewerServerException(-1, ReviewerServerResources.ModifyScheduleJobError, null);
      }

      try
      {
        // A null trigger makes the method return false after the job and its old triggers have
        // been re-added from the cloned job detail.
        ITrigger trigger = schedule.GetQuartzTrigger(Guid.NewGuid().ToString(), jobDetail.Key.Group);
        if (trigger == null)
        {
          _scheduler.AddJob(oJob, true);
          foreach (var oTrigger in oTriggers)
          {
            _scheduler.ScheduleJob(oTrigger);
          }
          return false;
        }

        jobDetail.StoreBatchValidationSchedule(schedule);
        _scheduler.ScheduleJob(jobDetail, trigger);
      }
      catch (Exception exc)
      {
        // Each old trigger is rescheduled against the cloned job detail, so the job is re-added in
        // the state it had before the schedule was stored on it.
        foreach (var oTrigger in oTriggers)
        {
          _scheduler.ScheduleJob(oJob, oTrigger);
        }
        throw new ReviewerServerException(-1, ReviewerServerResources.ReschedulingError, exc);
      }
      return true;
    }
    #endregion

    #region members

    /// <summary>
    /// The Quartz.NET scheduler instance used to schedule batch validation jobs.
    /// </summary>
    private IScheduler _scheduler;

    private readonly ILoggerModule _logger;
    private readonly IConfigurationManagerModule _configManagerModule;

    // Configuration entries
    private string _configuration_reviewerWorkspace;
    private string _configuration_batchGPServiceUrl; // The GP REST URL
    private string _configuration_dbConnectionString;
    private DeploymentType _configuration_deploymentType;
    private DBType _configuration_dbType;
    private QuartzDatabaseEngine _configuration_rdbms;
    private string _sqLiteDBFullPath;
    private bool _isRunningFromUnitTest;
    #endregion
  }
}
