using AuthenticationManager = Esri.ArcGISRuntime.Security.AuthenticationManager;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Http.Caching;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Internal.Tracing;
using Esri.ArcGISRuntime.Security;

namespace Esri.ArcGISRuntime.Http
{
    /// <summary>
    /// Handlers are cached per set of credential requirements and shared by concurrent requests.
    /// Every read or write of the cache below happens under _dispatchLock.
    /// </summary>
    internal static class HttpDispatcher
    {
        private class HandlerInfo
        {
            public HandlerInfo(HttpClientRequirements requirements, HttpMessageHandler handler, DateTimeOffset expiration)
            {
                Requirements = requirements;
                Handler = handler;
                Expiration = expiration;
            }
            public HttpClientRequirements Requirements { get; }
            public HttpMessageHandler Handler { get; set; }
            public DateTimeOffset Expiration { get; }
        }
        /// <summary>
        /// The send loop runs tryNum from 0 to MaxRetries inclusive, so a request gets at most 21
        /// attempts: the first send plus 20 retries.
        /// </summary>
        const int MaxRetries = 20; // Maximum retries on recoverable exception handling like 401 or 407 challenges
        /// <summary>
        /// A handler is reused for ten minutes after it is created. The same interval also spaces
        /// out the pruning passes.
        /// </summary>
        private static readonly TimeSpan ExpirationInterval = TimeSpan.FromMinutes(10);

        // Keyed on requirements, value is message handler with embedded credentials.
        static readonly object _dispatchLock = new object();

        static readonly Dictionary<HttpClientRequirements, HandlerInfo> _credToHandlerInfo = new Dictionary<HttpClientRequirements, HandlerInfo>();

        /// <summary>
        /// The first pruning pass can't happen until one interval after the type is initialised.
        /// </summary>
        static DateTimeOffset _nextPruneTime = DateTimeOffset.UtcNow + ExpirationInterval;
        static readonly ProxySecurityStage _proxySecurity = new ProxySecurityStage();
        static readonly CertificateSecurityStage _certificateSecurity = new CertificateSecurityStage();
        static readonly NetworkSecurityStage _networkSecurity = new NetworkSecurityStage();
        static readonly TokenSecurityStage _tokenSecurity = new TokenSecurityStage();

        /// <summary>
        /// Always starts from Default, so a URI with no stored certificate or network credential
        /// maps to the shared default handler.
        /// </summary>
        private static HttpClientRequirements GetRequirements(Uri uri)
        {
            HttpClientRequirements requirements = HttpClientRequirements.Default;
            if (AuthenticationManager.Current.FindCredential(uri, AuthenticationType.Certificate, AuthEvents.CredentialSearchContext.HttpSetCredentialsBeforeAnyTry, false) is CertificateCredential cert)
            {
                requirements = requirements.WithCertificateCredential(cert);
            }

            if (AuthenticationManager.Current.FindCredential(uri, AuthenticationType.NetworkCredential, AuthEvents.CredentialSearchContext.HttpSetCredentialsBeforeAnyTry, false) is ArcGISNetworkCredential networkCredential)
            {
                requirements = requirements.WithNetworkCredential(networkCredential);
            }

            return requirements;
        }

        private static HandlerInfo GetHandler(HttpClientRequirements reqs)
        {
            lock (_dispatchLock)
            {
                DateTimeOffset now = DateTimeOffset.UtcNow;
                if (now > _nextPruneTime)
                {
                    // The ToList snapshot is needed because removing entries while enumerating the
                    // dictionary itself would throw.
                    foreach (HttpClientRequirements obsolete in _credToHandlerInfo.Where(kvp => now >= kvp.Value.Expiration).Select(kvp => kvp.Key).ToList())
                    {
                        _credToHandlerInfo.Remove(obsolete);
                    }

                    _nextPruneTime = now + ExpirationInterval;
                }

                if (_credToHandlerInfo.TryGetValue(reqs, out HandlerInfo hinfo))
                {
                    // An entry that has expired but not yet been pruned is not reused. It is
                    // overwritten below.
                    if (now < hinfo.Expiration)
                    {
                        return hinfo;
                    }
                }

                // Generate a new HttpMessageHandler for the requirements and cache it...
                var h = HttpClientHelper.CreatePlatformHandler();
                // A handler can't change after creation, so every stage configures it now, once
                // per requirements set. For example, a handler created at 0:00 serves until 0:10,
                // and a request at 0:11 builds a new one.
                _proxySecurity.ConfigureNewHandler(h, reqs);
                _certificateSecurity.ConfigureNewHandler(h, reqs);
                _networkSecurity.ConfigureNewHandler(h, reqs);
                _tokenSecurity.ConfigureNewHandler(h, reqs);
                hinfo = new HandlerInfo(reqs, h, now + ExpirationInterval);
                _credToHandlerInfo[reqs] = hinfo;
                return hinfo;
            }
        }

        /// <summary>
        /// The default handler survives only when the caller asks to keep it and cookies can be
        /// cleared some other way. Every removed handler is disposed.
        /// </summary>
        internal static void ClearAllHandlers(bool tryKeepDefaultHandler = true)
        {
            lock (_dispatchLock)
            {
                // On Windows C#, we need to clear the cookies. If the custom handler (for supporting basic auth) is used then
                // the more roundabout way of clearing it can be used. Otherwise, it's easier to just remove everything.
                bool clearAll = !tryKeepDefaultHandler || !HttpUtilities.SupportsClearingCookies;

                foreach (var hinfo in _credToHandlerInfo.ToList())
                {
                    if (hinfo.Key != HttpClientRequirements.Default || clearAll)
                    {
                        _credToHandlerInfo.Remove(hinfo.Key);
                        hinfo.Value.Handler.Dispose();
                    }
                }

            }
        }

        internal static void ClearHandlersForCredential(Credential c)
        {
            lock (_dispatchLock)
            {
                // ReferenceEquals matches only this exact credential instance, not one that merely
                // compares equal.
                foreach (var hinfo in _credToHandlerInfo.Where(r => ReferenceEquals(r.Key.CertificateCredential, c) || ReferenceEquals(r.Key.NetworkCredential, c)).ToList())
                {
                    _credToHandlerInfo.Remove(hinfo.Key);
                    hinfo.Value.Handler.Dispose();
                }
            }
        }

        /// <summary>
        /// The action runs under the lock while the dictionary is being enumerated. It must not add
        /// or remove handlers, or the enumeration throws.
        /// </summary>
        internal static void ForEachHandler(Action<HttpMessageHandler> action)
        {
            lock (_dispatchLock)
            {
                foreach (var hinfo in _credToHandlerInfo)
                {
                    action(hinfo.Value.Handler);
                }
            }
        }

        public static Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            return SendAsync(request, HandlerOptions.None, cancellationToken);
        }

        /// <summary>
        /// The URI must be absolute. The upgrade to https happens before the state is created, so
        /// OriginalUri already holds the https form.
        /// </summary>
        public async static Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, HandlerOptions options, CancellationToken cancellationToken)
        {
            if (request.RequestUri == null || !request.RequestUri.IsAbsoluteUri)
            {
                throw new InvalidOperationException("Invalid request URI.");
            }

            AuthEvents.RequestStarted(request, options.HasFlag(HandlerOptions.IsGeneratingToken), options.HasFlag(HandlerOptions.DoNotChallenge), (request as ArcGISHttpRequestMessage)?.IsCore is true);

            UserAgent.SetUserAgentString(request.Headers.UserAgent);

            // Add referer header if not already set
            if (LocalServices.LocalServerUrl != null &&
                request.RequestUri.OriginalString.StartsWith(LocalServices.LocalServerUrl))
            {
                // Local server get its own referer
                request.Headers.Referrer = null;
            }
            else
            {
                // ??= keeps any referer the caller set.
                request.Headers.Referrer ??= HttpConfiguration.DefaultReferer;
            }

            if (request.RequestUri.Scheme == "http" && request.RequestUri.IsArcGISOnline())
            {
                // AGOL URI - Switch to https: if starting requests with http:
                request.RequestUri = request.RequestUri.ToHttps();
            }

            // Allow the credential manager to load all credentials from a stored location
            if (AuthenticationManager.Current.Persistence is ILoadable loadable)
            {
                // Persisted credentials must be loaded before GetRequirements, or the first
                // attempt would miss them.
                await loadable.LoadAsync().ConfigureAwait(false);
            }

            // Choose an HTTP client from among the many "firewalls"
            HttpClientRequirements reqs = GetRequirements(request.RequestUri);
            // Suppression is part of the requirements key, so it gets its own cached handler.
            if (options.HasFlag(HandlerOptions.SuppressDefaultCredentials))
            {
                reqs = reqs.WithSuppressDefaultCredentials();
            }

            var hinfo = GetHandler(reqs);

            if (reqs.NetworkCredential is not null)
            {
                AuthEvents.RequestInitialCredentialSet(request, reqs.NetworkCredential);
            }

            if (reqs.CertificateCredential is not null)
            {
                AuthEvents.RequestInitialCredentialSet(request, reqs.CertificateCredential);
            }

            HttpState state = new HttpState(hinfo.Handler, hinfo.Requirements, options, request);

            for (int tryNum = 0; tryNum <= MaxRetries; tryNum++)
            {
                // Handle current state...
                if (tryNum > 0)
                {
                    // Any exception from credential retrieval ends the retries. The previous
                    // attempt's response or exception is then reported.
                    try
                    {
                        var retried = await HandleRetry(state, cancellationToken).ConfigureAwait(false);

                        // If retry handler returned null, stop retrying...
                        if (retried == null)
                        {
                            break;
                        }

                        // Otherwise, set the new state and continue processing...
                        state = retried;
                    }
                    catch
                    {
                        break;
                    }
                }

                // Stages reconfigure the request on every attempt because a retried state may
                // carry a new token or credential.
                _tokenSecurity.ConfigureRequest(state);
                _proxySecurity.ConfigureRequest(state);
                _certificateSecurity.ConfigureRequest(state);
                _networkSecurity.ConfigureRequest(state);

                // Core requests get a synthetic "Cancelled" response. All other requests throw
                // OperationCanceledException.
                if (cancellationToken.IsCancellationRequested && state.IsCoreRequest)
                {
                    return CreateCanceledResponse();
                }

                cancellationToken.ThrowIfCancellationRequested();

                // Get the server's response
                try
                {
                    state.Response = await GetResponseAsync(state, cancellationToken).ConfigureAwait(false);
                    if (state.Response != null)
                    {
                        state.StatusCode = state.Response.StatusCode;
                    }
                }
                catch (Exception e)
                {
                    // The first captured exception is kept. GetResponseAsync may already have
                    // recorded it before rethrowing.
                    if (state.OriginalException == null)
                    {
                        state.OriginalException = ExceptionDispatchInfo.Capture(e);
                    }

                    // Recovering the status code from a WebException lets the stages detect a
                    // challenge even when sending failed.
                    if (e.InnerException is WebException we && we.Response is HttpWebResponse hwr)
                    {
                        state.StatusCode = hwr.StatusCode;
                    }
                }

                if (cancellationToken.IsCancellationRequested && state.IsCoreRequest)
                {
                    state.Response?.Dispose();
                    return CreateCanceledResponse();
                }

                // Usually no valid response leads to an exception. But there may be exceptions with some responses. Check for those.
                if (state.Response is not null)
                {
                    // A response can carry an ArcGIS error even when its status code is a success.
                    // The response is kept so the caller can inspect it.
                    ArcGISWebException error = await ArcGISWebException.BuildArcGISError(state.Response).ConfigureAwait(false);
                    if (error != null)
                    {
                        state.OriginalException = ExceptionDispatchInfo.Capture(error);
                        if (state.Response.Content is Caching.CachedHttpContent cached)
                        {
                            cached.DeleteOnDispose = true; // Really "Delete if might have been cached", since a 500 error may or may not have been stored in the cache.
                        }
                    }
                    // Custom handling of redirect to HTML login page for servers that don't return 401
                    else if (!Switches.DisableHtmlRedirectDetection)
                    {
                        var htmlLoginStatus = await AuthenticationHelper.IsHtmlLoginRedirect(state.Response, state.OriginalUri).ConfigureAwait(false);
                        // A login-page redirect is swapped for an empty response with the reported
                        // status, so the stages below see a challenge.
                        if (htmlLoginStatus != state.Response.StatusCode)
                        {
                            state.Response?.Dispose();
                            state.Response = new HttpResponseMessage(htmlLoginStatus);
                            state.StatusCode = htmlLoginStatus;
                        }
                    }
                }

                // Fires once for each attempt that recorded an exception.
                if (state.OriginalException?.SourceException is { } se)
                {
                    AuthEvents.ResponseExceptionReceived(request, state.StatusCode, se);
                }

                // Each of the security stages below might result in a challenge, which can be handled through a retry.
                bool retry = await TokenSecurityStage.CheckForResponseErrorsAsync(state) ||
                             _networkSecurity.CheckForResponseErrors(state) ||
                             _certificateSecurity.CheckForResponseErrors(state) ||
                             _proxySecurity.CheckForResponseErrors(state);

                // The || chain short-circuits. The first stage that asks for a retry wins, and the
                // later stages are not consulted.
                if (!retry)
                {
                    break; // response is ready for caller...
                }

                // With DoNotChallenge, the challenged response or exception goes straight back to
                // the caller.
                if (state.ChallengeType.HasValue)
                {
                    // A challenged credential was issued in preparation for trying again. If not allowed to handle
                    // a challenge, don't process the retry and break out of the loop.
                    if (options.HasFlag(HandlerOptions.DoNotChallenge))
                    {
                        break;
                    }
                }
            }

            // Either we go multiple retries, or never tried--still raise the original exception...
            if (state.OriginalException != null)
            {
                // Dispose the response in an exception case, since it will not be returned to the caller.
                // However, don't dispose the response when the response is actually the cause of the exception
                // (and therefore needed by the caller to inspect the response). Otherwise, caller would get
                // disposed exception, not informative on details about rejection by server.
                // Throw will wrap it in a new AggregateException, so don't use InnerException.
                if (state.OriginalException.SourceException is not ArcGISWebException)
                {
                    state.Response?.Dispose();
                }

                // Throw rethrows with the original stack trace preserved.
                state.OriginalException.Throw();
            }

            return state.Response;
        }

        private async static Task<HttpResponseMessage> GetResponseAsync(HttpState state, CancellationToken cancellationToken)
        {
            var arcGISRequest = state.Request as ArcGISHttpRequestMessage;
            if (arcGISRequest != null)
            {
                // The handler is read back after the begin hook, so a handler set on the request
                // is the one that gets used.
                arcGISRequest.Handler = state.Handler;
            }

            ArcGISHttpClientHandler.InvokeHttpRequestBegin(state.Handler, state.Request);

            var handler = arcGISRequest?.Handler ?? state.Handler;

            // disposeHandler is false because the cached handler outlives this invoker and is
            // shared with other requests. The certificate hash keeps cache entries separate per
            // client certificate.
            using (var invoker = !HttpConfiguration.IsCacheEnabled || SupportsNativeCaching(handler) ?
                new HttpMessageInvoker(handler, false) :
                new CacheMessageInvoker(handler, state.HandlerRequirements.CertificateCredential?.ClientCertificate?.GetCertHashString() ?? ""))
            {
                var responseMessage = await (HttpConfiguration.HttpMessageInterceptor?.SendAsync(invoker, state.Request, cancellationToken) ??
                    invoker.SendAsync(state.Request, cancellationToken)).ContinueWith(t =>
                {
                    // After cancellation, the result is disposed and any fault is observed, so no
                    // unobserved task exception surfaces.
                    if (cancellationToken.IsCancellationRequested)
                    {
                        if (t.Status == TaskStatus.RanToCompletion)
                        {
                            t.Result.Dispose();
                        }
                        else
                        {
                            var _ = t.Exception;  // observe any exception...
                        }

                        if (state.IsCoreRequest)
                        {
                            return null;
                        }
                        else
                        {
                            cancellationToken.ThrowIfCancellationRequested();
                        }
                    }

                    if (t.Exception != null)
                    {
                        // GetBaseException unwraps the AggregateException from the faulted task.
                        // The innermost exception is recorded and rethrown.
                        Exception realException = t.Exception.GetBaseException();
                        state.OriginalException = ExceptionDispatchInfo.Capture(realException);
                        throw realException;
                    }

                    return t.Result;
                }
                ).ConfigureAwait(false);

                // && binds tighter than ||. Null is returned for a null response, or for a core
                // request that was cancelled.
                if (responseMessage == null || state.IsCoreRequest && cancellationToken.IsCancellationRequested)
                {
                    responseMessage?.Dispose();
                    return null;
                }

                return await ArcGISHttpClientHandler.InvokeHttpResponseEndAsync(state.Handler, state.OriginalUri, responseMessage, cancellationToken).ConfigureAwait(false);
            }
        }

        private static bool SupportsNativeCaching(HttpMessageHandler handler)
        {
            handler = GetInnerHandler(handler);
            return false;
        }

        /// <summary>
        /// Walks down a DelegatingHandler chain to its innermost handler. For example, A wrapping B
        /// wrapping a platform handler returns the platform handler.
        /// </summary>
        private static HttpMessageHandler GetInnerHandler(HttpMessageHandler handler)
        {
            if (handler is DelegatingHandler d)
            {
                return GetInnerHandler(d.InnerHandler);
            }

            return handler;
        }

        /// <summary>
        /// Returns null when no credential could be obtained, which stops the retries. When no
        /// challenge type is set, credential retrieval is skipped and only the handler is rebuilt.
        /// </summary>
        private async static Task<HttpState> HandleRetry(HttpState state, CancellationToken cancellationToken)
        {
            if (state.ChallengeType is { } cType)
            {
                var ch = new CredentialRequestInfo()
                {
                    ServiceUri = state.OriginalUri,
                    AuthenticationType = cType,
                    Response = state.Response,
                    GenerateTokenOptions = new GenerateTokenOptions(),
                    CancellationToken = cancellationToken
                };

                if (cType is AuthenticationType.Proxy)
                {
                    ch.ProxyServiceUri = ArcGISWebProxy.Current.GetProxy(state.OriginalUri);
                }

                bool force = state.RetryOptions == RetryOptions.RetryGettingCredentials;
                var newCred = await AuthenticationManager.Current.GetCredentialAsyncInternal(ch, force, true).ConfigureAwait(false);
                if (newCred == null)
                {
                    return null;
                }

                if (GetRetryContext(state.OriginalUri, newCred) is { } context)
                {
                    AuthEvents.RequestRetryStarted(state.Request, context);
                }
            }

            // The previous response is disposed because it will never reach the caller.
            state.Response?.Dispose();

            // Requirements are rebuilt from scratch, so a newly stored credential selects a
            // different cached handler.
            HttpClientRequirements reqs = GetRequirements(state.OriginalUri);

            // Check if automatic certificates are enabled, if a 401 is encountered.
            if (state.RetryOptions == RetryOptions.WithAutomaticCertificates)
            {
                reqs = reqs.WithAutoCertificate();
                AuthEvents.RequestRetryStarted(state.Request, AuthEvents.RetryContext.WithAutoCertificateOption);
            }

            if (state.Options.HasFlag(HandlerOptions.SuppressDefaultCredentials))
            {
                reqs = reqs.WithSuppressDefaultCredentials();
            }

            var hinfo = GetHandler(reqs);

            // Ensure proper URI is set going forward... If redirect happened we don't want to get stuck with the URI that was passed on the original request.
            // If that were the case since the request may have been challenged, the token URI (based on initial URI) would differ from the updated URI
            // and may result in an endless challenge/retry cycle. This might happen if we start using HTTPS
            state.Request.RequestUri = state.OriginalUri;
            // A fresh state starts with no response, exception or challenge left over from the
            // previous attempt.
            return new HttpState(hinfo.Handler, hinfo.Requirements, state.Options, state.Request);
        }

        private static HttpResponseMessage CreateCanceledResponse()
        {
            // StatusCode keeps its default of 200 OK. Only the reason phrase marks the
            // cancellation.
            return new HttpResponseMessage() { ReasonPhrase = "Cancelled" };
        }

        private static AuthEvents.RetryContext? GetRetryContext(Uri uri, Credential newCred)
        {
            // Arms are tried in order. The auth-header token case must stay ahead of the general
            // ITokenSource arm, or it would never match.
            return newCred switch
            {
                ProxyCredential => AuthEvents.RetryContext.WithNewProxyCredential,
                CertificateCredential => AuthEvents.RetryContext.WithNewCertificate,
                ArcGISNetworkCredential => AuthEvents.RetryContext.WithNewNetworkCredential,
                ITokenSource when AuthenticationHelper.SupportsEsriAuthHeader(uri) => AuthEvents.RetryContext.WithNewOAuthHeader,
                ITokenSource => AuthEvents.RetryContext.WithNewToken,
                _ => null
            };
        }

        /// <summary>
        /// Sends through the cache manager, keyed additionally by the client certificate hash. It
        /// never disposes the handler it wraps.
        /// </summary>
        private class CacheMessageInvoker : HttpMessageInvoker
        {
            private readonly string _hash;

            public CacheMessageInvoker(HttpMessageHandler handler, string hash) : base(handler, false)
            {
                _hash = hash;
            }

            public override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request,
                CancellationToken cancellationToken)
            {
                return CacheManager.Instance.SendUsingCachingAsync(base.SendAsync, request, _hash, cancellationToken);
            }
        }
    }
}
