#nullable enable
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace Esri.ArcGISRuntime.Security
{
    #region

    /// <summary>
    /// Represents a public OAuth client (e.g. installed application, JavaScript application).
    /// </summary>
    /// <remarks>
    /// <para>
    /// <see cref="OAuthUserConfiguration" /> instances are typically created at application startup time as a centralized
    /// application-wide authentication
    /// <see href="https://developers.arcgis.com/documentation/core-concepts/security-and-authentication/" /> permissions policy.
    /// When these instances are added to <see cref="AuthenticationManager.Current" /> (the global authentication policy
    /// manager for an
    /// application), users of the policy (e.g. <see cref="Portal.Portal" /> instances) will use the specified configurations
    /// to
    /// authenticate against a compatible portal.
    /// </para>
    /// <para>
    /// Note that <see cref="OAuthUserConfiguration" /> instances do not contain any actual credentials; rather, they specify
    /// parameters for OAuth
    /// authentication, as described by <see href="https://developers.arcgis.com/documentation/mapping-apis-and-services/security/registering-oauth-2.0-app-info/" />
    /// .
    /// </para>
    /// </remarks>
    #endregion

    public sealed class OAuthUserConfiguration
    {
        /// <summary>
        /// Null portal or redirect URLs, and a null or empty client id, throw
        /// ArgumentNullException. A null culture is replaced with the current UI culture at
        /// construction time, not at sign-in. Intervals are stored exactly as given, and zero is
        /// kept as zero.
        /// </summary>
        public OAuthUserConfiguration(
            Uri portalUrl,
            string clientId,
            Uri redirectUrl,
            CultureInfo? culture = null,
            TimeSpan refreshTokenExpirationInterval = default,
            TimeSpan refreshTokenExchangeInterval = default,
            TimeSpan federatedTokenExpirationInterval = default,
            bool showCancelButton = true,
            UserInterfaceStyle userInterfaceStyle = UserInterfaceStyle.Unspecified,
            bool preferPrivateWebBrowserSession = false)
        {
            if (string.IsNullOrEmpty(clientId))
            {
                throw new ArgumentNullException(nameof(clientId));
            }

            PortalUrl = portalUrl ?? throw new ArgumentNullException(nameof(portalUrl));
            ClientId = clientId;
            RedirectUrl = redirectUrl ?? throw new ArgumentNullException(nameof(redirectUrl));
            Culture = culture ?? CultureInfo.CurrentUICulture;
            RefreshTokenExpirationInterval = refreshTokenExpirationInterval;
            RefreshTokenExchangeInterval = refreshTokenExchangeInterval;
            FederatedTokenExpirationInterval = federatedTokenExpirationInterval;
            ShowCancelButton = showCancelButton;
            UserInterfaceStyle = userInterfaceStyle;
            PreferPrivateWebBrowserSession = preferPrivateWebBrowserSession;
        }

        /// <summary>
        /// Creates an instance of <see cref="OAuthUserConfiguration"/> from the provided JSON string.
        /// </summary>
        /// <param name="json">JSON string from which to create an instance of <see cref="OAuthUserConfiguration"/>.</param>
        /// <returns>Instance of <see cref="OAuthUserConfiguration"/> constructed from the provided JSON string.</returns>
        public static OAuthUserConfiguration? FromJson([StringSyntax(StringSyntaxAttribute.Json)] string json)
        {
            // Returns null when the parsed data contract is null, rather than throwing.
            return FromDataContract(OAuthUserConfigurationDataContract.FromJson(json));
        }

        internal static OAuthUserConfiguration? FromDataContract(OAuthUserConfigurationDataContract? dc)
        {
            if (dc == null)
            {
                return null;
            }

            // Missing required fields are reported against the "json" parameter, because this is
            // reached from FromJson. An empty culture name restores to the restoring thread's
            // current UI culture, so a configuration saved with the invariant culture, whose name
            // is empty, comes back with the current one. An unknown culture name throws
            // CultureNotFoundException.
            return new OAuthUserConfiguration(
                new Uri(dc.PortalURL ?? throw new ArgumentException("Missing PortalURL", "json")),
                dc.ClientID ?? throw new ArgumentException("Missing ClientID", "json"),
                new Uri(dc.RedirectURL ?? throw new ArgumentException("Missing RedirectURL", "json")),
                string.IsNullOrEmpty(dc.Culture) ? null : new CultureInfo(dc.Culture),
                TimeSpan.FromMinutes(dc.RefreshTokenExpirationInterval),
                TimeSpan.FromMinutes(dc.RefreshTokenExchangeInterval),
                TimeSpan.FromMinutes(dc.FederatedTokenExpirationInterval),
                dc.ShowCancelButton,
                (UserInterfaceStyle)dc.UserInterfaceStyle,
                dc.PreferPrivateWebBrowserSession
            );
        }

        #region

        /// <summary>
        /// Gets the client ID of this <see cref="OAuthUserConfiguration" />.
        /// </summary>
        /// <remarks>
        /// The client ID is registered at a portal using a process documented at
        /// <see href="https://developers.arcgis.com/documentation/mapping-apis-and-services/security/registering-oauth-2.0-app-info/" />
        /// and is
        /// associated with one or more specified redirect URLs.
        /// </remarks>
        #endregion

        public string ClientId { get; }

        #region

        /// <summary>
        /// Gets the culture of this <see cref="OAuthUserConfiguration" />.
        /// </summary>
        /// <remarks>
        /// The culture specifies the language used at the authentication page for users to sign in.
        /// </remarks>
        #endregion

        public CultureInfo Culture { get; }

        #region

        /// <summary>
        /// Gets the federated token expiration interval of this <see cref="OAuthUserConfiguration" />.
        /// </summary>
        /// <remarks>
        /// For federated service requests, a federated token used for the request will expire within this interval.
        /// This property only applies to Enterprise Portal users.
        /// </remarks>
        #endregion

        public TimeSpan FederatedTokenExpirationInterval { get; }

        #region

        /// <summary>
        /// Gets the portal URL of this <see cref="OAuthUserConfiguration" />.
        /// </summary>
        /// <remarks>
        /// The portal URL indicates the service provider that provide the OAuth 2.0 authentication.
        /// </remarks>
        #endregion

        public Uri PortalUrl { get; }

        #region

        /// <summary>
        /// Gets whether or not to prefer a private web browser session for authentication in ASWebAuthenticationSession.
        /// </summary>
        /// <remarks>
        /// A return value of <see langword="true" /> is interpreted as a request to not share cookies between the authentication
        /// session and the user's normal browser. Note that the user may still be asked to consent to the
        /// authentication in the event that the private session is also not logged in. This property corresponds to
        /// the AuthenticationServices API "Prefers Ephemeral Web Browser Session" in iOS. Note that this API does not have any
        /// equivalent functionality on macOS, so this property will have no effect when applications targeting macOS use
        /// this property.
        /// </remarks>
        #endregion

        public bool PreferPrivateWebBrowserSession { get; }

        #region

        /// <summary>
        /// Gets the redirect URL of this <see cref="OAuthUserConfiguration" />.
        /// </summary>
        /// <remarks>
        /// The redirect URL is associated with the client ID, as documented at
        /// <see href="https://developers.arcgis.com/documentation/mapping-apis-and-services/security/registering-oauth-2.0-app-info/" />
        /// .
        /// Note that if you create an application in ArcGIS Online using the Gallery wizard, the redirect URL you provide
        /// must be prepended with the prefix "esri-oauth/", e.g. (esri-oauth/&lt;YourRedirectUrl&gt;)
        /// </remarks>
        #endregion

        public Uri RedirectUrl { get; }

        #region

        /// <summary>
        /// Gets the refresh token exchange interval.
        /// </summary>
        /// <remarks>
        /// When users sign in using OAuth, a refresh token is exchanged for new access tokens as they expire. This
        /// value specifies the interval at which the exchange takes place.
        /// </remarks>
        #endregion

        public TimeSpan RefreshTokenExchangeInterval { get; }

        #region

        /// <summary>
        /// Gets the refresh token expiration interval of this <see cref="OAuthUserConfiguration" />.
        /// </summary>
        /// <remarks>
        /// When users sign in using OAuth, the usual OAuth workflow applies: a user authenticates with a username, password and a
        /// client_id associated with an application and an access token is issued. When this
        /// property is set to a non-zero value and a refresh token is requested in addition to the access token. Refresh
        /// tokens are long-lived strings, and therefore amount to a persistent log-in. If
        /// this property is zero (the default), the authentication process does not request a refresh token, and users will
        /// be prompted for login credentials whenever the OAuth access token expires.
        /// </remarks>
        #endregion

        public TimeSpan RefreshTokenExpirationInterval { get; }

        #region

        /// <summary>
        /// Gets a value indicating whether to show a Cancel button on the sign in page.
        /// </summary>
        /// <remarks>
        /// If this value is true, users may cancel the sign in process before signing in with user credentials.
        /// </remarks>
        #endregion

        public bool ShowCancelButton { get; }

        #region

        /// <summary>
        /// Gets the user interface color theme for the authentication UI.
        /// </summary>
        ///
        /// <remarks>
        /// <para>
        /// Determines whether the dark or light OAuth login UI will be shown on platforms that support
        /// having different user interface presentations. This is currently
        /// supported on iOS via ASWebAuthenticationSession.Style and on Windows using
        /// Microsoft's new unified WebView2 API.
        /// </para>
        /// </remarks>
        #endregion

        public UserInterfaceStyle UserInterfaceStyle { get; }

        public bool CanBeUsedForUrl(Uri url)
        {
            // A null URL throws ArgumentNullException before any parsing is done.
            Uri serverContext1 = CoreUriUtils.GetServerContext(url ?? throw new ArgumentNullException(nameof(url)));
            Uri serverContext2 = CoreUriUtils.GetServerContext(PortalUrl);

            if (serverContext2 == serverContext1)
            {
                return true;
            }

            // Only host and port decide this check. Paths left in the server contexts are ignored
            // here.
            if (CoreUriUtils.AreCompatiblePortalsOrOrgs(serverContext2, serverContext1))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Intervals are saved as whole minutes, and the cast truncates toward zero. For example,
        /// 90 seconds is saved as 1 and restores as 60 seconds, and anything under a minute
        /// restores as zero.
        /// </summary>
        internal OAuthUserConfigurationDataContract ToDataContract()
        {
            return new OAuthUserConfigurationDataContract
            {
                PortalURL = PortalUrl?.OriginalString,
                ClientID = ClientId,
                RedirectURL = RedirectUrl?.OriginalString,
                Culture = Culture?.Name,
                RefreshTokenExpirationInterval = (int)RefreshTokenExpirationInterval.TotalMinutes,
                RefreshTokenExchangeInterval = (int)RefreshTokenExchangeInterval.TotalMinutes,
                FederatedTokenExpirationInterval = (int)FederatedTokenExpirationInterval.TotalMinutes,
                ShowCancelButton = ShowCancelButton,
                UserInterfaceStyle = (int)UserInterfaceStyle,
                PreferPrivateWebBrowserSession = PreferPrivateWebBrowserSession,
            };
        }

        /// <summary>
        /// Serializes this <see cref="OAuthUserConfiguration"/> to a JSON string.
        /// </summary>
        /// <returns>JSON string representing this <see cref="OAuthUserConfiguration"/>.</returns>
        public string ToJson()
        {
            return ToDataContract().ToJson();
        }

        /// <summary>
        /// Only the client id, redirect URL, interface style and culture are carried over. The
        /// interval, cancel button and private session settings are not part of the client info.
        /// </summary>
        internal OAuthClientInfo AsOAuthClientInfo()
        {
            return new OAuthClientInfo(ClientId, RedirectUrl)
            {
                UserInterfaceStyle = UserInterfaceStyle,
                CultureInfo = Culture
            };
        }
    }
}
