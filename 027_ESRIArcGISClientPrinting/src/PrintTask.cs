/*
 * Sends print requests to a print service and reads its JSON answers, either at once through the
 * execute operation or as a job through submitJob. GetParameters turns a PrintParameters into the
 * named request fields, Result turns a failed, cancelled or error-bearing response into an
 * exception, and ParseObject, ReadParameter and ReadMessages read the answer's objects. A job is
 * followed by PollJob, which calls itself after each status read until the job succeeds or ends
 * badly. Each event-style method wraps its Task method through Raise, which raises the completion
 * event on the synchronization context current at the call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ESRI.ArcGIS.Client.Printing.Properties;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client.Printing
{
    /// <summary>
    /// The client of an "Export Web Map" print service (a geoprocessing task): it reads the
    /// service's layout templates and formats, and prints PrintParameters either at once (execute)
    /// or as a job (submitJob, polled until it ends).
    /// </summary>
    public sealed class PrintTask : TaskBase
    {
        /// <summary>
        /// These are the service's parameter names: GetParameters sends under the first three,
        /// ReadServiceInfo reads the choice lists of Format and Layout_Template, and the
        /// Output_File result carries the printed file's URL.
        /// </summary>
        private const string WebMapParameter = "Web_Map_as_JSON";
        private const string FormatParameter = "Format";
        private const string LayoutTemplateParameter = "Layout_Template";
        private const string OutputFileParameter = "Output_File";

        public PrintTask()
        {
            // A new task waits one second between two job status requests unless UpdateDelay is
            // changed.
            UpdateDelay = 1000;
        }

        public PrintTask(string url)
            : base(url)
        {
            UpdateDelay = 1000;
        }

        /// <summary>
        /// Gets or sets the milliseconds between two status requests of a submitted job.
        /// </summary>
        public int UpdateDelay { get; set; }

        /// <summary>Raised when ExecuteAsync has the printed file, or failed.</summary>
        public event EventHandler<PrintEventArgs> ExecuteCompleted;

        /// <summary>Raised when a job submitted by SubmitJobAsync has ended, or failed.</summary>
        public event EventHandler<PrintJobEventArgs> JobCompleted;

        /// <summary>Raised each time the status of a submitted job is read.</summary>
        public event EventHandler<JobInfoEventArgs> StatusUpdated;

        /// <summary>Raised when GetServiceInfoAsync has the service description, or failed.</summary>
        public event EventHandler<ServiceInfoEventArgs> GetServiceInfoCompleted;

        #region Service info

        /// <summary>
        /// Reads the print service's description: its layout templates and formats (the choice
        /// lists of Layout_Template and Format), its parameters and whether it runs jobs.
        /// </summary>
        public Task<PrintServiceInfo> GetServiceInfoTaskAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            // CheckUrl throws here, before any task exists, so an unset Url reaches the caller
            // directly instead of faulting the returned task.
            CheckUrl();
            // The service URL itself is requested with no parameters; a failure or a service error
            // in the answer is thrown by Result and faults the returned task.
            return SubmitRequestAsync(Url, new Dictionary<string, string>(), cancellationToken)
                .ContinueWith(t => ReadServiceInfo(Result(t)), TaskContinuationOptions.ExecuteSynchronously);
        }

        public void GetServiceInfoAsync(object userToken = null)
        {
            // The event is looked up only when the task ends, so a handler added right after this
            // call is still raised.
            Raise(GetServiceInfoTaskAsync(), t => GetServiceInfoCompleted, r => new ServiceInfoEventArgs(r, userToken), e => new ServiceInfoEventArgs(e, userToken));
        }

        internal static PrintServiceInfo ReadServiceInfo(string json)
        {
            var info = GPServiceInfo.FromJson(json);
            // An answer that cannot be read as a geoprocessing description fails the task with an
            // ArgumentException.
            if (info == null)
                throw new ArgumentException("The print service description could not be read.");
            // A description without parameters still gives a result, with null template and format
            // lists.
            var parameters = info.Parameters ?? new ParameterInfo[0];
            Func<string, IEnumerable<string>> choices = name =>
            {
                // Names are matched ignoring case and the first match wins; a missing parameter,
                // or one whose ChoiceList is not enumerable, gives null rather than an empty list,
                // and each choice becomes a string through Convert.ToString.
                var p = parameters.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
                var list = p == null ? null : p.ChoiceList as IEnumerable;
                return list == null ? null : list.Cast<object>().Select(o => Convert.ToString(o)).ToList();
            };
            // The service counts as running jobs only for the execution type
            // esriExecutionTypeAsynchronous in any letter case; a missing or other type means
            // execute.
            return new PrintServiceInfo(choices(LayoutTemplateParameter), choices(FormatParameter),
                string.Equals(info.ExecutionType, "esriExecutionTypeAsynchronous", StringComparison.OrdinalIgnoreCase),
                parameters);
        }

        #endregion

        #region Execute

        /// <summary>
        /// Prints at once (the service's execute operation) and gives the URL of the printed file.
        /// </summary>
        public PrintResult Execute(PrintParameters printParameters)
        {
            CheckUrl();
            return ReadExecuteResult(Request(Url + "/execute", GetParameters(printParameters), true));
        }

        public Task<PrintResult> ExecuteTaskAsync(PrintParameters printParameters, CancellationToken cancellationToken = default(CancellationToken))
        {
            CheckUrl();
            return SubmitRequestAsync(Url + "/execute", GetParameters(printParameters), cancellationToken, true)
                .ContinueWith(t => ReadExecuteResult(Result(t)), TaskContinuationOptions.ExecuteSynchronously);
        }

        public void ExecuteAsync(PrintParameters printParameters, object userToken = null)
        {
            Raise(ExecuteTaskAsync(printParameters), t => ExecuteCompleted, r => new PrintEventArgs(r, userToken), e => new PrintEventArgs(e, userToken));
        }

        /// <summary>
        /// The request of a print: the web map JSON, the format, the layout template and the custom
        /// input parameters (each by its name).
        /// </summary>
        internal static Dictionary<string, string> GetParameters(PrintParameters printParameters)
        {
            if (printParameters == null)
                throw new ArgumentNullException("printParameters", Resources.Generic_RequiredParameterIsNullOrEmpty);
            var parameters = new Dictionary<string, string>();
            // The web map JSON is always sent; a null or empty format or layout template is left
            // out of the request.
            parameters[WebMapParameter] = printParameters.ToJson();
            if (!string.IsNullOrEmpty(printParameters.Format))
                parameters[FormatParameter] = printParameters.Format;
            if (!string.IsNullOrEmpty(printParameters.LayoutTemplate))
                parameters[LayoutTemplateParameter] = printParameters.LayoutTemplate;
            if (printParameters.CustomInputParameters != null)
            {
                // Custom parameters without a name are skipped; they are written after the
                // built-in fields, so a custom parameter named Format replaces the format set
                // above.
                foreach (var parameter in printParameters.CustomInputParameters.Where(p => p != null && !string.IsNullOrEmpty(p.Name)))
                    parameters[parameter.Name] = parameter.ToJson();
            }
            return parameters;
        }

        /// <summary>
        /// Reads the result of execute: Output_File's URL, the other results as output parameters,
        /// and the messages.
        /// </summary>
        internal static PrintResult ReadExecuteResult(string json)
        {
            // ParseObject throws when the answer is not a JSON object, so the caller gets an error
            // rather than an empty result.
            var d = ParseObject(json);
            Uri url = null;
            var outputs = new List<GPParameter>();
            object results;
            if (d.TryGetValue("results", out results) && results is IEnumerable)
            {
                // Entries that are not objects or have no string paramName are skipped; when
                // several Output_File entries are files, the last one gives the URL, and an
                // Output_File read as text goes to the outputs.
                foreach (var r in ((IEnumerable)results).OfType<IDictionary<string, object>>())
                {
                    var parameter = ReadParameter(r);
                    if (parameter == null)
                        continue;
                    if (parameter.Name == OutputFileParameter && parameter is GPDataFile)
                        url = new Uri(((GPDataFile)parameter).Url, UriKind.RelativeOrAbsolute);
                    else
                        outputs.Add(parameter);
                }
            }
            // The URL stays null when no Output_File file entry was found.
            return new PrintResult(url, ReadMessages(d), outputs);
        }

        #endregion

        #region Submit job

        /// <summary>
        /// Submits the print as a job, polls its status every UpdateDelay milliseconds until it ends
        /// and then reads the printed file's URL.
        /// </summary>
        public Task<PrintTaskJobResult> SubmitJobTaskAsync(PrintParameters printParameters, CancellationToken cancellationToken = default(CancellationToken))
        {
            CheckUrl();
            // The context is taken on the calling thread before any request, so StatusUpdated
            // handlers are posted there and not on the threads that complete the requests.
            var context = SynchronizationContext.Current;
            // PollJob returns a task, so Unwrap makes the returned task end only when the whole
            // polling chain ends.
            return SubmitRequestAsync(Url + "/submitJob", GetParameters(printParameters), cancellationToken, true)
                .ContinueWith(t => PollJob(JobInfo.FromJson(Result(t)), cancellationToken, context), TaskContinuationOptions.ExecuteSynchronously)
                .Unwrap();
        }

        public void SubmitJobAsync(PrintParameters printParameters, object userToken = null)
        {
            Raise(SubmitJobTaskAsync(printParameters), t => JobCompleted,
                r => new PrintJobEventArgs(r.PrintResult, userToken) { PrintJobInfo = r.PrintJobInfo },
                e => new PrintJobEventArgs(e, userToken));
        }

        private Task<PrintTaskJobResult> PollJob(JobInfo jobInfo, CancellationToken cancellationToken, SynchronizationContext context)
        {
            // Thrown inside a continuation, this faults the job's task and reaches JobCompleted as
            // its error.
            if (string.IsNullOrEmpty(jobInfo.JobId))
                throw new ArgumentException("The print service gave no job id.");

            // StatusUpdated is raised for every status read, the submitJob answer and the final
            // status included.
            var handler = StatusUpdated;
            if (handler != null)
                Post(context, () => handler(this, new JobInfoEventArgs(jobInfo, null)));

            string jobUrl = Url + "/jobs/" + jobInfo.JobId;
            // Any status not listed below falls through to another poll after the delay.
            switch (jobInfo.JobStatus)
            {
                case esriJobStatus.esriJobSucceeded:
                    // The file is fetched only on success; if the Output_File result is not a
                    // file, the URL is null, and the messages are those of the last status read.
                    return SubmitRequestAsync(jobUrl + "/results/" + OutputFileParameter, new Dictionary<string, string>(), cancellationToken)
                        .ContinueWith(t =>
                        {
                            var parameter = ReadParameter(ParseObject(Result(t)));
                            var file = parameter as GPDataFile;
                            var result = new PrintResult(file == null ? null : new Uri(file.Url, UriKind.RelativeOrAbsolute), jobInfo.Messages, new GPParameter[0]);
                            return new PrintTaskJobResult(result) { PrintJobInfo = jobInfo };
                        }, TaskContinuationOptions.ExecuteSynchronously);
                case esriJobStatus.esriJobFailed:
                case esriJobStatus.esriJobTimedOut:
                case esriJobStatus.esriJobCancelled:
                case esriJobStatus.esriJobDeleted:
                    // These four statuses end the polling by faulting the task with the job id and
                    // status in the message.
                    throw new InvalidOperationException(string.Format("The print job {0} ended with the status {1}.", jobInfo.JobId, jobInfo.JobStatus));
            }

            // Math.Max keeps a negative UpdateDelay from reaching Task.Delay, for example -500
            // becomes 0 and the next status is requested at once; the token is passed to the delay
            // and to the request, so cancelling stops the chain between polls.
            return Task.Delay(Math.Max(0, UpdateDelay), cancellationToken)
                .ContinueWith(d => SubmitRequestAsync(jobUrl, new Dictionary<string, string>(), cancellationToken), cancellationToken)
                .Unwrap()
                .ContinueWith(t => PollJob(JobInfo.FromJson(Result(t)), cancellationToken, context), TaskContinuationOptions.ExecuteSynchronously)
                .Unwrap();
        }

        #endregion

        #region Helpers

        private void CheckUrl()
        {
            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(ESRI.ArcGIS.Client.Properties.Resources.Generic_UrlNotSet);
        }

        /// <summary>The response text of a request; a service error in it is thrown.</summary>
        private static string Result(Task<ResultObject> task)
        {
            // The flattened first inner exception is thrown so callers see the request's own
            // exception rather than an AggregateException.
            if (task.IsFaulted)
                throw task.Exception.Flatten().InnerException;
            if (task.IsCanceled)
                throw new TaskCanceledException(task);
            // A response that arrived but holds a service error is still a failure, and that error
            // is thrown.
            var error = ServiceException.CreateFromJSON(task.Result.ResultString);
            if (error != null)
                throw error;
            return task.Result.ResultString;
        }

        private static IDictionary<string, object> ParseObject(string json)
        {
            // JSON arrays, scalars and text that is no object give null here and throw.
            var d = new JavaScriptSerializer().DeserializeObject(json) as IDictionary<string, object>;
            if (d == null)
                throw new ArgumentException("The print service answer is no JSON object.");
            return d;
        }

        /// <summary>A result parameter: a file (value with a url) or text.</summary>
        private static GPParameter ReadParameter(IDictionary<string, object> r)
        {
            object name, value;
            // Without a string paramName the entry is no parameter; ReadExecuteResult skips it and
            // PollJob gets a null URL.
            if (!r.TryGetValue("paramName", out name) || !(name is string))
                return null;
            r.TryGetValue("value", out value);
            var file = value as IDictionary<string, object>;
            object url;
            // A value object with a url key counts as a file even when url is not a string; its
            // Url is then null.
            if (file != null && file.TryGetValue("url", out url))
                return new GPDataFile((string)name, url as string);
            // Other values become text in the invariant culture, so a number 1.5 gives "1.5"
            // whatever the current culture is.
            return new GPString((string)name, value == null ? null : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
        }

        private static List<GPMessage> ReadMessages(IDictionary<string, object> d)
        {
            var messages = new List<GPMessage>();
            object list;
            if (d.TryGetValue("messages", out list) && list is IEnumerable)
            {
                // Non-object messages are skipped; a missing description or type is passed on as
                // null.
                foreach (var m in ((IEnumerable)list).OfType<IDictionary<string, object>>())
                {
                    object description, type;
                    m.TryGetValue("description", out description);
                    m.TryGetValue("type", out type);
                    messages.Add(new GPMessage(description as string, ArcGISJsonReader.GPMessageTypeFromString(type as string)));
                }
            }
            return messages;
        }

        /// <summary>
        /// Raises the completion event of a task on the caller's synchronization context (when it
        /// has one): with the result, or with the error.
        /// </summary>
        private void Raise<TResult, TArgs>(Task<TResult> task, Func<PrintTask, EventHandler<TArgs>> handler, Func<TResult, TArgs> onResult, Func<Exception, TArgs> onError)
            where TArgs : EventArgs
        {
            // This runs inside the public method on the caller's thread, so the context is the
            // caller's.
            var context = SynchronizationContext.Current;
            task.ContinueWith(t =>
            {
                // A cancelled task raises no event at all.
                if (t.IsCanceled)
                    return;
                // On failure the flattened first inner exception goes into the event args instead
                // of the result.
                TArgs args = t.IsFaulted ? onError(t.Exception.Flatten().InnerException) : onResult(t.Result);
                // The selector reads the event field now, so the handlers current at completion
                // are the ones raised.
                var h = handler(this);
                if (h != null)
                    Post(context, () => h(this, args));
            }, TaskContinuationOptions.ExecuteSynchronously);
        }

        private static void Post(SynchronizationContext context, Action action)
        {
            // Without a context the handler runs at once on the thread that completed the task.
            if (context != null)
                context.Post(_ => action(), null);
            else
                action();
        }

        #endregion
    }
}
