using Esri.ArcGISRuntime.Security;
using Esri.ArcGISRuntime.UI.Security;
using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>A UI-enabled implementation of <see cref="IChallengeHandler"/> that prompts a user for credentials when challenged by a service.</summary>
    /// <remarks>
    /// <para>When a connection to a secure service fails (e.g. network I/O, HTTP 403 Forbidden, etc.), the <see cref="AuthenticationManager"/> determines whether a credential challenge is allowed and if so, calls the configured challenge handler to obtain credentials. <see cref="DefaultChallengeHandler"/> inspects the <see cref="CredentialRequestInfo"/> specifying the <see cref="AuthenticationType">supported authentication types</see> and shows the appropriate credential prompt.
    /// </para>
    /// <para>
    /// <see cref="DefaultChallengeHandler"/> can be configured to specify an alternative <see cref="SynchronizationContext"/> or window handle for UI. If no synchronization context is specified, it uses the context of the thread that creates it.
    /// </para>
    /// </remarks>
    /// <seealso cref="IChallengeHandler"/>
    /// <seealso cref="AuthenticationManager"/>
    /// <seealso cref="CredentialRequestInfo"/>
    public class DefaultChallengeHandler : IChallengeHandler
    {
        /// <summary>Creates a new <see cref="DefaultChallengeHandler"/>.</summary>
        /// <remarks>The <see cref="SynchronizationContext.Current"/> property must return a non-null value.</remarks>
        /// <exception cref="InvalidOperationException">The function is being called from a thread that does not have a valid <see cref="SynchronizationContext"/>.</exception>
        public DefaultChallengeHandler()
            : this(SynchronizationContext.Current ?? throw new InvalidOperationException("Challenge handler must be created on the UI thread."), IntPtr.Zero)
        {
        }
        /// <summary>Creates a new <see cref="DefaultChallengeHandler"/> using the specified UI thread synchronization context.</summary>
        /// <param name="uiThreadContext">Thread synchronization context that should be used to execute operations that require UI thread context.</param>
        /// <exception cref="ArgumentNullException"><paramref name="uiThreadContext"/> is <c>null</c>.</exception>
        public DefaultChallengeHandler(SynchronizationContext uiThreadContext) : this(uiThreadContext, IntPtr.Zero)
        {
        }

        /// <summary>Constructs a new <see cref="DefaultChallengeHandler"/> using the specified UI thread context and window handle.</summary>
        /// <param name="uiThreadContext">Thread context of the UI thread (typically the main thread).</param>
        /// <param name="windowHandle">Window handle to the parent window for modal display.</param>
        /// <exception cref="ArgumentNullException"><paramref name="uiThreadContext"/> is <c>null</c>.</exception>
        public DefaultChallengeHandler(SynchronizationContext uiThreadContext, System.IntPtr windowHandle)
        {
            // Null is rejected here and in the UIThreadContext setter, so every prompt is always
            // handed a non-null context.
            _uiThreadContext = uiThreadContext ?? throw new ArgumentNullException(nameof(uiThreadContext));
            // The shorter constructors pass IntPtr.Zero here. The value is handed unchanged to
            // every prompt.
            WindowHandle = windowHandle;
        }

        /// <summary>Creates a credential in response to a challenge.</summary>
        /// <param name="info">Describes the challenge.</param>
        /// <returns><see cref="Task{TResult}"/> whose <see cref="Task{TResult}.Result"/> is the new credential, or <c>null</c> for none.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="info"/> is <c>null</c>.</exception>
        /// <exception cref="ArgumentException"><see cref="CredentialRequestInfo.ServiceUri"/> is <c>null</c>.</exception>
        /// <exception cref="TaskCanceledException">The credential request was canceled, for example by the user closing the credential prompt.</exception>
        /// <exception cref="NotSupportedException">The requested authentication type is not supported.</exception>
        public Task<Credential> CreateCredentialAsync(CredentialRequestInfo info)
        {
            // validate info
            if (info == null)
                throw new ArgumentNullException(nameof(info));
            // Checked before any prompt is shown, so the user is never asked for credentials for a
            // request with no target service.
            if (info.ServiceUri == null)
                throw new ArgumentException("ServiceUri cannot be null.", nameof(info));

            // Only these four exact values are handled. Any other value throws
            // NotSupportedException before any prompt is shown.
            switch (info.AuthenticationType)
            {
                case AuthenticationType.Certificate:
                    return OnCertificateAsync(info);
                case AuthenticationType.NetworkCredential:
                    return OnNetworkCredentialAsync(info);
                case AuthenticationType.Token:
                    return OnTokenAsync(info);
                case AuthenticationType.Proxy:
                    return OnProxyAsync(info);
                default:
                    throw new NotSupportedException($"Unsupported authentication type \"{info.AuthenticationType}\" requested.");
            }
        }

        /// <summary>
        /// A null certificate from the prompt becomes TaskCanceledException inside
        /// RequestCertificateAsync, so a CertificateCredential is never built without a
        /// certificate.
        /// </summary>
        private async Task<Credential> OnCertificateAsync(CredentialRequestInfo info)
        {
            var certificate = await RequestCertificateAsync(info);
            return new CertificateCredential(info.ServiceUri, certificate);
        }

        private async Task<Credential> OnNetworkCredentialAsync(CredentialRequestInfo info)
        {
            var networkCredential = await RequestNetworkCredentialAsync(info);
            return new ArcGISNetworkCredential(info.ServiceUri, networkCredential);
        }

#pragma warning disable CS0618 // This code implements support for deprecated authentication method
        /// <summary>
        /// Decision order: an explicit non-ArcGISToken type in the options wins. With no explicit
        /// type, known server info with a non-ArcGISToken type, or a registered OAuth user
        /// configuration, selects OAuth. Everything else goes to username/password token
        /// generation. Example: options null, no server info, an OAuth configuration registered for
        /// the URI, so OAuth is used.
        /// </summary>
        private Task<Credential> OnTokenAsync(CredentialRequestInfo info)
        {
            var authenticationType = info.GenerateTokenOptions?.TokenAuthenticationType;
            if (authenticationType.HasValue && authenticationType != TokenAuthenticationType.ArcGISToken)
            {
                return OnOAuthTokenAsync(info);
            }

            // Try to find server info to determine authentication type for the service.
            var serverInfo = AuthenticationManager.Current.FindServerInfo(info.ServiceUri);
            // The HasValue checks here and below mean an explicit ArcGISToken in the options
            // overrides both server info and OAuth configuration.
            if (!authenticationType.HasValue && serverInfo != null && serverInfo.TokenAuthenticationType != TokenAuthenticationType.ArcGISToken)
            {
                return OnOAuthTokenAsync(info);
            }

            // Try to find OAuth user configuration to determine whether to use OAuth or ArcGIS token authentication.
            var oauthUserConfig = AuthenticationManager.Current.FindOAuthUserConfiguration(info.ServiceUri);
            if (!authenticationType.HasValue && oauthUserConfig != null)
            {
                return OnOAuthTokenAsync(info);
            }

            return OnArcGISTokenAsync(info);
        }

        /// <summary>
        /// The user is prompted first. Cancelling throws before any token request is made, so
        /// GenerateCredentialAsync only ever sees a non-null credential.
        /// </summary>
        private async Task<Credential> OnArcGISTokenAsync(CredentialRequestInfo info)
        {
            var networkCredential = await RequestNetworkCredentialAsync(info);

            return await AuthenticationManager.Current.GenerateCredentialAsync(
                info.ServiceUri,
#pragma warning disable CS0618 // This code implements support for deprecated authentication method
                networkCredential.UserName, networkCredential.Password, info.GenerateTokenOptions).ConfigureAwait(false);
#pragma warning restore CS0618 // Type or member is obsolete
        }

        /// <summary>
        /// Throws before any token request when no authorize handler is configured. No prompt is
        /// shown on this path.
        /// </summary>
        private async Task<Credential> OnOAuthTokenAsync(CredentialRequestInfo info)
        {
            // Generate OAuth credential.
            if (AuthenticationManager.Current.OAuthAuthorizeHandler == null)
            {
                throw new InvalidOperationException($"The OAuth authorize handler has not been configured. Cannot generate OAuth token.");
            }

            return await AuthenticationManager.Current.GenerateCredentialAsync(
#pragma warning disable CS0618 // This code implements the obsolete token authentication type
                info.ServiceUri, info.GenerateTokenOptions).ConfigureAwait(false);
#pragma warning restore CS0618
        }
#pragma warning restore CS0618 // Type or member is obsolete

        private async Task<Credential> OnProxyAsync(CredentialRequestInfo info)
        {
            var networkCredential = await RequestNetworkCredentialAsync(info);
            // The credential targets ProxyServiceUri, not ServiceUri, and wraps the entered
            // username and password for the Basic scheme.
            return new ProxyCredential(info.ProxyServiceUri, "Basic", networkCredential);
        }

        private async Task<System.Net.NetworkCredential> RequestNetworkCredentialAsync(CredentialRequestInfo info)
        {
            var networkCredential = await NetworkCredentialPrompt.ShowAsync(info, UIThreadContext, WindowHandle);
            // A null result from the prompt is reported as cancellation, so callers never receive
            // a null credential.
            if (networkCredential == null)
                throw new TaskCanceledException("Credential request was canceled.");

            return networkCredential;
        }

        private async Task<System.Security.Cryptography.X509Certificates.X509Certificate2> RequestCertificateAsync(CredentialRequestInfo info)
        {
            var networkCredential = await CertificatePrompt.ShowAsync(info, UIThreadContext, WindowHandle);
            // Same conversion as for network credentials: a null certificate ends the request with
            // TaskCanceledException.
            if (networkCredential == null)
                throw new TaskCanceledException("Certificate request was canceled.");

            return networkCredential;
        }

        /// <summary>Gets or sets the synchronization context of the UI thread.</summary>
        /// <value>Synchronization context of the UI thread used to show authentication prompts.</value>
        public SynchronizationContext UIThreadContext
        {
            get
            {
                return _uiThreadContext;
            }
            set
            {
                // Same null rule as the constructor, so a later assignment cannot leave the
                // prompts without a context.
                _uiThreadContext = value ?? throw new ArgumentNullException(nameof(value));
            }
        }

        private SynchronizationContext _uiThreadContext;

        /// <summary>Gets or sets the window handle to use when showing authentication prompts.</summary>
        /// <value>Window handle to use when showing authentication prompts.</value>
        public nint WindowHandle { get; set; }
    }
}
