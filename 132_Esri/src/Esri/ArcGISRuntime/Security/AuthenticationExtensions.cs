#nullable enable
using System;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// Provides extension methods for the Security and Authentication classes.
    /// </summary>
    public static class AuthenticationExtensions
    {
        /// <summary>
        /// Configure Authentication.
        /// </summary>
        /// <param name="configuration">Configuration options to extend.</param>
        /// <param name="configureAuthentication">Delegate to configure authentication options.</param>
        /// <returns>Extended verison of the configure.</returns>
        public static IArcGISConfiguration ConfigureAuthentication(this IArcGISConfiguration configuration, Action<IAuthenticationConfiguration> configureAuthentication)
        {
            // A fresh configuration object per call; the delegate's Use and Add calls act on the
            // global authentication manager rather than on this object.
            var configurationObj = new AuthenticationConfiguration();
            // A null delegate is skipped, leaving authentication settings unchanged.
            configureAuthentication?.Invoke(configurationObj);
            // Returns the incoming configuration so calls can be chained.
            return configuration;
        }

        /// <summary>
        /// Configures the Authentication Manager to use the default (per platform) credential persistence.
        /// See CredentialPersistence.CreateDefault().
        /// </summary>
        /// <exception cref="PlatformNotSupportedException">Default persistence is not supported on this platform.</exception>
        public static IAuthenticationConfiguration UseCredentialPersistence(this IAuthenticationConfiguration configuration)
        {
            // A null default persistence means the platform has none, which becomes
            // PlatformNotSupportedException instead of storing null.
            return configuration.UseCredentialPersistence(CredentialPersistence.CreateDefault() ?? throw new PlatformNotSupportedException());
        }

        /// <summary>
        /// Configures the <see cref="AuthenticationManager"/> to use the given credential persistence.
        /// See <see cref="CredentialPersistence.CreateDefault"/>.
        /// </summary>
        /// <param name="configuration">Configuration options to extend.</param>
        /// <param name="credentialPersistence">Credential persistence to use.</param>
        /// <returns>Extended version of the configuration.</returns>
        public static IAuthenticationConfiguration UseCredentialPersistence(this IAuthenticationConfiguration configuration, CredentialPersistence credentialPersistence)
        {
            // Other implementations of the interface are passed through unchanged, so only
            // configurations built by ConfigureAuthentication touch the global manager.
            if (configuration is AuthenticationConfiguration)
                AuthenticationManager.Current.Persistence = credentialPersistence;
            return configuration;
        }

        /// <summary>
        /// Configures a custom OAuthAuthorizeHandler to use when authenticating using OAuth.
        /// </summary>
        /// <param name="configuration">Configuration options to extend.</param>
        /// <param name="handler">Oauth Authorize handler.</param>
        /// <returns>Extended version of the configuration.</returns>
        public static IAuthenticationConfiguration UseOAuthAuthorizeHandler(this IAuthenticationConfiguration configuration, IOAuthAuthorizeHandler handler)
        {
            // The handler replaces any earlier one on the shared manager; the last call wins.
            if (configuration is AuthenticationConfiguration)
                AuthenticationManager.Current.OAuthAuthorizeHandler = handler;
            return configuration;
        }

        /// <summary>
        /// Configures the Authentication Manager to use a custom challenge handler instead of the default.
        /// </summary>
        /// <param name="configuration">Configuration options to extend.</param>
        /// <param name="challengeHandler">Custom challenge handler.</param>
        /// <returns>Extended version of the configuration.</returns>
        public static IAuthenticationConfiguration UseChallengeHandler(this IAuthenticationConfiguration configuration, IChallengeHandler challengeHandler)
        {
            // Same type check: only the internal configuration sets the handler, and a later call
            // overrides this one.
            if (configuration is AuthenticationConfiguration)
                AuthenticationManager.Current.ChallengeHandler = challengeHandler;
            return configuration;
        }

        /// <summary>
        /// Configures the Authentication Manager to use the default challenge handler.
        /// </summary>
        /// <param name="configuration">Configuration options to extend.</param>
        /// <returns>Extended version of the confiugration.</returns>
        public static IAuthenticationConfiguration UseDefaultChallengeHandler(this IAuthenticationConfiguration configuration)
        {
            // A new default handler is created on every call and then goes through the same type
            // check as a custom one.
            return configuration.UseChallengeHandler(new DefaultChallengeHandler());
        }

        /// <summary>
        /// Registers the details for a (remote) server.
        /// </summary>
        /// <param name="configuration">The configuration options to modify.</param>
        /// <param name="serverInfo">Server details to register.</param>
        /// <returns>The modified version of <paramref name="configuration"/>.</returns>
        /// <exception cref="ArgumentNullException">serverInfo is null.</exception>
        [Obsolete("Use AddOAuthUserConfiguration to configure OAuth for a server.")]
        public static IAuthenticationConfiguration AddServerInfo(this IAuthenticationConfiguration configuration, ServerInfo serverInfo)
        {
            // Null is rejected before the type check, so it throws even for configurations that
            // would otherwise be ignored.
            if (serverInfo == null)
                throw new ArgumentNullException(nameof(serverInfo));
            if (configuration is AuthenticationConfiguration)
                AuthenticationManager.Current.RegisterServer(serverInfo);
            return configuration;
        }

        /// <summary>
        /// Registers the OAuth configuration for a portal.
        /// </summary>
        /// <param name="configuration">The configuration options to modify.</param>
        /// <param name="oauthConfiguration">OAuth configuration to register.</param>
        /// <returns>The modified version of <paramref name="configuration"/>.</returns>
        /// <exception cref="ArgumentNullException">oauthConfiguration is null.</exception>
        public static IAuthenticationConfiguration AddOAuthUserConfiguration(this IAuthenticationConfiguration configuration, OAuthUserConfiguration oauthConfiguration)
        {
            if (oauthConfiguration == null)
                throw new ArgumentNullException(nameof(oauthConfiguration));
            // Appended without a duplicate check; registering the same configuration twice adds it
            // twice.
            if (configuration is AuthenticationConfiguration)
                AuthenticationManager.Current.OAuthUserConfigurations.Add(oauthConfiguration);
            return configuration;
        }
    }
}
