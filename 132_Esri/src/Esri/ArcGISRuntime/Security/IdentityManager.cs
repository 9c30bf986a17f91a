using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Esri.ArcGISRuntime.Properties;

namespace Esri.ArcGISRuntime.Security
{
  /// <summary>Manages credentials to the services in a distributed GIS network.</summary>
  public sealed class IdentityManager
  {

    #region SignInTask
    /// <summary>
    /// One pending interactive sign-in. Its task completes when the challenge handler answers, the
    /// queue is cleared, or a sign-in for a related server succeeds.
    /// </summary>
    internal class SignInTask
    {
      public SignInTask(ServerInfo serverInfo, CredentialRequestInfo info)
      {
        ServerInfo = serverInfo;
        CredentialRequestInfo = info;
        Tcs = new TaskCompletionSource<Credential>();
      }

      public ServerInfo ServerInfo { get; private set; }

      public CredentialRequestInfo CredentialRequestInfo { get; private set; }

      public TaskCompletionSource<Credential> Tcs { get; private set; }

      /// <summary>
      /// The TrySet calls make a second completion of the same task a no-op.
      /// </summary>
      public void SetResult(Credential crd, Exception error)
      {
        if (error != null)
        {
          Tcs.TrySetException(error);
          return;
        }
        Tcs.TrySetResult(crd);
      }
    }
    #endregion


    #region Attributes

    internal const string RestServicesMarker = "/rest/services";
    internal const string PortalMarker = "/sharing";

    /// <summary>
    /// One manager per process. The constructor is private, so Current is the only instance.
    /// </summary>
    static readonly IdentityManager SingleInstance = new IdentityManager();
    readonly List<ServerInfo> _serverInfos = new List<ServerInfo>();
    private List<Credential> _credentials = new List<Credential>();
    private Queue<SignInTask> _signInQueue = new Queue<SignInTask>();
    readonly object _lockCredentials = new object();

    SignInTask _currentSignInTask = null;

    IChallengeHandler _challengeHandler = null;
    readonly object _lockCurrentSignInTask = new object();
    #endregion

    #region Constructor
    private IdentityManager()
    {
      ChallengeHandler = new ChallengeHandler(async info =>
      {
        var serverInfo = Current.FindServerInfo(info.ServiceUri);
        // The default handler only generates tokens without user input. It refuses non-token
        // requests, unknown servers, and servers of type ArcGISToken, which need a user name and
        // password.
        if (serverInfo == null || info.AuthenticationType != AuthenticationType.Token || serverInfo.TokenAuthenticationType == TokenAuthenticationType.ArcGISToken)
          throw new InvalidOperationException(Resources.GetString("Security_NoChallengeHandler"));
        return await GenerateCredentialAsync(info.ServiceUri, info.GenerateTokenOptions);
      });
    }

    #endregion

    #region Static properties

    /// <summary>Gets the singleton instance of the class.</summary>
    /// <value>An <see cref="IdentityManager"/>.</value>
    public static IdentityManager Current
    {
      get { return SingleInstance; }
    }

    #endregion

    #region Public properties

    /// <summary>
    /// Gets or sets the handler that interactively retrieves and proves an identity.
    /// </summary>
    /// <value>An <see cref="IChallengeHandler"/>.</value>
    /// <remarks>
    /// <para>
    /// If you specify a <see langword="null" /> value, the manager clears the sign-in queue.
    /// </para>
    /// </remarks>
    public IChallengeHandler ChallengeHandler
    {
      get
      {
        return _challengeHandler;
      }
      set
      {
        _challengeHandler = value;
        if (value == null)
        {
          ClearSignInQueue();
        }
      }
    }

    /// <summary>
    /// Registers a new <paramref name="serverInfo"/> in the identity manager.
    /// </summary>
    /// <param name="serverInfo">An <see cref="ServerInfo"/> that identifies the server in the form HTTP://host[:port]/instance/rest/services to register in the identity manager.</param>
    public void RegisterServer(ServerInfo serverInfo)
    {
      if (serverInfo == null)
          return;

      ServerInfo info;
      lock (_serverInfos)
      {
          // Compares URLs as Uri objects, so differences in scheme or host case do not create a
          // second entry.
          info = _serverInfos.FirstOrDefault(inf => AreEquals(inf.ServerUri, serverInfo.ServerUri));
          if (info == null)
          {
              _serverInfos.Add(serverInfo);
          }
          else
          {
              // Only non-empty or non-null values overwrite the registered entry.
              // TokenAuthenticationType and IsTokenBasedSecurity are always taken from the new
              // info.
              if (!string.IsNullOrEmpty(serverInfo.TokenServiceUri))
                  info.TokenServiceUri = serverInfo.TokenServiceUri;
              if (!string.IsNullOrEmpty(serverInfo.OwningSystemUri))
                  info.OwningSystemUri = serverInfo.OwningSystemUri;
              if (serverInfo.OAuthServerInfo != null)
                  info.OAuthServerInfo = serverInfo.OAuthServerInfo;
              if (serverInfo.OAuthClientInfo != null)
                  info.OAuthClientInfo = serverInfo.OAuthClientInfo;
              info.TokenAuthenticationType = serverInfo.TokenAuthenticationType;
              info.IsTokenBasedSecurity = serverInfo.IsTokenBasedSecurity;
          }
      }
    }

    /// <summary>
    /// Gets or sets the handler that interactively performs user authorization for OAuth-based authentication.
    /// </summary>
    /// <value>An <see cref="IOAuthAuthorizeHandler"/>.</value>
    public IOAuthAuthorizeHandler OAuthAuthorizeHandler { get; set; }

    /// <summary>
    /// Gets or sets the number of minutes that the received token is valid for.
    /// </summary>
    /// <value>An integer representing the validity in minutes of the received token.</value>
    public int TokenValidity { get; set; }

    #endregion

    #region Public Methods
    /// <summary>
    /// Generate a new ArcGIS Server or ArcGIS.com <see cref="TokenCredential"/>.
    /// </summary>
    /// <param name="serviceUri">The URI (Uniform Resource Identifier) of a secured resource.</param>
    /// <param name="userName">The User name used to authenticate against a secured resouce.</param>
    /// <param name="password">The User password used to authenticate against a secured resouce.</param>
    /// <param name="generateTokenOptions">The options used to generate a token credential.</param>
    /// <returns>A task representing the generated credential. You must use the await keyword to get the final result.</returns>
    /// <remarks>
    /// <para>
    /// The generated credential is not automatically added into the dataset of manged tokens.
    /// </para>
    /// </remarks>
    /// <exception cref="WebException">Generation fails.</exception>
    /// <exception cref="ArgumentNullException">The service path URI is null.</exception>
    public Task<TokenCredential> GenerateCredentialAsync(
      string serviceUri,
      string userName,
      string password,
      GenerateTokenOptions generateTokenOptions = null)
    {
      if (string.IsNullOrEmpty(serviceUri))
          throw new ArgumentNullException("serviceUri");
      return TokenCredential.GenerateTokenAsync(serviceUri, userName, password, generateTokenOptions);
    }

    /// <summary>
    /// Generate a new ArcGIS Server or ArcGIS.com <see cref="TokenCredential"/>.
    /// </summary>
    /// <param name="serviceUri">The URI (Uniform Resource Identifier) of a secured resource.</param>
    /// <param name="generateTokenOptions">The options used to generate a token credential.</param>
    /// <returns>A task representing the generated credential. You must use the await keyword to get the final result.</returns>
    /// <remarks>
    /// <para>
    /// The generated credential is not automatically added into the dataset of manged tokens.
    /// </para>
    /// </remarks>
    /// <exception cref="WebException">Generation fails.</exception>
    /// <exception cref="ArgumentNullException">The service path URI is null.</exception>
    public Task<TokenCredential> GenerateCredentialAsync(
      string serviceUri,
      GenerateTokenOptions generateTokenOptions = null)
    {
      return GenerateCredentialAsync(serviceUri, null, null, generateTokenOptions);
    }

    /// <summary>Gets a credential for the specified service.</summary>
    /// <param name="credentialRequestInfo">An <see cref="CredentialRequestInfo"/> object, which contains the URI (Uniform Resource Identifier) for the server resource and an optional descriptive hint about what to display in a sign-in dialog box on the client.</param>
    /// <param name="retry"><see langword="true" /> to indicate that there was a previous authentication attempt.</param>
    /// <returns>A task representing the found credential. You must use the await keyword to get the final result.</returns>
    /// <remarks>
    /// <para>
    /// If the server information for the requested URL is not registered in the manager, this one are automatically created.
    /// </para>
    /// <para>
    /// If the component was configured to use token, the manager tests to see if there is a token that can be used within the list of credentials.
    /// </para>
    /// </remarks>
    /// <exception cref="ArgumentNullException">credentialRequestInfo is <see langword="null" />.</exception>
    /// <exception cref="InvalidOperationException">No <see cref="IChallengeHandler"/> is defined or an error have occur during the generation phase.</exception>
    public async Task<Credential> GetCredentialAsync(CredentialRequestInfo credentialRequestInfo, bool retry)
    {
      if (credentialRequestInfo == null)
          throw new ArgumentNullException("credentialRequestInfo");

      var serviceUri = credentialRequestInfo.ServiceUri;
      if (string.IsNullOrEmpty(serviceUri))
          throw new ArgumentNullException("serviceUri");

      ServerInfo serverInfo = await CreateOrUpdateServerInfoAsync(serviceUri, credentialRequestInfo.GenerateTokenOptions).ConfigureAwait(false);

      credentialRequestInfo.CancellationToken.ThrowIfCancellationRequested();
      serviceUri = SanitizeUrl(serviceUri);
      Credential credential = FindCredentialInternal(serviceUri, credentialRequestInfo.AuthenticationType, retry);

      if (credential != null)
          return credential;

      // On a retry, automatic generation is skipped, because the stored credential just failed.
      // The request goes straight to the interactive sign-in queue.
      if ((credentialRequestInfo.AuthenticationType == AuthenticationType.Token) && !retry)
      {
          var federatedRelatedCredential = GetFederatedRelatedCredential(serverInfo);
          TokenCredential generatedCredential = null;
          if (federatedRelatedCredential != null)
          {
              var generateTokenOptions = new GenerateTokenOptions(federatedRelatedCredential.GenerateTokenOptions);
              // Set on a copy of the options so automatic generation never shows UI and the
              // caller's options are left unchanged.
              generateTokenOptions.WithoutUI = true;
              try
              {
                  var password = federatedRelatedCredential is ArcGISTokenCredential ? ((ArcGISTokenCredential)federatedRelatedCredential).Password : null;
                  generatedCredential = await GenerateCredentialAsync(serviceUri, federatedRelatedCredential.UserName, password, generateTokenOptions).ConfigureAwait(false);
              }
              catch { }

              if (generatedCredential == null && serverInfo.UseServerToken() && !string.IsNullOrEmpty(federatedRelatedCredential.Token))
              {
                  var tokenServiceUrl = serverInfo.GetTokenServiceUrl();
                  if (!string.IsNullOrEmpty(tokenServiceUrl))
                  {
                      try
                      {
                          // An OAuth token that expires within 15 seconds is refreshed first.
                          // Otherwise the server token would be requested with a token that lapses
                          // while the request is in flight.
                          if (federatedRelatedCredential is OAuthTokenCredential && federatedRelatedCredential.ExpirationDate.HasValue
                              && federatedRelatedCredential.ExpirationDate - DateTime.UtcNow <= TimeSpan.FromSeconds(15))
                          {
                              await federatedRelatedCredential.RefreshTokenAsync().ConfigureAwait(false);
                          }
                          var arcGISTokenCredential = new ArcGISTokenCredential
                          {
                              ServiceUri = serviceUri,
                              GenerateTokenOptions = generateTokenOptions,
                              UserName = federatedRelatedCredential.UserName
                          };
                          // Exchanges the federated portal token for a server token at the
                          // server's token service. Any failure leaves generatedCredential null,
                          // which leads to an interactive sign-in.
                          await arcGISTokenCredential.GetArcGISTokenAsync(tokenServiceUrl, serviceUri, federatedRelatedCredential.Token, null).ConfigureAwait(false);
                          generatedCredential = arcGISTokenCredential;
                      }
                      catch
                      {
                          generatedCredential = null;
                      }
                  }
              }
          }
          else if (serverInfo.UseServerToken())
          {
              var generateTokenOptions = new GenerateTokenOptions(credentialRequestInfo.GenerateTokenOptions);
              generateTokenOptions.WithoutUI = true;
              try
              {
                  generatedCredential = await GenerateCredentialAsync(serviceUri, generateTokenOptions).ConfigureAwait(false);
              }
              catch (Exception ex)
              {
                  // Cancellation is passed on to the caller. Any other failure falls through to
                  // the interactive sign-in below.
                  if (ex is TaskCanceledException || ex.InnerException is TaskCanceledException)
                      throw ex;
              }
          }

          if (generatedCredential != null)
          {
              // The generated credential is stored only when no token credential already covers
              // the URL. It is returned in either case.
              if (FindCredential(serviceUri) == null)
              {
                  generatedCredential.AddService(serviceUri);
                  AddCredential(generatedCredential);
              }
              return generatedCredential;
          }
      }

      return await CreateSignInTask(serverInfo, credentialRequestInfo).ConfigureAwait(false);
    }

    #endregion


    #region Credential / ServerInfo Lookup

    /// <summary>
    /// Updates or creates and registers a new <see cref="ServerInfo"/> from a url.
    /// </summary>
    /// <param name="url">The url representing a service</param>
    /// <param name="generateTokenOptions">An implementation containing more information about token generation, which resource the call is being made of (server or portal)</param>
    /// <returns>The updated or created <see cref="ServerInfo"/></returns>
    internal async Task<ServerInfo> CreateOrUpdateServerInfoAsync(string url, GenerateTokenOptions generateTokenOptions)
    {
        // Updates registered servers that are not yet updated before any lookup, so the token
        // settings used below are current.
        await UpdateServerInfos(generateTokenOptions).ConfigureAwait(false);

        var serverInfo = FindServerInfo(url);
        if (serverInfo == null)
        {
            var instanceUrl = GetArcGISInstance(url);
            if (instanceUrl != null)
            {
                serverInfo = new ServerInfo { ServerUri = instanceUrl };
                await serverInfo.UpdateServerInfoAsync(generateTokenOptions).ConfigureAwait(false);
                if (IsPortal(serverInfo.ServerUri) && !string.IsNullOrEmpty(serverInfo.OwningSystemUri))
                {
                    // A new portal entry inherits the OAuth settings and token type of a
                    // registered portal with the same owning system, so both sign in the same way.
                    var info = _serverInfos.FirstOrDefault(i => IsPortal(i.ServerUri) && SameOwningSystem(i, serverInfo));
                    if (info != null)
                    {
                        serverInfo.OAuthClientInfo = info.OAuthClientInfo;
                        serverInfo.OAuthServerInfo = info.OAuthServerInfo;
                        serverInfo.TokenAuthenticationType = info.TokenAuthenticationType;
                    }
                }
                RegisterServer(serverInfo);
            }
            else
            {
                // in this case it's a url of a resource that does not belong to a (known) service
                serverInfo = new ServerInfo { ServerUri = url };
            }
        }

        return serverInfo;
    }

    /// <summary>
    /// Finds the token credential that can be used for the specified service.
    /// </summary>
    /// <param name="serviceUri">The URI (Uniform Resource Identifier) of a secured resource.</param>
    /// <returns>The found <see cref="TokenCredential"/>, or <see langword="null" />.</returns>
    public TokenCredential FindCredential(string serviceUri)
    {
        return FindCredential(serviceUri, AuthenticationType.Token) as TokenCredential;
    }

    /// <summary>
    /// Finds the credential of the given authentication type that can be used for the specified service.
    /// </summary>
    /// <param name="serviceUri">The URI (Uniform Resource Identifier) of a secured resource.</param>
    /// <param name="authenticationType">The type of authentication the credential must support.</param>
    /// <returns>The found <see cref="Credential"/>, or <see langword="null" />.</returns>
    public Credential FindCredential(string serviceUri, AuthenticationType authenticationType)
    {
        serviceUri = SanitizeUrl(serviceUri);
        Credential credential = null;

        var serverInfo = FindServerInfo(serviceUri);
        if (serverInfo == null)
            return null;

        Credential[] credentials = _credentials.Where(crd => serverInfo.CanBeUsed(crd.ServiceUri) && crd.SupportedAuthenticationType == authenticationType).ToArray();
        // When no token matches directly and this server does not use server tokens, tokens of
        // other servers with the same token service are used.
        if (!credentials.Any() && authenticationType == AuthenticationType.Token && !serverInfo.UseServerToken())
        {
            var relatedInfos = _serverInfos.Where(info => !info.UseServerToken() && SameTokenService(info, serverInfo) && info != serverInfo);
            credentials = relatedInfos.SelectMany(info => _credentials.Where(crd => info.CanBeUsed(crd.ServiceUri) && crd.SupportedAuthenticationType == authenticationType)).ToArray();
        }

        if (authenticationType == AuthenticationType.Token)
            credential = credentials.OfType<TokenCredential>().FirstOrDefault(crd => crd.ContainsService(serviceUri));

        // Network credentials match by URL prefix: the requested URL must contain the credential's
        // ServiceUri.
        if (authenticationType == AuthenticationType.NetworkCredential)
            return credential ?? credentials.FirstOrDefault(crd => serviceUri.Contains(crd.ServiceUri));

        return credential ?? credentials.FirstOrDefault();
    }
    #endregion


    #region Credentials Manager

    /// <summary>
    /// Gets or adds a credential to the manager.
    /// </summary>
    /// <param name="credential">A credential to added within the manager.</param>
    /// <exception cref="ArgumentNullException">credential</exception>
    /// <remarks>
    /// <para>
    /// If the server info linked with the service path of the credential is not registered in the manager, this one are automatically created.
    /// </para>
    /// <para>
    /// This method updates an existing credential or adds a new one to the manager.
    /// If the credential is a TokenCredential, the manager tries to update the
    /// service in existing credential, otherwise this method adds a new one. Within
    /// the manager the same credential can't exist twice.
    /// </para>
    /// </remarks>
    public void AddCredential(Credential credential)
    {
      if (credential == null)
        throw new ArgumentNullException("credential");

      var url = credential.ServiceUri;
      if (string.IsNullOrEmpty(url))
        throw new ArgumentNullException("serviceUri");

      lock (_lockCredentials)
      {
      // The same credential instance added twice is ignored, so it is never stored twice.
      if (_credentials.Contains(credential))
          return;

      url = SanitizeUrl(url);

      var serverInfo = FindServerInfo(url);
      if (serverInfo == null)
      {
          serverInfo = new ServerInfo() { ServerUri = GetServer(url) };
          RegisterServer(serverInfo);
      }

      // Credentials of the same type for the same URL are replaced by the new one. The service
      // list of the first replaced token credential is carried over below, so URLs it already
      // covered stay covered.
      List<Credential> otherCredentials = _credentials.Where(c => (c.ServiceUri == url || c.ServiceUri == credential.ServiceUri) && c.SupportedAuthenticationType == credential.SupportedAuthenticationType).ToList();
      IEnumerable<string> serviceUris = otherCredentials.OfType<TokenCredential>().Select(crd => crd.Services).FirstOrDefault();

      // For a portal, any token credential the lookup would already return for that URL is also
      // replaced, so only one portal token stays active.
      if (credential.SupportedAuthenticationType == AuthenticationType.Token && IsPortal(credential.ServiceUri))
      {
          var crd = FindCredential(credential.ServiceUri);
          if (crd != null)
              otherCredentials.Add(crd);
      }

      foreach (Credential crd in otherCredentials)
          RemoveCredential(crd);

      var token = credential as TokenCredential;
      if (null != token)
      {
          token.AddService(url);
          if (serviceUris != null)
          {
              foreach (string serviceUri in serviceUris)
                  token.AddService(serviceUri);
          }
      }

      var credentials = new List<Credential>(_credentials);
      credentials.Add(credential);
      _credentials = credentials;

      SortCredentials();
      }
    }

    private void SortCredentials()
    {
        if (!_credentials.Any())
            return;
        // Orders credentials by ServiceUri length, longest first, so the FirstOrDefault lookups in
        // FindCredential pick the most specific URL before a shorter one that also matches. The
        // list is replaced by a new one, so enumerations already running over the old list are not
        // affected.
        _credentials = _credentials.OrderByDescending(i => i.ServiceUri.Length).ToList();
    }

    /// <summary>
    /// Removes the specified credential from the manager.
    /// </summary>
    /// <param name="credential">A <see cref="Credential"/> defining unique URLs associated with a user name and password.</param>
    /// <exception cref="ArgumentNullException">credential is <see langword="null" />.</exception>
    public void RemoveCredential(Credential credential)
    {
      if (credential == null)
        throw new ArgumentNullException("credential");

      lock (_lockCredentials)
      {
        var credentials = new List<Credential>(_credentials);
        credentials.Remove(credential);
        _credentials = credentials;
      }
    }

    /// <summary>
    /// Finds the registered <see cref="ServerInfo"/> that can be used for the specified url.
    /// </summary>
    /// <param name="serverUri">The service path URI (Uniform Resource Identifier) of the server.</param>
    /// <returns>The found <see cref="ServerInfo"/>.</returns>
    public ServerInfo FindServerInfo(string serverUri)
    {
        serverUri = SanitizeUrl(serverUri);
        lock (_serverInfos)
            return _serverInfos.FirstOrDefault(info => info.CanBeUsed(serverUri));
    }

    internal void RemoveServerInfo(ServerInfo serverInfo)
    {
        if (serverInfo != null)
            _serverInfos.Remove(serverInfo);
    }

    /// <summary>
    /// The <see cref="ServerInfo"/> registered within the manager.
    /// </summary>
    /// <value>An enumeration of <see cref="ServerInfo"/>.</value>
    public IEnumerable<ServerInfo> ServerInfos
    {
      // Returns copies, so callers can enumerate while the manager changes its lists.
      get { return _serverInfos.ToList(); }
    }

    /// <summary>
    /// Contains a set of authentification data.
    /// </summary>
    /// <value>An enumeration of <see cref="Credential"/>.</value>
    public IEnumerable<Credential> Credentials
    {
      get { return _credentials.ToList(); }
    }

    #endregion

    #region private properties

    bool IsBusy
    {
      get { return _currentSignInTask != null; }
    }
    #endregion

    #region private methods
    Credential FindCredentialInternal(string url, AuthenticationType authenticationType, bool retry)
    {
      var credential = FindCredential(url, authenticationType);

      if (credential == null)
          return null;

      var token = credential as TokenCredential;
      if (retry)
      {
          if (token != null)
          {
              // On a retry, only the failing URL is taken off the token. The token is dropped only
              // when it no longer serves anything, so other services keep using it.
              token.RemoveService(url);
              if (token.IsUseless())
                RemoveCredential(credential);
          }
          else
          {
              RemoveCredential(credential);
          }
          return null;
      }

      if (token != null)
          token.AddService(url);

      return credential;
    }

    private static bool SameTokenService(ServerInfo info1, ServerInfo info2)
    {
        string tokenServiceUri1 = info1.TokenServiceUri;
        string tokenServiceUri2 = info2.TokenServiceUri;
        if (tokenServiceUri1 == null || tokenServiceUri2 == null)
            return false;
        if (tokenServiceUri1 == tokenServiceUri2)
            return true;

        tokenServiceUri1 = tokenServiceUri1.Replace("/sharing/rest", PortalMarker);
        tokenServiceUri2 = tokenServiceUri2.Replace("/sharing/rest", PortalMarker);

        return tokenServiceUri1 == tokenServiceUri2;
    }

    private static bool SameOwningSystemUrl(ServerInfo info1, ServerInfo info2)
    {
        string owningSystemUri1 = info1.OwningSystemUri;
        string owningSystemUri2 = info2.OwningSystemUri;
        if (owningSystemUri1 == null || owningSystemUri2 == null)
            return false;
        // Compares owning system URLs regardless of http or https.
        owningSystemUri1 = owningSystemUri1.Replace("https:", "http:");
        owningSystemUri2 = owningSystemUri2.Replace("https:", "http:");
        return owningSystemUri1 == owningSystemUri2;
    }


    private static bool SameOwningSystem(ServerInfo info1, ServerInfo info2)
    {
        return SameTokenService(info1, info2) || SameOwningSystemUrl(info1, info2);
    }

    internal IEnumerable<ServerInfo> FindOwningSystems(ServerInfo serverInfo)
    {
        return _serverInfos.Where(i => IsPortal(i.ServerUri) && SameOwningSystem(i, serverInfo) && i != serverInfo);
    }

    internal TokenCredential GetFederatedRelatedCredential(ServerInfo serverInfo)
    {
        TokenCredential crd;
        if (serverInfo.UseServerToken())
        {
            var owningSystems = FindOwningSystems(serverInfo);
            // A server that uses server tokens borrows a token from a portal it is federated with.
            // Otherwise the token is borrowed from a related server that uses server tokens.
            crd = owningSystems.SelectMany(info => _credentials.OfType<TokenCredential>().Where(crd1 => info.CanBeUsed(crd1.ServiceUri))).FirstOrDefault();
        }
        else
        {
            var owningSystems = _serverInfos.Where(info => info.UseServerToken() && (SameOwningSystem(info, serverInfo) && info != serverInfo));
            crd = owningSystems.SelectMany(info => _credentials.OfType<TokenCredential>().Where(crd1 => info.CanBeUsed(crd1.ServiceUri))).FirstOrDefault();
        }

        return crd;
    }

    Task<Credential> CreateSignInTask(ServerInfo serverInfo, CredentialRequestInfo credentialRequestInfo)
    {
      var signInTask = new SignInTask(serverInfo, credentialRequestInfo);
      SignInTask signInTaskToProcess = null;

      // Deciding whether a sign-in is running and claiming the slot happen under one lock, so only
      // one DoSignIn is active at a time and every other request waits in the queue.
      lock (_lockCurrentSignInTask)
      {
        if (IsBusy)
        {
          _signInQueue.Enqueue(signInTask);
        }
        else
        {
          _currentSignInTask = signInTask;
          signInTaskToProcess = signInTask;
        }
      }
      // DoSignIn is called outside the lock because it awaits the challenge handler and may reach
      // EndSignIn, which takes the same lock.
      if (signInTaskToProcess != null)
          DoSignIn(signInTaskToProcess);

      // Callers always get the task of their own SignInTask, whether it runs now or later from the
      // queue.
      return signInTask.Tcs.Task;
    }

    async void DoSignIn(SignInTask signInTask)
    {
        _currentSignInTask = signInTask;
        Credential crd = null;
        Exception error = null;

        // A cancelled request is never shown to the user. EndSignIn then marks it as cancelled.
        if (!signInTask.CredentialRequestInfo.CancellationToken.IsCancellationRequested)
        {
            if (ChallengeHandler != null)
            {
                try
                {
                    crd = await ChallengeHandler.CreateCredentialAsync(signInTask.CredentialRequestInfo).ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            }
            else
            {
                error = new InvalidOperationException(Resources.GetString("Security_NoChallengeHandler"));
            }
        }

        EndSignIn(signInTask, crd, error);
    }


    void EndSignIn(SignInTask signInTask, Credential crd, Exception error)
    {
      // A task that is no longer current is ignored. This happens after ClearSignInQueue has reset
      // the current task and already completed it with a null result, so a late reply from the
      // challenge handler cannot complete it twice or start the queue again.
      if (signInTask != _currentSignInTask)
          return;

      if (!signInTask.CredentialRequestInfo.CancellationToken.IsCancellationRequested)
      {
          if (crd != null)
          {
              var serviceUri = signInTask.CredentialRequestInfo.ServiceUri;
              if (string.IsNullOrEmpty(crd.ServiceUri))
                  crd.ServiceUri = serviceUri;
              if (crd is TokenCredential)
                  ((TokenCredential)crd).AddService(serviceUri);
              AddCredential(crd);
          }

          signInTask.SetResult(crd, error);

          if (crd != null)
          {
              List<SignInTask> signInTasks;
              lock (_lockCurrentSignInTask)
              {
                  // Queued requests for the same server and authentication type get the credential
                  // just obtained, so the user is prompted once per server instead of once per
                  // request. For token requests, servers that share the token service, or whose
                  // federated credential is this one, are resolved the same way.
                  signInTasks = _signInQueue.Where(t => t.ServerInfo.ServerUri == signInTask.ServerInfo.ServerUri && t.CredentialRequestInfo.AuthenticationType == signInTask.CredentialRequestInfo.AuthenticationType).ToList();
                  if (signInTask.CredentialRequestInfo.AuthenticationType == AuthenticationType.Token)
                      signInTasks.AddRange(_signInQueue.Where(t => t.CredentialRequestInfo.AuthenticationType == AuthenticationType.Token && t.ServerInfo.ServerUri != signInTask.ServerInfo.ServerUri
                                                                    && (SameTokenService(t.ServerInfo, signInTask.ServerInfo) || GetFederatedRelatedCredential(t.ServerInfo) == crd)));
                  if (signInTasks.Any())
                      _signInQueue = new Queue<SignInTask>(_signInQueue.Where(t => !signInTasks.Contains(t)));
              }
              if (signInTasks.Any())
              {
                  foreach (SignInTask signInT in signInTasks)
                  {
                      if (crd is TokenCredential)
                          ((TokenCredential)crd).AddService(signInT.CredentialRequestInfo.ServiceUri);
                      signInT.SetResult(crd, null);
                  }
              }
          }
      }
      else
      {
          // Cancelled requests end as cancelled tasks, and the queue still moves on below.
          signInTask.Tcs.TrySetCanceled();
      }

      SignInTask next;
      lock (_lockCurrentSignInTask)
      {
        // Hands the next queued task over while still holding the lock. When the queue is empty,
        // the current task becomes null, so IsBusy turns false and the next CreateSignInTask
        // starts a sign-in right away.
        next = (_signInQueue.Any()) ? _signInQueue.Dequeue() : null;
        _currentSignInTask = next;
      }

      if (next != null)
        DoSignIn(next);
    }

    #endregion

    #region static helper methods

    private static string SanitizeUrl(string url)
    {
        url = url.Trim();
        url = Regex.Replace(url, @"\?.*", "", RegexOptions.IgnoreCase);
        return url;
    }

    private static bool AreEquals(string url1, string url2)
    {
        // The Uri constructor throws for a string that is not an absolute URI.
        var uri1 = new Uri(url1);
        var uri2 = new Uri(url2);
        return uri1.Equals(uri2);
    }

    private static string GetServer(string url)
    {
        // Falls back from the instance URL to the base URL, and finally to the URL itself.
        var server = GetArcGISInstance(url) ?? GetBaseUrl(url);
        return server ?? url;
    }

    private static string GetBaseUrl(string url)
    {
        string serverUrl = null;
        try
        {
            var uri = new Uri(url);
            serverUrl = uri.GetComponents(UriComponents.SchemeAndServer | UriComponents.UserInfo, UriFormat.Unescaped);
        }
        catch { }
        return serverUrl;
    }

    private static string GetArcGISInstance(string url)
    {
        string instanceUrl = null;

        // A marker at position 0 is ignored, because there would be no host part to keep.
        var index = url.IndexOf(RestServicesMarker, StringComparison.OrdinalIgnoreCase);
        // "/rest/services" can't be the first word of the url
        if (index > 0)
        {
            instanceUrl = url.Substring(0, index + 5); // "/rest".Length = 5
        }
        else
        {
            index = url.IndexOf(PortalMarker, StringComparison.OrdinalIgnoreCase);
            if (index > 0)
                instanceUrl = url.Substring(0, index + PortalMarker.Length);
        }

      return instanceUrl;
    }

    /// <summary>
    /// Updates all the ServerInfo instances contained within.
    /// </summary>
    private async Task UpdateServerInfos(GenerateTokenOptions generateTokenOptions)
    {
        // Iterates over a snapshot, because awaiting inside the loop lets other calls register
        // servers in the meantime.
        foreach (var serverInfo in _serverInfos.Where(serverInfo => !serverInfo.IsUpdated).ToList())
            await serverInfo.UpdateServerInfoAsync(generateTokenOptions).ConfigureAwait(false);
    }

    void ClearSignInQueue()
    {
        List<SignInTask> signInTasks = new List<SignInTask>();
        lock (_lockCurrentSignInTask)
        {
            if (_currentSignInTask != null)
            {
                signInTasks.Add(_currentSignInTask);
                _currentSignInTask = null;
            }

            while (_signInQueue.Any())
                signInTasks.Add(_signInQueue.Dequeue());
        }

        foreach (SignInTask signInTask in signInTasks)
        {
            // Pending requests complete with a null credential and no error, not as failures.
            signInTask.SetResult(null, null);
        }
    }

    internal static bool IsPortal(string url)
    {
        // Uses a position greater than 0, so a URL that starts with "/sharing" does not count as a
        // portal.
        return url.IndexOf(PortalMarker, StringComparison.OrdinalIgnoreCase) > 0;
    }

    #endregion

  }
}
