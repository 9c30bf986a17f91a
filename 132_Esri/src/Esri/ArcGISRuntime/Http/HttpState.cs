using System;
using System.Net;
using System.Net.Http;
using System.Runtime.ExceptionServices;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Security;

#nullable enable
namespace Esri.ArcGISRuntime.Http
{
    // HttpState carries mutable state between retries on the same request message (e.g. updated URLs with tokens).
    // it also carries the selected HttpMessageHandler for use with stages other than the main HttpDispatcher.SendAsync method.
    internal sealed class HttpState
    {
        /// <summary>
        /// OriginalUri is captured from the request once, at construction. Retries reset the
        /// request to it.
        /// </summary>
        public HttpState(HttpMessageHandler handler, HttpClientRequirements handlerRequirements, HandlerOptions options, HttpRequestMessage request)
        {
            Handler = handler;
            HandlerRequirements = handlerRequirements;
            Options = options;

            Request = request;
            OriginalUri = request.RequestUri;
        }

        public HttpMessageHandler Handler { get; }
        public Uri OriginalUri { get; private set; } // May get updated by redirect or https upgrade.
        public HttpClientRequirements HandlerRequirements { get; set; } // This changes when a credential is added, which changes the HttpMessageHandler, but the HttpMessageHandler cannot be updated once it is created.
        public HandlerOptions Options { get; set; }
        public HttpRequestMessage Request { get; }
        /// <summary>
        /// Decides whether cancellation yields a "Cancelled" response or an exception.
        /// </summary>
        public bool IsCoreRequest => (Request as ArcGISHttpRequestMessage)?.IsCore is true;
        public ITokenSource? TokenSource { get; set; }
#nullable disable warnings // Following items have "finalizer suppressed" null warnings.
        public HttpResponseMessage Response { get; set; }
#nullable restore
        /// <summary>
        /// Rethrown at the end of the send loop whenever it is set.
        /// </summary>
        public ExceptionDispatchInfo? OriginalException { get; set; }
        public HttpStatusCode StatusCode { get; set; } // This changes with each request to the handler, nicety to track it in state
        public RetryOptions RetryOptions { get; set; } // This changes with each request to the handler, nicety to track it in state
        /// <summary>
        /// Set by a stage. A non-null value makes the next retry request a credential of this type.
        /// </summary>
        public AuthenticationType? ChallengeType { get; set; }

        /// <summary>
        /// Both URIs are upgraded, so resetting the request to OriginalUri on a retry keeps https.
        /// </summary>
        public void UpgradeToHttps()
        {
            OriginalUri = OriginalUri.ToHttps();
            Request.RequestUri = Request.RequestUri.ToHttps();
        }
    }
}
