using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal.Tracing;
using Esri.ArcGISRuntime.Properties;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>An authentication token credential.</summary>
    [Serializable]
    [Obsolete("Use OAuthUserCredential or OAuthApplicationCredential instead.")]
    public sealed partial class OAuthTokenCredential : TokenCredential
    {
        // ID that pertains to this type (needs to be unique among other serializable types)
        internal const int JsonTypeId = -105;

        /// <summary>
        /// Default expiration interval of OAuth access token is 30 minutes.
        /// </summary>
        internal static readonly TimeSpan DefaultAccessTokenExpirationInterval = TimeSpan.FromMinutes(30);

        /// <summary>
        /// Default refresh token exchange interval is 24 hours.
        /// </summary>
        internal static readonly TimeSpan DefaultRefreshTokenExchangeInterval = TimeSpan.FromHours(24);

        /// <summary>
        /// Maximum refresh token exchange interval is 90 days.
        /// </summary>
        internal static readonly TimeSpan MaximumRefreshTokenExchangeInterval = TimeSpan.FromDays(90);

        /// <summary>
        /// Default expiration interval of OAuth refresh token is two weeks.
        /// </summary>
        internal static readonly TimeSpan DefaultRefreshTokenExpiration = TimeSpan.FromDays(14);

        /// <summary>
        /// Used only after a 400 on an exchange_refresh_token request. It pushes the next exchange
        /// attempt this far into the future.
        /// </summary>
        internal static readonly TimeSpan RateLimitDelay = TimeSpan.FromMinutes(15);

        // is not hashed, a fresh random value is made for each OAuth authentication
        private string _codeVerifier = GenerateCodeVerifier();

        // Private fields for refresh token.
        private DateTimeOffset? _refreshTokenExpirationDate = null;
        /// <summary>
        /// Zero disables exchanging the refresh token. Any positive value up to
        /// MaximumRefreshTokenExchangeInterval is allowed.
        /// </summary>
        private TimeSpan _refreshTokenExchangeInterval = DefaultRefreshTokenExchangeInterval;
        /// <summary>
        /// Starts at construction time and is reset whenever a different refresh token arrives.
        /// RefreshTokenExchangeDate counts from here, so with the 24 hour default a token created
        /// at 10:00 becomes due for exchange at 10:00 the next day.
        /// </summary>
        private DateTimeOffset _refreshTokenCreationDate = DateTimeOffset.UtcNow;

        /// <summary>Initializes a new <see cref="OAuthTokenCredential"/> instance.</summary>
        /// <param name="serviceUri">URI of service that requires access.</param>
        /// <param name="token">Access token.</param>
        /// <param name="generateTokenOptions">Options controlling behavior of token requests.</param>
        public OAuthTokenCredential(Uri serviceUri, string token, GenerateTokenOptions generateTokenOptions = null)
            : base(serviceUri, generateTokenOptions ?? new GenerateTokenOptions())
        {
            Token = token ?? throw new ArgumentNullException(nameof(token));
        }

        // This constructor is used internally to generate tokens.
        internal OAuthTokenCredential(Uri serviceUri, GenerateTokenOptions generateTokenOptions)
            : base(serviceUri, generateTokenOptions)
        {
        }

        /// <summary>
        /// OAuth refresh token.
        /// </summary>
        public string OAuthRefreshToken { get; set; }

        /// <summary>
        /// Gets or sets the time span from when a refresh token is created to when it can be exchanged for a new access
        /// token. Exchanging the refresh token extends the refresh token's expiration date. The default value is <see cref="DefaultRefreshTokenExchangeInterval"/>.
        /// </summary>
        /// <remarks>
        /// When <see cref="RefreshTokenExchangeInterval"/> is <see cref="TimeSpan.Zero"/> refresh token will not be exchanged, and will be used until it expires.
        /// </remarks>
        public TimeSpan RefreshTokenExchangeInterval
        {
            get
            {
                return _refreshTokenExchangeInterval;
            }

            set
            {
                // Both bounds are inclusive, so zero and exactly 90 days are accepted.
                if (value < TimeSpan.Zero || value > MaximumRefreshTokenExchangeInterval)
                {
                    throw new ArgumentOutOfRangeException(nameof(value));
                }

                // PropertyChanged is raised only on an actual change, so assigning the same value
                // is silent.
                if (_refreshTokenExchangeInterval != value)
                {
                    _refreshTokenExchangeInterval = value;
                    OnPropertyChanged(nameof(RefreshTokenExchangeInterval));
                }
            }
        }

        /// <summary>
        /// Gets the refresh token expiration date.
        /// </summary>
        public DateTimeOffset? RefreshTokenExpirationDate
        {
            get
            {
                return _refreshTokenExpirationDate;
            }

            // Set only when a refresh token is received or changes, so listeners see one change
            // per new token.
            private set
            {
                if (_refreshTokenExpirationDate != value)
                {
                    _refreshTokenExpirationDate = value;
                    OnPropertyChanged(nameof(RefreshTokenExpirationDate));
                }
            }
        }

        /// <summary>
        /// Indicate if it can exchange refresh token.
        /// </summary>
        private bool CanExchangeRefreshToken
        {
            get
            {
                // The setter rejects negative values, so this is false only for exactly zero.
                return _refreshTokenExchangeInterval > TimeSpan.Zero;
            }
        }

        /// <summary>
        /// Gets the date time that refresh token will be exchange.
        /// </summary>
        private DateTimeOffset RefreshTokenExchangeDate => _refreshTokenCreationDate.Add(_refreshTokenExchangeInterval);

        /// <summary>
        /// Gets the requested expiration in minutes.
        /// Returns -1 if infinite.
        /// </summary>
        private int RequestedExpirationInMinutes
        {
            get
            {
                // NOTE: Non-deterministic behavior due to global state.
                TimeSpan tokenExpirationInterval;
                // Zero in the options means "not set" and defers to the global interval.
                if (GenerateTokenOptions.TokenExpirationInterval != TimeSpan.Zero)
                {
                    // Use interval defined by generate option
                    tokenExpirationInterval = GenerateTokenOptions.TokenExpirationInterval;
                }
                else
                {
                    // Use global interval
                    tokenExpirationInterval = AuthenticationManager.Current.TokenExpirationInterval;
                }

                // Negative or TimeSpan.MaxValue maps to -1. Anything else is rounded with
                // Math.Round's default round-half-to-even, so 30.5 minutes gives 30 and 31.5 gives
                // 32. Intervals under 30 seconds round to 0, which later omits the expiration
                // parameter.
                if (tokenExpirationInterval < TimeSpan.Zero || tokenExpirationInterval == TimeSpan.MaxValue)
                {
                    // Set expiration to infinite (only valid for server)
                    return -1;
                }
                else
                {
                    // Round to nearest minute
                    return (int)Math.Round(tokenExpirationInterval.TotalMinutes);
                }
            }
        }

        // This method is used internally in generating token.
        internal override async Task GenerateTokenImplAsync(ServerInfo serverInfo)
        {
            if (serverInfo == null)
            {
                throw new ArgumentNullException(nameof(serverInfo));
            }

            // Every flow other than client credentials needs an authorize handler to show a
            // sign-in page, so it cannot run without UI.
            if (GenerateTokenOptions.WithoutUI && GenerateTokenOptions.TokenAuthenticationType != TokenAuthenticationType.OAuthClientCredentials)
            {
                throw new InvalidOperationException("Only OAuthClientCredentials can be generated without UI.");
            }

            // Get the new token
            await GetOAuthTokenAsync(serverInfo).ConfigureAwait(false);
        }

        /// <summary>
        /// With no refresh token, only client credentials can still refresh, because they generate
        /// a fresh token from the stored client ID and secret.
        /// </summary>
        private protected override bool CanRefresh
        {
            get
            {
                if (string.IsNullOrEmpty(OAuthRefreshToken))
                {
                    return GenerateTokenOptions.TokenAuthenticationType == TokenAuthenticationType.OAuthClientCredentials;
                }

                return true;
            }
        }

        // This method is used internally in refreshing token.
        internal override async Task RefreshTokenImplAsync(ServerInfo serverInfo)
        {
            if (serverInfo == null)
            {
                throw new ArgumentNullException(nameof(serverInfo));
            }

            // CheckOAuthServerInfo fills in missing endpoint URIs on serverInfo, so it must run
            // before OAuthTokenUri is read below.
            var oauthClientInfo = CheckOAuthClientInfo(serverInfo);
            CheckOAuthServerInfo(serverInfo);

            // check whether have refresh token.
            if (string.IsNullOrEmpty(OAuthRefreshToken))
            {
                // Client credentials carry no refresh token. Refreshing means running the full
                // generate step again.
                if (GenerateTokenOptions.TokenAuthenticationType == TokenAuthenticationType.OAuthClientCredentials)
                {
                    // use ClientId and ClientSecret to refresh token
                    await GenerateTokenImplAsync(serverInfo).ConfigureAwait(false);
                    return;
                }
                else
                {
                    // Interactive flows without a refresh token would need a new sign-in, which
                    // refresh does not do.
                    throw new InvalidOperationException(Resources.GetString(ResourceKeys.Security_CannotRefreshToken));
                }
            }

            // use the refresh token, and whether need exchange for new one.
            var tokenWebRequest = new OAuthTokenWebRequest
            {
                AccessTokenUrl = serverInfo.OAuthServerInfo?.OAuthTokenUri,
                RefreshToken = OAuthRefreshToken,
                ClientId = oauthClientInfo?.ClientId,
                ClientSecret = oauthClientInfo?.ClientSecret,
                Expiration = RequestedExpirationInMinutes,
                Locale = oauthClientInfo?.CultureInfo
            };

            // An exchange requires three things: the server supports it, exchange is enabled, and
            // the exchange date has passed. Otherwise the plain refresh grant keeps the current
            // refresh token.
            if (serverInfo.SupportsExchangeRefreshToken && CanExchangeRefreshToken && RefreshTokenExchangeDate < DateTimeOffset.UtcNow)
            {
                // Ask for new refresh token.
                tokenWebRequest.GrantType = "exchange_refresh_token";
                // The redirect URI is sent only on an exchange. A plain refresh leaves it unset.
                tokenWebRequest.RedirectUri = oauthClientInfo?.RedirectUri?.OriginalString;
            }
            else
            {
                // use refresh token.
                tokenWebRequest.GrantType = "refresh_token";
            }

            // Implements CodeVerifier of PKCE OAuth
            if (serverInfo.SupportsCodeVerifier)
            {
                // The verifier must be the same one whose challenge was sent to the authorize
                // endpoint. That is why it lives in a field rather than being regenerated here.
                if (GenerateTokenOptions.TokenAuthenticationType == TokenAuthenticationType.OAuthAuthorizationCode)
                {
                    // To avoid a lot infrastructure and platform specific complexity, we use a random code verifier rather than a hash of all identifying information.
                    tokenWebRequest.CodeVerifier = _codeVerifier;
                }
            }

            // A 400 on an exchange is treated as rate limiting. The creation date is moved so the
            // exchange date lands RateLimitDelay from now, then the request is retried as a plain
            // refresh. With a 24 hour interval, creation becomes now minus 24h plus 15m, so the
            // exchange date is now plus 15m. Any other failure, or a failure of the retry,
            // propagates and leaves the credential unchanged.
            try
            {
                await tokenWebRequest.RequestTokenAsync().ConfigureAwait(false);
            }
            catch (ArcGISWebException ex) when (ex.Code == 400 && tokenWebRequest.GrantType == "exchange_refresh_token")
            {
                // When a token cannot be renewed because of rate limiting related failure, a new one should not be exchanged for 15 minutes.
                _refreshTokenCreationDate = DateTime.UtcNow - _refreshTokenExchangeInterval + RateLimitDelay;                

                // Retry with token.
                tokenWebRequest.GrantType = "refresh_token";

                await tokenWebRequest.RequestTokenAsync().ConfigureAwait(false);
            }

            // Credential state changes only after a request succeeded.
            UpdateCredentialFromOAuthTokenWebRequest(tokenWebRequest);
        }

        /// <summary>
        /// Revokes the refresh token when one exists, otherwise the access token. Nothing is sent
        /// when the server lacks revoke support or no client info can be found.
        /// </summary>
        internal async Task RevokeTokenAsync(ServerInfo serverInfo)
        {
            if (serverInfo == null)
            {
                throw new ArgumentNullException(nameof(serverInfo));
            }

            // Server info is updated before SupportsRevokeToken and the endpoint URIs are read.
            await serverInfo.UpdateServerInfoAsync().ConfigureAwait(false);

            // Must do this first to get oauthClientInfo
            OAuthClientInfo oauthClientInfo = null;

            // Validation failures are swallowed. Missing client info then leaves oauthClientInfo
            // null, and the method returns without revoking or throwing.
            try
            {
                oauthClientInfo = CheckOAuthClientInfo(serverInfo);
                CheckOAuthServerInfo(serverInfo);
            }
            catch
            {
                // Do nothing.
            }
           

            if (serverInfo.SupportsRevokeToken && oauthClientInfo != null)
            {
                var tokenWebRequest = new OAuthRevokeTokenWebRequest
                {
                    RevokeTokenUrl = serverInfo.OAuthServerInfo?.OAuthRevokeTokenUri,
                    // Use refresh token to revoke if exists
                    AuthToken = !string.IsNullOrEmpty(OAuthRefreshToken) ? OAuthRefreshToken : Token,
                    TokenTypeHint = !string.IsNullOrEmpty(OAuthRefreshToken) ? "refresh_token" : "access_token",
                    ClientId = oauthClientInfo?.ClientId,
                };

                await tokenWebRequest.RevokeTokenAsync().ConfigureAwait(false);
            }
        }

        // This methods initiates the OAuth authorization grant process.
        private async Task GetOAuthTokenAsync(ServerInfo serverInfo)
        {
            if (serverInfo == null)
            {
                throw new ArgumentNullException(nameof(serverInfo));
            }

            // This throws when no client ID is configured, before any request or UI is started.
            OAuthClientInfo oauthClientInfo = CheckOAuthClientInfo(serverInfo);
            CheckOAuthServerInfo(serverInfo);

            // Read once, so the same value goes into the request or URL even if the global
            // interval changes meanwhile.
            int expirationInMinutes = RequestedExpirationInMinutes;

            // Client credentials go straight to the token endpoint with no browser step.
            if (GenerateTokenOptions.TokenAuthenticationType == TokenAuthenticationType.OAuthClientCredentials)
            {
                var tokenWebRequest = new OAuthTokenWebRequest
                {
                    AccessTokenUrl = serverInfo.OAuthServerInfo?.OAuthTokenUri,
                    ClientId = oauthClientInfo?.ClientId,
                    ClientSecret = oauthClientInfo?.ClientSecret,
                    GrantType = "client_credentials",
                    Expiration = expirationInMinutes,
                    Locale = oauthClientInfo?.CultureInfo,
                };

                await tokenWebRequest.RequestTokenAsync().ConfigureAwait(false);

                UpdateCredentialFromOAuthTokenWebRequest(tokenWebRequest);
            }
            else
            {
                // A handler in the options takes precedence over the global one.
                IOAuthAuthorizeHandler oauthAuthorizeHandler = GenerateTokenOptions.OAuthAuthorizeHandler ?? AuthenticationManager.Current.OAuthAuthorizeHandler;
                if (oauthAuthorizeHandler == null)
                {
                    throw new InvalidOperationException(Resources.GetString(ResourceKeys.Security_NoOAuthAuthorizeComponent));
                }

                // Implicit returns the token directly in the callback. Authorization code returns
                // a code that is exchanged afterwards.
                string responseType = GenerateTokenOptions.TokenAuthenticationType == TokenAuthenticationType.OAuthImplicit ? "token" : "code";

                // Build the URL. 
                Dictionary<string, string> parameters = new Dictionary<string, string>
                {
                    { "response_type", responseType },
                    { "redirect_uri", oauthClientInfo.RedirectUri.OriginalString },
                    { "_ts", DateTime.Now.Ticks.ToString(CultureInfo.InvariantCulture) }
                };

                // Client ID is required for all flows except User Credentials, but including it here would require
                // creating another overload of authentication methods for Client ID (withoutUI) and User Credential (with UI)
                // Instead of doing that, include ClientId whenever available.
                if (!string.IsNullOrEmpty(oauthClientInfo?.ClientId))
                {
                    // Client ID is optional here, so an empty ID simply omits the parameter.
                    parameters.Add("client_id", oauthClientInfo.ClientId);
                }

                // Implements CodeVerifier of PKCE OAuth
                // Check feature availability
                if (serverInfo.SupportsCodeVerifier)
                {
                    // Check TokenAuthenticationType, only OAuthAuthorizationCode will use CodeVerifier
                    if (GenerateTokenOptions.TokenAuthenticationType == TokenAuthenticationType.OAuthAuthorizationCode)
                    {
                        // The S256 challenge is the hash of _codeVerifier. The plain verifier must
                        // later accompany the code exchange and refreshes, or the server rejects
                        // them.
                        string codeChallenge = GetCodeChallenge(_codeVerifier);
                        parameters.Add("code_challenge", codeChallenge);
                        parameters.Add("code_challenge_method", "S256");
                    }
                }

                // Zero omits the parameter so the server default applies. -1 is sent as-is for
                // infinite.
                if (expirationInMinutes != 0)
                {
                    parameters.Add("expiration", expirationInMinutes.ToString(CultureInfo.InvariantCulture));
                }

                if (oauthClientInfo?.CultureInfo != null)
                {
                    parameters.Add("locale", oauthClientInfo.CultureInfo.Name);
                }

                var uiStyle = oauthClientInfo?.UserInterfaceStyle;

                // Unspecified or missing style falls back to the application's current style.
                if (uiStyle == null || uiStyle == UserInterfaceStyle.Unspecified)
                {
                    uiStyle = OAuthClientInfo.GetApplicationUserInterfaceStyle();
                }

                // Styles other than Light or Dark add no style parameter.
                if (uiStyle == UserInterfaceStyle.Light)
                {
                    parameters.Add("style", "light");
                }
                else if (uiStyle == UserInterfaceStyle.Dark)
                {
                    parameters.Add("style", "dark");
                }

                // BuildUrl escapes the values but not the keys.
                string authorizeUrl = BuildUrl(serverInfo.OAuthServerInfo?.OAuthAuthorizeUri, parameters);

                await OAuthAuthorizationGrantProcess(authorizeUrl, serverInfo, oauthAuthorizeHandler).ConfigureAwait(false);
            }
        }

        private async Task OAuthAuthorizationGrantProcess(string authorizeUrl, ServerInfo serverInfo, IOAuthAuthorizeHandler oauthAuthorizeHandler)
        {
            // The authorize handler receives ServiceUri, so it must be present before any UI is
            // shown.
            if (ServiceUri == null)
            {
                throw new InvalidOperationException("Cannot generate token without ServiceUri.");
            }

            var oauthClientInfo = CheckOAuthClientInfo(serverInfo);
            CheckOAuthServerInfo(serverInfo);

            // This is the callback URI the handler waits for, as opposed to the redirect URI sent
            // in the URL.
            string callbackUri = OAuthClientInfo.GetCallbackUri(serverInfo);            
            if (callbackUri == null)
            {
                throw new InvalidOperationException("Cannot generate token without OAuthClientInfo.RedirectUri.");
            }

            // Call out to the authorize handler passing in the pieces
            var callbackQueryParameters = await oauthAuthorizeHandler.AuthorizeAsync(ServiceUri, new Uri(authorizeUrl), new Uri(callbackUri)).ConfigureAwait(false);

            // parse the results
            if (callbackQueryParameters.TryGetValue("expires_in", out string value))
            {
                // expires_in is in seconds. An unparsable or non-positive value falls back to 30
                // minutes. When the key is absent, ExpirationDate is left unchanged.
                if (Int32.TryParse(value, out int expires) && expires > 0)
                {
                    ExpirationDate = DateTimeOffset.UtcNow.AddSeconds(expires);
                }
                else
                {
                    ExpirationDate = DateTimeOffset.UtcNow.Add(DefaultAccessTokenExpirationInterval);
                }
            }

            if (callbackQueryParameters.TryGetValue("username", out string responseValue))
            {
                UserName = responseValue;
            }

            if (callbackQueryParameters.TryGetValue("refresh_token", out string refreshTokenValue))
            {
                OAuthRefreshToken = refreshTokenValue;
                _refreshTokenCreationDate = DateTimeOffset.UtcNow;

                // The fallback converts requested minutes to seconds, so 30 minutes gives 1800.
                // The infinite value -1 gives -60, and that, like 0, sets no expiration date.
                int refreshTokenExpiration = RequestedExpirationInMinutes * 60;
                if (callbackQueryParameters.TryGetValue("refresh_token_expires_in", out string expirationInSeconds) && Int32.TryParse(expirationInSeconds, out int seconds))
                {
                    refreshTokenExpiration = seconds;
                }

                if (refreshTokenExpiration > 0)
                {
                    RefreshTokenExpirationDate = _refreshTokenCreationDate + TimeSpan.FromSeconds(refreshTokenExpiration);
                }
            }

            if (callbackQueryParameters.TryGetValue("ssl", out string ssl))
            {
                // Only "true", in any case, counts as true. Any other value sets false.
                IsSsl = string.Equals("true", ssl, StringComparison.OrdinalIgnoreCase);
            }

            // Implicit flow: the token arrives in the callback, and expiry, ssl and username were
            // applied above.
            if (callbackQueryParameters.TryGetValue("access_token", out string token))
            {
                // Token found in the response from authorize endpoint. Must have used TokenAuthenticationType.OauthImplicit.
                // Since expires, ssl, and username were also returned they were set above
                Token = token;
            }
            else if (callbackQueryParameters.TryGetValue("code", out string receivedAuthCode))
            {
                // Code was returned, now get the token from the token endpoint
                var tokenWebRequest = new OAuthTokenWebRequest
                {
                    AccessTokenUrl = serverInfo.OAuthServerInfo?.OAuthTokenUri,
                    AuthorizationCode = receivedAuthCode,
                    ClientId = oauthClientInfo.ClientId,
                    ClientSecret = oauthClientInfo.ClientSecret,
                    RedirectUri = oauthClientInfo.RedirectUri?.OriginalString,
                    GrantType = "authorization_code",
                    Locale = oauthClientInfo.CultureInfo
                };

                // Implements CodeVerifier of PKCE OAuth
                // Check feature availability
                if (serverInfo.SupportsCodeVerifier)
                {
                    // Check TokenAuthenticationType, only OAuthAuthorizationCode will use CodeVerifier
                    if (GenerateTokenOptions.TokenAuthenticationType == TokenAuthenticationType.OAuthAuthorizationCode)
                    {
                        // This must be the same verifier whose challenge went into the authorize
                        // URL.
                        tokenWebRequest.CodeVerifier = _codeVerifier;
                    }
                }

                // Trace acquire token with code from AuthorizeAsync.
                AuthEvents.TokenGenerationProgressed(this, AuthEvents.TokenGenerationUpdate.RequestingAuthCode);

                await tokenWebRequest.RequestTokenAsync().ConfigureAwait(false);
                UpdateCredentialFromOAuthTokenWebRequest(tokenWebRequest);
            }
            else
            {
                // No token or code was found, report an error 
                string description = "No access token returned";
                // When the callback has neither a token nor a code, the error and
                // error_description are joined as "error: description".
                if (callbackQueryParameters.ContainsKey("error"))
                {
                    description = callbackQueryParameters["error"];

                    if (callbackQueryParameters.ContainsKey("error_description"))
                    {
                        description += ": " + callbackQueryParameters["error_description"];
                    }
                }

                // Failures are surfaced as cancellation, with the description in the inner
                // InvalidOperationException.
                throw new OperationCanceledException(new OperationCanceledException().Message, new InvalidOperationException(description));
            }
        }

        /// <summary>
        /// Copies a successful token response into the credential. A missing or past expiration is
        /// treated as 30 minutes from now.
        /// </summary>
        private void UpdateCredentialFromOAuthTokenWebRequest(OAuthTokenWebRequest tokenWebRequest)
        {
            // Make the changes permanent if everything succeeded
            if (tokenWebRequest.ExpirationDate > DateTime.UtcNow)
            {
                ExpirationDate = tokenWebRequest.ExpirationDate;
            }
            else
            {
                // cannot be parsed correctly and assume token will expire in 30 minutes .
                ExpirationDate = DateTimeOffset.UtcNow.Add(DefaultAccessTokenExpirationInterval);
            }

            Token = tokenWebRequest.AccessToken;
            UserName = tokenWebRequest.UserName;
            IsSsl = tokenWebRequest.IsSsl;

            // Only a different refresh token resets the creation date, which restarts the exchange
            // clock. An unchanged token keeps its existing schedule and expiration.
            if (!string.Equals(OAuthRefreshToken, tokenWebRequest.RefreshToken))
            {
                OAuthRefreshToken = tokenWebRequest.RefreshToken;
                _refreshTokenCreationDate = DateTimeOffset.UtcNow;

                // Set the expiration date of refresh token which start counting from exchanging refresh token.
                if (tokenWebRequest.RefreshTokenExpirationDate is DateTime expirationDate)
                {
                    // Precedence: a server-given expiration first, then the requested minutes,
                    // then the 14 day default.
                    RefreshTokenExpirationDate = expirationDate;
                }
                else if (RequestedExpirationInMinutes > 0)
                {
                    RefreshTokenExpirationDate = _refreshTokenCreationDate + TimeSpan.FromMinutes(RequestedExpirationInMinutes);
                }
                else
                {
                    // cannot be parsed correctly and assume token will expire in 2 weeks.
                    RefreshTokenExpirationDate = _refreshTokenCreationDate + DefaultRefreshTokenExpiration;
                }
            }
        }

        /// <summary>
        /// Returns client info with a non-empty ClientId, or throws.
        /// </summary>
        private OAuthClientInfo CheckOAuthClientInfo(ServerInfo serverInfo)
        {
            if (serverInfo == null || serverInfo.ServerUri == null)
            {
                throw new ArgumentNullException(nameof(serverInfo));
            }

            // Start with the OAuth info from this serviceInfo, or look up the client ID from the manager
            OAuthClientInfo oauthClientInfo = serverInfo.OAuthClientInfo;
            // Client info on the server takes precedence over the manager's user configuration for
            // that server.
            if (oauthClientInfo == null)
            {
                oauthClientInfo = AuthenticationManager.Current.FindOAuthUserConfiguration(serverInfo.ServerUri)?.AsOAuthClientInfo();
            }

            // ClientId must not be null
            if (oauthClientInfo == null || string.IsNullOrEmpty(oauthClientInfo.ClientId))
            {
                throw new ArgumentException(Resources.GetString(ResourceKeys.Security_NoOAuthClientId));
            }

            // Check that the redirect URI is present
            if (GenerateTokenOptions.TokenAuthenticationType != TokenAuthenticationType.OAuthClientCredentials && oauthClientInfo.RedirectUri == null)
            {
                // The client credentials flow is exempt from this redirect URI check.
                throw new InvalidOperationException(Resources.GetString(ResourceKeys.Security_NoAuthRedirectUri));
            }

            return oauthClientInfo;
        }

        internal static void CheckOAuthServerInfo(ServerInfo serverInfo)
        {
            if (serverInfo == null || serverInfo.ServerUri == null)
            {
                throw new ArgumentNullException(nameof(serverInfo));
            }

            if (serverInfo.OAuthServerInfo == null)
            {
                // The URIs below are written into this object, so it must exist first.
                serverInfo.OAuthServerInfo = new OAuthServerInfo();
            }

            if (string.IsNullOrEmpty(serverInfo.OAuthServerInfo.OAuthAuthorizeUri))
            {
                string uriString = serverInfo.ServerUri.OriginalString;
                int index = uriString.IndexOf("/sharing", StringComparison.OrdinalIgnoreCase);

                if (index > 0)
                {
                    // The path is cut right after "/sharing". Anything following it, such as
                    // "/rest", is dropped.
                    serverInfo.OAuthServerInfo.OAuthAuthorizeUri = uriString.Substring(0, index + "/sharing".Length).Replace("http:", "https:") + "/oauth2/authorize";
                }
                else
                {
                    serverInfo.OAuthServerInfo.OAuthAuthorizeUri = uriString.Replace("http:", "https:") + "/sharing/oauth2/authorize";
                }
            }

            if (string.IsNullOrEmpty(serverInfo.OAuthServerInfo.OAuthTokenUri))
            {
                string uriString = serverInfo.ServerUri.OriginalString;
                int index = uriString.IndexOf("/sharing", StringComparison.OrdinalIgnoreCase);
                
                if (index > 0)
                {
                    serverInfo.OAuthServerInfo.OAuthTokenUri = uriString.Substring(0, index + "/sharing".Length).Replace("http:", "https:") + "/oauth2/token";                
                }
                else
                {
                    serverInfo.OAuthServerInfo.OAuthTokenUri = uriString.Replace("http:", "https:") + "/sharing/oauth2/token";
                }
            }

            // Check feature availability
            if (serverInfo.SupportsRevokeToken)
            {
                // The revoke endpoint is derived only when the server supports revoking. Unlike
                // the others, it sits under "/rest".
                if (string.IsNullOrEmpty(serverInfo.OAuthServerInfo.OAuthRevokeTokenUri))
                {
                    string uriString = serverInfo.ServerUri.OriginalString;
                    int index = uriString.IndexOf("/sharing", StringComparison.OrdinalIgnoreCase);

                    if (index > 0)
                    {
                        serverInfo.OAuthServerInfo.OAuthRevokeTokenUri = uriString.Substring(0, index + "/sharing".Length).Replace("http:", "https:") + "/rest/oauth2/revokeToken";
                    }
                    else
                    {
                        serverInfo.OAuthServerInfo.OAuthRevokeTokenUri = uriString.Replace("http:", "https:") + "/sharing/rest/oauth2/revokeToken";
                    }
                }
            }

            if (string.IsNullOrEmpty(serverInfo.OAuthServerInfo.OAuthAuthorizeUri))
            {
                throw new Exception("Need an authorization URL for generating OAuth token.");
            }
        }

        #region Implements CodeVerifier of PKCE OAuth

        /// <summary>
        /// Generates the code verifier.
        /// </summary>
        /// <remarks>To avoid a lot infrastructure and platform specific complexity, we use a random code verifier rather than a hash of all identifying information.</remarks>
        /// <returns>Base64 encoded.</returns>
        internal static string GenerateCodeVerifier()
        {
            using (RandomNumberGenerator secureRandom = RandomNumberGenerator.Create())
            {
                // 32 bytes give 44 Base64 characters ending in one "=", so the trimmed base64url
                // verifier is 43 characters, the PKCE minimum.
                byte[] random = new byte[32];
                secureRandom.GetBytes(random);

                // 32 input chars will become 44 chars after Base64 encoding.
                // 32 chars is the minimum allowed length for a code verifier.
                // Remove the trailing "=" as these may contribute to the length of the code verifier in the request.
                return Convert.ToBase64String(random).Replace('+', '-').Replace('/', '_').TrimEnd('=');
            }
        }

        /// <summary>
        /// The SHA-256 digest is 32 bytes, so the challenge is also 43 base64url characters. ASCII
        /// is enough because the verifier contains only base64url characters.
        /// </summary>
        internal static string GetCodeChallenge(string verifier)
        {
            using (SHA256 sha = SHA256.Create())
            {
                // Remove the trailing "=" as these may contribute to the length of the code challenge in the request.
               return Convert.ToBase64String(sha.ComputeHash(Encoding.ASCII.GetBytes(verifier))).Replace('+', '-').Replace('/', '_').TrimEnd('=');
            }
        }
        #endregion

        #region Url builder
        /// <summary>
        /// Appends the parameters in dictionary order. An empty dictionary still appends "?" when
        /// the URL has none.
        /// </summary>
        internal static string BuildUrl(string url, Dictionary<string, string> parameters)
        {
            // Add all the parameters to the query
            StringBuilder sb = new StringBuilder(url);
            if (parameters != null)
            {
                StringBuilder query = new StringBuilder();
                foreach (KeyValuePair<string, string> parameter in parameters)
                {
                    if (query.Length > 0)
                    {
                        query.Append('&');
                    }

                    query.AppendFormat("{0}={1}", parameter.Key, Uri.EscapeDataString(parameter.Value));
                }

                // "a" becomes "a?k=v", "a?x=1" becomes "a?x=1&k=v", and "a?" or "a?x=1&" get no
                // extra separator.
                if (!url.Contains("?"))
                {
                    sb.Append('?');
                }
                else if (!url.EndsWith("&") && !url.EndsWith("?"))
                {
                    sb.Append('&');
                }

                sb.Append(query);
            }

            return sb.ToString();
        }
        #endregion
    }
}
