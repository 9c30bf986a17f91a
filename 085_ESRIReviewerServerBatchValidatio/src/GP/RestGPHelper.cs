/*
 * Drives a geoprocessing task over HTTP: SubmitJob posts the batch settings and returns a job id,
 * which the other calls use to read status and messages, cancel the job or fetch the Batch_Run_ID
 * result. Each request is built by TaskUrl, sent by Get or Post with f=json and any token added,
 * and read by Parse, which turns an error member into InvalidOperationException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;
using ESRI.ReviewerServer.Framework.Engine.BatchValidation;

namespace ESRI.ReviewerServer.BatchValidation.Engine
{
  /// <summary>
  /// IGPHelper over the geoprocessing service's REST interface: POST {url}/submitJob, GET
  /// {url}/jobs/{id}, POST {url}/jobs/{id}/cancel and GET {url}/jobs/{id}/results/{name}, all with
  /// f=json and the server token when one is held.
  /// </summary>
  public class RestGPHelper : IGPHelper
  {
    public const string BatchRunIdResultName = "Batch_Run_ID";

    private readonly string _reviewerWorkspace;
    private readonly string _token;
    private readonly JavaScriptSerializer _serializer = new JavaScriptSerializer();

    public RestGPHelper(string url, string reviewerWorkspace, string token)
    {
      if (string.IsNullOrEmpty(url))
        throw new ArgumentNullException("url");
      Url = url;
      _reviewerWorkspace = reviewerWorkspace;
      _token = token;
    }

    public string Url { get; set; }

    public string SubmitJob(BatchValidationSettings settings)
    {
      if (settings == null)
        throw new ArgumentNullException("settings");

      // Keys are the task's parameter names; the flag is sent as the text true or false.
      var parameters = new NameValueCollection
      {
        { "Reviewer_Workspace", _reviewerWorkspace },
        { "Batch_Job_File", settings.BatchJobFileContents },
        { "Batch_Job_File_Name", settings.BatchJobFileName },
        { "Session", settings.SessionId },
        { "User_Name", settings.UserName },
        { "Changed_Features_Only", settings.ChangedFeaturesOnly ? "true" : "false" },
        { "Production_Workspace", settings.ProductionWorkspace },
        { "Production_Workspace_Version", settings.ProductionWorkspaceVersion }
      };
      // Sent only when set, as the geometry's JSON bytes decoded to text.
      if (settings.AnalysisArea != null)
        parameters.Add("Analysis_Area", Encoding.UTF8.GetString(ESRI.ArcGIS.SOESupport.Conversion.ToJson(settings.AnalysisArea)));

      var response = Post(TaskUrl("submitJob"), parameters);
      var jobId = response.ContainsKey("jobId") ? Convert.ToString(response["jobId"], CultureInfo.InvariantCulture) : null;
      // A reply without jobId, or with an empty one, throws, so callers never receive a null id.
      if (string.IsNullOrEmpty(jobId))
        throw new InvalidOperationException("The geoprocessing service returned no job id.");
      return jobId;
    }

    public void CancelJob(string gpJobId)
    {
      // Escaping keeps the id one path segment; the reply is parsed only so that an error member
      // throws.
      Post(TaskUrl("jobs/" + Uri.EscapeDataString(gpJobId) + "/cancel"), new NameValueCollection());
    }

    public BatchValidationExecutionStatus GetExecutionStatus(string gpJobId)
    {
      return ToExecutionStatus(GetJobInfo(gpJobId));
    }

    public string GetJobMessages(string gpJobId)
    {
      return ToMessages(GetJobInfo(gpJobId));
    }

    public bool GetJobMessagesAndStatus(string gpJobId, out string messages, out BatchValidationExecutionStatus status)
    {
      // Defaults come first so a false return leaves messages null and status Unknown.
      messages = null;
      status = BatchValidationExecutionStatus.Unknown;
      Dictionary<string, object> info;
      try
      {
        info = GetJobInfo(gpJobId);
      }
      catch (WebException)
      {
        // Only transport failures give false; a service error member still throws
        // InvalidOperationException from Parse, and an empty id throws from GetJobInfo.
        return false;
      }
      messages = ToMessages(info);
      status = ToExecutionStatus(info);
      return true;
    }

    public bool GetExecutionBatchRunId(string gpJobId, out string batchRunId, out DateTime? startTime, out DateTime? endTime)
    {
      batchRunId = null;
      startTime = null;
      endTime = null;
      Dictionary<string, object> result;
      // Any failure here, including a service error or a null id rejected by Uri.EscapeDataString,
      // gives false rather than an exception.
      try
      {
        result = Get(TaskUrl("jobs/" + Uri.EscapeDataString(gpJobId) + "/results/" + BatchRunIdResultName));
      }
      catch (Exception)
      {
        return false;
      }
      object value;
      // A missing or null value counts as no batch run.
      if (!result.TryGetValue("value", out value) || value == null)
        return false;

      // The value is either an object with batchRunId and optional epoch times, or a bare scalar:
      // a value of 42 gives batchRunId "42" and no times.
      var valueObject = value as Dictionary<string, object>;
      if (valueObject != null)
      {
        object v;
        if (valueObject.TryGetValue("batchRunId", out v)) batchRunId = Convert.ToString(v, CultureInfo.InvariantCulture);
        if (valueObject.TryGetValue("startTime", out v) && v != null) startTime = FromEpochMilliseconds(v);
        if (valueObject.TryGetValue("endTime", out v) && v != null) endTime = FromEpochMilliseconds(v);
      }
      else
      {
        batchRunId = Convert.ToString(value, CultureInfo.InvariantCulture);
      }
      // True only for a non-empty id; an object with times but no batchRunId returns false with
      // the times still set.
      return !string.IsNullOrEmpty(batchRunId);
    }

    public void Dispose()
    {
    }

    private Dictionary<string, object> GetJobInfo(string gpJobId)
    {
      if (string.IsNullOrEmpty(gpJobId))
        throw new ArgumentNullException("gpJobId");
      // returnMessages=true makes the reply carry the messages ToMessages reads; Get then appends
      // &f=json because this URL already has a query.
      return Get(TaskUrl("jobs/" + Uri.EscapeDataString(gpJobId)) + "?returnMessages=true");
    }

    private static BatchValidationExecutionStatus ToExecutionStatus(Dictionary<string, object> info)
    {
      object status;
      // A missing jobStatus leaves status null, which Convert.ToString turns into an empty string
      // and so into Unknown.
      info.TryGetValue("jobStatus", out status);
      switch (Convert.ToString(status, CultureInfo.InvariantCulture))
      {
        case "esriJobNew":
        case "esriJobSubmitted":
        case "esriJobWaiting":
          return BatchValidationExecutionStatus.Pending;
        case "esriJobExecuting":
          return BatchValidationExecutionStatus.Executing;
        case "esriJobSucceeded":
          return BatchValidationExecutionStatus.Success;
        case "esriJobFailed":
          return BatchValidationExecutionStatus.Failed;
        case "esriJobTimedOut":
          return BatchValidationExecutionStatus.TimedOut;
        case "esriJobCancelling":
          return BatchValidationExecutionStatus.Canceling;
        case "esriJobCancelled":
          return BatchValidationExecutionStatus.Cancelled;
        default:
          return BatchValidationExecutionStatus.Unknown;
      }
    }

    private static string ToMessages(Dictionary<string, object> info)
    {
      object messages;
      // No messages member, or one that is not a list, gives null; entries that are not objects or
      // lack description are skipped, and an empty list gives an empty string.
      if (!info.TryGetValue("messages", out messages) || !(messages is IEnumerable))
        return null;
      var lines = ((IEnumerable)messages).OfType<Dictionary<string, object>>()
        .Select(m => m.ContainsKey("description") ? Convert.ToString(m["description"], CultureInfo.InvariantCulture) : null)
        .Where(d => d != null);
      return string.Join(Environment.NewLine, lines);
    }

    private static DateTime FromEpochMilliseconds(object value)
    {
      // Milliseconds since the Unix epoch as a UTC time: 86400000 gives 1970-01-02 00:00 UTC.
      return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(Convert.ToDouble(value, CultureInfo.InvariantCulture));
    }

    private string TaskUrl(string path)
    {
      // Trailing slashes are trimmed, so a Url of "Task/" or "Task" with path "jobs/7" both give
      // "Task/jobs/7".
      return Url.TrimEnd('/') + "/" + path;
    }

    private Dictionary<string, object> Get(string url)
    {
      var query = "f=json" + (string.IsNullOrEmpty(_token) ? "" : "&token=" + Uri.EscapeDataString(_token));
      // Joined with & when the URL already has a query, as GetJobInfo's does, otherwise with ?.
      url += (url.Contains("?") ? "&" : "?") + query;
      using (var client = new WebClient())
      {
        return Parse(client.DownloadString(url));
      }
    }

    private Dictionary<string, object> Post(string url, NameValueCollection parameters)
    {
      // Writes f and the token into the caller's collection, replacing any values already under
      // those keys.
      parameters["f"] = "json";
      if (!string.IsNullOrEmpty(_token))
        parameters["token"] = _token;
      using (var client = new WebClient())
      {
        return Parse(Encoding.UTF8.GetString(client.UploadValues(url, "POST", parameters)));
      }
    }

    private Dictionary<string, object> Parse(string json)
    {
      // A body that deserializes to null becomes an empty dictionary, so lookups find nothing
      // instead of throwing; SubmitJob then reports a missing job id.
      var result = _serializer.Deserialize<Dictionary<string, object>>(json) ?? new Dictionary<string, object>();
      object error;
      if (result.TryGetValue("error", out error))
      {
        var errorObject = error as Dictionary<string, object>;
        object message = null;
        if (errorObject != null) errorObject.TryGetValue("message", out message);
        // The text is the error's message when the error is an object holding one, otherwise the
        // whole reply.
        throw new InvalidOperationException("Geoprocessing service error: " + (message ?? json));
      }
      return result;
    }
  }
}
