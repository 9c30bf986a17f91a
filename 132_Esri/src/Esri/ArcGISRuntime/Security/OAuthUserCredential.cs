/*
 * Holds an OAuth user login: CreateAsync runs an authorization-code sign-in through the registered
 * authorize handler, adding a PKCE challenge when the server supports it, and then trades the
 * returned code for tokens before handing the credential back. Later requests go through
 * GetTokenInfoAsync or ITokenSource.RefreshAsync. Both start or join a single in-flight task kept
 * in _getTokenInfoTask under _thisLock, so concurrent callers share one token request.
 * GetTokenInfoInternalAsync picks the authorization_code, exchange_refresh_token or refresh_token
 * grant from the stored token state and replaces _tokenInfo. RevokeTokenAsync and a 498 response
 * set _tokenWasInvalid, which disables validity and refresh. ToJson/FromJson and the
 * SerializationInfo constructor/Serialize pair round-trip the configuration, authorization code,
 * code verifier and token info.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal.Tracing;

namespace Esri.ArcGISRuntime.Security
{
    [Serializable]
    public sealed class OAuthUserCredential : ArcGISCredential, ITokenSource
    {
        /// <summary>
        /// Written into the ToJson output; FromJson rejects JSON whose type ID differs with a
        /// SerializationException (the pregenerated token credential uses 2).
        /// </summary>
        internal const int JsonTypeId = 3;

        /// <summary>
        /// PKCE verifier created only when the server reported code-verifier support at creation
        /// time; otherwise null. It is sent on every later token request to such a server, not just
        /// the first.
        /// </summary>
        private readonly string? _codeVerifier;
        /// <summary>
        /// Latest tokens; null until the first successful token request (or until FromJson or the
        /// serialization constructor fills it), and replaced only under _thisLock.
        /// </summary>
        private OAuthUserTokenInfo? _tokenInfo;
        /// <summary>
        /// The request that GetTokenInfoAsync and RefreshAsync share; a new one is started only
        /// once this is null or completed.
        /// </summary>
        private Task<OAuthUserTokenInfo>? _getTokenInfoTask;
        /// <summary>
        /// Set after a 498 token response or a successful revocation; it turns both IsValid and
        /// CanRefresh false, and nothing shown here clears it again.
        /// </summary>
        private bool _tokenWasInvalid;
        private readonly object _thisLock = new object();

        /// <summary>
        /// Stores the inputs only and makes no request, so the creator must populate the token:
        /// CreateImplAsync requests one, while FromJson assigns _tokenInfo directly.
        /// </summary>
        private OAuthUserCredential(OAuthUserConfiguration configuration, string authorizationCode, string? codeVerifier)
            : base(configuration.PortalUrl)
        {
            Configuration = configuration;
            AuthorizationCode = authorizationCode;
            _codeVerifier = codeVerifier;
        }

        public string AuthorizationCode { get; }

        public OAuthUserConfiguration Configuration { get; }

        /// <summary>
        /// Always null, so ITokenSource.Referer is null for this credential as well.
        /// </summary>
        public override Uri? Referer
        {
            get { return null; }
        }

        internal override AuthenticationType SupportedAuthenticationType
        {
            get { return AuthenticationType.Token; }
        }

        /// <summary>
        /// Not async, so a null configuration throws ArgumentNullException at the call itself
        /// rather than inside the returned task.
        /// </summary>
        public static Task<OAuthUserCredential> CreateAsync(OAuthUserConfiguration configuration, CancellationToken cancellationToken = default)
        {
            if (configuration == null)
            {
                throw new ArgumentNullException(nameof(configuration));
            }

            return CreateImplAsync(configuration, cancellationToken);
        }

        private static async Task<OAuthUserCredential> CreateImplAsync(OAuthUserConfiguration configuration, CancellationToken cancellationToken)
        {
            // Checked before any network work, so a missing authorize handler fails fast with
            // InvalidOperationException.
            var oauthAuthorizeHandler = AuthenticationManager.Current.OAuthAuthorizeHandler;
            if (oauthAuthorizeHandler == null)
            {
                throw new InvalidOperationException(Properties.Resources.GetString(Properties.ResourceKeys.Security_NoOAuthAuthorizeComponent));
            }

            cancellationToken.ThrowIfCancellationRequested();

            var serverInfo = await AuthenticationManager.Current.CreateOrUpdateServerInfoAsync(configuration.PortalUrl, AuthEvents.ServerInfoContext.GeneratingToken).ConfigureAwait(false);
            OAuthTokenCredential.CheckOAuthServerInfo(serverInfo);

            // "_ts" carries the current local time in ticks, so each authorize URL differs.
            // "hideCancel" is the inverse of ShowCancelButton.
            var authParams = new Dictionary<string, string>
            {
                { "_ts", DateTime.Now.Ticks.ToString(CultureInfo.InvariantCulture) },
                { "response_type", "code" },
                { "redirect_uri", configuration.RedirectUrl.OriginalString },
                { "client_id", configuration.ClientId },
                { "hideCancel", configuration.ShowCancelButton ? "false" : "true" },
                { "locale", configuration.Culture.Name },
            };

            string? codeVerifier = null;
            // S256 PKCE: the challenge derived from the verifier goes in the URL, and the verifier
            // itself is kept for the token request.
            if (serverInfo.SupportsCodeVerifier)
            {
                codeVerifier = OAuthTokenCredential.GenerateCodeVerifier();
                authParams.Add("code_challenge_method", "S256");
                authParams.Add("code_challenge", OAuthTokenCredential.GetCodeChallenge(codeVerifier));
            }

            // Zero (the default) omits "expiration"; a negative value or TimeSpan.MaxValue sends
            // "-1"; otherwise whole minutes are sent with the fraction truncated, e.g. 90.5
            // minutes becomes "90" and 14 days becomes "20160".
            var refreshTokenExpirationInterval = configuration.RefreshTokenExpirationInterval;
            if (refreshTokenExpirationInterval != default)
            {
                if (refreshTokenExpirationInterval < TimeSpan.Zero || refreshTokenExpirationInterval == TimeSpan.MaxValue)
                {
                    authParams.Add("expiration", "-1");
                }
                else
                {
                    authParams.Add("expiration", ((int)refreshTokenExpirationInterval.TotalMinutes).ToString(CultureInfo.InvariantCulture));
                }
            }

            if (configuration.PreferPrivateWebBrowserSession)
            {
                authParams.Add("force_login", "true");
            }

            // Only Light and Dark add a "style" parameter; any other style value sends none.
            if (configuration.UserInterfaceStyle == UserInterfaceStyle.Light)
            {
                authParams.Add("style", "light");
            }
            else if (configuration.UserInterfaceStyle == UserInterfaceStyle.Dark)
            {
                authParams.Add("style", "dark");
            }

            var authorizeUrl = OAuthTokenCredential.BuildUrl(serverInfo.OAuthServerInfo?.OAuthAuthorizeUri, authParams);

            var callbackUrl = OAuthClientInfo.GetCallbackUri(serverInfo);
            if (callbackUrl == null)
            {
                throw new InvalidOperationException("Could not determine callback URL to generate OAuthUserCredential.");
            }

            cancellationToken.ThrowIfCancellationRequested();
            // The handler returns the parameters from the callback, and sign-in counts as failed
            // unless they include "code".
            var result = await oauthAuthorizeHandler.AuthorizeAsync(configuration.PortalUrl, new Uri(authorizeUrl), new Uri(callbackUrl)).ConfigureAwait(false);
            if (!result.TryGetValue("code", out var authorizationCode))
            {
                throw new InvalidOperationException("Failed to get authorization code.");
            }

            cancellationToken.ThrowIfCancellationRequested();
            // The first token request runs before returning, so any failure there propagates and
            // no credential is handed out.
            var ret = new OAuthUserCredential(configuration, authorizationCode, codeVerifier);
            await ret.GetTokenInfoInternalAsync(cancellationToken).ConfigureAwait(false);
            return ret;
        }

        /// <summary>
        /// Fast path: an unexpired cached token is returned directly unless a refresh-token
        /// exchange is due. Otherwise the caller starts a request or joins the running one. A
        /// joining caller's cancellation token does not affect a task that another caller started.
        /// </summary>
        public Task<OAuthUserTokenInfo> GetTokenInfoAsync(CancellationToken cancellationToken = default)
        {
            // ensure only one request is active at any given time
            lock (_thisLock)
            {
                if (_tokenInfo != null && !_tokenInfo.IsExpired && !ShouldExchangeToken)
                {
                    return Task.FromResult(_tokenInfo);
                }

                if (_getTokenInfoTask == null || _getTokenInfoTask.IsCompleted)
                {
                    _getTokenInfoTask = GetTokenInfoInternalAsync(cancellationToken);
                }

                return _getTokenInfoTask;
            }
        }

        /// <summary>
        /// Gets fresh server info, builds the token request with the grant chosen from the current
        /// state, sends it, then merges the response with the previous refresh-token data and
        /// publishes the result under _thisLock.
        /// </summary>
        private async Task<OAuthUserTokenInfo> GetTokenInfoInternalAsync(CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();

            var serverInfo = await AuthenticationManager.Current.CreateOrUpdateServerInfoAsync(ServiceUri, AuthEvents.ServerInfoContext.GeneratingToken).ConfigureAwait(false);
            OAuthTokenCredential.CheckOAuthServerInfo(serverInfo);

            var tokenWebRequest = new OAuthTokenWebRequest
            {
                AccessTokenUrl = serverInfo.OAuthServerInfo?.OAuthTokenUri,
                AuthorizationCode = AuthorizationCode,
                ClientId = Configuration.ClientId,
                RedirectUri = Configuration.RedirectUrl.OriginalString,
                Locale = Configuration.Culture,
            };

            // Snapshot taken before awaiting, so grant choice and fallback values refer to the
            // state when this request began.
            var oldTokenInfo = _tokenInfo;
            DateTimeOffset? refreshTokenExchangeDate = oldTokenInfo?.RefreshTokenExchangeDate;

            // No previous token means the authorization code is being redeemed for the first time.
            if (oldTokenInfo == null)
            {
                tokenWebRequest.GrantType = "authorization_code";
            }
            else if (serverInfo.SupportsExchangeRefreshToken && ShouldExchangeToken)
            {
                tokenWebRequest.GrantType = "exchange_refresh_token";
                tokenWebRequest.RefreshToken = oldTokenInfo.RefreshToken;
            }
            else
            {
                tokenWebRequest.GrantType = "refresh_token";
                tokenWebRequest.RefreshToken = oldTokenInfo.RefreshToken;
            }

            // The verifier is attached to every grant type here, not only authorization_code,
            // whenever the server supports code verifiers.
            if (serverInfo.SupportsCodeVerifier)
            {
                tokenWebRequest.CodeVerifier = _codeVerifier;
            }

            // Captured before the request, so exchange dates computed below are measured from when
            // the request began.
            var tokenCreationDate = DateTime.UtcNow;

            try
            {
                await tokenWebRequest.RequestTokenAsync(cancellationToken).ConfigureAwait(false);
            }
            catch (ArcGISWebException ex) when (ex.Code == 400 && tokenWebRequest.GrantType == "exchange_refresh_token")
            {
                // retry with refresh_token
                refreshTokenExchangeDate = tokenCreationDate + OAuthTokenCredential.RateLimitDelay;
                // After a 400 on an exchange, the local exchange date is pushed RateLimitDelay
                // past the request start, so ShouldExchangeToken stays false until then unless a
                // new refresh token below sets a new date. The same request is then sent again as
                // a plain refresh.
                tokenWebRequest.GrantType = "refresh_token";
                await tokenWebRequest.RequestTokenAsync(cancellationToken).ConfigureAwait(false);
            }
            catch (ArcGISWebException ex) when (ex.Code == 498)
            {
                // OAuth token is revoked now
                _tokenWasInvalid = true;
                // Only a 498 marks the credential invalid; any other exception from the request
                // propagates unchanged and leaves the stored token as it was.
                throw new InvalidOperationException("Cannot update OAuth user credential: either access code or refresh token was invalid.");
            }

            if (string.IsNullOrEmpty(tokenWebRequest.AccessToken))
            {
                throw new InvalidOperationException("Failed to get access token.");
            }

            var refreshToken = _tokenInfo?.RefreshToken;
            var refreshTokenExpirationDate = oldTokenInfo?.RefreshTokenExpirationDate;

            // If the server's expiration is not in the future (for example missing or already
            // past), the token is treated as valid for DefaultAccessTokenExpirationInterval from
            // now.
            var expirationDate = tokenWebRequest.ExpirationDate > DateTime.UtcNow
                                    ? tokenWebRequest.ExpirationDate
                                    : DateTimeOffset.UtcNow.Add(OAuthTokenCredential.DefaultAccessTokenExpirationInterval);

            // Refresh-token data is recomputed only when the server returns a different refresh
            // token; a refresh that returns the same one keeps the previous expiration and
            // exchange dates. With a new expiry, an exchange interval of zero uses the default
            // interval, a positive interval uses that value, and a negative interval leaves the
            // previous exchange date in place.
            if (refreshToken != tokenWebRequest.RefreshToken)
            {
                refreshToken = tokenWebRequest.RefreshToken;

                if (tokenWebRequest.RefreshTokenExpirationDate.HasValue)
                {
                    refreshTokenExpirationDate = tokenWebRequest.RefreshTokenExpirationDate;

                    if (Configuration.RefreshTokenExchangeInterval == default)
                    {
                        refreshTokenExchangeDate = tokenCreationDate + OAuthTokenCredential.DefaultRefreshTokenExchangeInterval;
                    }
                    else if (Configuration.RefreshTokenExchangeInterval > TimeSpan.Zero)
                    {
                        refreshTokenExchangeDate = tokenCreationDate + Configuration.RefreshTokenExchangeInterval;
                    }
                }
            }

            // Prefers the name the server returned and falls back to the one already stored; the
            // first request must supply it or the call fails.
            var username = tokenWebRequest.UserName ?? Username;
            if (username == null)
            {
                throw new InvalidOperationException("Cannot determine the username.");
            }

            // A missing refresh token is stored as "", which CanRefresh and RevokeTokenAsync treat
            // as having no refresh token.
            var tokenInfo = new OAuthUserTokenInfo(
                tokenWebRequest.AccessToken,
                expirationDate,
                tokenWebRequest.IsSsl,
                refreshToken ?? "",
                refreshTokenExchangeDate,
                refreshTokenExpirationDate);

            lock (_thisLock)
            {
                // Checked inside the lock, so a request canceled by this point never replaces the
                // stored token or username.
                cancellationToken.ThrowIfCancellationRequested();
                _tokenInfo = tokenInfo;
                Username = username;
            }

            // The authentication manager is told about the change only after the new state is
            // stored.
            AuthenticationManager.Current.UpdateCredential(this);

            return _tokenInfo;
        }

        /// <summary>
        /// Gets server info, falling back to cached info if fetching fails, then revokes the
        /// refresh token if there is one and otherwise the access token. It expects _tokenInfo to
        /// be populated, and afterwards the credential reports itself invalid.
        /// </summary>
        public async Task RevokeTokenAsync(CancellationToken cancellationToken = default)
        {
            cancellationToken.ThrowIfCancellationRequested();

            ServerInfo? serverInfo;
            try
            {
                serverInfo = await AuthenticationManager.Current.CreateOrUpdateServerInfoAsync(ServiceUri, AuthEvents.ServerInfoContext.RevokingToken).ConfigureAwait(false);
                OAuthTokenCredential.CheckOAuthServerInfo(serverInfo);
            }
            catch
            {
                // The cached server info is used only when fetching fails; if nothing is cached,
                // the null check below throws.
                serverInfo = AuthenticationManager.Current.FindServerInfo(ServiceUri);
                if (serverInfo != null)
                {
                    OAuthTokenCredential.CheckOAuthServerInfo(serverInfo);
                }
            }

            if (serverInfo?.OAuthServerInfo == null)
            {
                throw new InvalidOperationException("Cannot revoke token: Server info not available.");
            }

            if (!serverInfo.SupportsRevokeToken)
            {
                throw new InvalidOperationException("Cannot revoke token: Server does not support token revocation.");
            }

            // The token-type hint always matches the token chosen: "refresh_token" when a refresh
            // token exists, "access_token" otherwise.
            await new OAuthRevokeTokenWebRequest
            {
                RevokeTokenUrl = serverInfo.OAuthServerInfo.OAuthRevokeTokenUri,
                AuthToken = !string.IsNullOrEmpty(_tokenInfo!.RefreshToken) ? _tokenInfo!.RefreshToken : _tokenInfo!.AccessToken,
                TokenTypeHint = !string.IsNullOrEmpty(_tokenInfo!.RefreshToken) ? "refresh_token" : "access_token",
                ClientId = Configuration.ClientId,
            }.RevokeTokenAsync().ConfigureAwait(false);

            _tokenWasInvalid = true;
        }

        /// <summary>
        /// True once a token exists, the configured exchange interval is not negative, and the
        /// stored exchange date has passed. A null exchange date makes the comparison false. For
        /// example, with an exchange date of 10:00 UTC it is false at 09:59 and true at 10:00.
        /// </summary>
        private bool ShouldExchangeToken
        {
            get
            {
                lock (_thisLock)
                {
                    return _tokenInfo != null
                                && Configuration.RefreshTokenExchangeInterval >= TimeSpan.Zero
                                && _tokenInfo?.RefreshTokenExchangeDate <= DateTimeOffset.UtcNow;
                }
            }
        }

        #region ITokenSource implementation

        Uri? ITokenSource.Referer => Referer;

        /// <summary>
        /// Reads the cached token without checking expiry; EnsureTokenIsValidAsync is what
        /// refreshes it.
        /// </summary>
        string? ITokenSource.AccessToken => _tokenInfo?.AccessToken;

        async Task ITokenSource.EnsureTokenIsValidAsync(CancellationToken cancellationToken)
        {
            await GetTokenInfoAsync(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// False while no token is stored, because a null IsExpired does not equal false.
        /// </summary>
        bool ITokenSource.IsValid => !_tokenWasInvalid && _tokenInfo?.IsExpired == false;

        bool ITokenSource.IsSslRequired => _tokenInfo?.IsSslRequired ?? false;

        /// <summary>
        /// Requires a non-empty refresh token, so a credential whose server returned no refresh
        /// token cannot be refreshed.
        /// </summary>
        bool ITokenSource.CanRefresh => !_tokenWasInvalid && !string.IsNullOrEmpty(_tokenInfo?.RefreshToken);

        /// <summary>
        /// Unlike GetTokenInfoAsync, this skips the cached-token check and always requests new
        /// tokens unless a request is already running, in which case it joins that one.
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

        #endregion ITokenSource implementation

        /// <summary>
        /// CodeChallenge holds the method name "S256", not the challenge value. Token dates are
        /// written as Unix milliseconds, and TokenInfo is omitted when no token is stored yet.
        /// </summary>
        public override string ToJson()
        {
            var ret = new OAuthUserCredentialDataContract
            {
                Type = JsonTypeId,
                ServerContext = ServerContext.OriginalString,
                AuthorizationCode = AuthorizationCode,
                UserConfiguration = Configuration.ToDataContract(),
                PkceParameters = new PkceParametersDataContract
                {
                    CodeVerifier = _codeVerifier,
                    CodeChallenge = "S256",
                },
            };

            var tokenInfo = _tokenInfo;
            if (tokenInfo != null)
            {
                DateTimeOffset? refreshTokenExchangeDate = tokenInfo.RefreshTokenExchangeDate;
                DateTimeOffset? refreshTokenExpirationDate = tokenInfo.RefreshTokenExpirationDate;

                ret.TokenInfo = new OAuthUserTokenInfoDataContract
                {
                    AccessToken = tokenInfo.AccessToken,
                    Expires = tokenInfo.ExpirationDate.ToUnixTimeMilliseconds(),
                    IsSslRequired = tokenInfo.IsSslRequired,
                    Username = Username,
                    RefreshToken = tokenInfo.RefreshToken,
                    RefreshTokenExchangeDate = refreshTokenExchangeDate?.ToUnixTimeMilliseconds(),
                    RefreshTokenExpirationDate = refreshTokenExpirationDate?.ToUnixTimeMilliseconds(),
                };
            }

            return SerializeToJson(ret);
        }

        /// <summary>
        /// Configuration comes from the embedded contract first, then from a registered
        /// configuration for the server context, and otherwise deserialization fails. TokenInfo is
        /// required, although ToJson omits it when no token was stored yet.
        /// </summary>
        internal static OAuthUserCredential FromJson(string json)
        {
            var dataContract = DeserializeFromJson<OAuthUserCredentialDataContract>(json);
            if (dataContract.Type != JsonTypeId)
            {
                throw new SerializationException($"Expected type ID {JsonTypeId}, but got {dataContract.Type}.");
            }

            var configuration = OAuthUserConfiguration.FromDataContract(dataContract.UserConfiguration)
                                    ?? AuthenticationManager.Current.FindOAuthUserConfiguration(new Uri(dataContract.ServerContext!))
                                    ?? throw new SerializationException("Could not find OAuthUserConfiguration for serialized OAuthUserCredential.");

            var ret = new OAuthUserCredential(configuration, dataContract.AuthorizationCode!, dataContract.PkceParameters?.CodeVerifier);

            var tokenInfoContract = dataContract.TokenInfo;
            if (tokenInfoContract == null)
            {
                throw new SerializationException("TokenInfo is required.");
            }

            // Missing optional dates stay null, and a missing refresh token becomes "" as in
            // GetTokenInfoInternalAsync.
            ret._tokenInfo = new OAuthUserTokenInfo(
                                    tokenInfoContract.AccessToken!,
                                    DateTimeOffset.FromUnixTimeMilliseconds(tokenInfoContract.Expires),
                                    tokenInfoContract.IsSslRequired ?? false,
                                    tokenInfoContract.RefreshToken ?? "",
                                    tokenInfoContract.RefreshTokenExchangeDate is { } exchange
                                        ? DateTimeOffset.FromUnixTimeMilliseconds(exchange)
                                        : null,
                                    tokenInfoContract.RefreshTokenExpirationDate is { } expiration
                                        ? DateTimeOffset.FromUnixTimeMilliseconds(expiration)
                                        : null);

            ret.Username = tokenInfoContract.Username;
            return ret;
        }

        #region Serialization

        /// <summary>
        /// Mirrors Serialize: the configuration comes from the embedded JSON or from the registered
        /// configuration for ServerContext. The refresh dates are read only when a refresh token
        /// was stored, matching the condition used when writing.
        /// </summary>
        internal OAuthUserCredential(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            OAuthUserConfiguration? configuration = null;
            var configurationJson = info.GetString("ConfigurationJson");
            if (configurationJson != null)
            {
                // Try to reconstruct the configuration from JSON.
                configuration = OAuthUserConfiguration.FromJson(configurationJson);
            }

            configuration ??= AuthenticationManager.Current.FindOAuthUserConfiguration(ServerContext);

            Configuration = configuration ?? throw new SerializationException("Configuration is required.");
            AuthorizationCode = info.GetString(nameof(AuthorizationCode)) ?? throw new SerializationException("AuthorizationCode is required.");
            _codeVerifier = info.GetString("CodeVerifier");

            var accessToken = info.GetString(nameof(OAuthUserTokenInfo.AccessToken)) ?? throw new SerializationException("AccessToken is required.");
            // "Expires" is Unix milliseconds, the same encoding Serialize writes.
            var expirationDate = DateTimeOffset.FromUnixTimeMilliseconds(info.GetInt64("Expires"));
            var isSslRequired = info.GetBoolean(nameof(OAuthUserTokenInfo.IsSslRequired));
            var refreshToken = info.GetString(nameof(OAuthUserTokenInfo.RefreshToken)) ?? "";

            DateTimeOffset? refreshTokenExchangeDate = null;
            DateTimeOffset? refreshTokenExpirationDate = null;

            // A date that Serialize wrote as 0 because it was null comes back as the Unix epoch,
            // not null.
            if (!string.IsNullOrEmpty(refreshToken))
            {
                refreshTokenExchangeDate = DateTimeOffset.FromUnixTimeMilliseconds(info.GetInt64(nameof(OAuthUserTokenInfo.RefreshTokenExchangeDate)));
                refreshTokenExpirationDate = DateTimeOffset.FromUnixTimeMilliseconds(info.GetInt64(nameof(OAuthUserTokenInfo.RefreshTokenExpirationDate)));
            }

            // Username must already have been restored by the base constructor.
            if (Username == null)
            {
                throw new SerializationException("Username is required.");
            }

            _tokenInfo = new OAuthUserTokenInfo(accessToken, expirationDate, isSslRequired, refreshToken, refreshTokenExchangeDate, refreshTokenExpirationDate);
        }

        /// <summary>
        /// The configuration is embedded as JSON so the constructor above can rebuild it without a
        /// registered configuration. Token fields are written only when a token is stored.
        /// </summary>
        internal override void Serialize(SerializationInfo info, StreamingContext context)
        {
            base.Serialize(info, context);

            info.AddValue("ConfigurationJson", Configuration.ToJson());
            info.AddValue(nameof(AuthorizationCode), AuthorizationCode);
            info.AddValue("CodeVerifier", _codeVerifier);

            if (_tokenInfo != null)
            {
                info.AddValue(nameof(OAuthUserTokenInfo.AccessToken), _tokenInfo.AccessToken);
                info.AddValue("Expires", _tokenInfo.ExpirationDate.ToUnixTimeMilliseconds());
                info.AddValue(nameof(OAuthUserTokenInfo.IsSslRequired), _tokenInfo.IsSslRequired);
                info.AddValue(nameof(OAuthUserTokenInfo.RefreshToken), _tokenInfo.RefreshToken);

                // Store these only if we actually have a refresh token
                if (!string.IsNullOrEmpty(_tokenInfo.RefreshToken))
                {
                    info.AddValue(nameof(OAuthUserTokenInfo.RefreshTokenExchangeDate), _tokenInfo.RefreshTokenExchangeDate?.ToUnixTimeMilliseconds() ?? 0L);
                    info.AddValue(nameof(OAuthUserTokenInfo.RefreshTokenExpirationDate), _tokenInfo.RefreshTokenExpirationDate?.ToUnixTimeMilliseconds() ?? 0L);
                }
            }
        }

        #endregion Serialization
    }

    /// <summary>
    /// JSON shape produced by ToJson and read by FromJson; the names given in DataMember are the
    /// JSON keys.
    /// </summary>
    [DataContract]
    internal class OAuthUserCredentialDataContract
    {
        [DataMember(Name = "type")]
        public int Type { get; set; }

        [DataMember(Name = "serverContext")]
        public string? ServerContext { get; set; }

        [DataMember(Name = "authorizationCode")]
        public string? AuthorizationCode { get; set; }

        [DataMember(Name = "userConfiguration")]
        public OAuthUserConfigurationDataContract? UserConfiguration { get; set; }

        [DataMember(Name = "tokenInfo")]
        public OAuthUserTokenInfoDataContract? TokenInfo { get; set; }

        [DataMember(Name = "pkceParameters")]
        public PkceParametersDataContract? PkceParameters { get; set; }
    }

    /// <summary>
    /// Holds the PKCE verifier for a round trip; ToJson fills CodeChallenge with the method name.
    /// </summary>
    [DataContract]
    internal class PkceParametersDataContract
    {
        [DataMember(Name = "code_challenge")]
        [JsonPropertyName("code_challenge")]
        public string? CodeChallenge { get; set; }

        [DataMember(Name = "code_verifier")]
        [JsonPropertyName("code_verifier")]
        public string? CodeVerifier { get; set; }
    }
}
