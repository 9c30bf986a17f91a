/*
 * Adds a count-only variant of the query to QueryTask. It sends the same parameters that
 * GetParameters builds, with returnCountOnly added, to "<Url>/query" and reads the JSON "count"
 * member into a QueryCountResult. ExecuteCountTaskAsync returns that result as a Task.
 * ExecuteCountAsync wraps the task through HandeEventBasedTask and reports success by raising
 * ExecuteCountCompleted.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client.Tasks
{
  /// <summary>
  /// QueryTask executes a query against an ArcGIS Server MapService
  /// and fires events when map features or records are returned.
  /// </summary>
  public sealed partial class QueryTask
  {
    /// <summary>
    /// Overload that cannot be cancelled; it forwards CancellationToken.None.
    /// </summary>
    public Task<QueryCountResult> ExecuteCountTaskAsync(Query query)
    {
      return ExecuteCountTaskAsync(query, CancellationToken.None);
    }

    /// <summary>
    /// The argument and Url checks run synchronously, so these exceptions are thrown at the call
    /// itself rather than stored in the returned task.
    /// </summary>
    public Task<QueryCountResult> ExecuteCountTaskAsync(Query query, CancellationToken cancellationToken)
    {
      if (query == null)
        throw new ArgumentNullException("query", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
      if (string.IsNullOrEmpty(Url))
        throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

      // Parser handed to HandleTaskAsync. For example, {"count": 42} gives Count 42. It returns
      // null when "count" is absent, or when the deserialized value is not a boxed Int32.
      Func<string, QueryCountResult> fromJson = stringResult =>
                                                {
                                                  JavaScriptSerializer serializer = new JavaScriptSerializer();
                                                  IDictionary<String, Object> jsonObject = serializer.DeserializeObject(stringResult) as IDictionary<String, Object>;
                                                  if (jsonObject.ContainsKey("count") && (jsonObject["count"] is Int32))
                                                    return new QueryCountResult((int)(jsonObject["count"]));
                                                  return null;
                                                };

      // Passing true makes GetParameters add returnCountOnly=true, so the server returns only the
      // count.
      return HandleTaskAsync(string.Format("{0}/query", Url), GetParameters(query, true), cancellationToken, fromJson);
    }

    public void ExecuteCountAsync(Query query, object userToken = null)
    {
      // A faulted task raises no event here; the QueryTask_Error resource is passed to
      // HandeEventBasedTask alongside this handler.
      Action<Task<QueryCountResult>> handleResult = result =>
                                                    {
                                                      if (!result.IsFaulted)
                                                      {
                                                        var args = new QueryCountEventArgs(result.Result.Count, userToken);
                                                        OnExecuteCountCompleted(args);
                                                      }
                                                    };

      // HandeEventBasedTask supplies the cancellation token to this factory lambda.
      this.HandeEventBasedTask(ct => ExecuteCountTaskAsync(query, ct), 
                                     Properties.Resources.QueryTask_Error, 
                                     handleResult, userToken);
    }

    public event EventHandler<QueryCountEventArgs> ExecuteCountCompleted;

    /// <summary>
    /// Raises the event only when at least one handler is attached.
    /// </summary>
    private void OnExecuteCountCompleted(QueryCountEventArgs args)
    {
      if (ExecuteCountCompleted != null)
      {
        ExecuteCountCompleted(this, args);
      }
    }
  }

  /// <summary>
  /// The internal constructor means only code in this assembly can create a count result.
  /// </summary>
  public sealed class QueryCountResult
  {
    public int Count { get; private set; }

    internal QueryCountResult(int count)
    {
      Count = count;
    }
  }
}
