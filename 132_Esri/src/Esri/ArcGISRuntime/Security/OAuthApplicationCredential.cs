#nullable enable

using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// Represents credentials for an OAuth application using <see href="https://developers.arcgis.com/documentation/core-concepts/security-and-authentication/app-authentication/">app authentication</see>.
    /// </summary>
    /// <remarks>
    /// <para>
    /// OAuth application authentication is only supported with ArcGIS Online: https://www.arcgis.com.
    /// </para>
    /// <para>
    /// Applications typically share the same credential across an entire app.
    /// </para>
    /// </remarks>
    [Serializable]
    public sealed class OAuthApplicationCredential : ArcGISCredential, ITokenSource
    {
        /// <summary>
        /// Guards _tokenInfo and _getTokenInfoTask. Both are read and replaced only under this
        /// lock, apart from the ITokenSource getters.
        /// </summary>
        private readonly object _thisLock = new object();
        private OAuthApplicationTokenInfo? _tokenInfo;
        private Task<OAuthApplicationTokenInfo>? _getTokenInfoTask;

        internal const int JsonTypeId = 4;

        /// <summary>
        /// Initializes an instance of <see cref="OAuthApplicationCredential"/> class to access resources secured using app authentication.
        /// </summary>
        /// <param name="portalUrl">The URL to the organization to sign in to, using the client ID and client secret.</param>
        /// <param name="clientId">The client ID for the application.</param>
        /// <param name="clientSecret">The client secret for the application.</param>
        /// <param name="tokenExpirationInterval">
        /// The expiration interval for application access tokens requested from the authentication server.
        /// This property is optional; if set to a value less than or equal to <see cref="TimeSpan.Zero"/>,
        /// the server will use the default expiration interval.
        /// </param>
        private OAuthApplicationCredential(Uri portalUrl, string clientId, string clientSecret, TimeSpan tokenExpirationInterval)
            : base(portalUrl)
        {
            if (string.IsNullOrEmpty(clientId))
            {
                throw new ArgumentNullException(nameof(clientId));
            }

            ClientId = clientId;

            if (string.IsNullOrEmpty(clientSecret))
            {
                throw new ArgumentNullException(nameof(clientSecret));
            }

            ClientSecret = clientSecret;

            // Non-positive values leave the interval at zero, and then no expiration is sent with
            // the request. Positive values are rounded up to whole minutes, because the request
            // and the saved form carry minutes. For example, 90 seconds becomes 2 minutes and 0.5
            // seconds becomes 1 minute.
            if (tokenExpirationInterval > TimeSpan.Zero)
            {
                TokenExpirationInterval = TimeSpan.FromMinutes(Math.Ceiling(tokenExpirationInterval.TotalMinutes));
            }
        }

        /// <summary>
        /// Asynchronously initializes and returns an instance of <see cref="OAuthApplicationCredential"/> class to access resources secured using app authentication.
        /// </summary>
        /// <param name="portalUrl">The URL to the organization to sign in to, using the client ID and client secret.</param>
        /// <param name="clientId">The client ID for the application.</param>
        /// <param name="clientSecret">The client secret for the application.</param>
        /// <param name="tokenExpirationInterval">
        /// The expiration interval for application access tokens requested from the authentication server.
        /// This property is optional; if set to a value less than or equal to <see cref="TimeSpan.Zero"/>,
        /// the server will use the default expiration interval.
        /// </param>
        /// <param name="cancellationToken">An optional <see cref="CancellationToken"/> for cancelling the task.</param>
        /// <returns>
        /// A <see cref="Task"/> representing an asynchronous operation to get an OAuthApplicationCredential. The result of the task
        /// contains a OAuthApplicationCredential that contains information to authenticate against the given URL.
        /// </returns>
        public static async Task<OAuthApplicationCredential> CreateAsync(Uri portalUrl, string clientId, string clientSecret, TimeSpan tokenExpirationInterval = default, CancellationToken cancellationToken = default)
        {
            var credential = new OAuthApplicationCredential(portalUrl, clientId, clientSecret, tokenExpirationInterval);
            // The token is fetched before the credential is returned. A rejected client id or
            // secret therefore surfaces as a failed CreateAsync, and no credential is handed out.
            await credential.GetTokenInfoAsync(cancellationToken).ConfigureAwait(false);
            return credential;
        }

        /// <summary>
        /// Gets the URL to the organization to sign in to, using the client ID and client secret.
        /// </summary>
        public Uri PortalUrl => ServiceUri;

        /// <summary>
        /// Gets the client ID for the application.
        /// </summary>
        /// <remarks>
        /// The client ID can be obtained by registering an application at https://developers.arcgis.com.
        /// </remarks>
        /// <seealso href="https://developers.arcgis.com/documentation/core-concepts/security-and-authentication/">Security and authentication</seealso>
        public string ClientId { get; }

        /// <summary>
        /// Gets the client secret for the application.
        /// </summary>
        /// <remarks>
        /// The client secret can be obtained by registering an application at https://developers.arcgis.com.
        /// </remarks>
        /// <seealso href="https://developers.arcgis.com/documentation/core-concepts/security-and-authentication/">Security and authentication</seealso>
        private string ClientSecret { get; }

        /// <summary>
        /// Gets the expiration interval for application access tokens requested from the authentication server.
        /// </summary>
        /// <remarks>
        /// If set to a value less than or equal to <see cref="TimeSpan.Zero"/>, the server will use the default expiration interval.
        /// </remarks>
        public TimeSpan TokenExpirationInterval { get; }

        /// <inheritdoc />
        public override Uri? Referer => null;

        internal override AuthenticationType SupportedAuthenticationType => AuthenticationType.Token;

        /// <summary>
        /// Gets a <see cref="OAuthApplicationTokenInfo"/> instance to authorize access to a secured resource.
        /// </summary>
        /// <param name="cancellationToken">The CancellationToken to use, if any.</param>
        /// <returns>A Task containing the OAuthApplicationTokenInfo.</returns>
        public Task<OAuthApplicationTokenInfo> GetTokenInfoAsync(CancellationToken cancellationToken = default)
        {
            lock (_thisLock)
            {
                // An unexpired cached token is returned without a request. A token counts as
                // expired from its exact expiration instant onward.
                if (_tokenInfo != null && _tokenInfo.ExpirationDate > DateTime.UtcNow)
                {
                    return Task.FromResult(_tokenInfo);
                }

                // Concurrent callers share one in-flight request. A completed task, including a
                // faulted or cancelled one, is replaced, so a failed fetch is retried on the next
                // call.
                if (_getTokenInfoTask == null || _getTokenInfoTask.IsCompleted)
                {
                    _getTokenInfoTask = GetTokenInfoInternalAsync(CancellationToken.None);
                }

                return cancellationToken.CanBeCanceled ? WaitWithCancellationAsync(_getTokenInfoTask, cancellationToken) : _getTokenInfoTask;
            }
        }

        private static async Task<OAuthApplicationTokenInfo> WaitWithCancellationAsync(Task<OAuthApplicationTokenInfo> task, CancellationToken cancellationToken)
        {
            var cancelled = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            using (cancellationToken.Register(() => cancelled.TrySetResult(true)))
            {
                if (await Task.WhenAny(task, cancelled.Task).ConfigureAwait(false) != task)
                {
                    throw new OperationCanceledException(cancellationToken);
                }
            }

            return await task.ConfigureAwait(false);
        }

        private async Task<OAuthApplicationTokenInfo> GetTokenInfoInternalAsync(CancellationToken cancellationToken)
        {
            OAuthTokenWebRequest request = new OAuthTokenWebRequest()
            {
                AccessTokenUrl = ServerContext.OriginalString + "/sharing/rest/oauth2/token",
                ClientId = ClientId,
                ClientSecret = ClientSecret,
                GrantType = "client_credentials"
            };

            if (TokenExpirationInterval > TimeSpan.Zero)
            {
                // This is always a whole number of minutes, because the constructor rounds up
                // positive intervals.
                request.Expiration = (int)TokenExpirationInterval.TotalMinutes;
            }

            await request.RequestTokenAsync(cancellationToken).ConfigureAwait(false);

            string token = request.AccessToken;

            if (string.IsNullOrEmpty(token))
            {
                throw new InvalidOperationException("Failed to get access token.");
            }

            // The expiration is kept to whole milliseconds because ToJson and Serialize store it
            // as Unix milliseconds. A restored credential then gets back exactly the same
            // ExpirationDate.
            DateTime date = request.ExpirationDate;

            if (date < DateTime.UtcNow)
            {
                // In case the ticks are invalid, just set it to two hours from now.
                date = DateTime.UtcNow.AddMinutes(120);
            }

            // Truncate to whole milliseconds.
            date = date.AddTicks(-(date.Ticks % TimeSpan.TicksPerMillisecond));

            // The shared request runs without a caller's token (a caller that cancels stops only its
            // own wait), so the answer is cached for the callers still waiting and the next call.
            lock (_thisLock)
            {
                cancellationToken.ThrowIfCancellationRequested();
                _tokenInfo = new OAuthApplicationTokenInfo(token, date);
            }

            // This runs only after _tokenInfo holds the new token, so the manager sees the updated
            // credential.
            AuthenticationManager.Current.UpdateCredential(this);

            return _tokenInfo;
        }

        #region ITokenSource

        Uri? ITokenSource.Referer => Referer;

        /// <summary>
        /// This may return a token that has already expired. Check IsValid or call
        /// EnsureTokenIsValidAsync first.
        /// </summary>
        string? ITokenSource.AccessToken => _tokenInfo?.AccessToken;

        async Task ITokenSource.EnsureTokenIsValidAsync(CancellationToken cancellationToken)
        {
            _ = await GetTokenInfoAsync(cancellationToken);
        }

        /// <summary>
        /// False both when no token is cached and when the cached one has expired.
        /// </summary>
        bool ITokenSource.IsValid => _tokenInfo?.IsExpired == false;

        bool ITokenSource.IsSslRequired => true;

        bool ITokenSource.CanRefresh => true;

        /// <summary>
        /// Unlike GetTokenInfoAsync, this starts a new request even when the cached token is still
        /// valid. It only joins a request that is already in flight.
        /// </summary>
        Task ITokenSource.RefreshAsync(CancellationToken cancellationToken)
        {
            lock (_thisLock)
            {
                if (_getTokenInfoTask == null || _getTokenInfoTask.IsCompleted)
                {
                    _getTokenInfoTask = GetTokenInfoInternalAsync(cancellationToken);
                }

                return _getTokenInfoTask;
            }
        }

        string? ITokenSource.Username => Username;

        #endregion

        #region Serialization

        /// <inheritdoc />
        public override string ToJson()
        {
            // The interval is written in whole minutes, which the constructor has already made
            // exact.
            var dc = new OAuthApplicationCredentialDataContract
            {
                Type = JsonTypeId,
                ServerContext = ServerContext.OriginalString,
                TokenExpirationInterval = (int)TokenExpirationInterval.TotalMinutes,
                PortalURL = PortalUrl.OriginalString,
                ClientID = ClientId,
                ClientSecret = ClientSecret
            };

            // A token is written only when one is cached. FromJson treats a missing TokenInfo as
            // "fetch on first use".
            if (_tokenInfo is { } tokenInfo)
            {
                dc.TokenInfo = new OAuthApplicationTokenInfoDataContract
                {
                    AccessToken = tokenInfo.AccessToken,
                    Expires = tokenInfo.ExpirationDate.ToUnixTimeMilliseconds()
                };
            }

            return SerializeToJson(dc);
        }

        /// <summary>
        /// Called when deserializing the <see cref="OAuthApplicationCredential"/> instance from an instance of Esri.ArcGISRuntime.Security.OAuthApplicationCredentialDataContract.
        /// </summary>
        internal static OAuthApplicationCredential FromJson(string json)
        {
            var dc = DeserializeFromJson<OAuthApplicationCredentialDataContract>(json);
            // Rejects JSON written by another credential type that shares the same data contract
            // base.
            if (dc.Type != JsonTypeId)
            {
                throw new SerializationException($"Expected type ID {JsonTypeId}, but got {dc.Type}.");
            }

            if (string.IsNullOrEmpty(dc.PortalURL))
            {
                throw new SerializationException("PortalURL is required for OAuthApplicationCredential.");
            }

            // The constructor re-checks ClientID and ClientSecret and throws ArgumentNullException
            // when either is missing or empty. A stored interval of 0 leaves
            // TokenExpirationInterval at zero.
            var credential = new OAuthApplicationCredential(new Uri(dc.PortalURL), dc.ClientID, dc.ClientSecret, TimeSpan.FromMinutes(dc.TokenExpirationInterval));

            if (dc.TokenInfo is { } tokenInfo)
            {
                // The token is restored even if it has expired. GetTokenInfoAsync then fetches a
                // new one on first use.
                credential._tokenInfo = new OAuthApplicationTokenInfo(tokenInfo.AccessToken, DateTimeOffset.FromUnixTimeMilliseconds(tokenInfo.Expires));
            }

            return credential;
        }

        /// <summary>
        /// Called when deserializing the <see cref="OAuthApplicationCredential"/> instance.
        /// </summary>
        internal OAuthApplicationCredential(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            ClientId = info.GetString("ClientID") ?? throw new SerializationException("ClientID is required for OAuthApplicationCredential.");
            ClientSecret = info.GetString("ClientSecret") ?? throw new SerializationException("ClientSecret is required for OAuthApplicationCredential.");
            // These key names must stay identical to the ones written in Serialize.
            TokenExpirationInterval = TimeSpan.FromMinutes(info.GetInt32("TokenExpirationInterval"));

            var accessToken = info.GetString("AccessToken");
            if (accessToken != null)
            {
                _tokenInfo = new OAuthApplicationTokenInfo(accessToken, DateTimeOffset.FromUnixTimeMilliseconds(info.GetInt64("Expires")));
            }
        }

        /// <summary>
        /// Called when serializing the <see cref="OAuthApplicationCredential"/> instance.
        /// </summary>
        /// <param name="info">The serialization info instance to serialize with.</param>
        /// <param name="context">The context for the serialization.</param>
        internal override void Serialize(SerializationInfo info, StreamingContext context)
        {
            base.Serialize(info, context);

            info.AddValue("ClientID", ClientId);
            info.AddValue("ClientSecret", ClientSecret);
            info.AddValue("TokenExpirationInterval", (int)TokenExpirationInterval.TotalMinutes);

            // "Expires" is written only together with "AccessToken". The deserializing constructor
            // reads it only when an access token is present.
            if (_tokenInfo is { } tokenInfo)
            {
                info.AddValue("AccessToken", tokenInfo.AccessToken);
                info.AddValue("Expires", tokenInfo.ExpirationDate.ToUnixTimeMilliseconds());
            }
        }

        #endregion

    }

    /// <summary>
    /// Represents a generated token for the purposes of <see href="https://developers.arcgis.com/documentation/core-concepts/security-and-authentication/app-authentication/">app authentication</see>.
    /// </summary>
    public sealed class OAuthApplicationTokenInfo
    {
        internal OAuthApplicationTokenInfo(string accessToken, DateTimeOffset expirationDate)
        {
            // An empty token is rejected just like a null one. Every instance therefore has a
            // usable AccessToken.
            if (string.IsNullOrEmpty(accessToken))
            {
                throw new ArgumentNullException(nameof(accessToken));
            }

            AccessToken = accessToken;
            ExpirationDate = expirationDate;
        }

        /// <summary>
        /// Gets the application access token.
        /// </summary>
        public string AccessToken { get; }

        /// <summary>
        /// Gets the expiration date for the application access token.
        /// </summary>
        public DateTimeOffset ExpirationDate { get; }

        internal bool IsExpired => DateTimeOffset.UtcNow >= ExpirationDate;
    }
}
