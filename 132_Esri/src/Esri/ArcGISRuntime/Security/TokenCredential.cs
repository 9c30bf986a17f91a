/*
 * Holds a token credential (token, expiry, user name and the service keys it covers) and
 * coordinates how tokens are obtained and renewed. GenerateTokenAsync asks AuthenticationManager
 * for server info, settles the token type, then joins or starts a TokenGenerationRequest held in a
 * static set, so matching concurrent requests share one call to a subclass's
 * GenerateTokenImplAsync. RefreshTokenAsync shares one in-flight refresh among callers, runs the
 * subclass RefreshTokenImplAsync(ServerInfo) and hands the credential back to
 * AuthenticationManager. The ITokenSource members let HTTP code check validity and trigger that
 * refresh. Serialization stores the token as UTF-8 bytes of its Base64 text and restores it the
 * reverse way.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Internal.Tracing;
using Esri.ArcGISRuntime.Http;
using System;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// Provides authentication information for a resource.
    /// </summary>
    [Serializable]
    [KnownType(typeof(string[]))]
    [KnownType(typeof(GenerateTokenOptions))]
    [KnownType(typeof(TokenAuthenticationType))]
    [KnownType(typeof(DateTimeOffset?))]
    [Obsolete("Use ArcGISCredential instead.")]
    public abstract class TokenCredential : Credential, ITokenSource, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Occurs when a property value changes (the token when it is renewed).
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Raised only by the Token setter, and only when the value actually changes.
        /// </summary>
        private protected void OnPropertyChanged(string propertyName) =>
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// Key shared by every portal URL that has no recognized server suffix; RemoveService never
        /// drops it once added.
        /// </summary>
        private const string PortalService = @"portal";

        /// <summary>
        /// The refresh currently running, or null when none is; read and written only under
        /// _refreshLock.
        /// </summary>
        private Task? _refreshTask;
        private string? _token;
        private GenerateTokenOptions? _generateTokenOptions;

        private readonly object _refreshLock = new();
        /// <summary>
        /// Normalized keys produced by GetService, not raw URLs; AddService keeps them free of
        /// duplicates.
        /// </summary>
        private readonly IList<string> _services = new List<string>();

        internal TokenCredential(Uri serviceUri, GenerateTokenOptions? generateTokenOptions)
            : base(serviceUri)
        {
            _generateTokenOptions = generateTokenOptions;
        }

        internal abstract Task RefreshTokenImplAsync(ServerInfo serverInfo);

        internal abstract Task GenerateTokenImplAsync(ServerInfo serverInfo);

        private protected override Uri GetServerContext(Uri serviceUri)
        {
            return serviceUri.GetServerContext();
        }

        /// <summary>
        /// Surfaced to the HTTP layer through ITokenSource.CanRefresh.
        /// </summary>
        private protected abstract bool CanRefresh { get; }

        /// <summary>
        /// Gets or sets the token.
        /// </summary>
        public string? Token
        {
            get
            {
                return _token;
            }

            set
            {
                // Assigning the same token again raises no PropertyChanged.
                if (_token != value)
                {
                    _token = value;
                    OnPropertyChanged(nameof(Token));
                }
            }
        }

        /// <summary>
        /// Gets or sets the expiration date.
        /// </summary>
        public DateTimeOffset? ExpirationDate { get; set; }

        /// <summary>
        /// Gets or sets the username.
        /// </summary>
        public string? UserName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is SSL.
        /// </summary>
        public bool IsSsl { get; set; }

        /// <summary>
        /// Gets or sets the options used to generate the token.
        /// </summary>
        public GenerateTokenOptions? GenerateTokenOptions
        {
            get
            {
                return _generateTokenOptions;
            }

            set
            {
                // The setter swaps null for default options, but the constructor may still store
                // null, so the getter can return null.
                _generateTokenOptions = value ?? new GenerateTokenOptions();
            }
        }

        /// <summary>
        /// Coalesces refreshes: the first caller starts the work and later callers get the same
        /// task until it finishes. The continuation clears _refreshTask on success or failure, so
        /// the next call starts a new refresh. If the task has already finished, the continuation
        /// runs inline while this thread still holds the lock; Monitor locks are reentrant, so this
        /// does not deadlock.
        /// </summary>
        public Task RefreshTokenAsync()
        {
            lock (_refreshLock)
            {
                var refreshTask = _refreshTask;
                if (refreshTask == null)
                {
                    refreshTask = RefreshTokenImplAsync();
                    _refreshTask = refreshTask;
                    refreshTask.ContinueWith(t =>
                    {
                        lock (_refreshLock)
                        {
                            _refreshTask = null;
                        }
                    },
                    TaskContinuationOptions.ExecuteSynchronously);
                }

                return refreshTask;
            }
        }

        /// <summary>
        /// Fails with InvalidOperationException when there is no ServiceUri or no server info.
        /// Otherwise it runs the subclass refresh and re-registers this credential so the manager
        /// sees the new token.
        /// </summary>
        private async Task RefreshTokenImplAsync()
        {
            if (this.ServiceUri == null)
            {
                throw new InvalidOperationException("ServiceUrl is null.");
            }

            var serverInfo = await AuthenticationManager.Current.CreateOrUpdateServerInfoAsync(
                this.ServiceUri,
                AuthEvents.ServerInfoContext.RefreshingToken).ConfigureAwait(false);
            if (serverInfo == null)
            {
                throw new InvalidOperationException("Cannot refresh token without ServerInfo.");
            }

            await RefreshTokenImplAsync(serverInfo);
            AuthenticationManager.Current.UpdateCredential(this);
        }

        /// <summary>
        /// In-flight generation requests across all credentials, guarded by _queueLock; each entry
        /// removes itself when its task ends.
        /// </summary>
        private static readonly HashSet<TokenGenerationRequest> _tokenGenerationQueue = new();
        private static readonly object _queueLock = new();

        internal static async Task<TokenCredential> GenerateTokenAsync(Uri serviceUri, string userName, string password, GenerateTokenOptions? generateTokenOptions)
        {
            var serverInfo = await AuthenticationManager.Current.CreateOrUpdateServerInfoAsync(serviceUri, AuthEvents.ServerInfoContext.GeneratingToken).ConfigureAwait(false);

            generateTokenOptions ??= new GenerateTokenOptions();

            // Only when the caller chose no type: if an OAuth user configuration exists for the
            // server and the server is still on ArcGISToken, the returned ServerInfo object itself
            // is switched to OAuthAuthorizationCode. The options then copy the server's type.
            if (!generateTokenOptions.TokenAuthenticationType.HasValue)
            {
                if (AuthenticationManager.Current.FindOAuthUserConfiguration(serverInfo.ServerUri) != null &&
                    serverInfo.TokenAuthenticationType == TokenAuthenticationType.ArcGISToken)
                {
                    serverInfo.TokenAuthenticationType = TokenAuthenticationType.OAuthAuthorizationCode;
                }

                generateTokenOptions.TokenAuthenticationType = serverInfo.TokenAuthenticationType;
            }

            TokenGenerationRequest? generationRequest;
            lock (_queueLock)
            {
                // Joins a pending request for the same ServerInfo instance, user name and
                // compatible options (and, for ArcGISToken, the same password). Otherwise it
                // creates a credential: ArcGISToken yields an ArcGISTokenCredential carrying the
                // password, and any other type yields an OAuthTokenCredential.
                generationRequest = _tokenGenerationQueue.FirstOrDefault(tgr => tgr.CanBeUsed(serverInfo, userName, password, generateTokenOptions));

                if (generationRequest == null)
                {
                    TokenCredential credential = generateTokenOptions.TokenAuthenticationType switch
                    {
                        TokenAuthenticationType.ArcGISToken => new ArcGISTokenCredential(serviceUri, userName, password, generateTokenOptions),
                        _ => new OAuthTokenCredential(serviceUri, generateTokenOptions),
                    };

                    generationRequest = new TokenGenerationRequest(serverInfo, credential);
                    _tokenGenerationQueue.Add(generationRequest);
                }
            }

            // Awaited outside the lock, so other callers can join meanwhile. Every joined caller
            // receives the same Credential instance, or the same exception if generation fails.
            await generationRequest.GenerateTask.ConfigureAwait(false);
            return generationRequest.Credential;
        }

        private class TokenGenerationRequest
        {
            public ServerInfo ServerInfo { get; }

            public TokenCredential Credential { get; }

            public TokenGenerationRequest(ServerInfo info, TokenCredential credential)
            {
                AuthEvents.TokenGenerationStarted(info, credential, credential.GenerateTokenOptions?.TokenAuthenticationType, credential.GenerateTokenOptions?.LogContext);
                ServerInfo = info;
                Credential = credential;
            }

            /// <summary>
            /// ServerInfo defines no == overload, so servers are matched by reference, not by URL.
            /// </summary>
            public bool CanBeUsed(ServerInfo info, string userName, string? password, GenerateTokenOptions generateTokenOptions)
            {
                return
                    ServerInfo == info &&
                    Credential.UserName == userName &&
                    generateTokenOptions.CanBeCombinedWith(Credential.GenerateTokenOptions) &&
                    (generateTokenOptions.TokenAuthenticationType == TokenAuthenticationType.ArcGISToken
                        ? Credential is ArcGISTokenCredential tokenGenerator && tokenGenerator.Password == password
                        : Credential is OAuthTokenCredential);
            }

            private Task? _lazyGenerateTask;
            private readonly object _thisLock = new();

            /// <summary>
            /// Generation starts when GenerateTask is first read, not in the constructor, so
            /// building a request does not begin any network work.
            /// </summary>
            public Task GenerateTask => RuntimeLazy.GetNonNull(ref _lazyGenerateTask, _thisLock, this, tgr => tgr.CreateGenerateTask());

            private async Task CreateGenerateTask()
            {
                try
                {
                    await Credential.GenerateTokenImplAsync(ServerInfo).ConfigureAwait(false);
                    AuthEvents.TokenGenerationSucceeded(Credential);
                }
                catch (Exception ex)
                {
                    AuthEvents.TokenGenerationFailed(Credential, ex);
                    throw;
                }
                finally
                {
                    // Removal happens on both success and failure, so later calls start a fresh
                    // generation instead of reusing a finished or failed one.
                    lock (_queueLock)
                    {
                        _tokenGenerationQueue.Remove(this);
                    }
                }
            }
        }

        internal override AuthenticationType SupportedAuthenticationType => AuthenticationType.Token;

        /// <summary>
        /// True when there is no token or no service key has been registered.
        /// </summary>
        internal bool IsUseless()
        {
            return string.IsNullOrEmpty(Token) || !Services.Any();
        }

        #region ITokenSource
        async Task ITokenSource.EnsureTokenIsValidAsync(CancellationToken cancellationToken)
        {
            ITokenSource tokenSource = this;
            if (!tokenSource.IsValid)
            {
                // Refresh token
                await RefreshTokenAsync();
            }
        }

        string ITokenSource.AccessToken => Token!;

        /// <summary>
        /// A null ExpirationDate counts as never expiring. DateTimeOffset compares instants, so the
        /// stored offset does not affect the comparison with UtcNow.
        /// </summary>
        bool ITokenSource.IsValid
        {
            get
            {
                return !string.IsNullOrEmpty(Token) &&
                    (ExpirationDate == null || ExpirationDate > DateTimeOffset.UtcNow);
            }
        }

        bool ITokenSource.IsSslRequired => IsSsl;

        bool ITokenSource.CanRefresh => CanRefresh;

        Uri? ITokenSource.Referer => this.GenerateTokenOptions!.Referer;

        Task ITokenSource.RefreshAsync(CancellationToken cancellationToken) => RefreshTokenAsync();

        string? ITokenSource.Username => UserName;
        #endregion

        /// <summary>
        /// Adds the specified url to the services this <see cref="TokenCredential"/> supports.
        /// </summary>
        /// <param name="url">The service URL.</param>
        internal void AddService(string url)
        {
            // The URL is reduced to its service key first, so different URLs of one service add a
            // single entry.
            var service = GetService(url);
            if (service != null && !_services.Contains(service))
            {
                _services.Add(service);
            }
        }

        internal void RemoveService(string url)
        {
            var service = GetService(url);
            if (service != null && _services.Contains(service))
            {
                // The portal key stays even when asked to remove it.
                if (service != PortalService)
                {
                    _services.Remove(service);
                }
            }
        }

        internal bool ContainsService(string url)
        {
            var service = GetService(url);
            // True when the URL's service key is in the list.
            return service == null || _services.Contains(service);
        }

        internal IEnumerable<string> Services => _services;

        private static string GetService(string url)
        {
            var suffix = GetSuffix(url);
            if (suffix != url)
            {
                return suffix;
            }

            if (AuthenticationManager.IsPortal(url))
            {
                return PortalService;
            }

            return url;
        }

        private static string GetSuffix(string url)
        {
            // ".+" is greedy, so everything up to the last "/rest/services" (and an optional
            // following slash) is removed.
            url = Regex.Replace(url, @"http.+/rest/services/?", string.Empty, RegexOptions.IgnoreCase);

            // Keeps the text up to and including the first known server-type segment, dropping
            // layer ids and operations after it.
            url = Regex.Replace(
                url,
                "(/(MapServer|GeocodeServer|GPServer|GeometryServer|ImageServer|NAServer|FeatureServer|GeoDataServer|GlobeServer|MobileServer)).*",
                "$1",
                RegexOptions.IgnoreCase);

            return url;
        }

        #region ISerializable Members

        /// <summary>
        /// Restores the fields written by Serialize under the same key names. Stored service keys
        /// are copied as they are, without going through GetService again. Missing options are
        /// replaced with default ones.
        /// </summary>
        internal TokenCredential(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            var tokenBytes = info.GetValue("Token", typeof(byte[])) as byte[];
            if (tokenBytes != null)
            {
                // Reverses Serialize: UTF-8 bytes to Base64 text, Base64 to bytes, then bytes to
                // the UTF-8 token.
                this.Token = Encoding.UTF8.GetString(Convert.FromBase64String(Encoding.UTF8.GetString(tokenBytes)));
            }

            UserName = info.GetString("UserName");
            IsSsl = info.GetBoolean("IsSsl");

            _services.Clear();
            var services = info.GetValue("Services", typeof(string[])) as string[];
            if (services != null)
            {
                foreach (var url in services)
                {
                    _services.Add(url);
                }
            }

            _generateTokenOptions = info.GetValue("GenerateTokenOptions", typeof(GenerateTokenOptions)) as GenerateTokenOptions ?? new GenerateTokenOptions();
            ExpirationDate = info.GetValue("ExpirationDate", typeof(DateTimeOffset?)) as DateTimeOffset?;
        }

        internal override void Serialize(SerializationInfo info, StreamingContext context)
        {
            base.Serialize(info, context);

            // Key names and types must match the deserializing constructor, or restored
            // credentials lose these fields.
            info.AddValue("Token", Token == null ? null : Encoding.UTF8.GetBytes(Convert.ToBase64String(Encoding.UTF8.GetBytes(Token))), typeof(byte[]));
            info.AddValue("UserName", UserName, typeof(string));
            info.AddValue("IsSsl", IsSsl, typeof(bool));
            info.AddValue("Services", _services.ToArray(), typeof(string[]));
            info.AddValue("GenerateTokenOptions", this.GenerateTokenOptions, typeof(GenerateTokenOptions));
            info.AddValue("ExpirationDate", ExpirationDate, typeof(DateTimeOffset?));
        }
        #endregion
    }
}
