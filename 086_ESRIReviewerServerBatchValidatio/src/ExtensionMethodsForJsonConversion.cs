/*
 * Converts batch validation jobs, schedules, executions and settings to and from ArcGIS SOE
 * JsonObject instances, using the key names declared as constants below. Each ToJsonObject
 * overload returns null for a null source, so a job's nested settings and schedule can be null
 * without extra checks. The To... readers build new objects and throw ArgumentException when a
 * required or malformed value is found. The UpdateWithJsonObject methods apply only the keys found
 * in a partial JSON to an existing object and report through an out flag whether anything was
 * assigned.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SOESupport;
using ESRI.ReviewerServer.Framework;
using ESRI.ReviewerServer.Framework.Engine.BatchValidation;
using ESRI.ReviewerServer.Framework.Engine.Utilities;
using System.IO;
using Path = System.IO.Path;

namespace ESRI.ReviewerServer.BatchValidation.Server
{
  /// <summary>
  /// Stateless extension methods; the only shared data are the constant key names, so the reader
  /// and writer for a type must use the same constant for a round trip to work.
  /// </summary>
  public static class ExtensionMethodsForJsonConversion
  {
    #region JSON Consts
    private const string JSON_SCHEDULE_EXECUTIONSENDDATE = "executionsEndDate";
    private const string JSON_SCHEDULE_CRONEXPRESSION = "cronExpression";
    private const string JSON_SCHEDULE_MAXNUMBEROFEXECUTIONS = "maxNumberOfExecutions";

    /// <summary>
    /// Used only inside ArgumentException messages and as the parameter name, never as a JSON key
    /// read from input.
    /// </summary>
    private const string JSON_BATCHVALIDATIONSCHEDULE_PARAMETER_NAME =
      "batchValidationSchedule";

    private const string JSON_BATCHVALIDATIONSETTINGS_PARAMETER_NAME =
      "batchValidationSettings";

    private const string JSON_SETTINGS_BATCHJOBFILENAME = "batchJobFileName";
    /// <summary>
    /// Internal rather than private, so other types in this assembly can read this key from request
    /// JSON.
    /// </summary>
    internal const string JSON_SETTINGS_BATCHJOBFILEITEMID = "batchJobFileItemId";
    private const string JSON_SETTINGS_SESSIONID = "sessionId";
    private const string JSON_SETTINGS_CHANGEDFEATURESONLY = "changedFeaturesOnly";
    private const string JSON_SETTINGS_USERNAME = "userName";
    private const string JSON_SETTINGS_ANALYSISAREA = "analysisArea";
    private const string JSON_SETTINGS_PRODUCTIONWORKSPACE = "productionWorkspace";
    private const string JSON_SETTINGS_PRODUCTIONWORKSPACEVERSION = "productionWorkspaceVersion";

    private const string JSON_JOB_CREATEDBY = "createdBy";
    private const string JSON_JOB_CREATIONDATE = "creationDate";
    private const string JSON_JOB_EXECUTIONDETAILS = "executionDetails";
	internal const string JSON_JOB_JOBID = "jobId";
    internal const string JSON_JOB_SCHEDULE = "schedule";
    internal const string JSON_JOB_SETTINGS = "settings";
    private const string JSON_JOB_STATUS = "status";
    private const string JSON_JOB_TITLE = "title";
    private const string JSON_JOB_BATCHRUNIDS = "batchRunIds";

    /// <summary>
    /// Holds the same text as the job status key; the two apply to different objects, so the
    /// duplicate does not collide.
    /// </summary>
    private const string JSON_EXECUTION_STATUS = "status";
    private const string JSON_EXECUTION_MESSAGES = "messages";
    private const string JSON_EXECUTION_GPJOBID = "gpJobId";
    private const string JSON_EXECUTION_GPURL = "gpUrl";
    private const string JSON_EXECUTION_STARTTIMEUTC = "startTimeUtc";
    private const string JSON_EXECUTION_FINISHTIMEUTC = "finishTimeUtc";
    private const string JSON_EXECUTION_BATCHRUNID = "batchRunId";

	#endregion

    #region Public Members

    /// <summary>
    /// Nested settings and schedule are written by the overloads in this class, which return null
    /// when their source is null, so the key is still added with a null value.
    /// </summary>
    public static JsonObject ToJsonObject(this BatchValidationJob job)
    {
      if (job == null)
      {
        return null;
      }

      JsonObject jsonObj = new JsonObject();
      jsonObj.AddString(JSON_JOB_JOBID, job.Id.ToString());
      jsonObj.AddString(JSON_JOB_TITLE, job.Title);
      jsonObj.AddString(JSON_JOB_CREATEDBY, job.CreatedBy);
      jsonObj.AddDate(JSON_JOB_CREATIONDATE, job.CreationDateUtc);
      // Status is written by its enum name, which is the form Enum.Parse in UpdateWithJsonObject
      // expects when reading it back.
      jsonObj.AddObject(JSON_JOB_STATUS, job.Status.ToString());
      jsonObj.AddObject(JSON_JOB_SETTINGS, job.Settings.ToJsonObject());
      jsonObj.AddObject(JSON_JOB_SCHEDULE, job.Schedule.ToJsonObject());
      jsonObj.AddObject(JSON_JOB_EXECUTIONDETAILS, job.ExecutionDetails.ToJsonObject());
      // The run id array is omitted entirely, not written empty, when the job has no list.
      if (job.BatchRunIds != null)
      {
        jsonObj.AddArray(JSON_JOB_BATCHRUNIDS, job.BatchRunIds.ToArray());
      }

      return jsonObj;
    }

    /// <summary>
    /// Update the given job with the given json object. Return this job upon completion.
    /// </summary>
    /// <param name="job">Job to update.</param>
    /// <param name="jsonObject">Json to update job with.</param>
    /// <returns>Updated job.</returns>
    public static BatchValidationJob UpdateWithJsonObject(this BatchValidationJob job,
                                                          JsonObject jsonObject,
                                                          out bool changed)
    {
      // The flag starts false and is set by each branch that assigns a property, so the caller can
      // tell whether there is anything to save.
      changed = false;

      // With no job or no JSON, the job is returned as is and changed stays false.
      if (jsonObject == null || job == null)
      {
        return job;
      }

      String strHelper;

      // CreatedBy
      jsonObject.TryGetString(JSON_JOB_CREATEDBY, out strHelper);
      if (strHelper != null)
      {
        job.CreatedBy = strHelper;
        changed = true;
      }

      // Status
      jsonObject.TryGetString(JSON_JOB_STATUS, out strHelper);
      if (strHelper != null)
      {
        // Enum.Parse is case-sensitive here and throws ArgumentException for a name that is not a
        // BatchValidationStatus member; the job's earlier CreatedBy assignment has already
        // happened by then.
        job.Status = (BatchValidationStatus)Enum.Parse(typeof(BatchValidationStatus), strHelper);
        changed = true;
      }

      // Title
      jsonObject.TryGetString(JSON_JOB_TITLE, out strHelper);
      if (strHelper != null)
      {
        job.Title = strHelper;
        changed = true;
      }
      return job;
    }

    public static JsonObject ToJsonObject(this BatchValidationSchedule schedule)
    {
      if (schedule == null)
      {
        return null;
      }

      JsonObject jsonObj = new JsonObject();
      jsonObj.AddString(JSON_SCHEDULE_CRONEXPRESSION, schedule.CronString);
      // A count of zero or less is not written; on read, a missing count becomes 0 again, so zero
      // round-trips.
      if (schedule.MaxNumberOfExecutions > 0)
      {
        jsonObj.AddLong(JSON_SCHEDULE_MAXNUMBEROFEXECUTIONS, schedule.MaxNumberOfExecutions);
      }
      // The end date key is left out when there is no date, and reading a missing key gives a null
      // date back.
      if (schedule.ExecutionsEndDate.HasValue)
      {
        jsonObj.AddDate(JSON_SCHEDULE_EXECUTIONSENDDATE, schedule.ExecutionsEndDate.Value);
      }

      return jsonObj;
    }

    public static BatchValidationSchedule ToBatchValidationSchedule(this JsonObject jsonBatchValidationSchedule)
    {
      if (jsonBatchValidationSchedule == null)
      {
        return null;
      }

      String cronString;
      jsonBatchValidationSchedule.TryGetString(JSON_SCHEDULE_CRONEXPRESSION, out cronString);
      // The cron expression is the only required schedule value; missing or empty text stops
      // parsing before any schedule is built.
      if (String.IsNullOrEmpty(cronString))
      {
        throw new ArgumentException(ReviewerServerResources.ErrorParsingParameter +
          JSON_BATCHVALIDATIONSCHEDULE_PARAMETER_NAME + "(" +
          JSON_SCHEDULE_CRONEXPRESSION + ")", JSON_BATCHVALIDATIONSCHEDULE_PARAMETER_NAME);
      }

      BatchValidationSchedule schedule = new BatchValidationSchedule(cronString);

      Nullable<long> lHelper;
      jsonBatchValidationSchedule.TryGetAsLong(JSON_SCHEDULE_MAXNUMBEROFEXECUTIONS, out lHelper);
      // A missing or null count is stored as 0.
      schedule.MaxNumberOfExecutions = (int)(lHelper ?? 0);

      Nullable<DateTime> dtHelper;
      jsonBatchValidationSchedule.TryGetAsDate(JSON_SCHEDULE_EXECUTIONSENDDATE, out dtHelper);
      schedule.ExecutionsEndDate = dtHelper;

      return schedule;
    }

    /// <summary>
    /// Udpate the given schedule with the given json object.
    /// Return the updated schedule.
    /// </summary>
    /// <param name="schedule">The schedule to update.</param>
    /// <param name="jsonObject">The json to use for updating the schedule.</param>
    /// <returns>The updated schedule.</returns>
    public static BatchValidationSchedule UpdateWithJsonObject(this BatchValidationSchedule schedule, JsonObject jsonObject, out bool changed)
    {
      changed = false;

      if (jsonObject == null)
      {
        return schedule;
      }

      // A partial update against a job with no schedule creates one, which counts as a change even
      // if no key below is applied.
      if (schedule == null)
      {
        schedule = new BatchValidationSchedule();
        changed = true;
      }

      String cronString;
      jsonObject.TryGetString(JSON_SCHEDULE_CRONEXPRESSION, out cronString);
      if (cronString != null)
      {
        schedule.CronString = cronString;
        changed = true;
      }

      Nullable<DateTime> dtHelper;
      // The end date is assigned only when TryGetAsDate reports success, so a missing key keeps
      // the current date.
      if (jsonObject.TryGetAsDate(JSON_SCHEDULE_EXECUTIONSENDDATE, out dtHelper))
      {
        schedule.ExecutionsEndDate = dtHelper;
        changed = true;
      }

      Nullable<long> lHelper;
      // The return value and the value are checked separately: a number sets the limit, while a
      // key reported as found but with no number resets the limit to 0.
      bool hasMaxExecutions = jsonObject.TryGetAsLong(JSON_SCHEDULE_MAXNUMBEROFEXECUTIONS, out lHelper);
      if (lHelper.HasValue)
      {
        // The checked cast makes a count above Int32.MaxValue, for example 3000000000, throw
        // OverflowException instead of being stored.
        schedule.MaxNumberOfExecutions = checked((int)lHelper.Value);
        changed = true;
      }
      else if (hasMaxExecutions)
      {
        schedule.MaxNumberOfExecutions = 0;
        changed = true;
      }

      return schedule;
    }

    /// <summary>
    /// Serialize the given execution to a json object.
    /// </summary>
    /// <param name="execution">The execution to convert to json.</param>
    /// <returns>Json object representing the given execution.</returns>
    public static JsonObject ToJsonObject(this BatchValidationExecution execution)
    {
      if (execution == null)
      {
        return null;
      }

      JsonObject jsonExecution = new JsonObject();
      jsonExecution.AddString(JSON_EXECUTION_STATUS, execution.Status.ToString());
      jsonExecution.AddString(JSON_EXECUTION_MESSAGES, execution.Messages);
      jsonExecution.AddString(JSON_EXECUTION_GPJOBID, execution.GPJobId);
      jsonExecution.AddString(JSON_EXECUTION_GPURL, execution.GPUrl);
      // Start and finish times are written only when set, so an execution that has not started or
      // finished has no time keys.
      if (execution.StartTimeUtc.HasValue)
      {
        jsonExecution.AddDate(JSON_EXECUTION_STARTTIMEUTC, execution.StartTimeUtc.Value);
      }
      if (execution.FinishTimeUtc.HasValue)
      {
        jsonExecution.AddDate(JSON_EXECUTION_FINISHTIMEUTC, execution.FinishTimeUtc.Value);
      }
      jsonExecution.AddString(JSON_EXECUTION_BATCHRUNID, execution.BatchRunId);
      return jsonExecution;
    }

    public static JsonObject ToJsonObject(
      this BatchValidationSettings batchValidationSettings)
    {
      if (batchValidationSettings == null)
        return null;

      JsonObject jsonObj = new JsonObject();
      jsonObj.AddString(JSON_SETTINGS_BATCHJOBFILENAME, batchValidationSettings.BatchJobFileName);
      jsonObj.AddString(JSON_SETTINGS_SESSIONID, batchValidationSettings.SessionId);
      jsonObj.AddString(JSON_SETTINGS_USERNAME, batchValidationSettings.UserName);
      jsonObj.AddBoolean(JSON_SETTINGS_CHANGEDFEATURESONLY, batchValidationSettings.ChangedFeaturesOnly);

      // The polygon is converted through the SOESupport Conversion helper, and the key is omitted
      // when there is no area or the conversion yields null.
      JsonObject jsonAnalysisArea = null;
      if (batchValidationSettings.AnalysisArea != null)
        jsonAnalysisArea = Conversion.ToJsonObject(batchValidationSettings.AnalysisArea);
      if (jsonAnalysisArea != null)
      {
        jsonObj.AddJsonObject(JSON_SETTINGS_ANALYSISAREA, jsonAnalysisArea);
      }

      jsonObj.AddString(JSON_SETTINGS_PRODUCTIONWORKSPACE, batchValidationSettings.ProductionWorkspace); 
      jsonObj.AddString(JSON_SETTINGS_PRODUCTIONWORKSPACEVERSION, batchValidationSettings.ProductionWorkspaceVersion);

      return jsonObj;
    }

    public static BatchValidationSettings ToBatchValidationSettings(this JsonObject jsonObject, out string batchJobFileUploadItemId)
    {
      // Cleared first so callers get null for the item id when the JSON is null.
      batchJobFileUploadItemId = null;

      // POST input may be empty.
      if (jsonObject == null)
        return null;

      // Get sessionId.
      string sessionId;
      jsonObject.TryGetString(JSON_SETTINGS_SESSIONID, out sessionId);
      // A session id is required; null or empty text throws before any other setting is read.
      if (String.IsNullOrEmpty(sessionId))
        throw new ArgumentException(ReviewerServerResources.ErrorParsingParameter + JSON_BATCHVALIDATIONSETTINGS_PARAMETER_NAME + " (" + JSON_SETTINGS_SESSIONID + ")");

      jsonObject.TryGetString(JSON_SETTINGS_BATCHJOBFILEITEMID, out batchJobFileUploadItemId);

      // Get userName.
      string userName;
      jsonObject.TryGetString(JSON_SETTINGS_USERNAME, out userName);

      // Get ChangedFeaturesOnly.
      Nullable<bool> changedFeaturesOnly;
      object objChangedFeaturesOnly; 
      // A missing changedFeaturesOnly key is allowed and later becomes false through
      // GetValueOrDefault; an error is raised only when the key exists but cannot be read as a
      // boolean.
      if(!jsonObject.TryGetAsBoolean(JSON_SETTINGS_CHANGEDFEATURESONLY, out changedFeaturesOnly) 
        && jsonObject.TryGetObject(JSON_SETTINGS_CHANGEDFEATURESONLY, out objChangedFeaturesOnly))
        throw new ArgumentException(ReviewerServerResources.ErrorParsingParameter + JSON_BATCHVALIDATIONSETTINGS_PARAMETER_NAME + " (" + JSON_SETTINGS_CHANGEDFEATURESONLY + ")");

      //Get ProductionWorkspace
      string productionWorkspace;
      jsonObject.TryGetString(JSON_SETTINGS_PRODUCTIONWORKSPACE, out productionWorkspace);
      // An absent or empty workspace skips all path checks and is stored as given.
      if (!String.IsNullOrEmpty(productionWorkspace))
      {
        // The pattern accepts an optional drive letter or leading backslash followed by
        // backslash-separated segments, rejects forward slashes and characters such as colon,
        // asterisk, question mark, quote, pipe and angle brackets inside segments, and does not
        // allow a segment to end in a dot or space, though "." and ".." are allowed as folders.
        string path = @"^(([a-zA-Z]:|\\)\\)?(((\.)|(\.\.)|([^\\/:\*\?""\|<>\. ](([^\\/:\*\?""\|<>\. ])|([^\\/:\*\?""\|<>]*[^\\/:\*\?""\|<>\. ]))?))\\)*[^\\/:\*\?""\|<>\. ](([^\\/:\*\?""\|<>\. ])|([^\\/:\*\?""\|<>]*[^\\/:\*\?""\|<>\. ]))?$";
        if (Regex.IsMatch(productionWorkspace, path, RegexOptions.CultureInvariant))
        {
          // The extension test is an exact, case-sensitive comparison: "C:\data\prod.gdb" passes,
          // while "C:\data\prod.GDB" or "prod.mdb" throws.
          if (Path.GetExtension(productionWorkspace) != ".sde" &&
                Path.GetExtension(productionWorkspace) != ".gdb" &&
                Path.GetExtension(productionWorkspace) != ".shp")
          {
            throw new ArgumentException(ReviewerServerResources.ErrorParsingParameter +
                JSON_BATCHVALIDATIONSETTINGS_PARAMETER_NAME + " (" +
                JSON_SETTINGS_PRODUCTIONWORKSPACE + ")");
          }
        }
        else
        {
          throw new ArgumentException(ReviewerServerResources.ErrorParsingParameter + JSON_BATCHVALIDATIONSETTINGS_PARAMETER_NAME + " (" + JSON_SETTINGS_PRODUCTIONWORKSPACE + ")");
        }
      }

      //Get ProductionWorkspaceVersion
      string productionWorkspaceVersion;
      jsonObject.TryGetString(JSON_SETTINGS_PRODUCTIONWORKSPACEVERSION , out productionWorkspaceVersion);
      // The version is processed only when a production workspace is also given; otherwise it is
      // stored as read.
      if (!String.IsNullOrEmpty(productionWorkspace) && !String.IsNullOrEmpty(productionWorkspaceVersion))
      {
        string pathHelper = @"\\";
        string pathHelper1 = @"\";
        if (Regex.IsMatch(productionWorkspaceVersion, pathHelper))
          productionWorkspaceVersion = Regex.Replace(productionWorkspaceVersion, pathHelper, pathHelper1);
      }

      // Get analysisArea.
      JsonObject jsonArea = null;
      jsonObject.TryGetJsonObject(JSON_SETTINGS_ANALYSISAREA, out jsonArea);

      IPolygon polygonArea = null;
      // A present JSON object is converted to a polygon; if the key exists with a non-object
      // value, the request is rejected rather than treated as having no area.
      if (jsonArea != null)
      {
        polygonArea = jsonArea.ToPolygon();
      }
      else
      {
        object o;
        if (jsonObject.TryGetObject(JSON_SETTINGS_ANALYSISAREA, out o))
        {
          throw new ArgumentException(ReviewerServerResources.ErrorParsingParameter + JSON_BATCHVALIDATIONSETTINGS_PARAMETER_NAME + " (" + JSON_SETTINGS_ANALYSISAREA + ")");
        }
      }

      // BatchJobFileName is not read from this JSON even though ToJsonObject writes it, and the
      // file contents start empty.
      BatchValidationSettings batchValidationSettings = new BatchValidationSettings
      {
        BatchJobFileContents = null,
        BatchJobFileName = null,
        SessionId = sessionId,
        UserName = userName,
        ChangedFeaturesOnly = changedFeaturesOnly.GetValueOrDefault(),
        AnalysisArea = polygonArea,
        ProductionWorkspace = productionWorkspace,
        ProductionWorkspaceVersion = productionWorkspaceVersion
      };
      
      return batchValidationSettings;
    }

    public static string GetBatchJobItemId(this JsonObject jsonObject)
    {
      string uploadedBatchJobFileItemId = null;
      // Reads only the batch job file item id key and returns null when it is absent.
      jsonObject.TryGetString(JSON_SETTINGS_BATCHJOBFILEITEMID, out uploadedBatchJobFileItemId);
      return uploadedBatchJobFileItemId;
    }

    /// <summary>
    /// Update the given settings with the given json object.
    /// Return the updated settings.
    /// </summary>
    /// <param name="settings">The settings to update.</param>
    /// <param name="jsonObject">The json to use for updating the settings.</param>
    /// <returns>The updated job settings.</returns>
    public static BatchValidationSettings UpdateWithJsonObject(this BatchValidationSettings settings, JsonObject jsonObject, out bool changed)
    {
      changed = false;

      if (jsonObject == null)
      {
        return settings;
      }

      // As with schedules, a missing settings object is created and counted as a change.
      if (settings == null)
      {
        settings = new BatchValidationSettings();
        changed = true;
      }

      String strHelper;

      // BatchJobFileName
      jsonObject.TryGetString(JSON_SETTINGS_BATCHJOBFILENAME, out strHelper);
      if (strHelper != null)
      {
        settings.BatchJobFileName = strHelper;
        changed = true;
      }

      // ChangedFeaturesOnly
      Nullable<bool> bHelper;
      // A boolean that cannot be read leaves the current value in place instead of throwing as
      // ToBatchValidationSettings does.
      jsonObject.TryGetAsBoolean(JSON_SETTINGS_CHANGEDFEATURESONLY, out bHelper);
      if (bHelper.HasValue)
      {
        settings.ChangedFeaturesOnly = bHelper.Value;
        changed = true;
      }

      // SessionId
      jsonObject.TryGetString(JSON_SETTINGS_SESSIONID, out strHelper);
      if (strHelper != null)
      {
        settings.SessionId = strHelper;
        changed = true;
      }

      // UserName
      jsonObject.TryGetString(JSON_SETTINGS_USERNAME, out strHelper);
      if (strHelper != null)
      {
        settings.UserName = strHelper;
        changed = true;
      }

      // AnalysisArea
      JsonObject jsonArea = null;
      // A present area key with an object value replaces the area only if it converts to a
      // polygon; a present key without an object clears the area. A conversion that yields null
      // leaves both the area and the change flag as they were.
      if (jsonObject.TryGetJsonObject(JSON_SETTINGS_ANALYSISAREA, out jsonArea))
      {
        IPolygon polygonArea = null;
        if (jsonArea != null)
        {
          polygonArea = jsonArea.ToPolygon();
          if (polygonArea != null)
          {
            settings.AnalysisArea = polygonArea;
            changed = true;
          }
        }
        else
        {
          settings.AnalysisArea = null;
          changed = true;
        }
      }

      //ProductionWorkspace
      if (jsonObject.TryGetString(JSON_SETTINGS_PRODUCTIONWORKSPACE, out strHelper))
      {
        if (!String.IsNullOrEmpty(strHelper))
        {
          settings.ProductionWorkspace = strHelper;
        }
        else
        {
          settings.ProductionWorkspace = null;
          settings.ProductionWorkspaceVersion = null;
        }
        changed = true;
      }

      //ProductionWorkspaceVersion
      if (jsonObject.TryGetString(JSON_SETTINGS_PRODUCTIONWORKSPACEVERSION, out strHelper))
      {
        if (!String.IsNullOrEmpty(strHelper))
        {
          if (!String.IsNullOrEmpty(settings.ProductionWorkspace))
          {
            settings.ProductionWorkspaceVersion = strHelper;
          }
          else
          {
            settings.ProductionWorkspaceVersion = null;
          }
        }
        else
        {
          settings.ProductionWorkspaceVersion = null;
        }
        changed = true;
      }

      return settings;
    }
    #endregion
  }
}
