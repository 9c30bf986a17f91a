using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using ESRI.ArcGIS.Client.Properties;
using ESRI.ArcGIS.Client.Services;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Provides identity services for ArcGIS Server Web services and portals. The intent of this
    /// class is to provide identity services to desktop/intranet applications that will access secure services 
    /// provided by ArcGIS Server Web services and portal-secured content.
    /// </summary>
    /// <example>
    /// To use this class, you can manually add credentials for token-secured services like this:
    /// <code>
    /// <![CDATA[
    /// IdentityManager.Credential pCredential = new IdentityManager.Credential() 
    /// {
    ///     UserName = "serviceaccount", Password = "userpassword", Url = "http://myServerName:port/arcgis/rest/services"
    /// };
    /// IdentityManager.Current.AddCredential(pCredential);
    /// ]]></code>
    /// you can also set the identity services to prompt for credentials at needed:
    /// <code>
    /// <![CDATA[
    /// IdentityManager.Current.ChallengeMethod = CredentialMethod;
    /// private void CredentialMethod(string url, Action<IdentityManager.Credential, Exception> completeHandler, IdentityManager.GenerateTokenOptions options)
    /// {
    /// //Display your own login window here to get a credential from the user
    /// //If sucessful.  The Access token will be generated and cached for future use.
    /// }
    /// ]]></code>
    /// </example>
    public sealed class IdentityManager
    {
        private static readonly IdentityManager SingleInstance = new IdentityManager();
        private const string RestServicesMarker = "/rest/services";
        private const string PortalMarker = "/sharing";

        private readonly List<ServerInfo> _serverInfos = new List<ServerInfo>();
        private readonly List<Credential> _credentials = new List<Credential>();
        private SignInTask _currentSignInTask;
        private Queue<SignInTask> _signInQueue = new Queue<SignInTask>();
        private readonly object _lockCurrentSignInTask = new object();

        #region ServerInfo / Credential Classes

        ///<summary>
        /// Parameters to request credentials
        ///</summary>
        public class CredentialRequestInfos
        {
            ///<summary>
            /// The url of the resource
            ///</summary>
            public string Url { get; set; }

            ///<summary>
            /// The AuthenticationType needed to access the resource
            ///</summary>
            public AuthenticationType AuthenticationType { get; set; }

            ///<summary>
            /// The headers of the response containing this credential request
            ///</summary>
            public WebHeaderCollection ResponseHeaders { get; set; }
        }

        ///<summary>
        /// Defines service information.
        ///</summary>
        public class ServerInfo
        {
            /// <summary>
            /// URL for the server being accessed.
            /// </summary>
            public string ServerUrl { get; set; }

            /// <summary>
            /// URL where tokens are requested from. 
            /// </summary>
            public string TokenServiceUrl { get; set; }

            /// <summary>
            /// Url for the system that generated the service. 
            /// </summary>
            public string OwningSystemUrl { get; set; }

            private bool _isTokenBasedSecurity = true;

            internal bool IsTokenBasedSecurity
            {
                get { return _isTokenBasedSecurity; }
                set
                {
                    _isTokenBasedSecurity = value;
                }
            }

            internal OAuthServerInfo OAuthServerInfo { get; set; }

            /// <summary>
            /// Gets or sets the OAuth client information.
            /// </summary>
            /// <value>The OAuth client info.</value>
            public OAuthClientInfo OAuthClientInfo { get; set; }

            /// <summary>
            /// Specifies the token authentication type required by the service.
            /// </summary>
            public TokenAuthenticationType TokenAuthenticationType { get; set; }

            internal double CurrentVersion { get; set; }
            internal string OwningTenant { get; set; }
            internal bool IsUpdated { get; set; }

            readonly IList<Action<ServerInfo>> _callbacks = new List<Action<ServerInfo>>();

            /// <summary>
            /// A URL matches only if it has the same scheme, host and port and sits under
            /// ServerUrl's path, so the same host on a different port gets a separate ServerInfo.
            /// </summary>
            internal bool CanBeUsed(string url)
            {
                // The resouce has to share the same port as the one supporting the token
                return HasSameOrigin(ServerUrl, url) && IsSubPath(ServerUrl, url);
            }

            /// <summary>
            /// Returns true when the server names an owning system (a federated server) and is not
            /// itself that portal. Such servers get their tokens through the owning portal.
            /// </summary>
            internal bool UseServerToken()
            {
                bool result = !string.IsNullOrEmpty(OwningSystemUrl) && ! IdentityManager.IsPortalDomain(ServerUrl);
                if (result)
                {
                    string httpOwningSystemUrl = OwningSystemUrl.Replace("https:", "http:");
                    string httpsOwningSystemUrl = httpOwningSystemUrl.Replace("http:", "https:"); // test in https or http
                    // The server counts as the owning system itself when it equals the owning URL
                    // or lies under its "/sharing" path. In that case no server token is used.
                    bool owningSystem = ServerUrl == httpOwningSystemUrl || ServerUrl == httpsOwningSystemUrl
                        || ServerUrl.StartsWith(httpOwningSystemUrl + PortalMarker) || ServerUrl.StartsWith(httpsOwningSystemUrl + PortalMarker);
                    result = !owningSystem;
                }
                return result;
            }

            private static bool HasSameOrigin(string url1, string url2)
            {
                var uri1 = new Uri(url1);
                var uri2 = new Uri(url2);

                return (uri1.Scheme == uri2.Scheme && uri1.Host == uri2.Host && uri1.Port == uri2.Port);
            }

            private static bool SameDomain(string url1, string url2)
            {
                var uri1 = new Uri(url1);
                var uri2 = new Uri(url2);
                string host1 = uri1.Host;
                string host2 = uri2.Host;
                if (host1 == host2)
                {
                    return true;
                }
                // Hosts match when their last two labels are equal. For example, "a.example.com"
                // and "tok.example.com" match, but "example.com" and "example.org" do not. A host
                // with a single label matches only itself.
                var domainParts1 = host1.Split('.');
                var domainParts2 = host2.Split('.');
                return domainParts1.Length >= 2 && domainParts2.Length >= 2
                        && domainParts1[domainParts1.Length - 1] == domainParts2[domainParts2.Length - 1]
                        && domainParts1[domainParts1.Length - 2] == domainParts2[domainParts2.Length - 2];
            }

            private static bool IsSubPath(string url1, string url2)
            {
                var uri1 = new Uri(url1);
                var uri2 = new Uri(url2);

                // A trailing slash is added to both paths so that "/arcgis/rest" is a prefix of
                // "/arcgis/rest/services" but not of "/arcgis/restx".
                var path1 = uri1.AbsolutePath;
                if (!path1.EndsWith("/"))
                {
                    path1 += "/";
                }
                var path2 = uri2.AbsolutePath;
                if (!path2.EndsWith("/"))
                {
                    path2 += "/";
                }
                return path2.StartsWith(path1);
            }
            private void AddCallback(Action<ServerInfo> callback)
            {
                _callbacks.Add(callback);
            }

            private void CallCallbacks()
            {
                // The list is copied and cleared before any callback runs. A callback can then
                // call UpdateServerInfoAsync again and start a fresh request instead of joining a
                // list that is being emptied.
                Action<ServerInfo>[] callbacks = _callbacks.ToArray();
                _callbacks.Clear();
                foreach (Action<ServerInfo> callback in callbacks)
                {
                    callback.Invoke(this);
                }
            }

            /// <summary>
            /// Fetches server info from AGS.
            /// </summary>
            internal void UpdateServerInfoAsync(Action<ServerInfo> callback, GenerateTokenOptions generateTokenOptions)
            {
                // These URLs are defaults only. A successful info response may replace
                // TokenServiceUrl below.
                const string restInfParam = "/rest/info";

                string infoUrl;
                string url = ServerUrl;
                var index = url.IndexOf(PortalMarker, StringComparison.OrdinalIgnoreCase);
                if (index > 0)
                {
                    // with a Portal the tokenUrl is specified by the Portal, it can be discovered by checking
                    // <owningSystemUrl>/sharing/generateToken
                    string portalUrl = url.Substring(0, index);
                    TokenServiceUrl = portalUrl + "/sharing/generateToken";
                    infoUrl = portalUrl + PortalMarker + "/rest/info";
                }
                else
                {
                    string newUrl;
                    index = url.IndexOf(RestServicesMarker, StringComparison.OrdinalIgnoreCase);
                    if (index > 0)
                    {
                        newUrl = url.Substring(0, index);
                    }
                    else if (url.EndsWith("/rest"))
                    {
                        newUrl = url.Substring(0, url.Length - "/rest".Length);
                    }
                    else
                    {
                        newUrl = url;
                    }

                    TokenServiceUrl = newUrl + "/tokens/";
                    infoUrl = newUrl + restInfParam;
                }
                AddCallback(callback);

                // Only the first caller starts the info request. Later callers that arrive while
                // it is pending are queued in _callbacks and all get the same result when
                // CallCallbacks runs.
                if (_callbacks.Count > 1)
                {
                    return;
                }

                var parameters = new Dictionary<string, string> { { "f", "json" } };
                var request = new WebRequest
                {
                    Url = infoUrl, 
                    ProxyUrl = generateTokenOptions == null ? null : generateTokenOptions.ProxyUrl,
                    Parameters = parameters,
                    DisableChallengeMethod = true // force resolution handling done here and not in WebRequest
                };

                request.Completed += WebRequestCompleted;
                request.BeginRequest((ICredentials)null, (X509Certificate)null);
            }

            void WebRequestCompleted(object sender, WebRequest.RequestEventArgs e)
            {
                // On failure the waiting callbacks still run. IsUpdated stays false, so a later
                // call will query the server again.
                if (e.Error != null)
                {
                    CallCallbacks();
                    return;
                }

                if (e.Cancelled || string.IsNullOrEmpty(e.Result))
                {
                    CallCallbacks();
                    return;
                }
                var ser = new JavaScriptSerializer();

                var jsonResult = ser.DeserializeObject(e.Result) as IDictionary<string, object>;

                if (jsonResult != null)
                {
                    // IsUpdated is set only when the response parses as a JSON object. Callers
                    // such as GetCredentialInternalAsync treat a ServerInfo as usable for tokens
                    // only after this point.
                    IsUpdated = true;
                    if (jsonResult.ContainsKey("tokenServiceUrl"))
                    {
                        TokenServiceUrl = jsonResult["tokenServiceUrl"] as string;
                    }
                    else if (jsonResult.ContainsKey("authInfo"))
                    {
                        var authInfo = jsonResult["authInfo"] as IDictionary<string, object>;

                        if (authInfo != null)
                        {
                            if (authInfo.ContainsKey("isTokenBasedSecurity"))
                            {
                                IsTokenBasedSecurity = (bool)authInfo["isTokenBasedSecurity"];
                            }

                            // A server that reports it does not use token security has its token
                            // URL cleared, so no token request is ever aimed at it.
                            if (!IsTokenBasedSecurity)
                            {
                                TokenServiceUrl = null;
                            }
                            else if (authInfo.ContainsKey("tokenServicesUrl"))
                            {
                                TokenServiceUrl = authInfo["tokenServicesUrl"] as string;
                            }
                            else if (authInfo.ContainsKey("tokenServiceUrl"))
                            {
                                TokenServiceUrl = authInfo["tokenServiceUrl"] as string;
                            }
                        }
                    }

                    if (jsonResult.ContainsKey("currentVersion"))
                    {
                        // Parsed with the invariant culture so a version such as "10.21" reads the
                        // same on any system locale.
                        CurrentVersion = Convert.ToDouble(jsonResult["currentVersion"], CultureInfo.InvariantCulture);
                    }

                    if (jsonResult.ContainsKey("owningSystemUrl"))
                    {
                        OwningSystemUrl = jsonResult["owningSystemUrl"] as string;
                    }
                    if (jsonResult.ContainsKey("owningTenant"))
                    {
                        OwningTenant = jsonResult["owningTenant"] as string;
                    }

                    // A non-federated server must have its token service in the same domain, as
                    // defined by SameDomain. Otherwise an exception is thrown from this completion
                    // handler and the waiting callbacks are not run.
                    if (!string.IsNullOrEmpty(TokenServiceUrl) && ! UseServerToken() && !SameDomain(TokenServiceUrl, ServerUrl))
                    {
                        throw new System.Security.SecurityException("TokenUrl must belong to the same domain as the server.");
                    }
                }
                CallCallbacks();
            }
        }

        /// <summary>
        /// Represents an ArcGIS Server security credential.
        /// </summary>
        public class Credential : INotifyPropertyChanged
        {
            private const string PortalService = "portal";

            /// <summary>
            /// Automatic refresh starts 30 seconds before expiry, and never sooner than 30 seconds
            /// from now.
            /// </summary>
            private readonly TimeSpan _tokenRefreshBuffer = TimeSpan.FromSeconds(30);
            private readonly List<object> _refreshUserStates = new List<object>();

            private readonly Timer _timer;
            private DateTime? _expirationDate;
            private string _token;
            private bool _autoRefresh;
            private SecureString _securePassword;

            /// <summary>
            /// Initializes a new instance of the <see cref="Credential"/> class.
            /// </summary>
            public Credential()
            {
                // The timer is created disabled. It fires only after StartRefreshTimer sets a due
                // time, and each firing goes through the public RefreshToken path with a null user
                // state.
                _timer = new Timer(state => RefreshToken());
            }

            /// <summary>
            /// Gets or sets the network credentials.
            /// </summary>
            /// <remarks>This is provided as a convenience if you are using the default network credential.</remarks>
            public ICredentials Credentials { get; set; }

            /// <summary>
            /// Gets or sets the client certificate.
            /// </summary>
            public X509Certificate ClientCertificate { get; set; }

            /// <summary>
            /// Gets or sets the username.
            /// </summary>
            public string UserName { get; set; }

            /// <summary>
            /// Gets or sets the expiration date of the token.
            /// </summary>
            public DateTime? ExpirationDate
            {
                get
                {
                    return _expirationDate;
                }
                set
                {
                    // A change of expiry reschedules the timer only while AutoRefresh is on.
                    // Setting the same value again leaves the schedule alone.
                    if (_expirationDate != value)
                    {
                        _expirationDate = value;
                        if (AutoRefresh)
                        {
                            StartRefreshTimer();
                        }
                    }
                }
            }

            /// <summary>
            /// Gets or sets the service URLs.
            /// </summary>
            public string Url { get; set; }

            /// <summary>
            /// Gets or sets the optional arguments.
            /// </summary>
            public GenerateTokenOptions GenerateTokenOptions { get; set; }


            /// <summary>
            /// Gets or sets the token.
            /// </summary>
            public string Token
            {
                get { return _token; }
                set
                {
                    if (_token != value)
                    {
                        _token = value;
                        OnPropertyChanged("Token");
                    }
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether to automatically renew the token.
            /// </summary>
            public bool AutoRefresh
            {
                get { return _autoRefresh; }
                set
                {
                    if (_autoRefresh != value)
                    {
                        _autoRefresh = value;
                        // Turning AutoRefresh on schedules a refresh only if ExpirationDate is
                        // set. StartRefreshTimer does nothing without it.
                        if (_autoRefresh)
                        {
                            StartRefreshTimer();
                        }
                        else
                        {
                            StopRefreshTimer();
                        }
                    }
                }
            }

            /// <summary>
            /// OAuth refresh token.
            /// </summary>
            public string OAuthRefreshToken { get; set; }

            /// <summary>
            /// Invokes the registered callback when the user invokes RefreshToken.  GenerateTokenOptions 
            /// property must be set before invoking the callback.
            /// </summary>
            /// <param name="userState">State to track RefreshCompleted event.</param>
            public void RefreshToken(object userState = null)
            {
                bool startRefreshToken;
                // Concurrent refresh requests are merged. Only the first caller starts the network
                // work, and every user state gathered until completion gets its own
                // RefreshCompleted event with the same error.
                lock (_refreshUserStates)
                {
                    startRefreshToken = !_refreshUserStates.Any();
                    _refreshUserStates.Add(userState);
                }

                if (startRefreshToken)
                {
                    RefreshTokenImpl();
                }
            }

            private void RefreshTokenImpl()
            {
                if (GenerateTokenOptions == null)
                {
                    GenerateTokenOptions = new GenerateTokenOptions();
                }

                if (IsOAuthToken())
                {
                    RefreshOAuthTokenAsync(OnRefreshToken);
                }
                else
                {
                    // A background refresh must never prompt. With WithoutUI set, OAuth code or
                    // implicit flows fail at once instead of opening an authorization dialog.
                    GenerateTokenOptions.WithoutUI = true;
                    GenerateTokenAsync((crd, ex) => OnRefreshToken(ex));
                }
            }

            private bool IsOAuthToken()
            {
                // The token is treated as OAuth when a refresh token exists or when an explicit
                // non-ArcGIS token type was requested. A null TokenAuthenticationType counts as
                // ArcGIS.
                return !string.IsNullOrEmpty(OAuthRefreshToken) || GenerateTokenOptions != null &&
                    GenerateTokenOptions.TokenAuthenticationType.HasValue &&
                    GenerateTokenOptions.TokenAuthenticationType != TokenAuthenticationType.ArcGISToken;
            }

            /// <summary>
            /// Refresh token using OAuth.
            /// </summary>
            /// <param name="callback">The callback to be called with refresh completion information.</param>
            private void RefreshOAuthTokenAsync(Action<Exception> callback)
            {
                ServerInfo serverInfo = IdentityManager.Current.FindServerInfo(Url);
                Exception error = CheckOAuthInfos(serverInfo);
                if (error != null)
                {
                    callback(error);
                    return;
                }

                if (!string.IsNullOrEmpty(OAuthRefreshToken))
                {
                    var request = new OAuthTokenWebRequest
                    {
                        AccessTokenUrl = serverInfo.OAuthServerInfo.OAuthTokenUrl,
                        RefreshToken = OAuthRefreshToken,
                        ClientId = serverInfo.OAuthClientInfo.ClientId,
                        ClientSecret = serverInfo.OAuthClientInfo.ClientSecret,
                        GrantType = "refresh_token",
                        Expiration = GenerateTokenOptions.TokenValidity != 0 ? GenerateTokenOptions.TokenValidity : IdentityManager.Current.TokenValidity
                    };
                    request.RequestTokenCompleted += (s, e) =>
                        GetOAuthTokenCompleted(s, e, (crd, err) => callback(err));
                    request.RequestTokenAsync();
                }
                else if (GenerateTokenOptions.TokenAuthenticationType == TokenAuthenticationType.OAuthClientCredentials)
                {
                    GenerateTokenAsync((crd, ex) => callback(ex));
                }
                else
                {
                    callback(new Exception("Unable to refresh this OAuth token"));
                }
            }

            private void OnRefreshToken(Exception error)
            {
                object[] userStatesCompleted;
                // User states are taken and cleared under the lock before the events are raised. A
                // handler that calls RefreshToken again therefore starts a new refresh instead of
                // being absorbed into the one that just finished.
                lock (_refreshUserStates)
                {
                    userStatesCompleted = _refreshUserStates.ToArray();
                    _refreshUserStates.Clear();
                }

                foreach (object o in userStatesCompleted)
                {
                    OnRefreshCompleted(error, o);
                }
            }

            /// <summary>
            /// Invokes the registered callback when the user invokes RefreshToken returning a task.  GenerateTokenOptions 
            /// property must be set before invoking the callback.
            /// </summary>
            public System.Threading.Tasks.Task RefreshTokenTaskAsync()
            {
                var tcs = new System.Threading.Tasks.TaskCompletionSource<bool>();

                EventHandler<System.ComponentModel.AsyncCompletedEventArgs> handler = null;
                handler = (sender, e) =>
                              {
                                  // Each handler removes itself on its first event. Because all
                                  // pending states are completed together, this handler fires for
                                  // the refresh it joined, even if that refresh was started by
                                  // another caller.
                                  RefreshCompleted -= handler;
                                  if (e.Cancelled)
                                  {
                                      tcs.TrySetCanceled();
                                  }
                                  else if (e.Error != null)
                                  {
                                      tcs.TrySetException(e.Error);
                                  }
                                  else
                                  {
                                      tcs.TrySetResult(true);
                                  }
                              };

                RefreshCompleted += handler;

                RefreshToken();

                return tcs.Task;
            }

            /// <summary>
            /// Invokes the registered callback when the user invokes RefreshToken.  GenerateTokenOptions 
            /// property must be set before invoking the callback.
            /// </summary>
            /// <param name="callback">The callback to be called with refresh completion information.</param>
            private void RefreshToken(Action<Exception> callback)
            {
                EventHandler<System.ComponentModel.AsyncCompletedEventArgs> handler = null;
                handler = (sender, e) =>
                              {
                                  RefreshCompleted -= handler;
                                  callback(e.Error);
                              };

                RefreshCompleted += handler;

                RefreshToken();
            }

            /// <summary>
            /// Gets or sets a Boolean value indicating whether this Credential is valid over Secure Sockets Layer (SSL).
            /// </summary>
            public bool IsSsl { get; set; }

            /// <summary>
            /// Occurs when an asynchronous operation completes.
            /// </summary>
            public event EventHandler<AsyncCompletedEventArgs> RefreshCompleted;

            /// <summary>
            /// Invokes any event handlers registered for the RefreshCompleted event.
            /// </summary>
            /// <param name="error">Exception generated when refresh event fails.</param>  
            /// <param name="userState">State to track RefreshCompleted event.</param>
            private void OnRefreshCompleted(Exception error, object userState)
            {
                // The delegate is copied to a local so that an unsubscribe on another thread
                // between the null check and the call cannot cause a null invocation.
                var refreshCompleted = RefreshCompleted;
                if (refreshCompleted != null)
                {
                    refreshCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(error, false, userState));
                }
            }

            /// <summary>
            /// Gets or sets the password.
            /// </summary>
            public string Password
            {
                [SecurityCritical]
                get
                {
                    // Every read builds a new managed string from the secure copy, so the plain
                    // password lives in ordinary memory for as long as the caller keeps it.
                    if (_securePassword != null)
                        return ConvertToUnsecureString(_securePassword);
                    else
                        return null;
                }
                set
                {
                    // Setting to null clears the password.
                    if (value == null)
                    {
                        _securePassword = null;
                    }
                    else
                    {
                        if (_securePassword == null)
                        {
                            _securePassword = new SecureString();
                        }
                        else
                        {
                            _securePassword.Clear();
                        }
                        Array.ForEach(value.ToCharArray(), _securePassword.AppendChar);
                    }
                }
            }

            private static string ConvertToUnsecureString(SecureString securePassword)
            {
                var unmanagedString = IntPtr.Zero;
                try
                {
                    unmanagedString = Marshal.SecureStringToGlobalAllocUnicode(securePassword);
                    return Marshal.PtrToStringUni(unmanagedString);
                }
                finally
                {
                    // The unmanaged copy is zeroed before it is freed, even if conversion throws.
                    Marshal.ZeroFreeGlobalAllocUnicode(unmanagedString);
                }
            }

            internal void GenerateTokenAsync(Action<Credential, Exception> callback)
            {
                // The timer is stopped before a new token is requested so that an automatic
                // refresh cannot run in parallel with this generation.
                this.StopRefreshTimer();
                // All server infos not yet updated are fetched before the lookup, so
                // FindServerInfo sees discovered token and owning-system URLs.
                IdentityManager.Current.UpdateServerInfos(
                    () => this.GenerateTokenAsyncInternal(callback), this.GenerateTokenOptions);
            }

            private void GenerateTokenAsyncInternal(Action<Credential, Exception> callback)
            {
                ServerInfo serverInfo = IdentityManager.Current.FindServerInfo(this.Url);

                // An unknown URL is discovered and registered first. If no ArcGIS instance can be
                // derived from it, the overload below receives null and reports an error.
                if (serverInfo == null)
                {
                    IdentityManager.Current.CreateServerInfoAsync(this.Url, info => this.GenerateTokenAsync(info, callback), this.GenerateTokenOptions);
                    return;
                }

                this.GenerateTokenAsync(serverInfo, callback);
            }

            private void GenerateTokenAsync(ServerInfo serverInfo, Action<Credential, Exception> callback, bool allowPortalCredentialReuse = true, bool allowPortalCredentialRefresh = true)
            {
                if (serverInfo == null)
                {
                    callback(null, new Exception("Unknown resource - need to be registered."));
                    return;
                }
                if (GenerateTokenOptions == null)
                {
                    GenerateTokenOptions = new GenerateTokenOptions();
                }

                // Without an explicit type, the type registered on the server is used.
                if (GenerateTokenOptions.TokenAuthenticationType == null)
                {
                    GenerateTokenOptions.TokenAuthenticationType = serverInfo.TokenAuthenticationType;
                }

                if (serverInfo.UseServerToken())
                {
                    string owningSystemUrl = serverInfo.OwningSystemUrl;
                    string tokenServiceUrl = IdentityManager.Current.GetTokenServiceUrl(serverInfo);

                    // The two flags bound the recursion. After one portal refresh, the retry runs
                    // with refresh disabled. After a failed server-token exchange, the retry runs
                    // with portal reuse disabled and falls through to user name and password.
                    Credential portalCredential = allowPortalCredentialReuse ? IdentityManager.Current.GetFederatedRelatedCredential(serverInfo) : null;

                    // A portal credential is reused only if its referer is unset or matches this
                    // request's effective referer, and only if this credential names no user or
                    // the same user.
                    if (null != portalCredential
                        && (null == portalCredential.GenerateTokenOptions || string.IsNullOrEmpty(portalCredential.GenerateTokenOptions.Referer)
                            || portalCredential.GenerateTokenOptions.Referer == EffectiveReferer(GenerateTokenOptions.Referer))
                        && (string.IsNullOrEmpty(UserName) || UserName == portalCredential.UserName))
                    {
                        if (allowPortalCredentialRefresh)
                        {
                            // A missing token, or one within 15 seconds of expiry, is refreshed
                            // first so that the server-token exchange is not attempted with a
                            // token about to lapse.
                            if (string.IsNullOrEmpty(portalCredential.Token) || (portalCredential.ExpirationDate.HasValue
                                 && (portalCredential.ExpirationDate - DateTime.UtcNow) <= TimeSpan.FromSeconds(15)))
                            {
                                portalCredential.RefreshToken(
                                    err => this.GenerateTokenAsync(serverInfo, callback, true, false));
                                return;
                            }
                        }

                        if (!string.IsNullOrEmpty(portalCredential.Token))
                        {
                            this.GetArcGISTokenAsync(tokenServiceUrl, Url, portalCredential,
                                (crd, exc) =>
                                {
                                    if (crd == null)
                                    {
                                        GenerateTokenAsync(serverInfo, callback, false, true);    
                                    }
                                    else
                                    {
                                        callback(crd, exc);
                                    }
                                }, true);
                            return;
                        }
                    }

                    // If the owning portal signs in with OAuth, the portal route below is taken
                    // even without a user name or password.
                    ServerInfo portalInfo = IdentityManager.Current._serverInfos.FirstOrDefault(i => IdentityManager.IsPortalDomain(i.ServerUrl) && IdentityManager.SameOwningSystem(i, serverInfo));
                    bool oAuth = portalInfo != null && (portalInfo.TokenAuthenticationType == TokenAuthenticationType.OAuthAuthorizationCode
                        || portalInfo.TokenAuthenticationType == TokenAuthenticationType.OAuthClientCredentials
                        || portalInfo.TokenAuthenticationType == TokenAuthenticationType.OAuthImplicit);
                    // Without full user name and password, and no OAuth portal, the server is
                    // asked directly with the server URL and no portal token. GetArcGISTokenAsync
                    // then sends the referer and validity only.
                    if (!oAuth && (string.IsNullOrEmpty(Password) || (string.IsNullOrEmpty(UserName))))
                    {
                        GetArcGISTokenAsync(tokenServiceUrl, Url, null, callback);
                    }
                    else
                    {
                        // The options are copied with the token type cleared so that the portal
                        // credential uses the portal's own registered type instead of the type
                        // forced for this server.
                        GenerateTokenOptions options = new GenerateTokenOptions(GenerateTokenOptions) { TokenAuthenticationType = null, TokenServiceUrl = tokenServiceUrl };
                        // A portal credential is created first at "<owning system>/sharing/rest",
                        // and its token is then exchanged for a token valid on this server.
                        IdentityManager.Current.GenerateCredentialAsync(owningSystemUrl + "/sharing/rest", UserName, Password,
                                                                        (crd, exc) =>
                                                                        {
                                                                            if (exc == null)
                                                                            {
                                                                                this.GetArcGISTokenAsync(tokenServiceUrl, Url, crd, callback);
                                                                                return;
                                                                            }
                                                                            callback(null, exc);
                                                                        }, options);
                    }
                    return;
                }

                switch (GenerateTokenOptions.TokenAuthenticationType)
                {
                    case TokenAuthenticationType.ArcGISToken:
                        // An explicit TokenServiceUrl in the options takes precedence over the
                        // discovered one.
                        string tokenServiceUrl = GenerateTokenOptions.TokenServiceUrl;
                        if (string.IsNullOrEmpty(tokenServiceUrl))
                        {
                            tokenServiceUrl = IdentityManager.Current.GetTokenServiceUrl(serverInfo);
                        }

                        if (string.IsNullOrEmpty(tokenServiceUrl))
                        {
                            callback(null, new Exception("TokenServiceUrl and OwningSystemUrl not set."));
                            return;
                        }

                        // A null server URL selects the user name and password request in
                        // GetArcGISTokenAsync.
                        this.GetArcGISTokenAsync(tokenServiceUrl, null, null, callback);
                        break;
                    case TokenAuthenticationType.OAuthAuthorizationCode:
                    case TokenAuthenticationType.OAuthImplicit:
                        // Code and implicit flows need a user-facing authorization step. When UI
                        // is not allowed, they fail at once with a bare exception.
                        if (GenerateTokenOptions.WithoutUI)
                        {
                            callback(null, new Exception());
                            return;
                        }
                        GetOAuthTokenAsync(serverInfo, callback);
                        break;
                    case TokenAuthenticationType.OAuthClientCredentials:
                        GetOAuthTokenAsync(serverInfo, callback);
                        break;
                    default:
                        // Only reachable with a TokenAuthenticationType value added to the enum
                        // but not handled here.
                        throw new Exception("Unexpected token authentication type");
                }
            }

            internal void GetArcGISTokenAsync(string tokenServiceUrl, string serverUrl, Credential portalCredential, Action<Credential, Exception> callback,
                bool allowRefreshPortalToken = true)
            {
                // The referer is resolved once and written back into the options, so the token
                // request and later comparisons with portal credentials use the same value.
                GenerateTokenOptions.Referer = EffectiveReferer(GenerateTokenOptions.Referer);
                if (GenerateTokenOptions.TokenValidity == 0)
                {
                    // Zero validity means unset and is replaced by the manager-wide default, which
                    // may itself be zero.
                    GenerateTokenOptions.TokenValidity = IdentityManager.Current.TokenValidity;
                }

                var request = new TokenWebRequest
                {
                    TokenSource = tokenServiceUrl,
                    ProxyUrl = GenerateTokenOptions == null ? null : GenerateTokenOptions.ProxyUrl
                };
                if (string.IsNullOrEmpty(serverUrl))
                {
                    request.UserName = UserName;
                    request.Password = Password;
                    request.Expiration = GenerateTokenOptions.TokenValidity;
                    request.Referer = GenerateTokenOptions.Referer;
                    // With an explicit user name and password, a failed request is final and no
                    // portal retry is attempted.
                    allowRefreshPortalToken = false; // caller has explicitly specified username and password, token will be refreshed with this information
                }
                else
                {
                    request.ServerUrl = serverUrl;
                    // A server token without a portal token cannot be helped by refreshing a
                    // portal credential, so the retry is disabled here too.
                    if (portalCredential == null || string.IsNullOrEmpty(portalCredential.Token))
                    {
                        request.Expiration = GenerateTokenOptions.TokenValidity;
                        request.Referer = GenerateTokenOptions.Referer;
                        allowRefreshPortalToken = false;
                    }
                    else
                    {
                        request.PortalToken = portalCredential.Token;
                        // With a portal token, the referer goes on the HTTP request itself rather
                        // than in the token parameters.
                        request.WebRequestReferer = GenerateTokenOptions.Referer;
                    }
                }

                request.RequestTokenCompleted += (s, e) =>
                    {
                        // One failure with a portal token triggers a single portal refresh and
                        // retry; the retry passes false so a second failure is reported. If the
                        // refresh itself fails, the original error is reported.
                        if (allowRefreshPortalToken && e.Error != null && portalCredential != null)
                        {
                            portalCredential.RefreshToken(
                                err =>
                                {
                                    if (err == null)
                                    {
                                        GetArcGISTokenAsync(tokenServiceUrl, serverUrl, portalCredential, callback, false);
                                    }
                                    else
                                    {
                                        GetArcGISTokenCompleted(s, e, callback);
                                    }
                                });
                        }
                        else
                        {
                            GetArcGISTokenCompleted(s, e, callback);
                        }
                    };
                request.RequestTokenAsync(null);
            }

            private string EffectiveReferer(string referer)
            {
                // Precedence: the explicit referer, then the obsolete TokenGenerationReferer, then
                // DefaultReferer. The result can still be null.
                return referer ?? IdentityManager.Current.TokenGenerationReferer ??  IdentityManager.Current.DefaultReferer;
            }

            private void GetArcGISTokenCompleted(object sender, TokenWebRequest.RequestTokenCompletedEventArgs e, Action<Credential, Exception> callback)
            {
                var request = sender as TokenWebRequest;
                if (request == null)
                {
                    return;
                }
                Exception error = e.Error;

                if (error == null)
                {
                    // Expire is in milliseconds since the map-service epoch. Zero or a negative
                    // value means no known expiry, which also leaves automatic refresh
                    // unscheduled.
                    ExpirationDate = e.Expire <= 0 ? (DateTime?)null : ESRI.ArcGIS.Client.Services.MapService.Epoch.Add(TimeSpan.FromMilliseconds(e.Expire));
                    Token = e.Token;
                    IsSsl = e.IsSsl;

                    callback(this, null);
                }
                else
                {
                    callback(null, error);
                }
            }

            private void StartRefreshTimer()
            {
                StopRefreshTimer();

                TimeSpan timeSpan;
                if (ExpirationDate != null)
                {
                    // For example, a token expiring in 10 minutes is refreshed after 9 minutes 30
                    // seconds. One expiring in 45 seconds, or already expired, is refreshed after
                    // 30 seconds.
                    timeSpan = ExpirationDate.Value - DateTime.UtcNow - _tokenRefreshBuffer;

                    // If less than refresh buffer time, use buffer time.
                    if (timeSpan <= _tokenRefreshBuffer)
                    {
                        timeSpan = _tokenRefreshBuffer;
                    }

                    // Maximum timeout for the Silverlight timer is 
                    // 4294967293 ms (0xFFFFFFFD).  Silverlight doesn't allow 
                    // -1 to denote Inifinite timeout
                    var totalMilliseconds = timeSpan.TotalMilliseconds;
                    // 4294967293 ms is about 49.7 days. Longer waits are capped, so the timer
                    // fires early and a refresh happens then.
                    if (totalMilliseconds > 4294967293)
                    {
                        timeSpan = TimeSpan.FromMilliseconds(4294967293);
                    }
                    // A period of zero makes the timer fire once; each new expiry reschedules it.
                    _timer.Change(timeSpan, TimeSpan.FromMilliseconds(0));
                }
            }

            private void StopRefreshTimer()
            {
                // A due time of -1 disables the timer without disposing it, so it can be restarted
                // later.
                _timer.Change(-1, -1);
            }

            #region Implementation

            internal bool SupportAuthenticationType(AuthenticationType authenticationType)
            {
                switch (authenticationType)
                {
                    case AuthenticationType.Token:
                        // A refresh token alone counts as token support, so a credential with an
                        // expired or cleared access token can still be found and refreshed.
                        return (!string.IsNullOrEmpty(Token) || ! string.IsNullOrEmpty(OAuthRefreshToken));

                    case AuthenticationType.NetworkCredential:
                        return (Credentials != null);

                    case AuthenticationType.ClientCertificate:
                    case AuthenticationType.Certificate:
                        return (ClientCertificate != null);
                    default:
                        throw new ArgumentOutOfRangeException("authenticationType");
                }
            }

            internal IEnumerable<AuthenticationType> AuthenticationCapabilities
            {
                get
                {
                    // Lists every authentication type this credential can currently serve,
                    // evaluated each time it is read.
                    return Enum.GetValues(typeof(AuthenticationType)).Cast<AuthenticationType>().Where(SupportAuthenticationType);
                }
            }

            internal void ResetAuthenticationCapability(AuthenticationType authenticationType)
            {
                switch (authenticationType)
                {
                    case AuthenticationType.Token:
                        // Dropping token capability also stops the refresh timer and forgets every
                        // bound service, so IsUseless reports true unless network or certificate
                        // credentials remain.
                        AutoRefresh = false;
                        Token = null;
                        lock (_services)
                        {
                            _services.Clear();
                        }
                        break;
                    case AuthenticationType.NetworkCredential:
                        Credentials = null;
                        break;
                    case AuthenticationType.ClientCertificate:
                    case AuthenticationType.Certificate:
                        ClientCertificate = null;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException("authenticationType");
                }
            }

            internal bool IsUseless()
            {
                // A credential is useless when it has neither a usable token binding (a token plus
                // at least one service) nor network credentials nor a certificate.
                bool result = string.IsNullOrEmpty(Token) || !_services.Any();
                result &= Credentials == null;
                result &= ClientCertificate == null;
                return result;
            }

            readonly IList<string> _services = new List<string>();

            internal void AddService(string url)
            {
                // Services are bound only while the credential can serve tokens. Network and
                // certificate credentials keep an empty list.
                if (SupportAuthenticationType(AuthenticationType.Token))
                {
                    string service = GetService(url);

                    lock (_services)
                    {
                        if (service != null && !_services.Contains(service))
                        {
                            _services.Add(service);
                        }
                    }
                }
            }

            internal void RemoveService(string url)
            {
                string service = GetService(url);

                lock (_services)
                {
                    // The portal entry is never removed, so a retry on one portal URL does not
                    // unbind the credential from the rest of the portal.
                    if (service != null && _services.Contains(service) && service != PortalService) // do not remove portal binding (wildcard)
                    {
                        _services.Remove(service);
                    }
                }
            }

            internal bool ContainsService(string url)
            {
                string service = GetService(url);

                lock (_services)
                {
                    // A null service key counts as contained.
                    return service == null || _services.Contains(service);
                }
            }

            /// <summary>
            /// Returns a snapshot, so callers can enumerate it while services are added or removed.
            /// </summary>
            internal IEnumerable<string> Services
            {
                get
                {
                    lock (_services)
                    {
                        return _services.ToArray();
                    }
                }
            }

            /// <summary>
            /// Keys are service paths when the URL is under "/rest/services", the single key
            /// "portal" for any portal URL, and otherwise the full URL.
            /// </summary>
            private static string GetService(string url)
            {
                string suffix = GetSuffix(url);
                if (suffix != url)
                {
                    return suffix;
                }
                else if (IsPortalDomain(url))
                {
                    return PortalService;
                }
                else
                {
                    return url;
                }
            }

            private static string GetSuffix(string url)
            {
                // keep only what comes after rest/services
                url = Regex.Replace(url, "http.+/rest/services/?", "", RegexOptions.IgnoreCase);

                // keep on the main type of service
                url = Regex.Replace(url, "(/(MapServer|GeocodeServer|GPServer|GeometryServer|ImageServer|NAServer|FeatureServer|GeoDataServer|GlobeServer|MobileServer)).*", "$1", RegexOptions.IgnoreCase);

                return url;
            }

            #endregion Implementation

            #region INotifyPropertyChanged Members

            /// <summary>
            /// Occurs when a property value changes.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            internal void OnPropertyChanged(string propertyName)
            {
                PropertyChangedEventHandler handler = PropertyChanged;
                if (handler != null)
                    handler(this, new PropertyChangedEventArgs(propertyName));
            }

            #endregion

            #region OAuth

            private void GetOAuthTokenAsync(ServerInfo serverInfo, Action<Credential, Exception> callback)
            {
                OAuthClientInfo oauthClientInfo = serverInfo.OAuthClientInfo;

                Exception error = CheckOAuthInfos(serverInfo);
                if (error != null)
                {
                    callback(null, error);
                    return;
                }

                // Check if token validity hasn't been set, and if that's the case, use the identity manager default
                int tokenValidity = GenerateTokenOptions.TokenValidity != 0 ? GenerateTokenOptions.TokenValidity : IdentityManager.Current.TokenValidity;

                if (GenerateTokenOptions.TokenAuthenticationType == TokenAuthenticationType.OAuthClientCredentials)
                {
                    var request = new OAuthTokenWebRequest
                    {
                        AccessTokenUrl = serverInfo.OAuthServerInfo.OAuthTokenUrl,
                        ClientId = oauthClientInfo.ClientId,
                        ClientSecret = oauthClientInfo.ClientSecret,
                        GrantType = "client_credentials"
                    };
                    if (tokenValidity != 0)
                    {
                        request.Expiration = tokenValidity;
                    }
                    request.RequestTokenCompleted += (s, e) => this.GetOAuthTokenCompleted(s, e, callback);
                    request.RequestTokenAsync();

                    return;
                }

                var oauthAuthorize = GenerateTokenOptions.OAuthAuthorize ?? oauthClientInfo.OAuthAuthorize;
                if (oauthAuthorize == null)
                {
                    callback(null, new Exception(Resources.IdentityManager_OAuthAuthorizeNotProvided));
                    return;
                }

                string responseType = (GenerateTokenOptions.TokenAuthenticationType == TokenAuthenticationType.OAuthImplicit) ?
                               "token" : "code";

                // Build OAuth authorize URL
                var parameters = new Dictionary<string, string>
                                     {
                                         { "response_type", responseType },
                                         { "client_id", oauthClientInfo.ClientId },
                                         { "redirect_uri", oauthClientInfo.RedirectUri },
                                         { "_ts", DateTime.Now.Ticks.ToString(CultureInfo.InvariantCulture) }
                                     };
                // Zero validity is left out of the URL rather than sent as an expiration of zero.
                if ( tokenValidity != 0 )
                {
                    parameters.Add("expiration", tokenValidity.ToString(CultureInfo.InvariantCulture));
                }

                var authorizeUrl = BuildUrl(serverInfo.OAuthServerInfo.OAuthAuthorizeUrl, parameters);

                OAuthAuthorizationGrantProcess(authorizeUrl, serverInfo.OAuthServerInfo.OAuthTokenUrl, oauthClientInfo, callback, oauthAuthorize);

            }

            private void OAuthAuthorizationGrantProcess(string authorizeUrl, string tokenUrl, OAuthClientInfo oAuthClientInfo, Action<Credential, Exception> callback, IOAuthAuthorize oauthAuthorize)
            {
                // The callback URL, when set, is what the authorize handler watches for. Otherwise
                // the redirect URI is used.
                string callbackUrl = oAuthClientInfo.CallbackUrl ?? oAuthClientInfo.RedirectUri;
                Action<System.Threading.Tasks.Task<IDictionary<string, string>>> onOAuthCompletion = (task) =>
                {
                    if (task.IsCanceled)
                    {
                        callback(null, new System.OperationCanceledException());
                        return;
                    }

                    if (task.IsFaulted)
                    {
                        callback(null, task.Exception.Flatten().InnerException);
                        return;
                    }

                    var parameters = task.Result;
                    if (parameters.ContainsKey("expires_in"))
                    {
                        string expires = parameters["expires_in"];
                        int expiration;
                        // A non-numeric, zero or negative "expires_in" leaves ExpirationDate
                        // unchanged.
                        if (int.TryParse(expires, out expiration) && expiration > 0)
                        {
                            ExpirationDate = DateTime.UtcNow + TimeSpan.FromSeconds(expiration);
                        }
                    }
                    if (parameters.ContainsKey("username"))
                    {
                        UserName = parameters["username"];
                    }
                    if (parameters.ContainsKey("refresh_token"))
                    {
                        OAuthRefreshToken = parameters["refresh_token"];
                    }
                    if (parameters.ContainsKey("ssl"))
                    {
                        IsSsl = string.Equals("true", parameters["ssl"], StringComparison.OrdinalIgnoreCase);
                    }

                    // An access token here (the implicit flow) completes sign-in. A code (the code
                    // flow) is exchanged for a token. Neither produces an error.
                    if (parameters.ContainsKey("access_token"))
                    {
                        Token = parameters["access_token"];
                        callback(this, null);
                        return;
                    }
                    if (parameters.ContainsKey("code"))
                    {
                        string code = parameters["code"];

                        var request = new OAuthTokenWebRequest
                        {
                            AccessTokenUrl = tokenUrl,
                            AuthorizationCode = code,
                            ClientId = oAuthClientInfo.ClientId,
                            ClientSecret = oAuthClientInfo.ClientSecret,
                            RedirectUri = oAuthClientInfo.RedirectUri,
                            GrantType = "authorization_code"
                        };
                        request.RequestTokenCompleted += (s, e) => this.GetOAuthTokenCompleted(s, e, callback);
                        request.RequestTokenAsync();
                        return;
                    }
                    string errorMessage = "No access token returned";

                    if (parameters.ContainsKey("error"))
                    {
                        errorMessage = parameters["error"];
                        if (parameters.ContainsKey("error_description"))
                        {
                            errorMessage += ": " + parameters["error_description"];
                        }
                    }
                    // Failures reported by the authorization page surface as a cancellation, with
                    // the server's error text as the inner exception.
                    callback(null, new OperationCanceledException(new OperationCanceledException().Message, new Exception(errorMessage)));
                };

                try
                {
                    // With a synchronization context, the continuation runs on it, so callbacks
                    // and property changes stay on the UI thread. Without one, they run on the
                    // default scheduler.
                    if (SynchronizationContext.Current == null)
                    {
                        oauthAuthorize.AuthorizeAsync(
                            Url,
                            authorizeUrl,
                            callbackUrl).ContinueWith(onOAuthCompletion);
                    }
                    else
                    {
                        oauthAuthorize.AuthorizeAsync(
                            Url,
                            authorizeUrl,
                            callbackUrl).ContinueWith(onOAuthCompletion, TaskScheduler.FromCurrentSynchronizationContext());
                    }
                }
                catch (Exception error)
                {
                    callback(null, error);
                }
            }

            private void GetOAuthTokenCompleted(object sender, OAuthTokenWebRequest.RequestTokenCompletedEventArgs e, Action<Credential, Exception> callback)
            {
                var request = sender as OAuthTokenWebRequest;
                if (request == null)
                {
                    return;
                }

                if (e.Error == null)
                {
                    ExpirationDate = request.ExpirationDate;
                    Token = request.AccessToken;
                    OAuthRefreshToken = request.RefreshToken;
                    UserName = request.UserName;
                    IsSsl = request.IsSsl;
                }

                // On error no properties change and the callback receives a null credential.
                if (callback != null)
                    callback(e.Error == null ? this : null, e.Error);
            }

            private Exception CheckOAuthInfos(ServerInfo serverInfo)
            {
                if (serverInfo == null)
                {
                    return new Exception("OAuth server needs to be registered.");
                }
                var clientInfo = serverInfo.OAuthClientInfo;
                // Client id and redirect URI are required for every OAuth flow; a client secret is
                // not checked here.
                if (clientInfo == null || string.IsNullOrEmpty(clientInfo.ClientId) || string.IsNullOrEmpty(clientInfo.RedirectUri))
                {
                    return new Exception("Need an OAuth ClientId and RedirectUri for generating OAuth token");
                }
                if (serverInfo.OAuthServerInfo == null)
                {
                    serverInfo.OAuthServerInfo = new OAuthServerInfo();
                }
                if (string.IsNullOrEmpty(serverInfo.OAuthServerInfo.OAuthAuthorizeUrl))
                {
                    int index = serverInfo.ServerUrl.IndexOf(PortalMarker, StringComparison.InvariantCultureIgnoreCase);
                    if (index > 0)
                    {
                        serverInfo.OAuthServerInfo.OAuthAuthorizeUrl = serverInfo.ServerUrl.Substring(0, index + PortalMarker.Length).Replace("http:", "https:") + "/oauth2/authorize";
                    }
                }
                if (string.IsNullOrEmpty(serverInfo.OAuthServerInfo.OAuthTokenUrl))
                {
                    int index = serverInfo.ServerUrl.IndexOf(PortalMarker, StringComparison.InvariantCultureIgnoreCase);
                    if (index > 0)
                    {
                        serverInfo.OAuthServerInfo.OAuthTokenUrl = serverInfo.ServerUrl.Substring(0, index + PortalMarker.Length).Replace("http:", "https:") + "/oauth2/token";
                    }
                }

                if (string.IsNullOrEmpty(serverInfo.OAuthServerInfo.OAuthAuthorizeUrl))
                {
                    return new Exception("Need an authorization URL for generating OAuth token");
                }

                if (clientInfo.RedirectUri == "urn:ietf:wg:oauth:2.0:oob" && clientInfo.CallbackUrl == null)
                {
                    int index = serverInfo.OAuthServerInfo.OAuthAuthorizeUrl.IndexOf(PortalMarker, StringComparison.InvariantCultureIgnoreCase);
                    if (index > 0)
                    {
                        clientInfo.CallbackUrl = serverInfo.OAuthServerInfo.OAuthAuthorizeUrl.Substring(0, index + PortalMarker.Length) + "/oauth2/approval";

                    }
                }
                return null;
            }

            private string BuildUrl(string url, Dictionary<string, string> parameters)
            {
                var query = WebRequest.GetUrlEncodedQueryString(parameters);
                // The authorize URL is built through the proxy when ProxyUrl is set.
                return WebRequest.CreateUrl(url, query, GenerateTokenOptions.ProxyUrl, true);
            }
            #endregion //OAuth
        }

        ///<summary>
        /// Arguments to generate tokens
        ///</summary>
        public class GenerateTokenOptions
        {
            ///<summary>
            /// Initializes a new instance of the <see cref="GenerateTokenOptions"/> class.
            ///</summary>
            public GenerateTokenOptions()
            {
            }

            ///<summary>
            /// Initializes a new instance of the <see cref="GenerateTokenOptions"/> class.
            ///</summary>
            ///<param name="options">The options.</param>
            internal GenerateTokenOptions(GenerateTokenOptions options)
            {
                // A null source yields default options. TokenServiceUrl is not copied, so callers
                // that need it set it on the copy.
                if (options != null)
                {
                    OAuthAuthorize = options.OAuthAuthorize;
                    Referer = options.Referer;
                    TokenAuthenticationType = options.TokenAuthenticationType;
                    TokenValidity = options.TokenValidity;
                    ProxyUrl = options.ProxyUrl;
                    PreviousError = options.PreviousError;
                    WithoutUI = options.WithoutUI;
                }
            }

            ///<summary>
            /// Proxy url for token generation service, if not on the same server.
            ///</summary>
            public string ProxyUrl { get; set; }

            /// <summary>
            /// Referer value passed with the HttpWebRequest for token generation.
            /// </summary>
            public string Referer { get; set; }

            /// <summary>
            /// The number of minutes that the generated token should be valid for, if the underlying service permits.
            /// </summary>
            public int TokenValidity { get; set; }

            /// <summary>
            /// An error used for retry behaviors.
            /// </summary>
            public ServiceException PreviousError { get; set; }

            ///<summary>
            /// Force a specific type of token.
            ///</summary>
            public TokenAuthenticationType? TokenAuthenticationType { get; set; }

            ///<summary>
            /// Handler for OAuth authorization.
            ///</summary>
            public IOAuthAuthorize OAuthAuthorize { get; set; }

            /// <summary>
            /// Suppresses any interactive step during token generation, for background refreshes
            /// and transparent portal sign-in.
            /// </summary>
            internal bool WithoutUI { get; set; }

            internal string TokenServiceUrl { get; set; }
        }

        ///<summary>
        /// Information required for OAuth authentication
        ///</summary>
        public class OAuthClientInfo
        {
            ///<summary>
            /// Specifies the ClientID of the Application
            ///</summary>
            public string ClientId { get; set; }

            ///<summary>
            /// Specifies the ClientSecret of the Application
            ///</summary>
            public string ClientSecret { get; set; }

            ///<summary>
            /// Specifies the RedirectUri to be used within the OAuth request
            ///</summary>
            public string RedirectUri { get; set; }

            ///<summary>
            /// Specifies the CallbackUri to be used within the OAuth request
            ///</summary>
            public string CallbackUrl { get; set; }


            ///<summary>
            /// Provides a customer handler to process the OAuth flow
            ///</summary>
            public IOAuthAuthorize OAuthAuthorize { get; set; }
        }

        internal class OAuthServerInfo
        {
            public string OAuthAuthorizeUrl { get; set; }
            public string OAuthTokenUrl { get; set; }
        }

        #endregion ServerInfo / Credential Classes

        /// <summary>
        /// One pending interactive or transparent sign-in. Retry true means cached and transparent
        /// routes were already tried, so the challenge method is invoked directly.
        /// </summary>
        internal class SignInTask
        {
            ///<summary>
            /// The parameters to sign in
            ///</summary>
            public CredentialRequestInfos CredentialRequestInfos { get; private set; }
            public ServerInfo ServerInfo { get; private set; }
            public Action<Credential, Exception> Callback { get; private set; }
            public GenerateTokenOptions GenerateTokenOptions { get; private set; }

            public bool Retry { get; set; }

            public SignInTask(ServerInfo serverInfo, CredentialRequestInfos infos,
                              Action<Credential, Exception> callback, GenerateTokenOptions generateTokenOptions,
                              bool retry)
            {
                ServerInfo = serverInfo;
                CredentialRequestInfos = infos;
                Callback = callback;
                GenerateTokenOptions = generateTokenOptions;
                Retry = retry;
            }
        }

        /// <summary>
        /// A plugin callback method defined to open an OAuth dialog
        /// </summary>
        /// <param name="credentialRequestInfos">Credentials' request infos</param>
        /// <param name="completeHandler">The credential callback</param>
        /// <param name="generateTokenOptions">The token generation options</param>
        public delegate void ChallengeDelegateEx(CredentialRequestInfos credentialRequestInfos, Action<Credential, Exception> completeHandler, GenerateTokenOptions generateTokenOptions = null);

        /// <summary>
        /// A plugin callback method defined to lauch a login prompt.
        /// </summary>
        /// <param name="url">The AGS url where the credential will authenticate against.</param>
        /// <param name="completeHandler">The credentialhandler that will be called by the login method once the credential is determined.</param>
        /// <param name="generateTokenOptions">The token generation options</param>
        public delegate void ChallengeDelegate(string url, Action<Credential, Exception> completeHandler, GenerateTokenOptions generateTokenOptions = null);

        ///<summary>
        /// Type of authentication
        ///</summary>
        public enum AuthenticationType
        {
            /// <summary>
            /// Token based authentication.
            /// </summary>
            Token,

            /// <summary>
            /// Windows Integrated / Http Basic Authentication
            /// </summary>
            NetworkCredential,

            /// <summary>
            /// The server asks for a client certificate.
            /// </summary>
            ClientCertificate,

            /// <summary>
            /// Client certificate authentication
            /// </summary>
            Certificate
        }

        /// <summary>
        /// TokenAuthenticationType specifies how the token is to be obtained.
        /// </summary>
        public enum TokenAuthenticationType
        {
            ///<summary>
            /// A token will be obtained by sending username / password to the token service endpoint (e.g. https://serverPath/tokens)
            ///</summary>
            ArcGISToken,
            ///<summary>
            /// A token will be obtained by starting Web authentication, supported by ArcGIS Online 
            ///</summary>
            OAuthAuthorizationCode,

            ///<summary>
            /// A token will be obtained by starting Web authentication, same as OAuthAuthorizationCode with the exception that the user is already challenged before by the relevant token service
            ///</summary>
            OAuthImplicit,

            ///<summary>
            /// A token will be obtained by sending OAuth client_id / client_secret to the token service endpoint (e.g. https://serverPath/tokens)
            ///</summary>
            OAuthClientCredentials
        }

        /// <summary>
        /// Create a new instance of the IdentityManager.
        /// </summary>
        /// <remarks>
        /// The IdentityManager is a Single-Instance class.  This is just a matter of convenience.
        /// </remarks>
        private IdentityManager()
        {
        }

        /// <summary>
        /// Gets the single instance of the IdentityManager.
        /// </summary>
        public static IdentityManager Current
        {
            get
            {
                return SingleInstance;
            }
        }

        /// <summary>
        /// Gets or sets the challenge method.
        /// This method should have the signature of <see cref="ChallengeDelegate"/>:
        ///
        ///public void ChallengeHandler(string url, Action&lt;Credential, Exception&gt; completeHandler, GenerateTokenOptions generateTokenOptions)
        ///
        /// The first parameter is the endpoint that is challenge.
        /// the second handler is the challenge completion result handler.  Whatever the user provides either
        /// success or failed credentials this handler should be called.
        /// </summary>
        /// <value>The challenge method.</value>
        public ChallengeDelegate ChallengeMethod
        {
            get { return _challengeMethod; }
            set
            {
                _challengeMethod = value;
                // Removing the challenge method ends every pending sign-in, and each callback
                // receives a null credential and a null error.
                if (value == null)
                {
                    ClearSignInQueue();
                }
            }
        }

        private ChallengeDelegate _challengeMethod;

        private void ClearSignInQueue()
        {
            // Tasks are collected under the lock but called outside it, so a callback that starts
            // a new sign-in does not deadlock.
            List<SignInTask> signInTaskRemove = new List<SignInTask>();
            lock (_lockCurrentSignInTask)
            {
                if (_currentSignInTask != null)
                {
                    signInTaskRemove.Add(_currentSignInTask);
                    // Clearing the current task makes any later EndSignIn for it a no-op, since
                    // EndSignIn ignores tasks that are no longer current.
                    _currentSignInTask = null;
                }
                while (_signInQueue.Any())
                {
                    signInTaskRemove.Add(_signInQueue.Dequeue());
                }
            }
            foreach (var signInTask in signInTaskRemove)
            {
                signInTask.Callback(null, null);
            }
        }


        /// <summary>
        /// Gets or sets the challenge method.
        /// This method has a custom parameter CredentialRequestInfos which allows
        /// to create a UI to open an OAuth dialog
        ///
        /// </summary>
        /// <value>The challenge method.</value>
        public ChallengeDelegateEx ChallengeMethodEx
        {
            get
            {
                return _challengeMethodEx;
            }
            set
            {
                _challengeMethodEx = value;
                if (value == null)
                {
                    ClearSignInQueue();
                }
            }
        }

        private ChallengeDelegateEx _challengeMethodEx;

        ///<summary>
        /// Registers server infos
        ///</summary>
        ///<param name="serverInfos">The server infos.</param>
        public void RegisterServers(IEnumerable<ServerInfo> serverInfos)
        {
            foreach (ServerInfo serverInfo in serverInfos)
            {
                RegisterServer(serverInfo);
            }
        }

        private void RegisterServer(ServerInfo serverInfo)
        {
            if (serverInfo == null)
            {
                return;
            }
            lock (_serverInfos)
            {
                // Servers are matched by full Uri equality on ServerUrl, not by prefix, so a
                // nested URL registers a separate entry.
                ServerInfo existingServerInfo = _serverInfos.FirstOrDefault(inf => AreEquals(inf.ServerUrl, serverInfo.ServerUrl));
                if (existingServerInfo == null)
                {
                    // The caller's own object is stored, so later changes to it affect lookups.
                    _serverInfos.Add(serverInfo);
                }
                else
                {
                    // Empty or null fields on the incoming info keep the existing values, but
                    // TokenAuthenticationType always overwrites, defaulting to ArcGISToken.
                    if ( ! string.IsNullOrEmpty(serverInfo.TokenServiceUrl))
                    {
                        existingServerInfo.TokenServiceUrl = serverInfo.TokenServiceUrl;
                    }
                    if ( ! string.IsNullOrEmpty(serverInfo.OwningSystemUrl))
                    {
                        existingServerInfo.OwningSystemUrl = serverInfo.OwningSystemUrl;
                    }
                    if (serverInfo.OAuthServerInfo != null)
                    {
                        existingServerInfo.OAuthServerInfo = serverInfo.OAuthServerInfo;
                    }
                    if (serverInfo.OAuthClientInfo != null)
                    {
                        existingServerInfo.OAuthClientInfo = serverInfo.OAuthClientInfo;
                    }
                    existingServerInfo.TokenAuthenticationType = serverInfo.TokenAuthenticationType;
                }
            }
        }

        /// <summary>
        /// The default token validity period in minutes.  Tokens can be set to a smaller time period than
        /// this.
        /// </summary>
        public int TokenValidity { get; set; }

        /// <summary>
        /// Generates a credential from username and password.  No network credentials are required to access the AGS server.
        /// </summary>
        /// <param name="url">The AGS url to create the credential against.</param>
        /// <param name="userName">username of the credential.</param>
        /// <param name="password">password of the credential.</param>
        /// <param name="callback">Callback to invoke with the created Credential.</param>
        /// <param name="generateTokenOptions">Options for generate token like proxyurl or token service endpoint url as well as API version</param>
        public void GenerateCredentialAsync(string url, string userName, string password, Action<Credential, Exception> callback, GenerateTokenOptions generateTokenOptions = null)
        {
            if (callback == null)
            {
                throw new ArgumentNullException("callback",Resources.Generic_RequiredParameterIsNullOrEmpty);}

            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentNullException("url", Resources.Generic_RequiredParameterIsNullOrEmpty);
            }

            var credential = new Credential { Url = url, UserName = userName, Password = password, GenerateTokenOptions = generateTokenOptions };
            credential.GenerateTokenAsync(callback);
        }

        /// <summary>
        /// Generates a credential from username and password.  No network credentials are required to access the AGS server.
        /// </summary>
        /// <param name="url">The AGS url to create the credential against.</param>
        /// <param name="callback">Callback to invoke with the created Credential.</param>
        /// <param name="generateTokenOptions">Optional generate token which allows to change for examples the Referer, the tokenValidity.</param>
        public void GenerateCredentialAsync(string url, Action<Credential, Exception> callback, GenerateTokenOptions generateTokenOptions = null)
        {
            GenerateCredentialAsync(url, null, null, callback, generateTokenOptions);
        }

        /// <summary>
        /// Generates a credential from username and password.  No network credentials are required to access the AGS server.
        /// </summary>
        /// <param name="url">The AGS url to create the credential against.</param>
        /// <param name="userName">username of the credential.</param>
        /// <param name="password">password of the credential.</param>
        /// <param name="generateTokenOptions">Optional generate token which allows to change for examples the Referer, the tokenValidity.</param>
        public Task<Credential> GenerateCredentialTaskAsync(string url, string userName, string password, GenerateTokenOptions generateTokenOptions = null)
        {
            var tcs = new TaskCompletionSource<Credential>();
            GenerateCredentialAsync(url, userName, password, (crd, error) =>
                                                                 {
                                                                     if (error != null)
                                                                     {
                                                                         // Exceptions from the callback-based path become a
                                                                         // faulted task. A null credential with no error
                                                                         // completes successfully with null.
                                                                         tcs.SetException(error);
                                                                     }
                                                                     else
                                                                     {
                                                                         tcs.SetResult(crd);
                                                                     }
                                                                 }, generateTokenOptions);
            return tcs.Task;
        }

        /// <summary>
        /// Generates a credential for already registered server infos. No username or passwords are required to access the AGS server.
        /// </summary>
        /// <param name="url">The AGS url to create the credential against.</param>
        /// <param name="generateTokenOptions">Optional generate token which allows to change for examples the Referer, the tokenValidity.</param>
        public Task<Credential> GenerateCredentialTaskAsync(string url, GenerateTokenOptions generateTokenOptions = null)
        {
            return GenerateCredentialTaskAsync(url, null, null, generateTokenOptions);
        }

        /// <summary>
        /// Generates a credential for already registered server infos. No username or passwords are required to access the AGS server.
        /// </summary>
        /// <param name="url">The AGS url to create the credential against.</param>
        /// <param name="retry">Boolean specifying whether or not this is a retry attempt to get information.</param>
        /// <param name="callback">Callback to invoke with the created Credential.</param>
        /// <param name="generateTokenOptions">Optional generate token which allows to change for examples the Referer, the tokenValidity.</param>
        public void GetCredentialAsync(string url, bool retry, Action<Credential, Exception> callback, GenerateTokenOptions generateTokenOptions = null)
        {
            GetCredentialAsync(new CredentialRequestInfos { AuthenticationType = AuthenticationType.Token, Url = url }, retry, callback, generateTokenOptions);
        }

        ///<summary>
        /// Gets a credential for already registered server infos. No username or passwords are required to access the AGS server.
        ///</summary>
        public Task<Credential> GetCredentialTaskAsync(string url, bool retry, GenerateTokenOptions generateTokenOptions = null)
        {
            return GetCredentialTaskAsync(
                new CredentialRequestInfos { AuthenticationType = AuthenticationType.Token, Url = url }, retry, generateTokenOptions);
        }

        /// <summary>
        /// Gets a credential for already registered server infos.
        /// </summary>
        /// <param name="credentialRequestInfos"> The credential request infos</param>
        /// <param name="retry">Boolean specifying whether or not this is a retry attempt to get information.</param>
        /// <param name="callback">Callback to invoke with the Credential</param>
        /// <param name="generateTokenOptions">Optional generate token which allows to change for examples the Referer, the tokenValidity.</param>
        public void GetCredentialAsync(CredentialRequestInfos credentialRequestInfos, bool retry, Action<Credential, Exception> callback, GenerateTokenOptions generateTokenOptions = null)
        {
            if (credentialRequestInfos == null)
            {
                throw new ArgumentNullException("credentialRequestInfos", Resources.Generic_RequiredParameterIsNullOrEmpty);
            }

            string url = credentialRequestInfos.Url;
            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentNullException("url", Resources.Generic_RequiredParameterIsNullOrEmpty);
            }
            if (credentialRequestInfos.AuthenticationType == AuthenticationType.Token)
            {
                // Token requests first update all server infos. Network and certificate requests
                // skip discovery.
                UpdateServerInfos(() => GetCredentialInternalAsync(credentialRequestInfos, retry, callback, generateTokenOptions), generateTokenOptions);
                return;
            }
            else
            {
                GetCredentialInternalAsync(credentialRequestInfos, retry, callback, generateTokenOptions);
            }
        }

        private void GetCredentialInternalAsync(CredentialRequestInfos credentialRequestInfos, bool retry, Action<Credential, Exception> callback, GenerateTokenOptions generateTokenOptions)
        {
            string url = credentialRequestInfos.Url;
            // The query string is removed so that token or other parameters do not affect
            // credential lookup or service keys.
            url = SanitizeUrl(url);

            Credential credential = FindCredentialInternal(url, credentialRequestInfos.AuthenticationType, retry);
            if (credential != null)
            {
                callback(credential, null);
                return;
            }

            // Check parent urls, maybe we have a matched token?
            ServerInfo info = FindServerInfo(url);

            if (credentialRequestInfos.AuthenticationType == AuthenticationType.Token)
            {
                // Token sign-in needs a discovered token endpoint. An unknown or not-yet-updated
                // server is discovered once; if it is still not updated, the request fails rather
                // than prompting.
                if (info == null || ! info.IsUpdated)
                {
                    CreateServerInfoAsync(url,
                        info2 =>
                        {
                            if (info2 != null && info2.IsUpdated)
                            {
                                GetCredentialInternalAsync(credentialRequestInfos, retry, callback, generateTokenOptions);
                            }
                            else
                            {
                                callback(null, new Exception("Unknown resource - can not find token service endpoint."));
                            }
                        },
                        generateTokenOptions);
                    return;
                }
            }

            if (info == null)
            {
                // For non-token types an unknown server is registered under its derived instance
                // URL, or the full URL, so the sign-in task has a ServerInfo to group by.
                info = new ServerInfo { ServerUrl = GetServer(url) };
                RegisterServer(info);
            }
            CreateSignInTask(info, credentialRequestInfos, callback, generateTokenOptions, retry);
        }

        private void UpdateServerInfos(Action callback, GenerateTokenOptions generateTokenOptions)
        {
            List<ServerInfo> toUpdate;
            lock (_serverInfos)
            {
                toUpdate = _serverInfos.Where(serverInfo => !serverInfo.IsUpdated).ToList();
            }
            UpdateServerInfos(toUpdate, callback, generateTokenOptions);
        }

        private void UpdateServerInfos(List<ServerInfo> toUpdate, Action callback, GenerateTokenOptions generateTokenOptions)
        {
            // Servers are updated one after another, not in parallel. The list is consumed in
            // place and the final callback runs once, after the last update.
            if (toUpdate.Any())
            {
                ServerInfo serverInfo = toUpdate[0];
                toUpdate.RemoveAt(0);
                serverInfo.UpdateServerInfoAsync(info => UpdateServerInfos(toUpdate, callback, generateTokenOptions),
                                                 generateTokenOptions);
            }
            else
            {
                callback();
            }
        }

        /// <summary>
        /// Gets a credential for already registered server infos.
        /// </summary>
        /// <param name="credentialRequestInfos"> The credential request infos</param>
        /// <param name="retry">Boolean specifying whether or not this is a retry attempt to get information.</param>
        /// <param name="generateTokenOptions">Optional generate token which allows to change for examples the Referer, the tokenValidity.</param>
        public Task<Credential> GetCredentialTaskAsync(CredentialRequestInfos credentialRequestInfos, bool retry, GenerateTokenOptions generateTokenOptions = null)
        {
            var tcs = new TaskCompletionSource<Credential>();
            GetCredentialAsync(credentialRequestInfos, retry, (crd, error) =>
                                                                    {
                                                                        if (error != null)
                                                                        {
                                                                            tcs.SetException(error);
                                                                        }
                                                                        else
                                                                        {
                                                                            tcs.SetResult(crd);
                                                                        }
                                                                    }, generateTokenOptions);
            return tcs.Task;
        }


        private Credential GetFederatedRelatedCredential(ServerInfo serverInfo)
        {
            if (serverInfo.UseServerToken())
            {
                ServerInfo[] portalInfos;
                lock (_serverInfos)
                {
                    // A federated server looks for credentials on its owning portal. A portal or
                    // stand-alone server looks for credentials on federated servers sharing its
                    // owning system.
                    portalInfos = _serverInfos.Where(info => IsPortalDomain(info.ServerUrl) && SameOwningSystem(info, serverInfo)).ToArray();
                }
                return FindCredentials(portalInfos, AuthenticationType.Token).FirstOrDefault();
            }
            else
            {
                ServerInfo[] portalInfos;
                lock (_serverInfos)
                {
                    portalInfos = _serverInfos.Where(info => info.UseServerToken() && SameOwningSystem(info, serverInfo)).ToArray();
                }
                return FindCredentials(portalInfos, AuthenticationType.Token).FirstOrDefault();
            }
        }

        private void CreateSignInTask(ServerInfo serverInfo, CredentialRequestInfos infos, Action<Credential, Exception> callback, GenerateTokenOptions generateTokenOptions, bool retry)
        {
            if (serverInfo == null)
            {
                callback(null, new Exception("Unknown resource - could not find token service endpoint."));
                return;
            }

            var signInTask = new SignInTask(serverInfo, infos, callback, generateTokenOptions, retry);
            SignInTask taskToHandle = null;
            lock (_lockCurrentSignInTask)
            {
                // Only one sign-in runs at a time. Others wait in the queue and start from
                // EndSignIn.
                if (IsBusy)
                {
                    _signInQueue.Enqueue(signInTask);
                }
                else
                {
                    _currentSignInTask = signInTask;

                    taskToHandle = signInTask;
                }
            }
            if (taskToHandle != null)
            {
                DoSignIn(taskToHandle);
            }
        }


        /// <summary>
        /// Find the credential for the url and the username if provided.  This will check parent urls for a match
        /// as well. (i.e. if passed in an endpoint into a service, the parent urls credentials are checked if no
        /// match is found for the full url provided.
        /// </summary>
        /// <param name="url">Full url to a secured Resource.</param>
        /// <param name="userName">Username if know to look for specific credentials.</param>
        /// <returns>Credential if found or null if no matching credentials are not found.</returns>
        /// <remarks>If FindCredential returns null, you may need to call ChallengeMethod to prompt for credentials.</remarks>
        public Credential FindCredential(string url, string userName = null)
        {
            return FindCredentialImpl(url, AuthenticationType.Token, userName);
        }

        ///<summary>
        /// Find the credential for the url and the authentication type.
        ///</summary>
        ///<param name="url">Full url to a secured Resource.</param>
        ///<param name="authenticationType">AuthenticationType needed to access the resource.</param>
        ///<returns>Credential if found or null if no matching credentials are not found.</returns>
        ///<remarks>If FindCredential returns null, you may need to call ChallengeMethod to prompt for credentials.</remarks>
        public Credential FindCredential(string url, AuthenticationType authenticationType)
        {
            return FindCredentialImpl(url, authenticationType);
        }

        private Credential FindCredentialImpl(string url, AuthenticationType authenticationType, string userName = null)
        {
            url = SanitizeUrl(url);

            ServerInfo serverInfo = FindServerInfo(url);

            if (serverInfo == null)
            {
                return null;
            }

            Credential credential = null;

            var credentials = FindCredentials(GetEquivalentServerInfos(serverInfo, authenticationType), authenticationType);

            if (string.IsNullOrEmpty(userName))
            {
                if (authenticationType == AuthenticationType.Token)
                {
                    // Without a user name, a credential already bound to this service is
                    // preferred, then any credential for the equivalent servers.
                    credential = credentials.FirstOrDefault(crd => crd.ContainsService(url));
                }

                if (credential == null)
                {
                    credential = credentials.FirstOrDefault();
                }
            }
            else
            {
                credential = credentials.FirstOrDefault(crd => userName == crd.UserName);
            }
            return credential;
        }

        private static bool SameTokenService(ServerInfo info1, ServerInfo info2)
        {
            string tokenUrl1 = info1.TokenServiceUrl;
            string tokenUrl2 = info2.TokenServiceUrl;

            if (tokenUrl1 == null || tokenUrl2 == null)
            {
                return false;
            }
            if (tokenUrl1 == tokenUrl2)
            {
                return true;
            }

            // Portal token URLs compare equal with or without "/rest". For example,
            // "h/portal/sharing/rest/generateToken" and "h/portal/sharing/generateToken" match.
            tokenUrl1 = tokenUrl1.Replace("/sharing/rest", PortalMarker);
            tokenUrl2 = tokenUrl2.Replace("/sharing/rest", PortalMarker);

            return tokenUrl1 == tokenUrl2;
        }

        private static bool SameOwningSystemUrl(ServerInfo info1, ServerInfo info2)
        {
            string owningSystemUrl1 = info1.OwningSystemUrl;
            string owningSystemUrl2 = info2.OwningSystemUrl;

            if (owningSystemUrl1 == null || owningSystemUrl2 == null)
            {
                return false;
            }
            // The scheme is ignored when comparing owning-system URLs, so http and https values
            // match.
            owningSystemUrl1 = owningSystemUrl1.Replace("https:", "http:");
            owningSystemUrl2 = owningSystemUrl2.Replace("https:", "http:");   // Test in https or http
            return owningSystemUrl1 == owningSystemUrl2;
        }

        private static bool SameOwningSystem(ServerInfo info1, ServerInfo info2)
        {
            return SameTokenService(info1,info2) || SameOwningSystemUrl(info1,info2);
        }

        private IEnumerable<Credential> FindCredentials(IEnumerable<ServerInfo> serverInfo, AuthenticationType authenticationType)
        {
            lock (_credentials)
            {
                // The results are copied inside the lock so that the deferred queries run while
                // the credential list cannot change.
                return serverInfo.SelectMany(info => FindCredentialsImpl(info, authenticationType)).ToArray();
            }
        }

        private IEnumerable<Credential> FindCredentialsImpl(ServerInfo serverInfo, AuthenticationType authenticationType)
        {
            return _credentials.Where(crd => serverInfo.CanBeUsed(crd.Url) && crd.SupportAuthenticationType(authenticationType));
        }

        /// <summary>
        /// Adds a credential for an AGS server to the locator.
        /// </summary>
        /// <param name="credential">The credential to add.</param>
        public void AddCredential(Credential credential)
        {
            if (credential == null)
            {
                throw new ArgumentNullException("credential", Resources.Generic_RequiredParameterIsNullOrEmpty);
            }

            string url = credential.Url;
            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentNullException("url", Resources.Generic_RequiredParameterIsNullOrEmpty);
            }

            ServerInfo info = FindServerInfo(url);
            if (info == null)
            {
                info = new ServerInfo { ServerUrl = GetServer(url) };
                RegisterServer(info);
            }
            AddCredentialInternal(info, credential);
        }

        /// <summary>
        /// Removes a credential from the locator.
        /// </summary>
        /// <param name="credential">The credential to remove</param>
        public void RemoveCredential(Credential credential)
        {
            if (credential == null)
            {
                throw new ArgumentNullException("credential", Resources.Generic_RequiredParameterIsNullOrEmpty);
            }
            // The refresh timer is stopped before removal, so a removed credential does not keep
            // refreshing in the background.
            credential.AutoRefresh = false;
            lock (_credentials)
            {
                _credentials.Remove(credential);
            }
        }

        private void AddCredentialInternal(ServerInfo info, Credential credential)
        {
            string url = SanitizeUrl(credential.Url);
            lock (_credentials)
            {
                // Adding the same instance again does nothing, so its services are not merged
                // twice.
                if (info == null || _credentials.Contains(credential))
                {
                    return;
                }
                // Earlier credentials for the same URL and user give up every capability the new
                // one has. Any left with no capability are removed, so lookups find only the
                // newest.
                Credential[] existingCredential = _credentials.Where(c => (c.Url == url || c.Url == credential.Url) && c.UserName == credential.UserName).ToArray();

                // Among all credentials having same userName, only one is allowed to support token authentication ; 
                // All the others need to reset their token authenticate capability by losing their services, 
                // the services of the added credential need to be aligned with the previous one
                var previousServices = credential.SupportAuthenticationType(AuthenticationType.Token) ?
                    existingCredential.Where(crd => crd.SupportAuthenticationType(AuthenticationType.Token)).Select(crd => crd.Services).FirstOrDefault() : null;

                foreach (var authType in credential.AuthenticationCapabilities)
                {
                    foreach (Credential crd in existingCredential)
                    {
                        crd.ResetAuthenticationCapability(authType);
                        if (crd.IsUseless())
                        {
                            // RemoveCredential takes the same lock again. Monitor locks are
                            // re-entrant, so this does not block.
                            RemoveCredential(crd);
                        }
                    }
                }

                if (credential.SupportAuthenticationType(AuthenticationType.Token))
                {
                    credential.AddService(url);
                    if (previousServices != null)
                    {
                        foreach (string previousService in previousServices)
                        {
                            credential.AddService(previousService);
                        }
                    }
                }
                _credentials.Add(credential);
            }
        }

        /// <summary>
        /// Gets the ServerInfo for the given url.
        /// </summary>
        /// <param name="url">The fully qualified resource name.</param>
        /// <returns>The ServerInfo or null</returns>
        public ServerInfo FindServerInfo(string url)
        {
            url = SanitizeUrl(url);
            lock (_serverInfos)
            {
                // The first registered server whose URL is a prefix of this one wins, so
                // registration order matters when server URLs are nested.
                return _serverInfos.FirstOrDefault(info => info.CanBeUsed(url));
            }
        }

        /// <summary>
        /// Gets the ServerInfos.
        /// </summary>
        /// <value>The server infos.</value>
        public IEnumerable<ServerInfo> ServerInfos
        {
            get
            {
                lock (_serverInfos)
                {
                    return _serverInfos.ToList();
                }
            }
        }

        /// <summary>
        /// Gets the registered credentials.
        /// </summary>
        /// <value>The credentials.</value>
        public IEnumerable<Credential> Credentials
        {
            get
            {
                lock (_credentials)
                {
                    return _credentials.ToList();
                }
            }
        }

        /// <summary>
        /// DEPRECATED.  Use DefaultReferer instead.
        /// </summary>
        [Obsolete("Use DefaultReferer instead.")]
        public string TokenGenerationReferer { get; set; }

        /// <summary>
        /// Referer value passed with the HttpWebRequest for requests.  It can be overriden by GenerateTokenOptions.Referer.
        /// </summary>
        public string DefaultReferer { get; set; }

        /// <summary>
        /// Indicate whether the Identity Manager is enabled or not.
        /// The class is considered enabled either if Enabled property was explicitly set to true or if a ChallengeMethod or ChallengeMethodEx has been already set
        /// </summary>
        public bool Enabled
        {
            get
            {
                // Setting a challenge method enables the manager even when Enabled was set to
                // false.
                return _enabled || ChallengeMethod != null || ChallengeMethodEx != null;
            }
            set
            {
                _enabled = value;
            }
        }

        private bool _enabled;

        private bool IsBusy
        {
            get
            {
                return _currentSignInTask != null;
            }
        }


        private Credential FindCredentialInternal(string url, AuthenticationType authenticationType, bool retry)
        {
            Credential credential = FindCredential(url, authenticationType);

            if (credential == null)
            {
                return null;
            }

            // A retry means the cached credential was rejected. It is unbound from this service
            // (or loses the failing capability), dropped if nothing is left, and null is returned
            // so a new sign-in follows.
            if (retry)
            {
                if (authenticationType == AuthenticationType.Token)
                {
                    credential.RemoveService(url);
                }
                else
                {
                    credential.ResetAuthenticationCapability(authenticationType);
                }
                if (credential.IsUseless())
                {
                    RemoveCredential(credential);
                }
                return null;
            }

            credential.AddService(url);

            return credential;
        }

        private void DoSignIn(SignInTask signInTask)
        {
            // A non-retry task first tries a cached credential and then a transparent token. Only
            // when both fail does it come back as a retry and reach the challenge method.
            if (!signInTask.Retry)
            {
                string url = signInTask.CredentialRequestInfos.Url;
                url = SanitizeUrl(url);

                Credential credential = FindCredentialInternal(url, signInTask.CredentialRequestInfos.AuthenticationType, false);

                if (credential != null)
                {
                    EndSignIn(signInTask, credential, null);
                    return;
                }

                if (signInTask.CredentialRequestInfos.AuthenticationType == AuthenticationType.Token)
                {
                    // Try to obtain a portal token
                    GenerateTokenTransparently(signInTask.ServerInfo, url, signInTask.GenerateTokenOptions,
                                                           crd =>
                                                               {
                                                                   if (crd == null)
                                                                   {
                                                                       // Marking the task as a retry sends the second pass
                                                                       // straight to the challenge method, so the
                                                                       // transparent attempt is not repeated.
                                                                       signInTask.Retry = true;
                                                                       DoSignIn(signInTask);
                                                                   }
                                                                   else
                                                                   {
                                                                       EndSignIn(signInTask, crd, null);
                                                                   }
                                                               });
                    return;
                }
            }

            if (ChallengeMethodEx != null)
            {
                ChallengeMethodEx(signInTask.CredentialRequestInfos, (crd, exc) => EndSignIn(signInTask, crd, exc), signInTask.GenerateTokenOptions);
            }
            else if (ChallengeMethod != null)
            {
                ChallengeMethod(signInTask.CredentialRequestInfos.Url, (crd, exc) => EndSignIn(signInTask, crd, exc), signInTask.GenerateTokenOptions);
            }
            else
            {
                EndSignIn(signInTask, null, new Exception("The challenge method has not been set."));
            }
        }

        private void GenerateTokenTransparently(ServerInfo serverInfo, string url, GenerateTokenOptions generateTokenOptions, Action<Credential> callback)
        {
            var relatedCredential = GetFederatedRelatedCredential(serverInfo);
            string relatedUserName = relatedCredential == null ? null : relatedCredential.UserName;
            // The related portal or federated credential's user name and password are reused. When
            // there is none, a token is attempted with no user, which succeeds only through portal
            // reuse or OAuth client credentials.
            string relatedPassword = relatedCredential == null ? null : relatedCredential.Password;

            // WithoutUI keeps this attempt from opening an OAuth dialog. Failure here falls back
            // to the challenge method.
            var options = new GenerateTokenOptions(generateTokenOptions) { WithoutUI = true };
            if (relatedCredential != null && relatedCredential.GenerateTokenOptions != null && relatedCredential.GenerateTokenOptions.Referer != null)
            {
                options.Referer = relatedCredential.GenerateTokenOptions.Referer;
            }
            GenerateCredentialAsync(url, relatedUserName, relatedPassword, (crd, exc) => callback(crd), options);
        }

        private void EndSignIn(SignInTask signInTask, Credential crd, Exception error)
        {
            // A task that is no longer current was cancelled by ClearSignInQueue, so its late
            // result is dropped and the queue is not advanced.
            if (signInTask != _currentSignInTask)
            {
                // The current sign-in is canceled
                return;
            }
            if (crd != null)
            {
                if (string.IsNullOrEmpty(crd.Url))
                {
                    // A credential without a URL is bound to the server being signed into, so
                    // later lookups by server prefix can find it.
                    crd.Url = signInTask.ServerInfo.ServerUrl;
                }
                string url = signInTask.CredentialRequestInfos.Url;
                crd.AddService(url);
                lock (_credentials)
                {
                    if (!_credentials.Contains(crd))
                    {
                        _credentials.Add(crd);
                    }
                }
            }
            signInTask.Callback(crd, error);

            if (crd != null)
            {
                List<SignInTask> signInTasks;

                lock (_lockCurrentSignInTask)
                {
                    var serverInfos = GetEquivalentServerInfos(signInTask.ServerInfo, signInTask.CredentialRequestInfos.AuthenticationType);

                    // Find all sign in tasks which use the same credential
                    signInTasks = _signInQueue.Where(
                        t => t.CredentialRequestInfos.AuthenticationType == signInTask.CredentialRequestInfos.AuthenticationType &&
                             serverInfos.Contains(t.ServerInfo)).ToList();

                    if (signInTasks.Any())
                    {
                        // Remove these sign-in tasks from queue
                        _signInQueue = new Queue<SignInTask>(_signInQueue.Where(t => !signInTasks.Contains(t)));
                    }

                    // After a token sign-in, remaining token tasks for the same owning system are
                    // reset to non-retry so that they first try reusing this credential
                    // transparently.
                    if (signInTask.CredentialRequestInfos.AuthenticationType == AuthenticationType.Token)
                    {
                        // For token authentication, retry must be false for all sign-in tasks indicating the resource url can be fetched
                        // by using this portal credential
                        foreach (var simpleTask in _signInQueue.Where(t => t.CredentialRequestInfos.AuthenticationType == AuthenticationType.Token &&
                                                                           SameOwningSystem(t.ServerInfo, signInTask.ServerInfo)))
                        {
                            simpleTask.Retry = false;
                        }
                    }
                }
                foreach (var signinTask in signInTasks)
                {
                    //Update the credential url to the signin task url to make sure all
                    //credentials required thru the session can be found
                    crd.AddService(signinTask.CredentialRequestInfos.Url);

                    signinTask.Callback(crd, null);
                }
            }

            SignInTask taskToHandle;
            lock (_lockCurrentSignInTask)
            {
                // The next task is made current under the lock but started outside it. A failed or
                // cancelled sign-in still advances the queue.
                taskToHandle = _signInQueue.Any() ? _signInQueue.Dequeue() : null;
                _currentSignInTask = taskToHandle;
            }
            if (taskToHandle != null)
            {
                DoSignIn(taskToHandle);
            }
        }

        #region Private methods

        private static string SanitizeUrl(string url)
        {
            url = url.Trim();
            url = Regex.Replace(url, "\\?.*", "", RegexOptions.IgnoreCase);
            return url;
        }

        private static bool AreEquals(string url1, string url2)
        {
            var uri1 = new Uri(url1);
            var uri2 = new Uri(url2);

            return uri1.Equals(uri2);
        }

        private static string GetServer(string url)
        {
            return GetArcGISInstance(url) ?? url;
        }

        private static string GetArcGISInstance(string url)
        {
            string result = null;
            var indexOf = url.IndexOf(RestServicesMarker, StringComparison.OrdinalIgnoreCase);
            if (indexOf > 0)
            {
                result = url.Substring(0, indexOf + "/rest".Length);
            }
            else
            {
                indexOf = url.IndexOf(PortalMarker, StringComparison.OrdinalIgnoreCase);
                if (indexOf > 0)
                {
                    result = url.Substring(0, indexOf + PortalMarker.Length);
                }
            }
            // Null when the URL contains neither marker after its first character. GetServer then
            // falls back to the whole URL.
            return result;
        }

        private void CreateServerInfoAsync(string url, Action<ServerInfo> callback, GenerateTokenOptions generateTokenOptions)
        {
            var serverInfo = FindServerInfo(url);
            if (serverInfo != null)
            {
                if ( ! serverInfo.IsUpdated)
                {
                    serverInfo.UpdateServerInfoAsync(callback, generateTokenOptions);
                }
                else
                {
                    callback(serverInfo);
                }
                return;
            }
            var instance = GetArcGISInstance(url);

            if (instance != null)
            {
                serverInfo = new ServerInfo { ServerUrl = instance };
                serverInfo.UpdateServerInfoAsync(info =>
                    {
                        // A newly found portal copies OAuth settings from an already registered
                        // portal of the same owning system.
                        if (IsPortalDomain(info.ServerUrl) && !string.IsNullOrEmpty(info.OwningSystemUrl))
                        {
                            ServerInfo infoTmp;
                            lock (_serverInfos)
                            {
                                infoTmp = _serverInfos.FirstOrDefault(i => IsPortalDomain(i.ServerUrl) && SameOwningSystem(i, info));
                            }
                            if (infoTmp != null)
                            {
                                // Case of ags 10.2 return oauth information only on server info call on portal
                                info.OAuthClientInfo = infoTmp.OAuthClientInfo;
                                info.OAuthServerInfo = infoTmp.OAuthServerInfo;
                                info.TokenAuthenticationType = infoTmp.TokenAuthenticationType;
                            }
                        }
                        RegisterServer(info);
                        callback(info);
                    },
                    generateTokenOptions);
            }
            else
            {
                callback(null);
            }
        }

        private static bool IsPortalDomain(string  url)
        {
            // An index greater than zero is required, so a URL that starts with "/sharing" does
            // not count as a portal.
            return url.IndexOf(PortalMarker, StringComparison.OrdinalIgnoreCase) > 0;
        }

        private string GetTokenServiceUrl(ServerInfo serverInfo)
        {
            if (!string.IsNullOrEmpty(serverInfo.OwningSystemUrl))
            {
                // Federated servers always get the portal's generateToken endpoint over https,
                // whatever scheme was registered.
                return serverInfo.OwningSystemUrl.Replace("http:", "https:") + "/sharing/generateToken";
            }
            return serverInfo.TokenServiceUrl;
        }

        private IEnumerable<ServerInfo> GetEquivalentServerInfos(ServerInfo serverInfo, AuthenticationType authenticationType)
        {
            // For non-federated token servers, servers sharing the same token service are treated
            // as one. A credential for one is found for all, and queued sign-ins on them are
            // completed together.
            if (authenticationType == AuthenticationType.Token && ! serverInfo.UseServerToken())
            {
                lock (_serverInfos)
                {
                    return new[] { serverInfo }.Concat(
                                                _serverInfos.Where(info => ! info.UseServerToken()
                                                                           && SameTokenService(info, serverInfo) && (info != serverInfo))).ToArray();
                }
            }

            return new[] { serverInfo };
        }
        #endregion Private methods
    }
}
