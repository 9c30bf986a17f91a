/*
 * Base class for REST tasks that send query requests to a service URL, in blocking, callback,
 * event-based and Task-based forms. Every send path first merges CustomParameters over the
 * caller's parameters, then fills in f, _ts and token through AppendBaseQueryParameters, and
 * passes ProxyURL, Credentials and ClientCertificate to a WebRequest. The blocking Request,
 * callback SubmitRequest and UploadRequest paths reuse the single request field, and IsBusy guards
 * Request and SubmitRequest against overlap. HandeEventBasedTask instead tracks its run through
 * cancellationTokenSource, which IsBusy and CancelAsync consult before the shared request. Service
 * errors embedded in a successful response are detected with ServiceException.CreateFromJSON and
 * turned into exceptions or Failed events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Windows;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using System.Threading.Tasks;
using System.Threading;
using System.IO;
using System.Collections.ObjectModel;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// Base type for all long-running task classes on the .NET 4.0 Client profile.
    public abstract class TaskBase : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field so the setter can raise PropertyChanged only when the value really
        /// changes.
        /// </summary>
        X509Certificate clientCertificate;
        ICredentials credentials;
        /// <summary>
        /// Shared by Request, RequestData, SubmitRequest and UploadRequest; the async Submit and
        /// Upload paths create their own WebRequest instead.
        /// </summary>
        WebRequest request;
		/// <summary>
		/// Non-null only while an event-based task started by HandeEventBasedTask is running;
		/// IsBusy and CancelAsync check it before the shared request.
		/// </summary>
		CancellationTokenSource cancellationTokenSource;

        /// Task constructor.
        internal TaskBase()
			:this(null)
        { }

        /// Task constructor supplying URL.
        internal TaskBase(string url)
        {
            // AutoNormalize defaults to true, and CustomParameters starts as an empty dictionary,
            // so merging normally runs and always yields a fresh dictionary.
            Url = url;
            AutoNormalize = true;
            CustomParameters = new Dictionary<string, string>();
            request = new WebRequest();
        }

        /// Client certificate sent with each request.
        /// Triggers a PropertyChanged notification.
        public X509Certificate ClientCertificate
        {
            get { return clientCertificate; }
            set {
                if( clientCertificate != value ) {
                    clientCertificate = value;
                    OnPropertyChanged( "ClientCertificate" );
                }
            }
        }

        /// NetworkCredential for server authentication.
        /// Triggers a PropertyChanged notification.
        public ICredentials Credentials
        {
            get { return credentials; }
            set {
                if( credentials != value ) {
                    credentials = value;
                    OnPropertyChanged( "Credentials" );
                }
            }
        }

        /// URL of the REST endpoint.
        public string Url { get; set; }

        /// Optional proxy URL over which requests should be sent.
        public string ProxyURL { get; set; }

        public bool AutoNormalize { get; set; }

        /// When the Disable Client Caching flag is true, every request will include the current
        /// time stamp. For Example: "&_ts=633515611216090000".
        public bool DisableClientCaching { get; set; }

        /// Authentication token to use with this task.
        public string Token { get; set; }

        /// Optional dictionary of query string parameter names and their values to include in requests to the task
        /// resource.
        public IDictionary<string, string> CustomParameters { get; set; }

        /// Combines two dictionaries and returns a new one if it isn't null.
        private Dictionary<string, string> JoinDictionaries( IDictionary<string, string> dict1,
                IDictionary<string, string> dict2 )
        {
            // When only one dictionary is non-null a copy of it is returned, so the caller's
            // dictionary is never modified here; on duplicate keys the second dictionary wins.
            if( dict1 == null && dict2 == null )
                return null;
            Dictionary<string, string> jointParameters = null;
            if( dict1 != null && dict2 != null ) {
                // If both dictionaries have data, join them together.
                jointParameters = new Dictionary<string, string>( dict1 );
                if( dict2 != null ) {
                    foreach( string key in dict2.Keys )
                        jointParameters[key] = dict2[key];
                }
                return jointParameters;
            }
            else
                return new Dictionary<string, string>( dict1 ?? dict2 );
        }

        /// <summary>
        /// Appends parameters required for every request.
        /// </summary>
        private void AppendBaseQueryParameters( Dictionary<string, string> parameters )
        {
            // Each base value is added only if missing, so a caller or CustomParameters entry such
            // as f=pjson is kept as given.
            if( !parameters.ContainsKey( "f" ) ) {
                parameters[ "f" ] = "json";
            }
            if( DisableClientCaching ) {
                if( !parameters.ContainsKey( "_ts" ) ) {
                    // Local-time ticks in 100-nanosecond units make each URL distinct, so cached
                    // responses are not reused.
                    parameters[ "_ts" ] = DateTime.Now.Ticks.ToString();
                }
            }
            if( !string.IsNullOrEmpty( Token ) ) {
                if( !parameters.ContainsKey( "token" ) ) {
                    parameters[ "token" ] = this.Token;
                }
            }
        }

        /// PropertyChanged event.
        public event PropertyChangedEventHandler PropertyChanged;

        /// Called to trigger a PropertyChanged event.
        /// <param name="name">Property name.</param>
        protected void OnPropertyChanged( string name )
        {
            var h = PropertyChanged;
            if( h != null )
                h( this, new PropertyChangedEventArgs( name ) );
        }

        /// Formats a URI with the given parameter dictionary.
        internal Uri GetRequestUri( string url, Dictionary<string, string> parameters )
        {
            // CustomParameters entries override same-named request parameters, and the base
            // parameters are added last.
            if( CustomParameters != null )
                parameters = JoinDictionaries( parameters, CustomParameters );

            // When CustomParameters is null and parameters is non-null, AppendBaseQueryParameters
            // writes into the caller's own dictionary.
            if( parameters == null )
                parameters = new Dictionary<string, string>();

            AppendBaseQueryParameters( parameters );

            return WebRequest.GetRequestUri( url, ProxyURL, parameters, false );
        }

        /// Sends the given request and blocks until it's received.
        internal string Request( string url, Dictionary<string, string> parameters, bool forcePost = false )
        {
            var result = Request( url, parameters, forcePost, true );
            return result.ResultString;
        }

        /// Sends the given request and blocks until response is received.
        internal Stream RequestData(string url, Dictionary<string, string> parameters, bool forcePost)
        {
            var result = Request(url, parameters, forcePost,false);
            return result.ResultStream;
        }

        /// Makes requests and returns string or stream response data.
        /// <param name="getString">true to read response stream as string; false to treat response body as raw stream.</param>
        /// <returns>Raw response string or stream, depending on getString param.</returns>
        private ResultObject Request(string url, Dictionary<string, string> parameters, bool forcePost, bool getString)
        {
            // The shared request field can carry only one call at a time, so a second call while
            // busy throws.
            if (IsBusy)
                throw new NotSupportedException(Properties.Resources.TaskBase_ConcurrencyNotSupported);

            if (this.CustomParameters != null)
                parameters = this.JoinDictionaries(parameters, this.CustomParameters);
            if (parameters == null)
                parameters = new Dictionary<string, string>();

            AppendBaseQueryParameters(parameters);

            request.Url = url;
            request.Parameters = parameters;
            request.ProxyUrl = ProxyURL;
            request.ForcePost = forcePost;

            // String responses are checked for an error payload, which is thrown as
            // ServiceException; stream responses are returned without that check.
            if (getString)
            {
                string str = request.Request(Credentials, ClientCertificate);
                var serviceException = ServiceException.CreateFromJSON(str);
                if (serviceException != null)
                    throw serviceException;
                return new ResultObject { ResultString = str };
            }
            Stream stream = request.RequestData(Credentials, ClientCertificate);
            return new ResultObject { ResultStream = stream };
        }

        internal static void VerifyOnDispatcherThread()
        {
        }

        /// <summary>
        /// Uses a fresh WebRequest and no IsBusy check, so several of these calls may run at once.
        /// </summary>
        internal Task<ResultObject> SubmitRequestAsync(string url, Dictionary<string, string> parameters,
            CancellationToken cancellationToken, bool forcePost, TaskResponseFormat responseFormat = TaskResponseFormat.Json)
        {
            if (this.CustomParameters != null)
                parameters = this.JoinDictionaries(parameters, this.CustomParameters);
            if (parameters == null)
                parameters = new Dictionary<string, string>();

            AppendBaseQueryParameters(parameters);
            var request = new WebRequest
            {
                Url = url,
                Parameters = parameters,
                ProxyUrl = ProxyURL,
                ForcePost = forcePost
            };

            // TaskResponseFormat.Amf is turned into the boolean flag of BeginRequestAsync; any
            // other format passes false.
            return request.BeginRequestAsync(responseFormat == TaskResponseFormat.Amf, cancellationToken, Credentials, ClientCertificate);
        }

        internal Task<ResultObject> SubmitRequestAsync(string url, Dictionary<string, string> parameters,
            CancellationToken cancellationToken, TaskResponseFormat responseFormat = TaskResponseFormat.Json)
        {
            return SubmitRequestAsync(url, parameters, cancellationToken, false, responseFormat);
        }

        /// <summary>
        /// Sends a request and maps the raw response to T through onDeserialize, completing a
        /// separate TaskCompletionSource from the continuation.
        /// </summary>
        internal Task<T> HandleTaskAsync<T>(string requestUrl, Dictionary<string, string> parameters,
            CancellationToken cancellationToken, Func<string, T> onDeserialize, TaskScheduler taskScheduler = null, bool isForcePost = false)
            where T : class
        {

            if (onDeserialize == null) throw new ArgumentNullException("onDeserialize");

            // The default scheduler is used when none is given, and the same scheduler runs the
            // continuation below.
            taskScheduler = taskScheduler ?? TaskScheduler.Default;
            var tcs = new TaskCompletionSource<T>(taskScheduler);

            var requestTask = SubmitRequestAsync(requestUrl, parameters, cancellationToken, isForcePost);
            requestTask.ContinueWith((r) =>
            {
                // Cancellation is checked before faults, so a canceled token wins even when the
                // request also failed.
                if (r == null)
                    return;

                // Handle canceled because obviously the task will need to determine how to interpret TaskCanceledException
                if (r.IsCanceled || cancellationToken.IsCancellationRequested)
                {
                    tcs.TrySetCanceled();
                    return;
                }

                // Handle faulted.
                if (r.IsFaulted)
                {
                    // The AggregateException of the request task is passed on as is, not
                    // unwrapped.
                    tcs.TrySetException(r.Exception);
                    return;
                }
                
                // A null result completes the task with a null value.
                if (r.Result == null)
                {
                    tcs.TrySetResult(null);
                    return;
                }

                // Deserialize.
                string responseResult = r.Result.ResultString;
                // An empty or null response string completes with null instead of calling
                // onDeserialize.
                if (!string.IsNullOrEmpty(responseResult))
                {
                    try
                    {
                        // A JSON error body becomes a faulted task; exceptions thrown by
                        // onDeserialize also fault the task through the catch.
                        ServiceException serviceException = ServiceException.CreateFromJSON(responseResult);
                        if (serviceException != null)
                            tcs.TrySetException(serviceException);
                        else
                        {
                            tcs.TrySetResult(onDeserialize(responseResult));
                        }
                    }
                    catch (Exception e)
                    {

                        tcs.TrySetException(e);
                    }
                }
                else
                    tcs.TrySetResult(null);
            }, taskScheduler
            );

            return tcs.Task;
        }

        /// <summary>
        /// Asynchronously uploads data to a URL.
        /// </summary>
        internal Task<String> UploadRequestAsync(string url, Dictionary<string, string> parameters, IEnumerable<ArcGISWebClient.StreamContent> streamContents, int partSize, Action<long, long> progress, System.Threading.CancellationToken cancellationToken)
        {
            if (this.CustomParameters != null)
                parameters = this.JoinDictionaries(parameters, this.CustomParameters);
            if (parameters == null)
                parameters = new Dictionary<string, string>();
            AppendBaseQueryParameters(parameters);

            // Completed either by cancellation registration or by the upload callback, whichever
            // comes first; later TrySet calls are ignored.
            var tcs = new TaskCompletionSource<string>();

            // Register for cancellation of the CancellationToken.
            if (cancellationToken.CanBeCanceled)
            {
                cancellationToken.Register(() =>
                {
                    tcs.TrySetCanceled();
                });
            }

            var request = new WebRequest
            {
                Url = url,
                Parameters = parameters,
                ProxyUrl = ProxyURL,
                ForcePost = true, // File uploads require a post.
                StreamContents = streamContents
            };

            // ForcePost is set above and the task's own Credentials and ClientCertificate are
            // used, unlike UploadRequest, which takes them as arguments.
            request.Upload(cancellationToken, partSize, (stream, error) =>
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    tcs.TrySetCanceled();
                    return;
                }
                if (error != null)
                {
                    tcs.TrySetException(error);
                    return;
                }
                // The response stream is read fully as text and closed once read.
                if (stream != null)
                {
                    using (var s = new StreamReader(stream))
                    {
                        var results = s.ReadToEnd();
                        tcs.TrySetResult(results);
                        stream.Close();
                    }
                }
            }, progress, this.Credentials, this.ClientCertificate);

            return tcs.Task;
        }

        /// True while a request of this task is in progress.
        public virtual bool IsBusy
        {
            // An event-based task counts as busy until its token is canceled or its continuation
            // clears the source; otherwise the shared request decides.
            get
            {
                if (cancellationTokenSource != null)
                    return !cancellationTokenSource.IsCancellationRequested;
                return request.IsBusy;
            }
        }

        /// Cancels the request in progress, if any.
        public virtual void CancelAsync()
        {
            // Cancels the event-based task's token if one is running; the shared request is
            // cancelled only when no such task exists.
            if (IsBusy)
            {
                if (cancellationTokenSource != null)
                {
                    cancellationTokenSource.Cancel();
                    return;
                }
                request.CancelAsync();
            }
        }

        /// Runs a task and reports its failure through the Failed event.
        internal void HandeEventBasedTask<R>(Func<CancellationToken, Task<R>> taskToExecute, string exceptionLabel,
            Action<Task<R>> completedAction, object userToken)
        {
            // Only one event-based task may run at a time, since it owns cancellationTokenSource.
            if (IsBusy)
                throw new NotSupportedException(Properties.Resources.TaskBase_ConcurrencyNotSupported);

            cancellationTokenSource = new CancellationTokenSource();
            CancellationToken token = cancellationTokenSource.Token;

            Action<Exception> errorHandlingDelegate = (ex) =>
            {
                // SecurityException and ServiceException are reported unchanged, as are all errors
                // when exceptionLabel is null; others are wrapped with the label as message.
                Exception error = exceptionLabel == null || ex is System.Security.SecurityException || ex is ServiceException
                    ? ex
                    : new Exception(exceptionLabel, ex);
                OnTaskFailed(new TaskFailedEventArgs(error, userToken));
            };

            try
            {
                Task<R> task = taskToExecute(token);
                // FromCurrentSynchronizationContext throws when the calling thread has no
                // synchronization context, which the catch below handles by clearing the source
                // and rethrowing.
                task.ContinueWith((result) =>
                {
                    // The source is cleared only if it still belongs to this run, so a newer run
                    // started in the meantime keeps its own source.
                    if (cancellationTokenSource != null && cancellationTokenSource.Token == token)
                        cancellationTokenSource = null;
                    // Cancelled runs end silently: no Failed event and no completedAction call.
                    if (result.IsCanceled || token.IsCancellationRequested)
                        return;

                    if (result.IsFaulted)
                    {
                        Exception error = result.Exception;
                        AggregateException aggregateException = result.Exception;
                        if (aggregateException != null)
                        {
                            // Flattening unwraps nested aggregates, so the first real inner
                            // exception is reported rather than the wrapper.
                            ReadOnlyCollection<Exception> innerExceptions = aggregateException.Flatten().InnerExceptions;
                            if (innerExceptions != null && innerExceptions.Count > 0)
                                error = innerExceptions[0];
                        }
                        errorHandlingDelegate(error);
                    }
                    // completedAction runs after the Failed event too, so callers receive faulted
                    // tasks as well as successful ones.
                    if (completedAction != null)
                        completedAction(result);
                }, TaskScheduler.FromCurrentSynchronizationContext());
            }
            catch (Exception)
            {
                // Clearing the source lets IsBusy return false again when starting the task itself
                // throws.
                cancellationTokenSource = null;
                throw;
            }
        }

        /// Raises the Failed event if the response holds a service error.
        internal bool CheckForServiceError(WebRequest.RequestEventArgs e, object originalToken)
        {
            // Returns true after raising Failed with the caller's token when the response text is
            // a service error, false otherwise.
            ServiceException serviceException = ServiceException.CreateFromJSON(e.Result);
            if (serviceException != null)
            {
                OnTaskFailed(new TaskFailedEventArgs(serviceException, originalToken));
                return true;
            }
            return false;
        }

        /// Occurs when the task fails.
        public event EventHandler<TaskFailedEventArgs> Failed;

        /// Called to trigger a Failed event.
        internal void OnTaskFailed(TaskFailedEventArgs args)
        {
            var h = Failed;
            if (h != null)
                h(this, args);
        }

        /// Uploads data to a URL and reports the response text.
        internal void UploadRequest(string url, Dictionary<string, string> parameters, IEnumerable<ArcGISWebClient.StreamContent> streamContents,
            CancellationToken cancellationToken, int partSize, Action<string, Exception> onCompleted, Action<long, long> onProgress,
            ICredentials credentials = null, X509Certificate clientCertificate = null)
        {
            // Same parameter merge as the other send paths; posting is forced because the stream
            // contents go in the request body.
            if (this.CustomParameters != null)
                parameters = this.JoinDictionaries(parameters, this.CustomParameters);
            if (parameters == null)
                parameters = new Dictionary<string, string>();
            AppendBaseQueryParameters(parameters);

            request.Url = url;
            request.Parameters = parameters;
            request.ProxyUrl = ProxyURL;
            request.ForcePost = true;
            request.StreamContents = streamContents;

            // Only the credentials argument is passed on; the certificate argument is sent, or
            // ClientCertificate when it is null.
            request.Upload(cancellationToken, partSize, (stream, error) =>
            {
                // result stays null on error or when no stream arrives, and onCompleted receives
                // the error, which may also be null.
                string result = null;
                if (stream != null && error == null)
                {
                    using (var s = new StreamReader(stream))
                    {
                        result = s.ReadToEnd();
                        stream.Close();
                    }
                }
                onCompleted(result, error);
            }, onProgress, credentials, clientCertificate ?? ClientCertificate);
        }

        /// Sends the given request and calls onCompleted when the response is received.
        internal void SubmitRequest(string url, Dictionary<string, string> parameters,
            EventHandler<WebRequest.RequestEventArgs> onCompleted, object state, bool forcePost)
        {
            // Like Request, this path reuses the shared request field and refuses to start while
            // busy.
            if (IsBusy)
                throw new NotSupportedException(Properties.Resources.TaskBase_ConcurrencyNotSupported);

            if (this.CustomParameters != null)
                parameters = this.JoinDictionaries(parameters, this.CustomParameters);
            if (parameters == null)
                parameters = new Dictionary<string, string>();

            AppendBaseQueryParameters(parameters);

            request.Url = url;
            request.Parameters = parameters;
            request.ProxyUrl = ProxyURL;
            request.ForcePost = forcePost;
            // The handler unsubscribes itself in request_Completed, so repeated calls do not pile
            // up handlers.
            request.Completed += request_Completed;
            // The caller's state and callback travel together in a two-element array, which
            // request_Completed unpacks.
            request.BeginRequest(new object[] { state, onCompleted }, Credentials, ClientCertificate);
        }

        internal void SubmitRequest(string url, Dictionary<string, string> parameters,
            EventHandler<WebRequest.RequestEventArgs> onCompleted, object state)
        {
            SubmitRequest(url, parameters, onCompleted, state, false);
        }

        /// <summary>
        /// Relays the shared request's completion to the callback given to SubmitRequest, with this
        /// task as sender.
        /// </summary>
        private void request_Completed(object sender, WebRequest.RequestEventArgs e)
        {
            (sender as WebRequest).Completed -= request_Completed;
            // Index 0 holds the caller's state and index 1 the callback, matching the array built
            // in SubmitRequest.
            object[] userState = (object[])e.UserState;
            var onCompleted = userState[1] as EventHandler<WebRequest.RequestEventArgs>;
            if (onCompleted != null)
            {
                if (e.Error != null)
                {
                    // Errors and results are reported through new event args carrying the caller's
                    // original state instead of the packed array.
                    onCompleted(this, new WebRequest.RequestEventArgs(userState[0], e.Error, e.ResponseHeaders));
                    return;
                }
                onCompleted(this, new WebRequest.RequestEventArgs(userState[0], e.Result, e.ResponseHeaders));
            }
        }
    }
}
