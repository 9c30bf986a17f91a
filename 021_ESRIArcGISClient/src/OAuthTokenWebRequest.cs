using System;
using System.Collections.Generic;
using System.Globalization;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client
{

    /// <summary>
    /// Wrapper around a single OAuth 2.0 token being requested.
    /// </summary>
    internal class OAuthTokenWebRequest
    {
        /// <summary>
        /// Web request in progress, created by PrepareWebRequest.
        /// </summary>
        private WebRequest _webRequest;

        #region Events

        /// <summary>
        /// Event for when a response has been received, indicating success or failure.
        /// </summary>
        public event EventHandler<OAuthTokenWebRequest.RequestTokenCompletedEventArgs> RequestTokenCompleted;

        #endregion Events

        #region Properties

        /// <summary>
        /// Authorization code to use with getting a token
        /// </summary>
        public string AuthorizationCode { get; set; }

        /// <summary>
        /// The client identifier for your application
        /// </summary>
        public string ClientId
        {
            get;
            set;
        }

        /// <summary>
        /// The client secret for the application (used with an authorization code to get the token)
        /// </summary>
        public string ClientSecret
        {
            get;
            set;
        }

        /// <summary>
        /// The grant type to use
        /// </summary>
        public string GrantType
        {
            get;
            set;
        }

        /// <summary>
        /// URL to the developer API to request an access token from
        /// </summary>
        public string AccessTokenUrl
        {
            get;
            set;
        }

        /// <summary>
        /// Redirect URI allowed for your application
        /// </summary>
        public string RedirectUri { get; set; }

        /// <summary>
        /// Token expiration time in minutes to request, if allowed by the server
        /// </summary>
        public int Expiration { get; set; }

        /// <summary>
        /// Access token received from the server
        /// </summary>
        public string AccessToken { get; private set; }
        
        /// <summary>
        /// Refresh token received from the server
        /// </summary>
        public string RefreshToken { get; set; }

        /// <summary>
        /// Expiration of the access token (in UTC, 
        /// computed by adding the returned duration to the current UTC time).
        /// </summary>
        public DateTime ExpirationDate { get; private set; }

        /// <summary>
        /// Name of the user this token was received for
        /// </summary>
        public string UserName { get; private set; }

        /// <summary>
        /// Indicates if the returned token is only for SSL connections (https)
        /// </summary>
        public bool IsSsl { get; private set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Request a token asynchronously based on the properties specified.
        /// </summary>
        public void RequestTokenAsync()
        {
            // Detaches and cancels any earlier request, so a repeated call never lets a stale
            // response raise RequestTokenCompleted for the new one.
            ResetWebRequest();

            // A missing URL is reported through the event rather than thrown, so callers handle
            // every failure in the completion handler.
            Exception parameterException = CheckParameters(AccessTokenUrl);
            if (parameterException != null)
            {
                OnRequestTokenCompleted(parameterException);
                return;
            }

            // The handler is attached only after PrepareWebRequest has replaced _webRequest, so it
            // is bound to the current request.
            PrepareWebRequest();
            _webRequest.Completed += OnWebRequestCompleted;
            _webRequest.BeginRequest(null, null);
        }

        #endregion Public Methods

        #region EventHandling

        /// <summary>
        /// Fires the RequestTokenCompleted event.
        /// </summary>
        private void OnRequestTokenCompleted(Exception error)
        {
            // Copies the delegate first so a handler removed on another thread between the null
            // check and the call cannot cause a NullReferenceException.
            EventHandler<OAuthTokenWebRequest.RequestTokenCompletedEventArgs> handler = RequestTokenCompleted;
            if (handler != null)
            {
                handler(this, new OAuthTokenWebRequest.RequestTokenCompletedEventArgs(error));
            }
        }

        #endregion EventHandling

        #region Helpers

        private void PrepareWebRequest()
        {
            // client_id and grant_type are always sent, even when null; every other parameter is
            // added only when it has a value.
            var parameters = new Dictionary<string, string>
            {
                {"client_id", ClientId},
                {"grant_type", GrantType}
            };

            if (!string.IsNullOrEmpty(ClientSecret))
            {
                parameters.Add("client_secret", ClientSecret);
            }

            if (!string.IsNullOrEmpty(RedirectUri))
            {
                parameters.Add("redirect_uri", RedirectUri);
            }

            if (!string.IsNullOrEmpty(AuthorizationCode))
            {
                parameters.Add("code", AuthorizationCode);
            }

            if (!string.IsNullOrEmpty(RefreshToken))
            {
                parameters.Add("refresh_token", RefreshToken);
            }

            // Zero means no expiration is requested, letting the server apply its own default.
            if (Expiration != 0)
            {
                parameters.Add("expiration", Expiration.ToString(CultureInfo.InvariantCulture));
            }

            // ForcePost keeps the client secret and codes out of the query string.
            _webRequest = new WebRequest
                  {
                      ForcePost = true,
                      Url = AccessTokenUrl,
                      Parameters = parameters,
                      DisableChallengeMethod = true
                  };
        }

        private void OnWebRequestCompleted(object sender, WebRequest.RequestEventArgs e)
        {
            // If an error occurred, pass it along
            if (e.Error != null)
            {
                OnRequestTokenCompleted(e.Error);
            }
            else if (!e.Cancelled && !string.IsNullOrEmpty(e.Result))
            {
                Exception ex = ParseResult(e.Result);
                OnRequestTokenCompleted(ex);
            }

            // Detaching here means a second Completed from the same request cannot reach this
            // handler.
            ResetWebRequest();
        }

        private Exception ParseResult(string result)
        {
            var serializer = new JavaScriptSerializer();
            IDictionary<string, object> res;
            try
            {
                // Malformed JSON, or JSON that is not an object, both end up as null and are
                // reported below as "No token generated".
                res = serializer.DeserializeObject(result) as IDictionary<string, object>;
            }
            catch (Exception)
            {
                res = null;
            }

            Exception error = null;
            if (res != null && res.ContainsKey("access_token"))
            {
                // Properties are set in place, so a failure later in this block leaves a partially
                // updated token state.
                AccessToken = res["access_token"].ToString();
                if (res.ContainsKey("expires_in"))
                {
                    long seconds;
                    // If expires_in cannot be parsed, seconds stays 0 and ExpirationDate becomes
                    // the current time, so the token counts as already expired; for example,
                    // "7200" gives now plus two hours.
                    long.TryParse(res["expires_in"].ToString(), out seconds);
                    ExpirationDate = DateTime.UtcNow + TimeSpan.FromSeconds(seconds);
                }
                // RefreshToken is kept from the request when the response carries none, so a
                // refresh can be reused.
                if (res.ContainsKey("refresh_token"))
                {
                    RefreshToken = res["refresh_token"].ToString();
                }
                if (res.ContainsKey("username"))
                {
                    UserName = res["username"].ToString();
                }
                if (res.ContainsKey("ssl"))
                {
                    IsSsl = Convert.ToBoolean(res["ssl"]);
                }

                // A present but empty access_token is still treated as a failure.
                if (string.IsNullOrEmpty(AccessToken))
                {
                    error = new Exception("Empty token generated");
                }
            }
            else
            {
                ServiceException serviceException = null;
                if (res != null && res.ContainsKey("error"))
                {
                    var e = res["error"] as IDictionary<string, object>;
                    if (e != null)
                    {
                        // 500 is used when the service's error object has no code.
                        int code = 500;
                        string message = "";

                        if (e.ContainsKey("message"))
                        {
                            // A non-string message becomes null here; concatenation below treats
                            // it as empty, so the result may start with " - ".
                            message = e["message"] as string;
                        }
                        if (e.ContainsKey("error_description"))
                        {
                            message += " - " + e["error_description"];
                        }
                        if (e.ContainsKey("code"))
                        {
                            code = Convert.ToInt32(e["code"]);
                        }

                        serviceException = new ServiceException(code, message);
                        if (e.ContainsKey("details"))
                        {
                            // details may be a single string or a list; non-string list items are
                            // added as null.
                            if (e["details"] is string)
                            {
                                serviceException.Details.Add(e["details"] as string);
                            }
                            else if (e["details"] is System.Collections.IEnumerable)
                            {
                                foreach (var detail in e["details"] as System.Collections.IEnumerable)
                                {
                                    serviceException.Details.Add(detail as string);
                                }
                            }
                        }
                    }
                }

                // Any response without an access token and without a usable error object falls
                // back to this generic exception.
                error = serviceException ?? new Exception("No token generated");
            }

            return error;
        }

        private void ResetWebRequest()
        {
            if (_webRequest != null)
            {
                _webRequest.Completed -= OnWebRequestCompleted;
                if (_webRequest.IsBusy)
                {
                    _webRequest.CancelAsync();
                }
                _webRequest = null;
            }
        }

        private static Exception CheckParameters(string accessTokenUrl)
        {
            Exception error = null;

            if (string.IsNullOrEmpty(accessTokenUrl))
            {
                // The parameter name is reported as accessTokenUrl, matching this method's
                // argument rather than the property.
                error = new ArgumentNullException("accessTokenUrl", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            }

            return error;
        }

        #endregion

        #region EventArgs

        /// <summary>
        /// Provides the results of a request to get token.
        /// </summary>
        public sealed class RequestTokenCompletedEventArgs : EventArgs
        {
            /// <summary>
            /// Constructor.
            /// </summary>
            internal RequestTokenCompletedEventArgs(Exception error)
            {
                Error = error;
            }

            /// <summary>
            /// Null if the token was received; otherwise the
            /// exception that occurred while making the request.
            /// </summary>
            public Exception Error { get; private set; }
        }

        #endregion EventArgs
    }
}
