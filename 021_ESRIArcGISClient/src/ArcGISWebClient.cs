using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Net;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// The ArcGISWebClient class exposes a simple interface for invoking a service using a
    /// HTTP or HTTPS connection.
    /// </summary>
    public sealed class ArcGISWebClient
    {
        /// <summary>
        /// Raised when a call to DownloadStringAsync completes.
        /// </summary>
        public event EventHandler<DownloadStringCompletedEventArgs> DownloadStringCompleted;

        /// <summary>
        /// Raised when a call to OpenReadAsync completes.
        /// </summary>
        public event EventHandler<OpenReadCompletedEventArgs> OpenReadCompleted;

        /// <summary>
        /// Raised when a call to PostMultipartAsync completes.
        /// </summary>
        public event EventHandler<PostMultipartCompletedEventArgs> PostMultipartCompleted;

        /// <summary>
        /// Null means unset; the getter then hands out a fresh Default-level policy on every read
        /// rather than storing one.
        /// </summary>
        private static System.Net.Cache.RequestCachePolicy defaultCachePolicy;
        /// <summary>
        /// Gets or sets the cache policy to be used for all Web client requests.
        /// </summary>
        /// <remarks>
        /// If this property is not set, default the value will be RequestCacheLevel.Default.
        /// </remarks>
        public static System.Net.Cache.RequestCachePolicy DefaultCachePolicy
        {
            get
            {
                if (defaultCachePolicy == null)
                {
                    // A new instance is built on each read, so callers never share or mutate a
                    // cached default object.
                    return new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.Default);
                }
              return defaultCachePolicy;
            }
            set { defaultCachePolicy = value; }
        }

        /// <summary>
        /// One underlying request object serves every operation, which is why only one call may be
        /// in flight per client.
        /// </summary>
        private readonly WebRequest _webRequest = new WebRequest();
        private object _userState;
        private OperationType _operation;
        private System.Threading.CancellationTokenSource _cancellationTokenSource;
        private bool _isUploading;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ArcGISWebClient"/> class.
        /// </summary>
        public ArcGISWebClient()
        {
            // Subscribed once for the client's lifetime; the completion is routed by the operation
            // recorded when the call started.
            _webRequest.Completed += WebRequestCompleted;
        }

        /// <summary>
        /// Handles the asynchronous completion responses for the underlying web request object.
        /// Some operations may be asynchronously processed after the initial web request completes, like uploads.
        /// </summary>
        /// <param name="sender">the sender.</param>
        /// <param name="e">the <see cref="WebRequest.RequestEventArgs" /> instance containing the event data.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">if the current operation type is not recognized.</exception>
        private void WebRequestCompleted(object sender, WebRequest.RequestEventArgs e)
        {
          // _operation holds whatever the last started call set, so a late completion is reported
          // as that kind of operation.
          switch (_operation)
          {
            case OperationType.OpenRead:
              OnOpenReadCompleted(e.ResultStream, e.Error, e.Cancelled, e.UserState);
              break;
            case OperationType.DownloadString:
              OnDownloadStringCompleted(e.Result, e.Error, e.Cancelled, e.UserState);
              break;
            case OperationType.PostMultipart:
              // Multipart posts normally complete through the Upload callback instead; this branch
              // covers completions raised by the request object itself.
              OnPostMultipartCompleted(e.ResultStream, e.Error, e.Cancelled, e.UserState);
              break;
            default:
              // Unreachable while every OperationType value has a case; adding a value without a
              // case makes completions throw here.
              throw new ArgumentOutOfRangeException();
          }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether [disable client caching].
        /// </summary>
        /// <value>
        /// <c>true</c> if [disable client caching]; otherwise, <c>false</c>.
        /// </value>
        public bool DisableClientCaching
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the proxy URL to be used on requests.
        /// </summary>
        public string ProxyUrl
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the credentials.
        /// </summary>
        /// <value>
        /// The credentials.
        /// </value>
        public ICredentials Credentials
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the client certificate.
        /// </summary>
        /// <value>
        /// The client certificate.
        /// </value>
        public System.Security.Cryptography.X509Certificates.X509Certificate ClientCertificate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is busy performing a request.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is busy; otherwise, <c>false</c>.
        /// </value>
        public bool IsBusy
        {
            // An upload counts as busy through its own flag, covering the time between Upload
            // starting and its callback running.
            get { return _webRequest.IsBusy || _isUploading; }
        }

        /// <summary>
        /// Initiates an asynchronous request to download a web resource and convert the resulting bytes into a string.
        /// </summary>
        /// <param name="uri">The URI of the resource to download.</param>
        /// <param name="parameters">Parameters to pass to the server with the request.</param>
        /// <param name="httpMethod">Indicates which HTTP method should be used to make the request. Default is Auto, which lets the underlying request choose the method.</param>
        /// <param name="userState">A user-supplied token for the asynchronous request.</param>
        /// <exception cref="System.ArgumentNullException">if no url is specified</exception>
        /// <exception cref="System.NotSupportedException">if this object is already busy with an async request.</exception>
        public void DownloadStringAsync(Uri uri, IDictionary<string, string> parameters = null, HttpMethods httpMethod = HttpMethods.Auto, object userState = null)
        {
            if (uri == null)
              throw new ArgumentNullException("uri");
            // Concurrent calls are rejected instead of queued, since the shared request object and
            // operation fields hold only one call.
            if (IsBusy)
              throw new NotSupportedException(Properties.Resources.WebRequest_ConcurrencyNotSupported);
            
            // AbsoluteUri is used, so relative URIs throw InvalidOperationException here.
            string url = uri.AbsoluteUri;

            // Must be set before the request begins so the completion handler dispatches to the
            // matching event.
            _operation = OperationType.DownloadString;

            // Kept for CancelAsync, which raises the completed event itself and needs the caller's
            // token.
            _userState = userState;

            // The caller's dictionary is copied so the cache-buster below never alters it; a null
            // argument becomes an empty set.
            var parametersCopy = parameters == null ? new Dictionary<string, string>() : new Dictionary<string, string>(parameters);
            // Adds a changing "_ts" value (current ticks, e.g. "635000000000000000") so each GET
            // URL differs and no cache can answer it; POST bodies skip it. A caller already
            // passing "_ts" makes Add throw ArgumentException.
            if (DisableClientCaching && httpMethod != HttpMethods.Post)
              parametersCopy.Add("_ts", DateTime.Now.Ticks.ToString(CultureInfo.InvariantCulture));

            _webRequest.Parameters = parametersCopy;
            _webRequest.ProxyUrl = ProxyUrl;
            _webRequest.Url = url;
            // Auto leaves both flags false so the request object picks the method; Get and Post
            // set exactly one.
            _webRequest.ForcePost = (httpMethod == HttpMethods.Post);
            _webRequest.ForceGet = (httpMethod == HttpMethods.Get);

            _webRequest.BeginRequest(userState, Credentials, ClientCertificate);
        }

        /// <summary>
        /// Initiates an asynchronous request to download a web resource and convert the resulting bytes into a string.
        /// </summary>
        /// <param name="uri">The URI of the resource to download.</param>
        /// <param name="parameters">Parameters to pass to the server with the request.</param>
        /// <param name="httpMethod">Indicates which HTTP method should be used to make the request. Default is Auto, which lets the underlying request choose the method.</param>
        /// <returns>A <see cref="Task"/> that represents the asynchronous operation.</returns>
        public Task<string> DownloadStringTaskAsync(Uri uri, IDictionary<string, string> parameters = null, HttpMethods httpMethod = HttpMethods.Auto)
        {
            // Create the source that will be used by the task to communicate with the outside world.
            var tcs = new TaskCompletionSource<string>();
            // Declared before assignment so the lambda can refer to itself and unsubscribe.
            EventHandler<DownloadStringCompletedEventArgs> handler = null;
            handler = (sender, e) =>
            {
              // Unsubscribing first keeps this one-shot handler from completing a later, unrelated
              // call's task.
              DownloadStringCompleted -= handler;
              // Cancellation is checked before Error because CancelAsync reports both a cancel
              // flag and an OperationCanceledException.
              if (e.Cancelled) tcs.TrySetCanceled();
              else if (e.Error != null) tcs.TrySetException(e.Error);
              else tcs.TrySetResult(e.Result);
            };

            // subscribe to the async event
            DownloadStringCompleted += handler;

            // execute the async operation
            DownloadStringAsync(uri, parameters, httpMethod);

            // return the task.
            return tcs.Task;
        }

        /// <summary>
        /// Initiates an asynchronous request for the contents of the resource identified by the passed URI.
        /// </summary>
        /// <param name="uri">The URI of the resource to download.</param>
        /// <param name="parameters">Parameters to pass to the server with the request.</param>
        /// <param name="httpMethod">Indicates which HTTP method should be used to make the request. Default is Auto, which lets the underlying request choose the method.</param>
        /// <param name="userState">A user-supplied token for the asynchronous request.</param>
        /// <exception cref="System.ArgumentNullException">if no url is specified</exception>
        /// <exception cref="System.NotSupportedException">if this object is already busy with an async request.</exception>
        public void OpenReadAsync(Uri uri, IDictionary<string, string> parameters = null, HttpMethods httpMethod = HttpMethods.Auto, object userState = null)
        {
            if (uri == null)
                throw new ArgumentNullException("uri");
            if (IsBusy)
                throw new NotSupportedException(Properties.Resources.WebRequest_ConcurrencyNotSupported);

            string url = uri.AbsoluteUri;

            _operation = OperationType.OpenRead;

            _userState = userState;

            // Same copy and "_ts" cache-buster rules as DownloadStringAsync, with the same
            // duplicate-key failure.
            var parametersCopy = parameters == null ? new Dictionary<string, string>() : new Dictionary<string, string>(parameters);
            if (DisableClientCaching && httpMethod != HttpMethods.Post)
                parametersCopy.Add("_ts", DateTime.Now.Ticks.ToString(CultureInfo.InvariantCulture));

            _webRequest.Parameters = parametersCopy;
            _webRequest.ProxyUrl = ProxyUrl;
            _webRequest.Url = url;
            _webRequest.ForcePost = (httpMethod == HttpMethods.Post);
            _webRequest.ForceGet = (httpMethod == HttpMethods.Get);

            // BeginDownload instead of BeginRequest, so completion carries a stream rather than a
            // string.
            _webRequest.BeginDownload(userState, Credentials, ClientCertificate);
        }

        /// <summary>
        /// Initiates an asynchronous request for the contents of the resource identified by the passed URI.
        /// </summary>
        /// <param name="uri">The URI of the resource to download.</param>
        /// <param name="parameters">Parameters to pass to the server with the request.</param>
        /// <param name="httpMethod">Indicates which HTTP method should be used to make the request. Default is Auto, which lets the underlying request choose the method.</param>
        /// <returns>A <see cref="Task"/> that represents the asynchronous operation.</returns>
        public Task<Stream> OpenReadTaskAsync(Uri uri, IDictionary<string, string> parameters = null, HttpMethods httpMethod = HttpMethods.Auto)
        {
            // Create the source that will be used by the task to communicate with the outside world.
            var tcs = new TaskCompletionSource<Stream>();
            EventHandler<OpenReadCompletedEventArgs> handler = null;
            handler = (sender, e) =>
            {
              // Unsubscribes first so the handler resolves only the task for this call.
              OpenReadCompleted -= handler;
              if (e.Cancelled) tcs.TrySetCanceled();
              else if (e.Error != null) tcs.TrySetException(e.Error);
              else tcs.TrySetResult(e.Result);
            };

            // subscribe to the async event
            OpenReadCompleted += handler;

            // execute the async operation
            OpenReadAsync(uri, parameters, httpMethod);

            // return the task.
            return tcs.Task;
        }

        /// <summary>
        /// Initiates an asynchronous request to post a multipart form and resume the asynchronous processing in an event handler.
        /// </summary>
        /// <param name="uri">The URI to post the form data to.</param>
        /// <param name="parameters">Parameters to pass to the server with the request.</param>
        /// <param name="streamContents">Collection of stream contents to post.</param>
        /// <param name="userState">A user-supplied token for the asynchronous request.</param>
        /// <exception cref="System.ArgumentNullException">if no url is specified</exception>
        /// <exception cref="System.NotSupportedException">if this object is already busy with an async request.</exception>
        public void PostMultipartAsync(Uri uri, IDictionary<string, string> parameters, IEnumerable<StreamContent> streamContents, object userState = null)
        {
            if (uri == null)
              throw new ArgumentNullException("uri");
            if (IsBusy)
              throw new NotSupportedException(Properties.Resources.WebRequest_ConcurrencyNotSupported);

            string url = uri.AbsoluteUri;

            _operation = OperationType.PostMultipart;

            _userState = userState;

            _webRequest.Parameters = parameters == null ? new Dictionary<string, string>() : new Dictionary<string, string>(parameters);
            // A null content list becomes an empty array, so the form is posted with parameters
            // only.
            _webRequest.StreamContents = streamContents ?? new StreamContent[0];
            _webRequest.ProxyUrl = ProxyUrl;
            _webRequest.Url = url;
            // Multipart bodies are always posted, whatever the caller wants; ForceGet is left as
            // the previous call set it.
            _webRequest.ForcePost = true;

            // A fresh token source per upload lets CancelAsync stop this upload only.
            _cancellationTokenSource = new CancellationTokenSource();
            // Set before Upload starts so IsBusy rejects overlapping calls at once.
            _isUploading = true;
            // 2048 * 1020 = 2,088,960 bytes, the value passed to Upload as its size argument.
            _webRequest.Upload(_cancellationTokenSource.Token, 2048 * 1020, (result, error) =>
            {
              // Cleared before the event is raised so a handler may start a new call while IsBusy
              // already reads false.
              _cancellationTokenSource = null;
              _isUploading = false;
              // This callback always reports cancelled = false; cancellations are reported by
              // CancelAsync.
              OnPostMultipartCompleted(result, error, false, userState);
            }, null, Credentials, ClientCertificate);
        }

        /// <summary>
        /// Initiates an asynchronous request to post a multipart form and resume the asynchronous processing in an event handler.
        /// </summary>
        /// <param name="uri">The URI to post the form data to.</param>
        /// <param name="parameters">Parameters to pass to the server with the request.</param>
        /// <param name="streamContents">Collection of stream contents to post.</param>
        /// <returns>A <see cref="Task"/> that represents the asynchronous operation.</returns>
        public Task<Stream> PostMultipartTaskAsync(Uri uri, IDictionary<string, string> parameters, IEnumerable<StreamContent> streamContents)
        {
            // Create the source that will be used by the task to communicate with the outside world.
            var tcs = new TaskCompletionSource<Stream>();
            EventHandler<PostMultipartCompletedEventArgs> handler = null;
            handler = (sender, e) =>
            {
              // Unsubscribes first so a later post cannot complete this task again.
              PostMultipartCompleted -= handler;
              if (e.Cancelled) tcs.TrySetCanceled();
              else if (e.Error != null) tcs.TrySetException(e.Error);
              else tcs.TrySetResult(e.Result);
            };

            // subscribe to the async event
            PostMultipartCompleted += handler;

            // execute the async operation
            PostMultipartAsync(uri, parameters, streamContents);

            // return the task.
            return tcs.Task;
        }

        /// <summary>
        /// Cancels any pending or current asynchronous request and call the completed method.
        /// </summary>
        public void CancelAsync()
        {
          // Idle clients raise nothing; cancel only produces an event while a call is running.
          if (IsBusy)
          {
            // Cancels the request object, then the upload token, so both kinds of operation stop.
            _webRequest.CancelAsync();

            _isUploading = false;

            if (_cancellationTokenSource != null)
              _cancellationTokenSource.Cancel();
            // Cleared so a later upload creates its own source instead of reusing a cancelled one.
            _cancellationTokenSource = null;

            // Completion is reported here directly, with a null result, this exception and
            // cancelled = true.
            Exception excep = new OperationCanceledException();

            switch (_operation)
            {
              case OperationType.OpenRead:
                // Uses the stored user state because no request completion supplies it on this
                // path.
                OnOpenReadCompleted(null, excep, true, _userState);
                break;
              case OperationType.DownloadString:
                OnDownloadStringCompleted(null, excep, true, _userState);
                break;
              case OperationType.PostMultipart:
                OnPostMultipartCompleted(null, excep, true, _userState);
                break;
              default:
                throw new ArgumentOutOfRangeException();
            }
          }
        }

        /// <summary>
        /// Raises the <see cref="E:DownloadStringCompleted" /> event.
        /// </summary>
        /// <param name="result">The result.</param>
        /// <param name="error">The error.</param>
        /// <param name="cancelled">if set to <c>true</c> [cancelled].</param>
        /// <param name="userState">User state.</param>
        private void OnDownloadStringCompleted(string result, Exception error, bool cancelled, object userState)
        {
          // Copies the delegate first so an unsubscribe during the call cannot leave a null to
          // invoke.
          var handler = DownloadStringCompleted;
          if (handler != null)
            handler(this, new DownloadStringCompletedEventArgs(result, error, cancelled, userState));
        }

        /// <summary>
        /// Raises the <see cref="E:OpenReadCompleted" /> event.
        /// </summary>
        /// <param name="result">The result.</param>
        /// <param name="error">The error.</param>
        /// <param name="cancelled">if set to <c>true</c> [cancelled].</param>
        /// <param name="userState">User state.</param>
        private void OnOpenReadCompleted(Stream result, Exception error, bool cancelled, object userState)
        {
          // Same local copy guards against the handler list changing before the call.
          var handler = OpenReadCompleted;
          if (handler != null)
            handler(this, new OpenReadCompletedEventArgs(result, error, cancelled, userState));
        }

        /// <summary>
        /// Raises the <see cref="E:PostMultipartCompleted" /> event.
        /// </summary>
        /// <param name="result">The result.</param>
        /// <param name="error">The error.</param>
        /// <param name="cancelled">if set to <c>true</c> [cancelled].</param>
        /// <param name="userState">User state.</param>
        private void OnPostMultipartCompleted(Stream result, Exception error, bool cancelled, object userState)
        {
          // Same local copy guards against the handler list changing before the call.
          var handler = PostMultipartCompleted;
          if (handler != null)
            handler(this, new PostMultipartCompletedEventArgs(result, error, cancelled, userState));
        }

        /// <summary>
        /// Provides data for DownloadStringCompleted events.
        /// </summary>
        public class DownloadStringCompletedEventArgs : AsyncCompletedEventArgs
        {
            internal DownloadStringCompletedEventArgs(string result, Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
            {
                Result = result;
            }

            /// <summary>
            /// Gets the result, the string downloaded or null
            /// </summary>
            public string Result { get; private set; }
        }

        /// <summary>
        /// Provides data for OpenReadCompleted events.
        /// </summary>
        public class OpenReadCompletedEventArgs : AsyncCompletedEventArgs
        {
            internal OpenReadCompletedEventArgs(Stream result, Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
            {
                Result = result;
            }

            /// <summary>
            /// Gets the result, the stream for the resource requested or null
            /// </summary>
            public Stream Result { get; private set; }
        }

        /// <summary>
        /// Provides data for PostMultipartCompleted events.
        /// </summary>
        public class PostMultipartCompletedEventArgs : AsyncCompletedEventArgs
        {
            internal PostMultipartCompletedEventArgs(Stream result, Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
            {
                Result = result;
            }

            /// <summary>
            /// Gets the result, the response stream or null
            /// </summary>
            public Stream Result { get; private set; }
        }

        /// <summary>
        /// Defines the HTTP Methods supported by the WebClient.
        /// </summary>
        public enum HttpMethods
        {
            /// <summary>
            /// Uses whatever Http Method is required
            /// </summary>
            Auto,

            /// <summary>
            /// Forces a get request to be performed.
            /// </summary>
            Get,

            /// <summary>
            /// Forces a post request to be performed.
            /// </summary>
            Post
        }

        /// <summary>
        /// Defines the different stream contents applicable to multipart posts.
        /// </summary>
        public class StreamContent
        {
            /// <summary>
            /// Read state per part, set internally while the multipart body is written, not by
            /// callers.
            /// </summary>
            internal bool HasBeenRead;
            internal long Position;

            /// <summary>
            /// Gets or sets the name of the part to add the content stream .
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// Gets or sets the filename of the content.
            /// </summary>
            public string Filename { get; set; }

            /// <summary>
            /// Gets or sets the content-type of the content.
            /// </summary>
            public string ContentType { get; set; }

            /// <summary>
            /// Gets or sets the content stream to post as a singular part in the multi-part post.
            /// </summary>
            public Stream Stream { get; set; }
        }

        /// <summary>
        /// Records which completed event to raise for the single call in flight.
        /// </summary>
        private enum OperationType
        {
            OpenRead,
            DownloadString,
            PostMultipart,
        }
    }
}
