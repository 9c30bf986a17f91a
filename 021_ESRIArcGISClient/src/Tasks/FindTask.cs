/*
 * Searches a map service's layers for text through the find operation, in three forms that share
 * the same validation and parameter building. Execute blocks on Request and parses the reply.
 * ExecuteTaskAsync sends the request through HandleTaskAsync and parses it into a FindTaskResult
 * that carries the exceeded-transfer-limit flag. ExecuteAsync wraps the Task form and turns its
 * completion into the ExecuteCompleted event. Execute and ExecuteAsync store the parsed list in
 * LastResult, whose setter raises a property change; ExecuteTaskAsync on its own leaves LastResult
 * as it is.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Searches the attributes of a map service's layers for a text ({url}/find) and returns the
    /// matching features. Blocking, event-based and Task-based forms, like IdentifyTask.
    /// </summary>
    public sealed class FindTask : TaskBase
    {
        private List<FindResult> lastResult;

        public FindTask() { }

        public FindTask(string url) : base(url) { }

        /// <summary>Gets the results of the last search.</summary>
        public List<FindResult> LastResult
        {
            get { return lastResult; }
            // Private, so only a search changes the value. Every set, even to null, notifies
            // listeners through OnPropertyChanged.
            private set
            {
                lastResult = value;
                OnPropertyChanged("LastResult");
            }
        }

        /// <summary>Raised when an asynchronous search completes.</summary>
        public event EventHandler<FindEventArgs> ExecuteCompleted;

        /// <summary>
        /// Runs the search and waits for the results.
        /// </summary>
        public List<FindResult> Execute(FindParameters findParameters)
        {
            // Validation runs before the request, so a null parameter or a missing Url throws
            // before any network work.
            ValidateParameters(findParameters);
            LastResult = FindResult.fromFindResults(Request(Url + "/find", GetParameters(findParameters), false));
            return LastResult;
        }

        /// <summary>
        /// Runs the search; ExecuteCompleted (or Failed) reports the outcome.
        /// </summary>
        public void ExecuteAsync(FindParameters findParameters, object userToken = null)
        {
            Action<Task<FindTaskResult>> onCompleted = task =>
            {
                // A faulted task clears LastResult, and this lambda raises no ExecuteCompleted for
                // it.
                if (task.IsFaulted)
                {
                    LastResult = null;
                    return;
                }
                // A null result leaves LastResult unchanged and raises nothing.
                if (task.Result != null)
                {
                    LastResult = task.Result.FindResults;
                    var h = ExecuteCompleted;
                    if (h != null) h(this, new FindEventArgs(LastResult, task.Result.ExceededTransferLimit, userToken));
                }
            };
            // The user token goes to HandeEventBasedTask and is also captured by onCompleted, so
            // it reaches FindEventArgs.
            HandeEventBasedTask<FindTaskResult>(ct => ExecuteTaskAsync(findParameters, ct), null, onCompleted, userToken);
        }

        public Task<FindTaskResult> ExecuteTaskAsync(FindParameters findParameters)
        {
            return ExecuteTaskAsync(findParameters, CancellationToken.None);
        }

        public Task<FindTaskResult> ExecuteTaskAsync(FindParameters findParameters, CancellationToken cancellationToken)
        {
            VerifyOnDispatcherThread();
            ValidateParameters(findParameters);
            // TaskScheduler.FromCurrentSynchronizationContext throws when the thread has no
            // current context, so a plain one is installed first. The parse continuation then runs
            // on that scheduler.
            if (SynchronizationContext.Current == null)
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
            return HandleTaskAsync(Url + "/find", GetParameters(findParameters), cancellationToken, result =>
            {
                bool exceeded;
                var results = FindResult.fromFindResults(result, out exceeded);
                return new FindTaskResult(results, exceeded);
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void ValidateParameters(FindParameters findParameters)
        {
            if (findParameters == null)
                throw new ArgumentNullException("findParameters", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);
        }

        private Dictionary<string, string> GetParameters(FindParameters findParameters)
        {
            var parameters = new Dictionary<string, string>();
            // A null search text is sent as an empty string, so the searchText key is always
            // present.
            parameters["searchText"] = findParameters.SearchText ?? string.Empty;
            parameters["contains"] = findParameters.Contains ? "true" : "false";
            if (findParameters.SearchFields.Count > 0)
                parameters["searchFields"] = string.Join(",", findParameters.SearchFields);
            if (findParameters.SpatialReference != null)
            {
                var sr = findParameters.SpatialReference;
                // A bare WKID is sent only when it is positive and no vertical WKID is set. For
                // example, WKID 4326 with VcsWKID 0 sends "4326", while any VcsWKID of 1 or more
                // sends the full JSON.
                parameters["sr"] = sr.WKID > 0 && sr.VcsWKID < 1 ? sr.WKID.ToString(CultureInfo.InvariantCulture) : sr.ToJson();
            }
            // Always sent: layer ids 0 and 2 give "0,2", and an empty list gives an empty string.
            parameters["layers"] = string.Join(",", findParameters.LayerIds);
            // layerDefs is a JSON object keyed by layer id, with each definition passed through
            // EncodeString and wrapped in quotes. An empty collection sends "{}".
            if (findParameters.LayerDefinitions != null)
                parameters["layerDefs"] = "{" + string.Join(",", findParameters.LayerDefinitions.Select(d =>
                    string.Format(CultureInfo.InvariantCulture, "\"{0}\":\"{1}\"", d.LayerID, Utils.JSON.JsonWriter.EncodeString(d.Definition)))) + "}";
            parameters["returnGeometry"] = findParameters.ReturnGeometry ? "true" : "false";
            // Only a positive offset is sent; zero or a negative value leaves the key out.
            if (findParameters.MaxAllowableOffset > 0)
                parameters["maxAllowableOffset"] = findParameters.MaxAllowableOffset.ToString(CultureInfo.InvariantCulture);
            // The Z and M flags are added only when true; false omits the key entirely.
            if (findParameters.ReturnZ) parameters["returnZ"] = "true";
            if (findParameters.ReturnM) parameters["returnM"] = "true";
            if (!string.IsNullOrEmpty(findParameters.GdbVersion)) parameters["gdbVersion"] = findParameters.GdbVersion;
            return parameters;
        }
    }
}
