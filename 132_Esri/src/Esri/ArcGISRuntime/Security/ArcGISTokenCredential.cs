using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Internal.Tracing;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>Provides token credential information for one or more ArcGIS REST services.</summary>
    /// <remarks>
    /// ArcGISTokenCredential is a credential appropriate for ArcGIS Server or Portal token-based services.
    /// Its security model is tied to the sharing/rest API.
    /// This credential may also be used with IWA-secured ArcGIS Server sites hosted on the same machine as ArcGIS Portal.
    /// The ArcGISTokenCredential class supports both the generation of access tokens and the use of existing tokens.
    /// You can also use a credential with an ArcGIS service URI within any message handler.
    /// </remarks>
    [Serializable]
    [ObsoleteAttribute("Use AccessTokenCredential or PregeneratedTokenCredential instead.")]
    public sealed class ArcGISTokenCredential : TokenCredential
    {
        #region Serialization and JSON Support

        internal const int JsonTypeId = -104;

        #endregion Serialization and JSON Support

        // Generating a token using a username/password can be an expensive operation because it requires multiple HTTP
        // requests. If we have to generate tokens multiple times and don't reuse the ArcGISTokenCredential, we might
        // end up caching the ArcGISTokenCredential to use the expiration/token to limit regenerating.
        private static readonly TimeSpan MaximumTokenExpiration = TimeSpan.FromDays(14.0);

        private SecureString? _securePassword;

        /// <summary>Initializes a new instance of the ArcGISTokenCredential class using the security metadata of the serviceUri to construct the server context.</summary>
        /// <param name="serviceUri">The URI of the ArcGIS REST service, e.g. https://www.arcgis.com/sharing/rest/generateToken.</param>
        /// <param name="token">The pre-acquired ArcGIS token.</param>
        /// <param name="generateTokenOptions">The options for acquiring the token. Options are ignored when a token is provided.</param>
        /// <exception cref="ArgumentException">Parameter serviceUri must be an absolute path to an ArcGIS resource. - serviceUri</exception>
        /// <exception cref="ArgumentException">Parameter serviceUri cannot have query parameters. - serviceUri</exception>
        /// <exception cref="ArgumentNullException">Parameter token cannot be null. - token</exception>
        public ArcGISTokenCredential(Uri serviceUri, string token, GenerateTokenOptions? generateTokenOptions = null) : base(serviceUri, generateTokenOptions ?? new GenerateTokenOptions())
        {
            // A null options argument is replaced here, so GenerateTokenOptions is always non-null
            // where token requests dereference it.
            Token = token ?? throw new ArgumentNullException(nameof(token));
        }

        /// <summary>Initializes a new instance of the ArcGISTokenCredential class using the security metadata in serviceUri and using the supplied username and password.</summary>
        /// <param name="serviceUri">The full URI of the ArcGIS REST service. E.g. http://sampleserver6.arcgisonline.com/arcgis/rest/services/SampleWorldCities/MapServer.</param>
        /// <param name="username">The username for authentication.</param>
        /// <param name="password">The passwordfor authentication.</param>
        /// <param name="generateTokenOptions">The options for acquiring the token. Options are ignored when a token is provided.</param>
        /// <exception cref="System.ArgumentException">Parameter serviceUri must be an absolute path to an ArcGIS resource. - serviceUri</exception>
        /// <exception cref="ArgumentException">Parameter serviceUri cannot have query parameters. - serviceUri</exception>
        /// <exception cref="System.ArgumentNullException">Parameter username cannot be null. - username</exception>
        /// <exception cref="System.ArgumentNullException">Parameter password cannot be null. - password</exception>
        internal ArcGISTokenCredential(Uri serviceUri, string username, string password, GenerateTokenOptions generateTokenOptions) : base(serviceUri, generateTokenOptions)
        {
            UserName = username;
            Password = password;
        }

        /// <summary>Gets or sets the password for the credential.</summary>
        public string? Password 
        {
            [SecurityCritical]
            get
            {
                return _securePassword != null ? ConvertToUnsecuredString(_securePassword) : null;
            }
            set
            {
                if (value == null)
                {
                    _securePassword = null;
                }
                else
                {
                    if (_securePassword == null)
                        _securePassword = new SecureString();
                    else
                        _securePassword.Clear();

                    // The existing SecureString is cleared before reuse, so the new password
                    // replaces the old one rather than being appended to it. An empty string gives
                    // an empty SecureString, which reads back as "" rather than null.
                    Array.ForEach(value.ToCharArray(), _securePassword.AppendChar);
                }
            }
        }

        private static string? ConvertToUnsecuredString(SecureString securePassword)
        {
            IntPtr unmanagedString = IntPtr.Zero;
            try
            {
                unmanagedString = Marshal.SecureStringToGlobalAllocUnicode(securePassword);
                return Marshal.PtrToStringUni(unmanagedString);
            }
            finally
            {
                // The unmanaged copy is zeroed before it is freed, so the plain text does not stay
                // in native memory after the conversion.
                Marshal.ZeroFreeGlobalAllocUnicode(unmanagedString);
            }
        }

        internal override async Task GenerateTokenImplAsync(ServerInfo serverInfo)
        {
            if (serverInfo == null)
            {
                throw new ArgumentNullException(nameof(serverInfo));
            }

            if (serverInfo.UseServerToken())
            {
                // Federated server, portal is used
                Uri portalUrl = serverInfo.OwningSystemUri;
                if (portalUrl == null)
                {
                    throw new InvalidOperationException("Cannot get server token without OwningSystemUri.");
                }
                Uri portalTokenServiceUrl = serverInfo.GetTokenServiceUrl();
                GenerateTokenOptions generatePortalTokenOptions = new GenerateTokenOptions(GenerateTokenOptions)
                {
                    TokenAuthenticationType = null, // Generate a portal token, no need to semantic that type onto the portal
                    TokenServiceUrl = portalTokenServiceUrl,
                    LogContext = AuthEvents.TokenGenerationContext.GeneratingPortalToken,
                };

                // If the owning system is an OAuth server, the server token is acquired through a portal credential.
                // Otherwise, if the username and password are empty, we can't do username/password-based
                // authentication for the owning portal.
                bool oauthOwningSystem;
                {
                    // Only the first owning system found is considered when deciding whether the
                    // portal uses OAuth.
                    ServerInfo? owningSystemInfo = AuthenticationManager.Current.FindOwningSystems(serverInfo).FirstOrDefault();
                    oauthOwningSystem = owningSystemInfo != null &&
                        (AuthenticationManager.Current.FindOAuthUserConfiguration(owningSystemInfo.ServerUri) != null ||
                        owningSystemInfo.TokenAuthenticationType == TokenAuthenticationType.OAuthAuthorizationCode ||
                        owningSystemInfo.TokenAuthenticationType == TokenAuthenticationType.OAuthClientCredentials ||
                        owningSystemInfo.TokenAuthenticationType == TokenAuthenticationType.OAuthImplicit);
                }
                // The single-step path is taken only when no OAuth owning system is found and both
                // user name and password are empty. If just one of them is set, the two-step
                // portal path is used.
                if (!oauthOwningSystem && string.IsNullOrEmpty(Password) && string.IsNullOrEmpty(UserName))
                {
                    // Federated/portal token will be acquired using identity provider, e.g. IWA, PKI cert, or Native tokens, just use our normal flow.
                    AuthEvents.TokenGenerationProgressed(this, AuthEvents.TokenGenerationUpdate.OneStepWithPkiOrNative);
                    await GetArcGISTokenAsync(portalTokenServiceUrl, ServiceUri, null).ConfigureAwait(false);
                }
                else
                {
                    // A portal credential is used to acquire the server token.
                    AuthEvents.TokenGenerationProgressed(this, AuthEvents.TokenGenerationUpdate.TwoStepWithPortal);
                    Credential? existingPortalCred = AuthenticationManager.Current.GetFederatedRelatedCredential(serverInfo);
                    // An existing portal credential is reused only when its user name matches this
                    // one, ignoring case.
                    if (existingPortalCred is ITokenSource existingPortalTokenSource &&
                        string.Equals(existingPortalTokenSource.Username, UserName, StringComparison.OrdinalIgnoreCase))
                    {
                        // If we have a matching portal token source, validate it before using.
                        try
                        {
                            // Any failure while validating the existing portal token or requesting
                            // the server token with it is swallowed. The method then falls through
                            // to requesting a new portal credential below.
                            await existingPortalTokenSource.EnsureTokenIsValidAsync(CancellationToken.None).ConfigureAwait(false);
                            if (existingPortalTokenSource.IsValid)
                            {
                                await GetArcGISTokenAsync(serverInfo.TokenServiceUri, ServiceUri, existingPortalTokenSource.AccessToken).ConfigureAwait(false);
                                // OwningSystemCredential is set only after a server token was
                                // obtained, and only on the two-step path.
                                OwningSystemCredential = existingPortalCred;
                                return;
                            }
                        }
                        catch
                        { }
                    }

                    AuthEvents.TokenGenerationProgressed(this, AuthEvents.TokenGenerationUpdate.RequestingPortalCredential);
                    TokenCredential newPortalToken = await AuthenticationManager.Current.GenerateCredentialAsync(
                        portalUrl.AppendPath("sharing/rest"), UserName, Password, generatePortalTokenOptions).ConfigureAwait(false);

                    // The server token comes from the server's own token service, using the portal
                    // token. The single-step path instead asks the portal token service, passing
                    // the server URL.
                    await GetArcGISTokenAsync(serverInfo.TokenServiceUri, ServiceUri, newPortalToken.Token).ConfigureAwait(false);
                    OwningSystemCredential = newPortalToken;
                }
            }
            else
            {
                AuthEvents.TokenGenerationProgressed(this, AuthEvents.TokenGenerationUpdate.OneStepWithTokenService);
                // An explicit token service URL in the options wins over the one from server info.
                Uri? tokenService = GenerateTokenOptions.TokenServiceUrl;
                if (tokenService == null)
                {
                    tokenService = serverInfo.GetTokenServiceUrl();
                }
                if (tokenService == null)
                {
                    throw new InvalidOperationException(Esri.ArcGISRuntime.Properties.Resources.GetString(Esri.ArcGISRuntime.Properties.ResourceKeys.Security_NoTokenServiceUrl));
                }

                // The non-federated request carries no server URL and no portal token.
                await GetArcGISTokenAsync(tokenService, null, null).ConfigureAwait(false);
            }
        }

        internal async Task GetArcGISTokenAsync(Uri? tokenServiceUri, Uri? serverUri, string? portalToken)
        {
            AuthEvents.TokenGenerationProgressed(this, AuthEvents.TokenGenerationUpdate.GetArcGISTokenAsync);
            string? tokenSource = tokenServiceUri?.OriginalString;
            string? serverUrl = serverUri?.OriginalString;
            // The default referer is written into the shared options, so it stays set afterwards
            // and ToJson serializes it.
            if (GenerateTokenOptions.Referer == null) 
            {
                GenerateTokenOptions.Referer = Http.HttpConfiguration.DefaultReferer;
            }

            // Precedence: the interval from the options, then the AuthenticationManager interval,
            // with zero meaning unset. If both are zero, 0 minutes is sent.
            TimeSpan tokenExpirationInterval = GenerateTokenOptions.TokenExpirationInterval;
            if (tokenExpirationInterval == TimeSpan.Zero)
            {
                tokenExpirationInterval = AuthenticationManager.Current.TokenExpirationInterval;
            }

            // Negative or unbounded intervals are capped at 14 days, which is sent as 20160
            // minutes.
            if (tokenExpirationInterval < TimeSpan.Zero || tokenExpirationInterval == TimeSpan.MaxValue)
            {
                tokenExpirationInterval = MaximumTokenExpiration;
            }

            var tokenWebRequest = new ArcGISTokenWebRequest()
            {
                TokenSource = tokenSource,
                UserName = UserName,
                Password = Password,
                Expiration = (int)Math.Round(tokenExpirationInterval.TotalMinutes),
                Referer = GenerateTokenOptions.Referer,
                ServerUrl = serverUrl,
                PortalToken = portalToken,
            };
            await tokenWebRequest.RequestTokenAsync().ConfigureAwait(false);
            // This throws before any state changes, so an earlier Token and ExpirationDate stay as
            // they were.
            if (string.IsNullOrEmpty(tokenWebRequest.Token))
            {
                throw new InvalidOperationException("Failed to get access token.");
            }
            // A non-positive expiry from the service leaves ExpirationDate null, not the epoch.
            ExpirationDate = tokenWebRequest.ExpirationDateInMilliseconds > 0
                ? DateUtils.FromMillisecondsSinceEpoch(tokenWebRequest.ExpirationDateInMilliseconds)
                : null;
            Token = tokenWebRequest.Token;
            IsSsl = tokenWebRequest.IsSsl;
        }

        private protected override bool CanRefresh => true;

        internal override async Task RefreshTokenImplAsync(ServerInfo serverInfo)
        {
            if (serverInfo == null)
            {
                throw new ArgumentNullException(nameof(serverInfo));
            }

            if (serverInfo.UseServerToken())
            {
                // Federated server, portal is used
                Credential? existingPortalCred = AuthenticationManager.Current.GetFederatedRelatedCredential(serverInfo);
                // With no token-source portal credential, the refresh falls through to full token
                // generation.
                if (existingPortalCred is ITokenSource existingPortalTokenSource)
                {
                    if (existingPortalTokenSource.CanRefresh)
                    {
                        await existingPortalTokenSource.RefreshAsync(CancellationToken.None).ConfigureAwait(false);
                    }
                    else
                    {
                        await existingPortalTokenSource.EnsureTokenIsValidAsync(CancellationToken.None).ConfigureAwait(false);
                    }
                    await GetArcGISTokenAsync(serverInfo.GetTokenServiceUrl(), ServiceUri, existingPortalTokenSource.AccessToken).ConfigureAwait(false);
                    return;
                }
            }
            // WithoutUI is set on the shared options and stays true after the refresh. ToJson
            // writes it out.
            GenerateTokenOptions.WithoutUI = true;
            await GenerateTokenImplAsync(serverInfo).ConfigureAwait(false);
        }

        internal Credential? OwningSystemCredential { get; private set; }

        #region Serialization

        internal ArcGISTokenCredential(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            byte[]? credBytes = info.GetValue("Credential", typeof(byte[])) as byte[];
            if (credBytes != null)
            {
                // The password uses the same nested Base64 form as the network credential. A null
                // entry leaves Password null.
                Password = Encoding.UTF8.GetString(Convert.FromBase64String(Encoding.UTF8.GetString(credBytes)));
            }
         }

        /// <summary>Serializes the token.</summary>
        /// <param name="info">The output SerializationInfo.</param>
        /// <param name="context">The context of the serialization (ignored).</param>
        internal override void Serialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.Serialize(info, context);
            // This must stay the mirror of the decoding in the deserialization constructor. Null
            // is written explicitly so the entry always exists.
            info.AddValue("Credential", Password == null ? null : Encoding.UTF8.GetBytes(Convert.ToBase64String(Encoding.UTF8.GetBytes(Password))), typeof(byte[]));
        }
        #endregion Serialization

        /// <summary>
        /// Serializes this credential to JSON.
        /// </summary>
        public override string ToJson()
        {
            var dataContract = new ArcGISTokenCredentialDataContract
            {
                Type = JsonTypeId,
                ServiceUri = ServiceUri.OriginalString,
                UserName = UserName,
                Password = Obscure(Password),
                Token = Token,
                IsSsl = IsSsl,
            };
            // Expiry is written only when known. FromJson treats only positive values as present.
            if (ExpirationDate != null)
                dataContract.ExpirationDate = ExpirationDate.Value.ToUnixTimeMilliseconds();

            dataContract.Referer = GenerateTokenOptions.Referer?.OriginalString;
            // The cast truncates: 90.9 minutes is stored as 90. FromJson reads the value back as
            // whole minutes.
            dataContract.TokenExpirationInterval = (int)GenerateTokenOptions.TokenExpirationInterval.TotalMinutes;
            dataContract.WithoutUI = GenerateTokenOptions.WithoutUI;
            return SerializeToJson(dataContract);
        }

        internal static ArcGISTokenCredential FromJson(string json)
        {
            var dataContract = DeserializeFromJson<ArcGISTokenCredentialDataContract>(json);
            if (dataContract.Type != JsonTypeId)
                throw new SerializationException($"Expected type ID {JsonTypeId}, but got {dataContract.Type}.");
            if (string.IsNullOrEmpty(dataContract.ServiceUri))
                throw new SerializationException("ServiceUri is required for Credential, but missing from JSON.");

            var generateOptions = new GenerateTokenOptions()
            {
                Referer = string.IsNullOrEmpty(dataContract.Referer) ? null : new Uri(dataContract.Referer!),
                TokenExpirationInterval = TimeSpan.FromMinutes(dataContract.TokenExpirationInterval),
                WithoutUI = dataContract.WithoutUI,
                TokenAuthenticationType = TokenAuthenticationType.ArcGISToken,
            };
            // The token and SSL flag are set after construction, so a restored credential carries
            // its token without a new request.
            var credential = new ArcGISTokenCredential(new Uri(dataContract.ServiceUri!), dataContract.UserName!, Unobscure(dataContract.Password)!, generateOptions)
            {
                Token = dataContract.Token,
                IsSsl = dataContract.IsSsl,
            };
            if (dataContract.ExpirationDate > 0)
                credential.ExpirationDate = DateTimeOffset.FromUnixTimeMilliseconds(dataContract.ExpirationDate);

            return credential;
        }
    }
}
