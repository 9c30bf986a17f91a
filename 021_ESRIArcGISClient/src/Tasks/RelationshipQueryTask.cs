/*
 * Adds related-record queries to QueryTask, sent to "<Url>/queryRelatedRecords". There is a
 * synchronous call, a Task-returning call and an event-based call. All three build form fields
 * from a RelationshipParameter through a GetParameters overload and parse the reply with
 * RelationshipResult.deserializeJSON. No f=amf field is ever added, so ResponseFormat does not
 * affect these requests. The synchronous call and the event handler store the outcome in
 * LastRelationshipResult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;

namespace ESRI.ArcGIS.Client.Tasks
{
  /// <summary>
  /// QueryTask executes a query against an ArcGIS Server MapService
  /// and fires events when map features or records are returned.
  /// </summary>
  public sealed partial class QueryTask
  {
        /// <summary>
        /// Blocks on the request, stores the parsed result in LastRelationshipResult, and returns
        /// it.
        /// </summary>
        public RelationshipResult ExecuteRelationshipQuery(RelationshipParameter parameter)
        {
            if (parameter == null)
                throw new ArgumentNullException("parameter", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);
            LastRelationshipResult = RelationshipResult.deserializeJSON(Request(string.Format("{0}/queryRelatedRecords", Url), GetParameters(parameter), false));
            return LastRelationshipResult;
        }
        public Task<RelationshipResult> ExecuteRelationshipQueryTaskAsync(RelationshipParameter parameter)
        {
            return ExecuteRelationshipQueryTaskAsync(parameter, CancellationToken.None);
        }

        /// <summary>
        /// Validates its arguments, then installs a default synchronization context if none is
        /// current. This lets FromCurrentSynchronizationContext supply the scheduler that
        /// HandleTaskAsync receives. This method does not itself touch LastRelationshipResult.
        /// </summary>
        public Task<RelationshipResult> ExecuteRelationshipQueryTaskAsync(RelationshipParameter parameter, CancellationToken cancellationToken)
        {
            VerifyOnDispatcherThread();

            if (parameter == null)
                throw new ArgumentNullException("parameter", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            if (SynchronizationContext.Current == null)
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());

            return HandleTaskAsync(string.Format("{0}/queryRelatedRecords", Url), GetParameters(parameter), cancellationToken, stringResult => RelationshipResult.deserializeJSON(stringResult), TaskScheduler.FromCurrentSynchronizationContext());
        }


        /// <summary>
        /// Builds the form fields for a relationship query. IDs and out fields are joined with
        /// commas; for example, ObjectIds {1, 2} becomes "1,2". Optional values are sent only when
        /// set.
        /// </summary>
        private Dictionary<string, string> GetParameters(RelationshipParameter query)
    {
      Dictionary<string, string> Params = new Dictionary<string, string>();

      if (query.ObjectIds != null)
        Params.Add("objectIds", string.Join(",", query.ObjectIds.Select(x => x.ToString()).ToArray()));

      // The default RelationshipId of 0 is sent as "0"; only negative values omit the field.
      if (query.RelationshipId >= 0)
        Params.Add("relationshipId", query.RelationshipId.ToString());

      if (query.OutFields != null)
        Params.Add("outFields", string.Join(",", query.OutFields.Select(x => x.ToString()).ToArray()));

      if (!string.IsNullOrEmpty(query.DefinitionExpression))
        Params.Add("definitionExpression", query.DefinitionExpression);

      // Only false is sent, so when ReturnGeometry is true the field is left out.
      if (!query.ReturnGeometry)
        Params.Add("returnGeometry", "false");

      if (query.MaxAllowableOffset > 0)
        Params.Add("maxAllowableOffset", query.MaxAllowableOffset.ToString(CultureInfo.InvariantCulture));

      if (query.OutSpatialReference != null)
      {
        // A spatial reference with a nonzero WKID or a WKT string is always sent as full JSON;
        // this path never sends a bare WKID. A reference with neither is skipped.
        if (query.OutSpatialReference.WKID != 0 || !string.IsNullOrEmpty(query.OutSpatialReference.WKT))
          Params.Add("outSR", query.OutSpatialReference.ToJson());
      }

      if (!string.IsNullOrEmpty(query.GdbVersion))
      {
        Params.Add("gdbVersion", query.GdbVersion);
      }

      if (query.ReturnZ)
        Params.Add("returnZ", "true");
      if (query.ReturnM)
        Params.Add("returnM", "true");

      return Params;
    }

    /// <summary>
    /// An auto-property with no PropertyChanged notification, unlike LastResult.
    /// </summary>
    public RelationshipResult LastRelationshipResult { get; private set; }

    /// <summary> 
    /// Submits the RelationshipParameter to the specified Rest URL via an HTTP POST for fetching a RelationshipResult .
    /// </summary> 
    /// <param name="parameter">Specifies the query parameters.</param> 
    /// <param name="userToken">Initial and ExecuteCompleted values.</param>
    public void ExecuteRelationshipQueryAsync(RelationshipParameter parameter, object userToken = null)
    {
      // On a fault, the stored result is cleared and no event is raised. On success, it is stored
      // before ExecuteRelationshipQueryCompleted fires.
      Action<Task<RelationshipResult>> handleResult = result =>
                                                      {
                                                        if (result.IsFaulted)
                                                        {
                                                          LastRelationshipResult = null;
                                                        }
                                                        else
                                                        {
                                                          LastRelationshipResult = result.Result;
                                                          var args = new RelationshipEventArgs(result.Result, userToken);
                                                          OnExecuteRelationshipQueryCompleted(args);
                                                        }
                                                      };

      this.HandeEventBasedTask(ct => ExecuteRelationshipQueryTaskAsync(parameter, ct), 
                            Properties.Resources.QueryTask_Error, 
                            handleResult, userToken);
    }

    /// <summary> 
    /// Triggered by a method call to ExecuteRelationshipQueryAsync. 
    /// If no error, returns the result. 
    /// <see cref="RelationshipResult" /> 
    /// </summary> 
    public event EventHandler<RelationshipEventArgs> ExecuteRelationshipQueryCompleted;

    /// <summary>
    /// Raises the event only when at least one handler is attached.
    /// </summary>
    private void OnExecuteRelationshipQueryCompleted(RelationshipEventArgs args)
    {
      if (ExecuteRelationshipQueryCompleted != null)
      {
        ExecuteRelationshipQueryCompleted(this, args);
      }
    }
  }

  /// <summary> 
  /// Represents data returned by a relationship query event. 
  /// </summary> 
  public sealed class RelationshipEventArgs : TaskEventArgs
  {
    public RelationshipResult Result { get; private set; }
    internal RelationshipEventArgs(RelationshipResult RelationshipResult, object userToken)
        : base(userToken)
    {
      Result = RelationshipResult;
    }
  }

  /// <summary>
  /// Holds the inputs that GetParameters turns into queryRelatedRecords form fields. The
  /// TypeConverter attributes let ObjectIds and OutFields be set from a string through the named
  /// converters.
  /// </summary>
  public sealed class RelationshipParameter
  {
    /// <summary> 
    /// Initializes a new instance of the Relationship class. 
    /// </summary> 
    public RelationshipParameter()
    {
      // ReturnGeometry defaults to true, the case in which GetParameters omits the field.
      ReturnGeometry = true;
    }

    [TypeConverter(typeof(StringToInt32ArrayConverter))]
    public IEnumerable<int> ObjectIds { get; set; }
    public int RelationshipId { get; set; }
    [TypeConverter(typeof(StringToStringArrayConverter))]
    public IEnumerable<string> OutFields { get; set; }
    public string DefinitionExpression { get; set; }
    public bool ReturnGeometry { get; set; }
    public bool ReturnZ { get; set; }
    public bool ReturnM { get; set; }
    /// <summary>
    /// Sent only when greater than zero.
    /// </summary>
    public double MaxAllowableOffset { get; set; }
    public SpatialReference OutSpatialReference { get; set; }
    public String GdbVersion { get; set; }
  }
}
