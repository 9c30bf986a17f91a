/*
 * Sends queries to the "<Url>/query" endpoint of a map service layer and turns the responses into
 * FeatureSets. Execute is synchronous, ExecuteTaskAsync returns a Task, and ExecuteAsync wraps
 * that task and raises an event. All of them take their form fields from GetParameters.
 * ResponseFormat selects JSON or AMF twice: GetParameters adds f=amf, and the matching parser is
 * picked when the response arrives. In the async path, SubmitRequestAsync continues on the current
 * synchronization context and hands the body to HandleJsonQueryResponse or HandleAmfQueryResponse.
 * These handlers complete a shared TaskCompletionSource once parsing finishes. Execute and
 * ExecuteAsync store their result in LastResult.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using System.Globalization;
using ESRI.ArcGIS.Client.Services;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client.Tasks
{
  /// <summary>
  /// QueryTask executes a query against an ArcGIS Server MapService
  /// and fires events when map features or records are returned.
  /// </summary>
  public sealed partial class QueryTask : TaskBase
  {
    /// <summary>
    /// Backing field for LastResult, written only through its private setter so that change
    /// notification fires.
    /// </summary>
    private FeatureSet lastResult;

    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="QueryTask"/> class.
    /// </summary>
    public QueryTask()
    {}

    /// <summary>
    /// Initializes a new instance of the <see cref="QueryTask"/> class.
    /// </summary>
    /// <param name="Url">The URL.</param>
    public QueryTask(string Url) : base(Url)
    {}

    /// <summary>
    /// Executes the specified query. The text returned from the server is deserialized into feature attributes,
    /// geometry, renderers, etc. as appropriate.
    /// </summary>
    /// <param name="query">The query.</param>
    public FeatureSet Execute(Query query)
    {
      VerifyOnDispatcherThread();
      if (query == null)
        throw new ArgumentNullException("query", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
      if (string.IsNullOrEmpty(Url))
        throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

      // The string path parses with FeatureSet.FromJson, and the stream path feeds
      // FeatureSet.FromAmf. This matches the f=amf field that GetParameters adds only when the
      // format is Amf.
      if (ResponseFormat == TaskResponseFormat.Json)
      {
        string result = Request(string.Format("{0}/query", Url), GetParameters(query, false), false);
        // Assigning through the property raises PropertyChanged("LastResult") before the result is
        // returned.
        LastResult = FeatureSet.FromJson(result);
      }
      else
      {
        var resultStream = RequestData(string.Format("{0}/query", Url), GetParameters(query, false), false);
        LastResult = FeatureSet.FromAmf(resultStream);
      }

      return LastResult;
    }

    /// <summary>
    /// Executes the specified query. The result should contain only the count of matching records and should not return records.
    /// </summary>
    /// <param name="query">The query.</param>
    public int ExecuteCount(Query query)
    {
      if (query == null)
        throw new ArgumentNullException("query", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
      if (string.IsNullOrEmpty(Url))
        throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

      // The format is forced to Json for this request because the count is parsed as JSON, and
      // under Amf GetParameters would add f=amf. The finally block restores the caller's format
      // even if Request throws.
      var originalRespForamt = ResponseFormat;
      try
      {
        ResponseFormat = TaskResponseFormat.Json;
        string result = Request(string.Format("{0}/query", Url), GetParameters(query, true), false);

        ESRI.ArcGIS.Client.Utils.JavaScriptSerializer serializer = new ESRI.ArcGIS.Client.Utils.JavaScriptSerializer();
        IDictionary<String, Object> jsonObject = serializer.DeserializeObject(result) as IDictionary<String, Object>;
        // For example, a response of {"count": 7} returns 7.
        if (jsonObject.ContainsKey("count") && (jsonObject["count"] is Int32))
          return (int)(jsonObject["count"]);
      }
      finally
      {
        ResponseFormat = originalRespForamt;
      }
      // -1 is returned when the response has no Int32 "count" member.
      return -1;
    }

    #region Query Task Async
    public Task<QueryResult> ExecuteTaskAsync(Query query)
    {
      return ExecuteTaskAsync(query, CancellationToken.None);
    }

    public Task<QueryResult> ExecuteTaskAsync(Query query, CancellationToken cancellationToken)
    {
      VerifyOnDispatcherThread();

      if (query == null)
        throw new ArgumentNullException("query", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
      if (string.IsNullOrEmpty(Url))
        throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

      // TaskScheduler.FromCurrentSynchronizationContext throws when no context is current, for
      // example on a plain worker thread. A default context, which posts to the thread pool, is
      // installed so the continuation below can be scheduled.
      if (SynchronizationContext.Current == null)
        SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());

      // The returned task is completed in two stages: first the HTTP request, then the
      // asynchronous parse that the response handlers start.
      var tcs = new TaskCompletionSource<QueryResult>();

      var task = SubmitRequestAsync(string.Format("{0}/query", Url), GetParameters(query, false), cancellationToken, ResponseFormat);
      task.ContinueWith(r =>
                        {
                          if (r != null)
                          {
                            // Cancellation is checked first, so a token that is already cancelled
                            // wins even when the request itself succeeded.
                            if (r.IsCanceled || cancellationToken.IsCancellationRequested)
                              tcs.TrySetCanceled();
                            else if (r.IsFaulted)
                              tcs.TrySetException(r.Exception);
                            else if (r.Result != null)
                            {
                              // ResponseFormat is read here, when the continuation runs, to choose
                              // the parser for the response body.
                              if (ResponseFormat == TaskResponseFormat.Amf)
                                HandleAmfQueryResponse(cancellationToken, r.Result.ResultStream, tcs);
                              else
                                HandleJsonQueryResponse(cancellationToken, r.Result.ResultString, tcs);
                            }
                          }
                        },
                        TaskScheduler.FromCurrentSynchronizationContext());
      return tcs.Task;
    }

    /// <summary>
    /// Empty or null text faults the task with "Empty query response". Otherwise the text is first
    /// checked for a server error payload, which becomes the task's exception. Only when no error
    /// is found is the text parsed asynchronously. Anything thrown while setting this up faults the
    /// task instead of propagating.
    /// </summary>
    private static void HandleJsonQueryResponse(CancellationToken cancellationToken, string stringResult, TaskCompletionSource<QueryResult> tcs)
    {
      if (!string.IsNullOrEmpty(stringResult))
      {
        try
        {
          var serviceException = ServiceException.CreateFromJSON(stringResult);
          if (serviceException != null)
            tcs.TrySetException(serviceException);
          else
          {
            // This continuation has no scheduler argument, so the result is set on the default
            // scheduler rather than the captured context.
            FeatureSet.FromJsonAsync(stringResult, cancellationToken)
                      .ContinueWith(r2 =>
                                    {
                                      if (r2.IsCanceled || cancellationToken.IsCancellationRequested)
                                        tcs.TrySetCanceled();
                                      else if (r2.IsFaulted)
                                        tcs.TrySetException(r2.Exception);
                                      else
                                        tcs.TrySetResult(r2.Result);
                                    });
          }
        }
        catch (Exception e)
        {
          tcs.TrySetException(e);
        }
      }
      else
        tcs.TrySetException(new Exception("Empty query response"));
    }

    /// <summary>
    /// The AMF stream goes straight to the asynchronous parser without the service-error check that
    /// the JSON path performs. A synchronous throw faults the task.
    /// </summary>
    private static void HandleAmfQueryResponse(CancellationToken cancellationToken, Stream resultStream, TaskCompletionSource<QueryResult> tcs)
    {
      try
      {
        FeatureSet.FromAmfAsync(resultStream, cancellationToken)
                  .ContinueWith(r2 =>
                                {
                                  if (r2.IsCanceled || cancellationToken.IsCancellationRequested)
                                    tcs.TrySetCanceled();
                                  else if (r2.IsFaulted)
                                    tcs.TrySetException(r2.Exception);
                                  else
                                    tcs.TrySetResult(r2.Result);
                                });
      }
      catch (Exception e)
      {
        tcs.TrySetException(e);
      }
    }
    #endregion

    /// <summary>
    /// Builds the query as form fields. countOnly adds returnCountOnly, and an Amf ResponseFormat
    /// adds f=amf. Most keys are added with Add, once each. returnGeometry and returnDistinctValues
    /// are set through the indexer.
    /// </summary>
    private Dictionary<string, string> GetParameters(Query query, bool countOnly)
    {
      Dictionary<string, string> Params = new Dictionary<string, string>();

      // With distinct values requested, returnGeometry is sent as false even when geometry is wanted,
      // because the server does not return geometry together with distinct values.
      if (query.ReturnGeometry && !query.ReturnDistinctValues)
        Params["returnGeometry"] = "true";
      else
        Params["returnGeometry"] = "false";

      if (query.Geometry != null)
      {
        // The geometry is normalized across the central meridian only when AutoNormalize is on and
        // it has a spatial reference. inSR is still taken from the query's own geometry.
        var normalizeGeometry = (AutoNormalize && query.Geometry != null && query.Geometry.SpatialReference != null)
          ? Geometry.Geometry.NormalizeCentralMeridian(query.Geometry)
          : query.Geometry;
        Params.Add("geometryType", Utils.JSON.ArcGISJsonWriter.ToEsriGeometryType(normalizeGeometry));
        Params.Add("geometry", ESRI.ArcGIS.Client.Tasks.Utils.JSON.ArcGISJsonWriter.GeometryToJson(normalizeGeometry));
        // A bare WKID is sent when it is positive and no vertical WKID is set; for example, WKID
        // 4326 with VcsWKID 0 sends "4326". Otherwise the full spatial reference JSON is sent.
        if (query.Geometry.SpatialReference != null)
          Params.Add("inSR", query.Geometry.SpatialReference.WKID > 0 && query.Geometry.SpatialReference.VcsWKID< 1 
                                  ? query.Geometry.SpatialReference.WKID.ToString() 
                                  : query.Geometry.SpatialReference.ToJson());
      }
      if (query.ObjectIDs != null && query.ObjectIDs.Length > 0)
      {
        // IDs are joined with commas using the invariant culture; for example, {3, 5, 8} becomes
        // "3,5,8".
        StringBuilder oids = new StringBuilder();
        foreach (int id in query.ObjectIDs)
        {
          if (oids.Length > 0)
            oids.Append(",");
            oids.AppendFormat(CultureInfo.InvariantCulture, "{0}",id);
        }
        Params.Add("objectIds", oids.ToString());
      }
      // spatialRel is always sent as the enum name, and relationParam is added only for the
      // esriSpatialRelRelation value.
      Params.Add("spatialRel", query.SpatialRelationship.ToString());
      if ((query.SpatialRelationship.ToString() == "esriSpatialRelRelation"))
      {
        Params.Add("relationParam", query.RelationParameter);
      }
      if (!string.IsNullOrEmpty(query.Where))
        Params.Add("where", query.Where);
      if (!string.IsNullOrEmpty(query.Text))
        Params.Add("text", query.Text);
      if (query.OutSpatialReference != null)
        Params.Add("outSR", query.OutSpatialReference.WKID > 0  && query.OutSpatialReference.VcsWKID < 1
                            ? query.OutSpatialReference.WKID.ToString() 
                            : query.OutSpatialReference.ToJson());
      if (query.ReturnIdsOnly)
        Params.Add("returnIdsOnly", "true");
      if (query.TimeExtent != null)
      {
          // Equal start and end values send a single instant. Different values send "start,end",
          // both in milliseconds since the epoch.
          if (query.TimeExtent.Start == query.TimeExtent.End)
              Params.Add("time", MapService.MillisecondsSinceEpoch(query.TimeExtent.Start).ToString());
          else
              Params.Add("time", string.Format("{0},{1}", MapService.MillisecondsSinceEpoch(query.TimeExtent.Start), MapService.MillisecondsSinceEpoch(query.TimeExtent.End)));
      }
      // Sent only when positive, formatted with the invariant culture so the decimal separator is
      // always a dot.
      if (query.MaxAllowableOffset > 0)
        Params.Add("maxAllowableOffset", query.MaxAllowableOffset.ToString(CultureInfo.InvariantCulture));
      if (query.OutFields != null && query.OutFields.Count > 0)
      {
        // The value is whatever the OutFields collection's own ToString produces.
        Params.Add("outFields", string.Format("{0}", query.OutFields));
      }
      if (countOnly)
        Params.Add("returnCountOnly", "true");

      // A dynamic layer source is written as a JSON layer entry with id 0 and sent in the "layer"
      // field.
      if (query.Source != null)
      {
        StringBuilder sb = new StringBuilder();
        StringWriter sw = new StringWriter(sb);
        using (var writer = new JsonWriter(sw))
        {
          ESRI.ArcGIS.Client.Services.MapService.BuildDynamicLayerEntry(writer, 0, query.Source, null, null, query.TimeOption);
          Params.Add("layer",sb.ToString());
        }
      }
      if (!string.IsNullOrEmpty(query.GdbVersion))
      {
        // The version name is passed through JsonWriter.EncodeString before it is sent.
        Params.Add("gdbVersion", ESRI.ArcGIS.Client.Tasks.Utils.JSON.JsonWriter.EncodeString(query.GdbVersion));
      }
      if (query.ReturnZ)
        Params.Add("returnZ", "true");
      if (query.ReturnM)
        Params.Add("returnM", "true");

      // order by fields parameter
      if (query.OrderByFields.Count > 0)
      {
        List<string> strList = new List<string>();
        foreach (OrderByField field in query.OrderByFields)
          strList.Add(field.ToString());
        // Each OrderByField's ToString form is joined with commas.
        Params.Add("orderByFields", strList.Join(','));
      }

      // statistics parameters
      if (query.OutStatistics.Count > 0)
      {
        StringBuilder sb = new StringBuilder();
        StringWriter sw = new StringWriter(sb);
        using (var writer = new JsonWriter(sw))
        {
          // The statistic definitions are sent as a JSON array. Group-by fields are sent only
          // together with statistics.
          writer.WriteJsonArrayValue(query.OutStatistics.Select(a=>a.ToJson()));
          Params.Add("outStatistics", sb.ToString());
        }
        
        if (query.GroupByFieldsForStatistics.Count > 0)
          Params.Add("groupByFieldsForStatistics", query.GroupByFieldsForStatistics.ToList().Join(','));

      }
      if (query.ReturnDistinctValues)
      {
        Params["returnDistinctValues"] = "true";
      }
      if (ResponseFormat == TaskResponseFormat.Amf)
      {
        Params.Add("f", "amf");
      }
      return Params;
    }

    /// <summary>
    /// Builds the URI of the same full, non-count request without sending it.
    /// </summary>
    public Uri GetRequestUri(Query query)
    {
      return GetRequestUri(string.Format("{0}/query", Url), GetParameters(query, false));
    }

    #endregion

    #region Data Properties
    /// <summary> 
    /// The last result of calling the QueryTask.ExecuteAsync method. 
    /// </summary> 
    public FeatureSet LastResult
    {
      get
      {
        return lastResult;
      }
      // The private setter raises PropertyChanged on every assignment, including when it is set to
      // null.
      private set
      {
        lastResult = value;
        OnPropertyChanged("LastResult");
      }
    }
    #endregion

    #region ExecuteAsync / ExecuteCompleted

    /// <summary> 
    /// Submits the Query to the Query URL via an HTTP POST for fetching 
    /// and returning the FeatureSet specified in the Query.
    /// </summary> 
    /// <param name="query">Specifies the query parameters.</param> 
    /// <param name="userToken">Initial and ExecuteCompleted values.</param> 
    public void ExecuteAsync(Query query, object userToken = null)
    {
      // On a fault, LastResult is cleared and ExecuteCompleted is not raised. On success,
      // LastResult is set before the event fires, so handlers already see it.
      Action<Task<QueryResult>> handleResult = result =>
                                               {
                                                 if (result.IsFaulted)
                                                 {
                                                   LastResult = null;
                                                 }
                                                 else
                                                 {
                                                   LastResult = result.Result.FeatureSet;
                                                   var args = new QueryEventArgs(result.Result.FeatureSet, result.Result.ExceededTransferLimit, userToken);
                                                   OnExecuteCompleted(args);
                                                 }
                                               };

      this.HandeEventBasedTask(ct => ExecuteTaskAsync(query, ct), 
                                     Properties.Resources.QueryTask_Error, 
                                     handleResult, userToken);
    }

    /// <summary> 
    /// Query Task returns feature sets in response to an HTTP POST query request (to the Query Rest API). 
    /// The server executes a SQL query on the properties of the data and returns the completed FeatureSet object. 
    /// The query may include spatial parameters, such as a region of geometry. 
    /// </summary> 
    public event EventHandler<QueryEventArgs> ExecuteCompleted;

    private void OnExecuteCompleted(QueryEventArgs args)
    {
      if (ExecuteCompleted != null)
      {
        ExecuteCompleted(this, args);
      }
    }
    #endregion

    /// <summary>
    /// Read by Execute, by GetParameters and by the async continuation. ExecuteCount switches it to
    /// Json for the duration of its request.
    /// </summary>
    public TaskResponseFormat ResponseFormat { get; set; }
  }

  /// <summary>
  /// Pairs the returned FeatureSet with the server's exceeded-transfer-limit flag. The internal
  /// constructor limits creation to this assembly.
  /// </summary>
  public sealed class QueryResult
  {
    public FeatureSet FeatureSet { get; private set; }
    public bool ExceededTransferLimit { get; private set; }

    internal QueryResult(FeatureSet featureSet, bool exceededTransferLimit)
    {
      FeatureSet = featureSet;
      ExceededTransferLimit = exceededTransferLimit;
    }
  }
}
