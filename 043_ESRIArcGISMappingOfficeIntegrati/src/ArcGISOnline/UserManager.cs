// Written from its callers.
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Client;

namespace ESRI.ArcGIS.Mapping.ArcGISOnline
{
    /// <summary>
    /// Sign-in to the portal: the token (from a user name and password, or from an OAuth refresh token),
    /// the signed-in user and the portal settings that user sees. SignedInOut is raised whenever a user
    /// signs in or out.
    /// </summary>
    public class UserManager
    {
        /// <summary>
        /// Keeps the sign-in state for one environment: the token and its expiry, the current user
        /// and the portal settings. Signing in gets a token through GetUserToken or an OAuth
        /// refresh token, then LoadUserInformation reads community/self, sets Current and raises
        /// SignedInOut. SignOut clears everything and raises the event only if someone was signed
        /// in. Requests go through PortalRequest, so their state changes and callbacks run on
        /// worker threads.
        /// </summary>
        private const int TokenMinutes = 120;

        private readonly ArcGISOnlineEnvironment environment;
        private string token;
        /// <summary>
        /// Null when the portal gave no expiry. It is set from generateToken's expires or from
        /// OAuth's expires_in.
        /// </summary>
        private DateTime? tokenExpiration;

        internal UserManager(ArcGISOnlineEnvironment environment)
        {
            this.environment = environment;
        }

        public event EventHandler SignedInOut;

        public User Current { get; private set; }

        public PortalInfo PortalInfo { get; private set; }

        public string Password { get; set; }

        public bool RememberCredentials { get; private set; }

        public bool TriedSigningInFromLocalStorage { get; set; }

        public string oAuthRefreshToken { get; set; }

        public bool IsSignedIn
        {
            // Both a user and a token are needed. A token alone, before community/self is read,
            // does not count.
            get { return Current != null && !string.IsNullOrEmpty(token); }
        }

        public string GetToken()
        {
            return token;
        }

        /// <summary>
        /// Gives null without a token. The URL defaults to the environment's URL, and the user name
        /// is null until a user is read.
        /// </summary>
        public IdentityManager.Credential GetCredential(string url)
        {
            if (string.IsNullOrEmpty(token))
                return null;
            return new IdentityManager.Credential
            {
                Url = url ?? environment.Url,
                UserName = Current == null ? null : Current.Username,
                Token = token,
                ExpirationDate = tokenExpiration
            };
        }

        public string GetGeometryServerUrl()
        {
            // Reads the environment's portal settings, not the PortalInfo that
            // LoadPortalInformation sets here.
            PortalInfo info = environment.PortalInfo;
            return info == null ? null : info.GeometryServiceUrl;
        }

        /// <summary>
        /// Asks the portal for a token for the user name and password.
        /// </summary>
        public void GetUserToken(string username, string password, EventHandler<RequestEventArgs> callback)
        {
            // The token is bound to the environment URL as referer and requested for TokenMinutes
            // (120) minutes. The password travels in the POST body.
            var parameters = new Dictionary<string, string>
            {
                { "username", username },
                { "password", password },
                { "client", "referer" },
                { "referer", environment.Url },
                { "expiration", TokenMinutes.ToString() }
            };
            PortalRequest.Send(environment.ToHtpps(environment.Urls.Sharing) + "/generateToken", parameters, true, null, (json, error) =>
            {
                if (error == null)
                {
                    token = JsonValues.GetString(json, "token");
                    long expires = JsonValues.GetLong(json, "expires");
                    // expires counts milliseconds since the Unix epoch in UTC, e.g. 60000 is one
                    // minute after it. Zero or a missing value leaves the expiry unknown.
                    tokenExpiration = expires > 0 ? new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(expires) : (DateTime?)null;
                    Password = password;
                    // A reply with no error but also no token becomes an error, so callers need
                    // not check the token.
                    if (string.IsNullOrEmpty(token))
                        error = new InvalidOperationException("The portal returned no token.");
                }
                Raise(callback, new RequestEventArgs { Error = error });
            });
        }

        /// <summary>
        /// Reads the signed-in user (exchanging the OAuth refresh token for a token first where there is
        /// one and no token yet); on success the user counts as signed in.
        /// </summary>
        public void LoadUserInformation(bool rememberCredentials, EventHandler<GetUserEventArgs> callback)
        {
            RememberCredentials = rememberCredentials;
            // The refresh token is used only when no token is held yet. An existing token goes
            // straight to community/self.
            if (string.IsNullOrEmpty(token) && !string.IsNullOrEmpty(oAuthRefreshToken))
            {
                var parameters = new Dictionary<string, string>
                {
                    { "client_id", environment.OAuthAppId },
                    { "grant_type", "refresh_token" },
                    { "refresh_token", oAuthRefreshToken }
                };
                PortalRequest.Send(environment.ToHtpps(environment.Urls.Sharing) + "/oauth2/token", parameters, true, null, (json, error) =>
                {
                    if (error == null)
                    {
                        token = JsonValues.GetString(json, "access_token");
                        long seconds = JsonValues.GetLong(json, "expires_in");
                        // expires_in counts seconds from now, e.g. 7200 gives an expiry two hours
                        // after the reply is handled.
                        tokenExpiration = seconds > 0 ? DateTime.UtcNow.AddSeconds(seconds) : (DateTime?)null;
                        LoadSelf(callback);
                    }
                    else
                    {
                        Raise(callback, new GetUserEventArgs { Error = error });
                    }
                });
                return;
            }
            LoadSelf(callback);
        }

        private void LoadSelf(EventHandler<GetUserEventArgs> callback)
        {
            // Without a token, the callback gets an error at once on the caller's thread, and no
            // request is sent.
            if (string.IsNullOrEmpty(token))
            {
                Raise(callback, new GetUserEventArgs { Error = new InvalidOperationException("The user is not signed in.") });
                return;
            }
            PortalRequest.Send(environment.Urls.Sharing + "/community/self", null, false, token, (json, error) =>
            {
                User user = null;
                if (error == null)
                {
                    user = new User(json);
                    Current = user;
                    TriedSigningInFromLocalStorage = true;
                    OnSignedInOut();
                }
                Raise(callback, new GetUserEventArgs { Error = error, User = user });
            });
        }

        /// <summary>
        /// Reads the portal settings as the signed-in user sees them (subscription, helper services).
        /// </summary>
        public void LoadPortalInformation(bool anonymous, EventHandler<RequestEventArgs> callback)
        {
            // With anonymous, no token is sent. PortalInfo is replaced only on success and kept
            // otherwise.
            PortalRequest.Send(environment.Urls.Sharing + "/portals/self", null, false, anonymous ? null : token, (json, error) =>
            {
                if (error == null)
                    PortalInfo = new PortalInfo(json);
                Raise(callback, new RequestEventArgs { Error = error });
            });
        }

        public void SignOut()
        {
            // The state is read before clearing, so signing out twice raises SignedInOut only
            // once.
            bool wasSignedIn = IsSignedIn;
            token = null;
            tokenExpiration = null;
            Current = null;
            Password = null;
            PortalInfo = null;
            oAuthRefreshToken = null;
            if (wasSignedIn)
                OnSignedInOut();
        }

        private void OnSignedInOut()
        {
            // Copying the handler first keeps an unsubscription between the check and the call
            // from causing a null call.
            var handler = SignedInOut;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private void Raise<T>(EventHandler<T> callback, T args) where T : EventArgs
        {
            if (callback != null)
                callback(this, args);
        }
    }
}
