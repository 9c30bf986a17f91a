/*
 * Sends HTTP requests through the platform HttpClientHandler and handles the authentication an
 * ArcGIS server may ask for: tokens, network credentials, client certificates and proxy
 * credentials. The public SendAsync sets the user agent, upgrades ArcGIS Online URIs to https and
 * hands each request to a new ArcGISClientHandlerInternal, which keeps the retry state for that
 * one request. That object attaches stored credentials, sends through BaseSendAsync or the
 * response cache, and inspects the status and error. It then refreshes or obtains a credential
 * from AuthenticationManager and calls itself again, or rethrows and returns. When credentials or
 * a certificate change, a cloned handler carries them. A replaced clone is disposed, and the
 * initial handler is restored before the final result leaves. Static HttpRequestBegin and
 * HttpResponseEnd events let the application observe each request and replace its response.
 */
using AuthenticationManager = Esri.ArcGISRuntime.Security.AuthenticationManager;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Security.Cryptography.X509Certificates;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Internal.Tracing;
using Esri.ArcGISRuntime.Security;
using Esri.ArcGISRuntime.Http.Caching;
using System.ComponentModel;

namespace Esri.ArcGISRuntime.Http
{
    /// <summary>Specifies options to use when processing HTTP requests and responses in the <see cref="ArcGISHttpClientHandler"/> class.</summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1008:EnumsShouldHaveZeroValue")]
    [Flags]
    internal enum HandlerOptions
    {
        /// <summary>Automatically process authentication challenges.</summary>
        None = 0,

        /// <summary>Do not automatically process any authentication challenges.</summary>
        DoNotChallenge = 1,

        /// <summary>Indicates that the request being sent to acquire a token. This option should only be used by token generation requests.</summary>
        IsGeneratingToken = 2,

        /// <summary>Default credentials will not be sent to a server challenge. This option should only be used for authentication where it is not considered secure to send default credentials.</summary>
        SuppressDefaultCredentials = 4
    }

    ////////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// The ArcGISClientHandler deals with ArcGIS challenges: it handles token expiration, IWA challenges and challenges using client certificates.
    /// </summary>
    /// <remarks>
    /// Additionally, it manages the HTTP User Agent, adding a ArcGIS for NET User Agent string.
    /// <para>
    /// The ArcGIS User Agent string has the form: <c>[user custom tags] ArcGIS NET&#47;20.2.0 ([device];[OS];[platform];[user tags])</c>
    /// </para>
    /// <para>
    /// There are settings that can be used to compose the user agent string:
    /// <list type="bullet">
    /// <item>
    /// <term><see cref="Esri.ArcGISRuntime.Http.UserAgent"/></term>
    /// <description>Defines user custom string. Can be <see langword="null" /> or empty string. Only used on the very first call.</description>
    /// </item>
    /// <item>
    /// <term><see cref="UserAgent.ApplicationName">UserAgent.ApplicationName</see> and <see cref="UserAgent.ApplicationVersion">UserAgent.ApplicationVersion</see></term>
    /// <description>Defines user's application name and version. Useful for analytics purposes.</description>
    /// </item>
    /// </list>
    /// </para>
    /// </remarks>
    [Obsolete("Use ArcGISHttpMessageHandler.")]
    public sealed class ArcGISHttpClientHandler : HttpClientHandler
    {
        /// <summary>
        /// Read once from HttpConfiguration.IsCacheEnabled in the constructor, so a later change to
        /// the configuration does not affect an existing instance. A clone reads the flag again
        /// because it is built through the public constructor.
        /// </summary>
        private readonly bool _cachingEnabled;

        /// <summary>
        /// The certificate most recently placed into ClientCertificates by
        /// UpdateClientCertificates; IsCertificateFound compares against it to decide whether this
        /// handler already carries the certificate a request needs.
        /// </summary>
        private X509Certificate _certificate;

        /// <summary>
        /// Makes the given certificate the only entry in ClientCertificates. An equal certificate
        /// returns early, so repeated calls do not clear and re-add the collection. The replacement
        /// happens under _clientCertificatesLock so the clear and add are not interleaved with
        /// another update.
        /// </summary>
        internal void UpdateClientCertificates(X509Certificate certificate)
        {
            if (IsCertificateFound(certificate))
            {
                return;
            }

            lock (_clientCertificatesLock)
            {
                _certificate = certificate;
                ClientCertificates.Clear();
                ClientCertificates.Add(certificate);
            }
        }

        /// <summary>
        /// Returns false while no certificate has been set; otherwise uses X509Certificate.Equals
        /// against the stored certificate.
        /// </summary>
        internal bool IsCertificateFound(X509Certificate certificate)
        {
            return _certificate?.Equals(certificate) ?? false;
        }

        #region constructors

        /// <summary>
        /// Runs the parameterless constructor first so all defaults are in place, then maps the
        /// flags onto properties. Without SuppressDefaultCredentials, UseDefaultCredentials keeps
        /// its default of true.
        /// </summary>
        [Obsolete("Use ArcGISHttpMessageHandler.")]
        internal ArcGISHttpClientHandler(HandlerOptions options)
            : this()
        {
            DoNotChallenge = options.HasFlag(HandlerOptions.DoNotChallenge);
            IsGeneratingToken = options.HasFlag(HandlerOptions.IsGeneratingToken);
            if (options.HasFlag(HandlerOptions.SuppressDefaultCredentials))
            {
                UseDefaultCredentials = false;
            }
        }

        /// <summary>
        /// Overwritten in the constructor; read in the 407 branch of the retry logic to decide
        /// whether a proxy challenge is raised at all.
        /// </summary>
        private readonly bool _proxyEnabled = true;

        /// <summary>
        /// Guards the clear-and-add of ClientCertificates in UpdateClientCertificates.
        /// </summary>
        private readonly object _clientCertificatesLock = new object();

        /// <summary>Initializes a new instance of the <see cref="ArcGISHttpClientHandler"/> class.</summary>
        [Obsolete("Use ArcGISHttpMessageHandler.")]
        public ArcGISHttpClientHandler()
        {
            AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate | DecompressionMethods.Brotli;
            // Default credentials and pre-authentication are on by default; the options
            // constructor can turn default credentials off for requests that must not send them.
            UseDefaultCredentials = true;
            PreAuthenticate = true;
            _cachingEnabled = HttpConfiguration.IsCacheEnabled;

            // Every instance, clones included, shares the one HttpUtilities cookie container, so
            // RemoveAuthorizationCookie acts on the cookies all handlers send.
            CookieContainer = HttpUtilities.CookieContainer;

            // An unlimited value (int.MaxValue) becomes 6, and any other value is raised to at
            // least 6: 2 becomes 6, 10 stays 10.
            MaxConnectionsPerServer = MaxConnectionsPerServer == int.MaxValue ? 6 : Math.Max(6, MaxConnectionsPerServer);

            // The proxy is used only when neither the runtime switch nor ArcGISWebProxy disables
            // it. The Proxy property is assigned only where ProxySecurityStage reports it as
            // supported.
            _proxyEnabled = !Switches.DisableProxy && !ArcGISWebProxy.IsDefaultProxyDisabled;
            if (_proxyEnabled && ProxySecurityStage.IsProxyPropertySupported)
            {
                Proxy = ArcGISWebProxy.Current;
                UseProxy = true;
            }
        }

        #endregion constructors

        #region properties

        /// <summary>Gets/sets the referer.</summary>
        [Obsolete("Use Esri.ArcGISRuntime.Http.HttpConfigurationExtensions.UseDefaultReferer")]
        public static Uri DefaultReferer
        {
            // Forwards to HttpConfiguration.DefaultReferer; the retry logic falls back to this
            // value when no token credential supplies its own referer.
            get { return HttpConfiguration.DefaultReferer; }
            set { HttpConfiguration.DefaultReferer = value; }
        }

        /// <summary>
        /// Send an HTTP request as an asynchronous operation.
        /// </summary>
        /// <param name="request">The request message to dispatch.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <returns>A Task object representing an asynchronous operation.</returns>
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // Logs the start of the request together with the handler flags; IsCore is taken from
            // the message only when it is an ArcGISHttpRequestMessage, otherwise false.
            AuthEvents.RequestStarted(request, IsGeneratingToken, DoNotChallenge, (request as ArcGISHttpRequestMessage)?.IsCore ?? false);

            // Writes the user agent into this request's own header collection before it is sent.
            UserAgent.SetUserAgentString(request.Headers.UserAgent);

            // support upgrading connections from http to https
            if (request.RequestUri?.Scheme == Uri.UriSchemeHttp
                && (request.RequestUri?.IsArcGISOnline() ?? false))
            {
                // Only http URIs that IsArcGISOnline accepts are rewritten to https; other http
                // URIs keep their scheme here.
                request.RequestUri = request.RequestUri.ToHttps();
            }

            // A new internal object per call keeps token, credential and retry-count state from
            // leaking between requests; the referrer already on the request seeds its referer.
            var internalHandler = new ArcGISClientHandlerInternal(this, request.Headers.Referrer);
            return internalHandler.SendAsync(request, cancellationToken);
        }

        /// <summary>
        /// Lets the internal retry object reach HttpClientHandler.SendAsync directly, skipping the
        /// override above so a send does not re-enter the user agent and retry logic.
        /// </summary>
        internal Task<HttpResponseMessage> BaseSendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            return base.SendAsync(request, cancellationToken);
        }

        /// <summary>
        /// Gets the list of custom user agent strings appended to the user agent header with every request
        /// </summary>
        [Obsolete("Use Esri.ArcGISRuntime.Http.HttpConfigurationExtensions.AddUserAgentValue")]
        public static IList<ProductInfoHeaderValue> CustomUserAgentValues
        {
            // Forwards to UserAgent.CustomUserAgentValues, which SetUserAgentString uses when it
            // builds each request's header.
            get { return UserAgent.CustomUserAgentValues; }
            set { UserAgent.CustomUserAgentValues = value; }
        }

        /// <summary>
        /// Set from HandlerOptions.IsGeneratingToken; the retry logic reads it from the initial
        /// handler to skip token lookup, token refresh and token challenges for token-generation
        /// requests.
        /// </summary>
        internal bool IsGeneratingToken { get; set; }

        /// <summary>
        /// Set from HandlerOptions.DoNotChallenge; when true on the initial handler, the first
        /// result is returned or thrown without any retry.
        /// </summary>
        internal bool DoNotChallenge { get; set; }

        #endregion properties

        #region internal support

        #region retry mechanism

        /// <summary>
        /// Holds the state of one logical request across its retries. SendAsync calls itself
        /// recursively on the same instance, so the token, credentials, certificate, try count and
        /// stored URI carry from one try to the next.
        /// </summary>
        internal class ArcGISClientHandlerInternal
        {
            /// <summary>
            /// Limit on credential challenges. _nbTry++ &lt; Maxtry succeeds for counts 0 through
            /// 19, so at most 20 challenges reach AuthenticationManager per request.
            /// </summary>
            private const int Maxtry = 20;
            private int _nbTry;
            /// <summary>
            /// Set after a successful token refresh; blocks a second refresh so a request can be
            /// retried only once with a refreshed token.
            /// </summary>
            private bool _tokenUpdated;

            /// <summary>
            /// The request URI without the appended token. It is null only before the first try,
            /// and each retry rebuilds request.RequestUri from it so the token is not appended
            /// twice.
            /// </summary>
            private string _originalRequestUri;
            private readonly ArcGISHttpClientHandler _initialHandler;
            /// <summary>
            /// Starts as the initial handler and is replaced by clones that carry new credentials
            /// or certificates; SetCurrentHandler disposes a replaced clone.
            /// </summary>
            private ArcGISHttpClientHandler _currentHandler;
            /// <summary>
            /// Token applied to each try, either as an X-Esri-Authorization header when
            /// _useOAuthHeader is set, or as a token query parameter.
            /// </summary>
            private string _token;
            private bool _useOAuthHeader;
            private ICredentials _credentials;
            /// <summary>
            /// Decides whether a cloned handler pre-authenticates and whether a Basic Authorization
            /// header is added in InitCredentials.
            /// </summary>
            private PreAuthenticateBehavior _credentialsBehavior;
            private Uri _referer;
            private X509Certificate _certificate;

            internal ArcGISClientHandlerInternal(ArcGISHttpClientHandler handler, Uri referer)
            {
                if (handler == null)
                {
                    throw new ArgumentNullException("handler");
                }

                _initialHandler = handler;
                _currentHandler = handler;
                _referer = referer;
            }

            /// <summary>
            /// Switches the handler used for the next send. The handler being replaced is disposed
            /// only when it is a clone; the initial handler belongs to the caller and is never
            /// disposed here.
            /// </summary>
            private void SetCurrentHandler(ArcGISHttpClientHandler clientHandler)
            {
                if (_currentHandler != clientHandler)
                {
                    if (_currentHandler != null && _currentHandler != _initialHandler)
                    {
                        _currentHandler.Dispose();
                    }

                    _currentHandler = clientHandler;
                }
            }

            /// <summary>
            /// Send an HTTP request as an asynchronous operation.
            /// </summary>
            /// <param name="request">The request message to dispatch.</param>
            /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
            /// <returns>A Task object representing an asynchronous operation.</returns>
            internal async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                // If the task is canceled use the registration to logging.
                CancellationTokenRegistration? cancelAction = null;
                // Each recursive call registers its own cancellation logging and removes it in the
                // finally block, so a retry chain never leaves registrations behind.
                var ct = cancellationToken;
                cancelAction = ct.Register(r => AuthEvents.RequestCanceled((HttpRequestMessage)r), request);

                try
                {
                    // The first try records the untokenized URI and loads stored credentials;
                    // later tries restore the URI from the stored string instead.
                    if (_originalRequestUri == null)
                    {
                        if (request.RequestUri == null)
                        {
                            throw new ArgumentException("RequestUri is null", "request.RequestUri");
                        }

                        _originalRequestUri = request.RequestUri.OriginalString;
                        // Done only on the first try, so credentials found in
                        // AuthenticationManager are applied without raising a challenge.
                        SetCredentialsBeforeAnyTry(request, out var credentialIsSsl);

                        // A token credential that requires SSL has already upgraded
                        // _originalRequestUri; this brings the request itself to https as well.
                        if (credentialIsSsl && request.RequestUri.Scheme == Uri.UriSchemeHttp)
                        {
                            request.RequestUri = request.RequestUri.ToHttps();
                        }
                    }
                    else
                    {
                        // Drops whatever token or https change the previous try left on the
                        // request URI; InitCredentials then applies the current token again.
                        request.RequestUri = new Uri(_originalRequestUri);
                    }

                    InitCredentials(request);
                    InitReferer(request);

                    HttpResponseMessage response = null;
                    var statusCode = HttpStatusCode.OK;
                    Exception error = null;
                    ExceptionDispatchInfo originalError = null;
                    // Taken from the stored string, which may already be https, and used for
                    // credential lookups, events and error messages instead of the tokenized
                    // request URI.
                    var uri = new Uri(_originalRequestUri);
                    bool isCoreRequest;

                    try
                    {
                        // To send an HTTP request, the handler calls SendAsync.
                        // The HttpMessageInvoker type provides another way to invoke these methods
                        var httpMessageInvoker = (request as ArcGISHttpRequestMessage);
                        if (httpMessageInvoker != null)
                        {
                            // The message carries the handler that will serve this try, so a clone
                            // made in InitCredentials is the one recorded on it.
                            httpMessageInvoker.Handler = _currentHandler;
                        }

                        // The static event is raised with the initial handler as sender even when
                        // a clone performs the send.
                        HttpRequestBegin?.Invoke(_initialHandler, request);

                        // Uses the message's Handler when it has one, otherwise the current
                        // handler.
                        var innerHandler = httpMessageInvoker?.Handler ?? _currentHandler;
                        Task<HttpResponseMessage> operation;

                        if (innerHandler is ArcGISHttpClientHandler arcgisHandler)
                        {
                            if (arcgisHandler._cachingEnabled)
                            {
                                // BaseSendAsync skips the override on the ArcGIS handler. The
                                // cache gets the send delegate and the certificate hash string, or
                                // null when no certificate is set.
                                operation = CacheManager.Instance.SendUsingCachingAsync(arcgisHandler.BaseSendAsync, request, _certificate?.GetCertHashString(), cancellationToken);
                            }
                            else
                            {
                                operation = arcgisHandler.BaseSendAsync(request, cancellationToken);
                            }
                        }
                        else
                        {
                            // disposeHandler is false, so disposing this invoker leaves the
                            // handler itself undisposed.
                            using (var msgInvoker = new HttpMessageInvoker(innerHandler, false))
                            {
                                // For a non-ArcGIS handler the caching flag comes from the initial
                                // handler, because the inner handler has none.
                                if (_initialHandler._cachingEnabled)
                                {
                                    operation = CacheManager.Instance.SendUsingCachingAsync(msgInvoker.SendAsync, request, _certificate?.GetCertHashString(), cancellationToken);
                                }
                                else
                                {
                                    operation = msgInvoker.SendAsync(request, cancellationToken);
                                }
                            }
                        }

                        isCoreRequest = httpMessageInvoker?.IsCore ?? false;

                        // The continuation turns every outcome into a response or a throw. On
                        // cancellation a finished response is disposed and a fault is observed so
                        // it is not reported as unobserved. A core request then yields null, and
                        // any other request throws OperationCanceledException. A fault is
                        // unwrapped from its AggregateException and captured so the rethrow keeps
                        // its original stack.
                        response = await operation.ContinueWith(t =>
                        {
                            if (cancellationToken.IsCancellationRequested)
                            {
                                // if the cancellation occurs, dispose the response (unless it's status is done already), otherwise observe the exception.
                                if (t.Status == TaskStatus.RanToCompletion)
                                {
                                    t.Result.Dispose();
                                }
                                else
                                {
                                    _ = t.Exception;
                                }

                                if (isCoreRequest)
                                {
                                    return null;
                                }

                                cancellationToken.ThrowIfCancellationRequested();
                            }

                            if (t.Exception != null)
                            {
                                var ex = t.Exception.GetBaseException();
                                originalError = ExceptionDispatchInfo.Capture(ex);
                                throw ex;
                            }

                            return t.Result;
                        }).ConfigureAwait(false);
                        // A cancelled core request, or a null response, ends here with an empty
                        // response whose reason phrase is "Cancelled" instead of an exception.
                        if ((isCoreRequest && cancellationToken.IsCancellationRequested) || response == null)
                        {
                            response?.Dispose();
                            return new HttpResponseMessage { ReasonPhrase = "Cancelled" };
                        }

                        // Event handlers may swap in a different response; the replaced one is
                        // disposed inside InvokeHttpResponseEndAsync.
                        response = await ArcGISHttpClientHandler.InvokeHttpResponseEndAsync(_initialHandler, uri, response, cancellationToken).ConfigureAwait(false);

                        // Inspects the response itself, so a response with a success status can
                        // still produce an ArcGISWebException.
                        error = (await ArcGISWebException.BuildArcGISError(response).ConfigureAwait(false));

                        // Clears any capture so a service error found in the response body is
                        // thrown as error, not as a dispatch info left over from earlier.
                        originalError = null;
                        if (error != null)
                        {
                            // exception comes from the service, delete the cached content on dispose
                            if (response.Content is CachedHttpContent cachedContent)
                            {
                                // The response reported an error, so its cached copy is deleted
                                // when the content is disposed rather than being served again.
                                cachedContent.DeleteOnDispose = true;
                            }
                        }

                        statusCode = response.StatusCode;
                    }
                    catch (Exception ex)
                    {
                        // we need to dispatch the exception, from the very first handling done
                        if (originalError == null)
                        {
                            originalError = ExceptionDispatchInfo.Capture(ex);
                        }

                        error = ex;
                        // The status comes from the inner WebException response when one exists;
                        // otherwise it stays OK and only the error drives the later branches.
                        var exWeb = ex.InnerException as WebException;
                        if (exWeb != null)
                        {
                            var webResponse = exWeb.Response as HttpWebResponse;
                            if (webResponse != null)
                            {
                                statusCode = webResponse.StatusCode;
                            }
                        }
                    }

                    if (error != null)
                    {
                        AuthEvents.ResponseExceptionReceived(request, statusCode, error);
                    }

                    // A 401 whose first WWW-Authenticate header has the Bearer scheme and exactly
                    // this realm and error parameter is treated as an invalid token that may be
                    // refreshed or replaced.
                    bool challengeUsingTokenShouldRetry = false;
                    if (statusCode == HttpStatusCode.Unauthorized)
                    {
                        var authenticate = response?.Headers?.WwwAuthenticate?.FirstOrDefault();
                        if (authenticate?.Scheme == "Bearer")
                        {
                            if (authenticate?.Parameter == "realm=\"ArcGIS\", error=\"invalid_token\"")
                            {
                                challengeUsingTokenShouldRetry = true;
                                AuthEvents.ResponseChallengeDetected(request, AuthenticationType.Token, AuthEvents.ChallengeType.InvalidOAuthToken);
                            }
                        }
                    }

                    // With DoNotChallenge the first result is final: the handler is restored, a
                    // captured exception is rethrown with its original stack, otherwise the
                    // service error is thrown or the response returned.
                    if (_initialHandler.DoNotChallenge)
                    {
                        SetCurrentHandler(_initialHandler);
                        originalError?.Throw();

                        if (error != null)
                        {
                            throw error;
                        }
                        return response;
                    }

                    // A request sent with an API key that fails with service code 498 or 499 is
                    // not retried. The message is overridden and the failure traced, then the
                    // error is thrown.
                    if ((request as ArcGISHttpRequestMessage) is var msg && !string.IsNullOrEmpty(msg?.ApiKey) && error is ArcGISWebException webException
                        && (webException.Code == 498f || webException.Code == 499f))
                    {
                        webException.OverrideMessage("The provided APIKey is invalid, expired or does not have access to the resource.");

                        // Only the last five characters of the key are traced; for a key
                        // "abcdefghij" the trace shows '*fghij'. Keys of five characters or fewer
                        // are not traced at all.
                        if (msg.ApiKey.Length > 5)
                        {
                            System.Diagnostics.Trace.WriteLine($"The API key '*{msg.ApiKey.Substring(msg.ApiKey.Length - 5)}' is invalid, expired or does not have access to the resource.\n- '{uri.Scheme}://{uri.Host}{uri.AbsolutePath}'. \nPlease visit https://developers.arcgis.com/api-keys to configure the API key to access the resource, or to create a new API key.", "ArcGIS Maps SDK");
                        }

                        AuthEvents.ResponseChallengeDetected(request, AuthenticationType.APIKey, AuthEvents.ChallengeType.InvalidApiKey);
                        throw webException;
                    }
                    
                    // A refresh is tried when the response signals an invalid token: the Bearer
                    // invalid_token challenge, status 498, or an error that IsInvalidTokenError
                    // accepts. It also needs a non-token-generating request, a token actually sent
                    // on this try, and no earlier refresh.
                    if (!((!challengeUsingTokenShouldRetry && statusCode != (HttpStatusCode)498 && !error.IsInvalidTokenError())
                          || _initialHandler.IsGeneratingToken // we do not repeat for the token request
                          || string.IsNullOrEmpty(_token) // we do not repeat if there is no token used in this try
                          || _tokenUpdated)) // can only repeat once with a new token, there may be another error after this update
                    {
                        if (!challengeUsingTokenShouldRetry)
                        {
                            AuthEvents.ResponseChallengeDetected(request, AuthenticationType.Token, AuthEvents.ChallengeType.InvalidToken);
                        }

                        // Looks up the stored token credential for the service; only a
                        // TokenCredential can be refreshed here.
                        Credential credential = GetCurrentCredential(uri, AuthenticationType.Token, AuthEvents.CredentialSearchContext.HttpFindTokenToRefresh);
                        if (credential is TokenCredential tokenCred)
                        {
                            try
                            {
                                // A failed refresh leaves _tokenUpdated false, so control falls
                                // through to the normal challenge handling below.
                                await tokenCred.RefreshTokenAsync().ConfigureAwait(false);
                                _token = tokenCred.Token; // updated in the new credentials
                                _useOAuthHeader = uri.SupportsEsriAuthHeader();
                                _tokenUpdated = true;
                            }
                            catch (Exception)
                            {
                                // do not repeat
                            }
                            if (_tokenUpdated)
                            {
                                response?.Dispose();
                                AuthEvents.RequestRetryStarted(request, AuthEvents.RetryContext.WithRefreshedToken);
                                // Retries on the same internal instance, so the stored URI is
                                // reused and InitCredentials applies the refreshed token.
                                return await SendAsync(request, cancellationToken).ConfigureAwait(false);
                            }
                        }
                    }

                    bool shouldRetry = false;
                    AuthenticationType authType = AuthenticationType.Token;

                    bool isChallenge = false;
                    bool generateTokenIfNotPresent = false;
                    var generateTokenOptions = new GenerateTokenOptions();
                    // A token the caller put into the URL is used as given, so such a request gets
                    // no token challenge.
                    var urlContainsToken = _originalRequestUri.IndexOf("token=", StringComparison.OrdinalIgnoreCase) >= 0;
                    var challengeToHttps = false;
                    AuthEvents.RetryContext retryContext = 0;

                    // Token branch: skipped for token generation. It is entered for the Bearer
                    // invalid_token case, or for status 499 or an authorization error when the URL
                    // carries no token. IsAuthorizationError also reports whether the server wants
                    // https.
                    if (!_initialHandler.IsGeneratingToken
                        && (challengeUsingTokenShouldRetry || ((statusCode == (HttpStatusCode)499
                            || error.IsAuthorizationError(out challengeToHttps)) && !urlContainsToken)))
                    {
                        // When the server requires https, the stored URI, the request URI and the
                        // message's IsSslRequired flag are all switched, and the request is
                        // retried without asking for a credential.
                        if (challengeToHttps)
                        {
                            uri = uri.ToHttps();
                            _originalRequestUri = uri.OriginalString;
                            request.RequestUri = request.RequestUri.ToHttps();
                            if (request is ArcGISHttpRequestMessage msg1)
                            {
                                msg1.IsSslRequired = challengeToHttps;
                            }
                            shouldRetry = true;
                            retryContext = AuthEvents.RetryContext.SwitchedToHttps;
                        }
                        else
                        {
                            isChallenge = true;
                            authType = AuthenticationType.Token;
                            // True when a token was already sent on this try; passed as the second
                            // argument of GetCredentialAsyncInternal.
                            generateTokenIfNotPresent = !string.IsNullOrEmpty(_token);

                        }

                        if (!challengeUsingTokenShouldRetry)
                        {
                            AuthEvents.ResponseChallengeDetected(request, authType, AuthEvents.ChallengeType.NeedsToken);
                        }
                    }
                    else if (statusCode == HttpStatusCode.Unauthorized)
                    {
                        isChallenge = true;
                        generateTokenIfNotPresent = _credentials != null;
                        authType = AuthenticationType.NetworkCredential;
                        AuthEvents.ResponseChallengeDetected(request, authType
                            , generateTokenIfNotPresent ? AuthEvents.ChallengeType.InvalidNetworkCredentials : AuthEvents.ChallengeType.NeedsNetworkCredentials);
                    }
                    else if ((statusCode == HttpStatusCode.Forbidden && _originalRequestUri.StartsWith("https"))
                            || error.IsCertificateError())
                    {
                        isChallenge = true;
                        generateTokenIfNotPresent = _certificate != null;
                        authType = AuthenticationType.Certificate;
                        AuthEvents.ResponseChallengeDetected(request, authType,
                            generateTokenIfNotPresent ? AuthEvents.ChallengeType.InvalidCertificate : AuthEvents.ChallengeType.NeedsCertificate);
                    }
                    else if (statusCode == HttpStatusCode.ProxyAuthenticationRequired)
                    {
                        // A 407 raises a challenge only when the proxy is enabled on the current
                        // handler; otherwise the error is returned as is.
                        isChallenge = _currentHandler._proxyEnabled;
                        generateTokenIfNotPresent = true;
                        authType = AuthenticationType.Proxy;
                        AuthEvents.ResponseChallengeDetected(request, authType, AuthEvents.ChallengeType.NeedsProxyCredential);
                    }

                    // Checked before prompting, so a cancelled request never starts a credential
                    // lookup.
                    cancellationToken.ThrowIfCancellationRequested();
                    // _nbTry is incremented only when isChallenge is true, because the &&
                    // short-circuits; the https switch and refresh retries do not count toward the
                    // limit.
                    if (isChallenge && (_nbTry++ < Maxtry))
                    {
                        var requestInfo = new CredentialRequestInfo()
                        {
                            ServiceUri = uri,
                            AuthenticationType = authType,
                            Response = response,
                            GenerateTokenOptions = generateTokenOptions,
                            CancellationToken = cancellationToken,
                        };

                        if (authType == AuthenticationType.Proxy)
                        {
                            // A proxy challenge also passes the proxy address that ArcGISWebProxy
                            // uses for this service URI.
                            requestInfo.ProxyServiceUri = ArcGISWebProxy.Current.GetProxy(uri);
                        }

                        try
                        {
                            Credential credential = null;
                            try
                            {
                                // Use the AuthenticationManager's GetCredentialAsync method to find the credential.
                                credential = (await AuthenticationManager.Current.GetCredentialAsyncInternal(requestInfo, generateTokenIfNotPresent, true).ConfigureAwait(false));
                            }
                            catch (TaskCanceledException)
                            {
                                error = null;
                                originalError = null;
                            }

                            // A retry happens only when the token differs from the one just sent,
                            // so the same rejected token cannot loop. The referer comes from the
                            // credential's token options, or DefaultReferer when it has none.
                            if (credential is TokenCredential tokenCredential && !string.IsNullOrEmpty(tokenCredential.Token) && tokenCredential.Token != _token)
                            {
                                _token = tokenCredential.Token;
                                _useOAuthHeader = uri.SupportsEsriAuthHeader();
                                shouldRetry = true;
                                _referer = tokenCredential.GenerateTokenOptions == null ? DefaultReferer : tokenCredential.GenerateTokenOptions.Referer;
                                retryContext = _useOAuthHeader ? AuthEvents.RetryContext.WithNewOAuthHeader : AuthEvents.RetryContext.WithNewToken;
                            }
                            else if (credential is ArcGISNetworkCredential arcgisCredential && arcgisCredential.Credentials != null && arcgisCredential.Credentials != _credentials)
                            {
                                _credentials = arcgisCredential.Credentials;
                                _credentialsBehavior = arcgisCredential.PreAuthenticateBehavior;
                                shouldRetry = true;
                                retryContext = AuthEvents.RetryContext.WithNewNetworkCredential;
                            }
                            else if (credential is CertificateCredential certificateCredential && certificateCredential.ClientCertificate != null && certificateCredential.ClientCertificate != _certificate)
                            {
                                _certificate = certificateCredential.ClientCertificate;
                                shouldRetry = true;
                                retryContext = AuthEvents.RetryContext.WithNewCertificate;
                            }
                            else if (credential is ProxyCredential)
                            {
                                shouldRetry = true;
                                retryContext = AuthEvents.RetryContext.WithNewProxyCredential;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    if (shouldRetry)
                    {
                        // The current response is disposed before the recursive call, which
                        // returns or throws the final result of the whole chain.
                        response?.Dispose();
                        AuthEvents.RequestRetryStarted(request, retryContext);
                        return await SendAsync(request, cancellationToken).ConfigureAwait(false);
                    }
                    else
                    {
                        // Restores the initial handler, disposing any clone. A captured exception
                        // is rethrown first so it keeps its original stack.
                        SetCurrentHandler(_initialHandler);
                        originalError?.Throw();

                        if (error != null)
                        {
                            throw error;
                        }
                        return response;
                    }
                }
                finally
                {
                    cancelAction?.Dispose();
                }
            }

            /// <summary>
            /// Runs once, on the first try, and fills token, network credentials and certificate
            /// from AuthenticationManager. Nothing is prompted, and each lookup that finds nothing
            /// leaves its field unset.
            /// </summary>
            private void SetCredentialsBeforeAnyTry(HttpRequestMessage request, out bool credentialIsSsl)
            {
                credentialIsSsl = false;
                if (_originalRequestUri == null)
                {
                    throw new InvalidOperationException("Original request uri not set");
                }

                var uri = new System.Uri(_originalRequestUri);

                // the request already contains a token, so it is not needed, use it as given
                if (_originalRequestUri.IndexOf("token=", StringComparison.OrdinalIgnoreCase) < 0
                    && !_initialHandler.IsGeneratingToken)
                {
                    // The token lookup is the only one that passes ignoreHttpScheme as true.
                    if (GetCurrentCredential(uri, AuthenticationType.Token, AuthEvents.CredentialSearchContext.HttpSetCredentialsBeforeAnyTry, true) is TokenCredential token)
                    {
                        // An SSL-only token upgrades the stored URI, and credentialIsSsl tells the
                        // caller to upgrade the request URI as well.
                        if (token.IsSsl && uri.Scheme == Uri.UriSchemeHttp)
                        {
                            uri = uri.ToHttps();
                            _originalRequestUri = uri.OriginalString;
                            credentialIsSsl = true;
                        }

                        _token = token.Token;
                        _useOAuthHeader = uri.SupportsEsriAuthHeader();
                        _referer = (token.GenerateTokenOptions == null) ? DefaultReferer : token.GenerateTokenOptions.Referer;
                        AuthEvents.RequestInitialCredentialSet(request, token);
                    }
                }

                // Network credentials are looked up only when the initial handler's own
                // Credentials count as empty for AuthenticationHelper.IsEmptyCredential.
                if (AuthenticationHelper.IsEmptyCredential(_initialHandler.Credentials))
                {
                    if (GetCurrentCredential(uri, AuthenticationType.NetworkCredential, AuthEvents.CredentialSearchContext.HttpSetCredentialsBeforeAnyTry) is ArcGISNetworkCredential net)
                    {
                        _credentials = net.Credentials;
                        _credentialsBehavior = net.PreAuthenticateBehavior;
                        AuthEvents.RequestInitialCredentialSet(request, net);
                    }
                }

                if (GetCurrentCredential(uri, AuthenticationType.Certificate, AuthEvents.CredentialSearchContext.HttpSetCredentialsBeforeAnyTry) is CertificateCredential certificate)
                {
                    _certificate = certificate.ClientCertificate;
                    AuthEvents.RequestInitialCredentialSet(request, certificate);
                }
            }

            /// <summary>
            /// Applies the current state to each try. It adds the token as a header or query
            /// parameter and swaps in a clone carrying changed network credentials. It also adds a
            /// Basic header when the behaviour is Always and swaps in a clone carrying the
            /// certificate.
            /// </summary>
            private void InitCredentials(HttpRequestMessage request)
            {
                if (!string.IsNullOrEmpty(_token))
                {
                    if (_useOAuthHeader)
                    {
                        // Remove before Add so a retry replaces the header instead of adding a
                        // second value.
                        request.Headers.Remove("X-Esri-Authorization");
                        request.Headers.Add("X-Esri-Authorization", "Bearer " + _token);
                    }
                    else
                    {
                        Uri newUri;
                        if (_originalRequestUri.Contains("?"))
                        {
                            newUri = new Uri(_originalRequestUri + "&token=" + _token);
                        }
                        else
                        {
                            newUri = new Uri(_originalRequestUri + "?token=" + _token);
                        }

                        // A GET that ShouldSwitchToPOST flags once the token is added becomes a
                        // POST. The original query, with its leading '?' removed, becomes the form
                        // body, and the token stays as the only query parameter on the bare URI.
                        if (request.Method == HttpMethod.Get
                            && UriExtension.ShouldSwitchToPOST(newUri.OriginalString))
                        {
                            var uri = new Uri(_originalRequestUri);
                            request.Method = HttpMethod.Post;
                            request.Content = new Internal.FormUrlEncodedContentInternal(uri.Query.Substring(1));
                            request.RequestUri = UriExtension.AddOrReplaceQueryParameter(uri.RemoveQueryAndFragment(), "token", _token);
                        }
                        else
                        {
                            request.RequestUri = newUri;
                        }
                    }
                }

                // A clone is made only when the stored credentials differ from the current
                // handler's, so a retry with unchanged credentials reuses the same handler.
                if (_credentials != null
                    && _credentials != _currentHandler.Credentials)
                {
                    // If we change the credentials, we need to remove the cookie
                    // to be sure the server will be challenged
                    // cookie in cookie container is tightly related to a credential and should not be reused
                    // so we reset it
                    HttpUtilities.RemoveAuthorizationCookie(request.RequestUri);

                    var clonedHandler = CloneHandler(_currentHandler);
                    clonedHandler.UseDefaultCredentials = false;
                    clonedHandler.Credentials = _credentials;
                    // Pre-authentication stays on for every behaviour except Disabled.
                    clonedHandler.PreAuthenticate = _credentialsBehavior != PreAuthenticateBehavior.Disabled;
                    SetCurrentHandler(clonedHandler);
                }

                // Sends Basic credentials up front: "user:password" encoded as ISO-8859-1 bytes,
                // then Base64. For example "u:p" becomes "Basic dTpw".
                if (_credentials is NetworkCredential {} networkCredential
                    && _credentialsBehavior == PreAuthenticateBehavior.Always)
                {
                    // pre-authenticate with basic authentication to avoid an extra round trip
                    byte[] credentialBuffer = Encoding.GetEncoding("ISO-8859-1").GetBytes(networkCredential.UserName + ":" + networkCredential.Password);
                    request.Headers.Remove("Authorization");
                    request.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(credentialBuffer));
                }

                if (_certificate != null)
                {
                    // A new clone is needed when the current handler does not hold this
                    // certificate or is not in Manual mode, because the certificate is used only
                    // in Manual mode.
                    if (!_currentHandler.IsCertificateFound(_certificate) || _currentHandler.ClientCertificateOptions != ClientCertificateOption.Manual)
                    {
                        // If we change the certificate, we need to remove the cookie
                        // to be sure the server will be challenged
                        // cookie in cookie container is tightly related to a credential and should not be reused
                        // so we reset it
                        HttpUtilities.RemoveAuthorizationCookie(request.RequestUri);

                        var clonedHandler = CloneHandler(_currentHandler);
                        clonedHandler.ClientCertificateOptions = ClientCertificateOption.Manual;
                        clonedHandler.UpdateClientCertificates(_certificate);
                        SetCurrentHandler(clonedHandler);
                    }
                }
            }

            /// <summary>
            /// Sets the Referer header. Requests to the local server URL keep their own referrer;
            /// otherwise the stored referer or DefaultReferer is used, and when both are null the
            /// header is left unchanged.
            /// </summary>
            private void InitReferer(HttpRequestMessage request)
            {
                if (LocalServices.LocalServerUrl != null && request.RequestUri?.OriginalString.StartsWith(LocalServices.LocalServerUrl) == true)
                {
                    // don't override the referrer for local service urls
                    return;
                }

                var referer = _referer ?? DefaultReferer;
                if (referer != null)
                {
                    request.Headers.Referrer = referer;
                }
            }

            /// <summary>
            /// Looks up a stored credential in AuthenticationManager without prompting, passing
            /// null as the last argument.
            /// </summary>
            private Credential GetCurrentCredential(Uri uri, AuthenticationType authType, AuthEvents.CredentialSearchContext logContext, bool ignoreHttpScheme = false)
            {
                var manager = AuthenticationManager.Current;
                Credential credential = manager.FindCredential(uri, authType, logContext, ignoreHttpScheme, null);
                return credential;
            }

            /// <summary>Clones this System.Net.Http.HttpClientHandler instance.</summary>
            /// <param name="handler">The System.Net.Http.HttpClientHandler instance to clone.</param>
            /// <returns>A new copy of this <see cref="ArcGISHttpClientHandler"/> instance.</returns>
            private ArcGISHttpClientHandler CloneHandler(HttpClientHandler handler)
            {
                var result = new ArcGISHttpClientHandler()
                {
                    AllowAutoRedirect = handler.AllowAutoRedirect,
                    ClientCertificateOptions = handler.ClientCertificateOptions,
                    CookieContainer = handler.CookieContainer,
                    Credentials = handler.Credentials,
                    MaxAutomaticRedirections = handler.MaxAutomaticRedirections,
                    MaxRequestContentBufferSize = handler.MaxRequestContentBufferSize,
                    AutomaticDecompression = handler.AutomaticDecompression,
                    PreAuthenticate = handler.PreAuthenticate,
                    UseProxy = handler.UseProxy,
                    UseCookies = handler.UseCookies,
                    UseDefaultCredentials = handler.UseDefaultCredentials
                };

                // Proxy is copied only where the property is supported, matching the constructor's
                // check.
                if (ProxySecurityStage.IsProxyPropertySupported)
                {
                    result.Proxy = handler.Proxy;
                }

                return result;
            }
        }

        #endregion retry mechanism

        #endregion internal support

        /// <summary>
        /// Informs the application that an HTTP request is about to begin.
        /// </summary>
        [Obsolete("Use Esri.ArcGISRuntime.Http.HttpConfigurationExtensions.UseHttpMessageInterceptor(IHttpMessageInterceptor) during the ArcGISRuntimeEnvironment.Initialize(config) call")]
        public static event EventHandler<HttpRequestMessage> HttpRequestBegin;

        /// <summary>
        /// Raises HttpRequestBegin from other internal code with the sender it supplies; nothing
        /// happens when no handler is attached.
        /// </summary>
        internal static void InvokeHttpRequestBegin(object sender, HttpRequestMessage request)
        {
            HttpRequestBegin?.Invoke(sender, request);
        }

        /// <summary>
        /// This field should not be use, HttpRequestBeginInvocationList is an implementation detail and could be renamed or removed at any point.
        /// </summary>
        [Obsolete("Use Esri.ArcGISRuntime.Http.HttpConfigurationExtensions.UseHttpMessageInterceptor(IHttpMessageInterceptor) during the ArcGISRuntimeEnvironment.Initialize(config) call"), EditorBrowsable(EditorBrowsableState.Never)]
        public static Delegate[] HttpRequestBeginInvocationList => HttpRequestBegin?.GetInvocationList();

        /// <summary>
        /// Informs the application that the HTTP request has completed.
        /// </summary>
        [Obsolete("Use Esri.ArcGISRuntime.Http.HttpConfigurationExtensions.UseHttpMessageInterceptor(IHttpMessageInterceptor) during the ArcGISRuntimeEnvironment.Initialize(config) call")]
        public static event EventHandler<HttpResponseEndEventArgs> HttpResponseEnd;

        /// <summary>
        /// Raises HttpResponseEnd and waits for any deferrals the handlers took before continuing.
        /// When a handler replaced args.Response, the original response is disposed and the
        /// replacement is returned. With no subscribers the response passes through unchanged.
        /// </summary>
        internal static async Task<HttpResponseMessage> InvokeHttpResponseEndAsync(object sender, Uri originalRequestUri, HttpResponseMessage response, CancellationToken cancellationToken)
        {
            var handler = HttpResponseEnd;
            if (handler != null)
            {
                var args = new HttpResponseEndEventArgs(originalRequestUri, response);

                handler.Invoke(sender, args);

                await args.WaitForDeferralsAsync(cancellationToken).ConfigureAwait(false);

                if (response != args.Response)
                {
                    response.Dispose();
                    response = args.Response;
                }
            }

            return response;
        }
    }
}
