/*
 * Requests an access token over HTTP and reports the outcome through the RequestTokenCompleted
 * event rather than by return values or exceptions. RequestTokenAsync cancels any pending request
 * and checks TokenSource. It then builds a forced-POST request from the configured properties in
 * PrepareWebRequest and starts it. WebRequest_Completed parses the JSON reply with ParseResult,
 * which stores Token, ExpirationDateInMilliseconds and IsSsl on this object. If parsing fails and
 * no client-identifying parameter was sent, the same request is sent once more with
 * client=requestip. The _webRequest and _retryCallback fields are shared by these steps, and
 * starting a new request cancels the previous one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using ESRI.ArcGIS.Client.Utils;
using System.Globalization;


namespace ESRI.ArcGIS.Client
{
    internal class TokenWebRequest
    {
        /// <summary>
        /// Token is null in every case where Error is set. UserState is the object given to
        /// RequestTokenAsync, handed back unchanged.
        /// </summary>
        public sealed class RequestTokenCompletedEventArgs : EventArgs
        {
            internal RequestTokenCompletedEventArgs(string token, long expire, bool isSsl, Exception error, object userState)
            {
                Token = token;
                Error = error;
                UserState = userState;
                Expire = expire;
                IsSsl = isSsl;
            }

            public string Token
            {
                get;
                private set;
            }

            public long Expire
            {
                get;
                private set;
            }

            public bool IsSsl
            {
                get;
                private set;
            }

            public Exception Error
            {
                get;
                private set;
            }

            public object UserState
            {
                get;
                private set;
            }
        }


        /// <summary>
        /// Set by PrepareWebRequest. ResetWebRequest unhooks and nulls it, which happens at the
        /// start of each request and after each completion that is not retried.
        /// </summary>
        private WebRequest _webRequest = null;
        /// <summary>
        /// Re-sends with the original userState, credentials and certificate. It reads the
        /// _webRequest field when invoked, so it sends whatever request is current, including a
        /// parameter added for the retry.
        /// </summary>
        private Action _retryCallback;

        #region Events

        public event EventHandler<RequestTokenCompletedEventArgs> RequestTokenCompleted;

        private void OnRequestTokenCompleted(string token, long expirationDateInMilliseconds, bool isSsl, Exception error, object userState)
        {
            // Copied to a local, so a handler removed on another thread between the check and the
            // call can't cause a null invocation.
            var handler = RequestTokenCompleted;
            if (handler != null)
                handler(this, new RequestTokenCompletedEventArgs(token, expirationDateInMilliseconds, isSsl, error, userState));
        }

        #endregion

        #region Properties

        public string UserName { get; set; }
        public string Password { get; set; }
        public string TokenSource { get; set; }
        public string ProxyUrl { get; set; }
        public string Referer { get; set; }
        public string WebRequestReferer { get; set; }
        internal X509Certificate ClientCertificate { get; set; }
        internal ICredentials Credentials { get; set; }
        public int Expiration { get; set; }
        public string PortalToken { get; set; }                                       // The token as specified by the user. (not the generated one)
        public string ServerUrl { get; set; }
        public string Token { get; private set; } // The generated token
        public long ExpirationDateInMilliseconds { get; private set; }
        public bool IsSsl { get; private set; }


        #endregion

        #region Public Methods

        public void RequestTokenAsync(object userState = null)
        {
            // Detaches and cancels any earlier request first, so its late completion can't raise
            // the event for this call.
            ResetWebRequest();

            // A null or empty TokenSource is reported through the event synchronously, with a null
            // token, and nothing is sent.
            var error = CheckParameters(TokenSource);
            if (error != null)
            {
                OnRequestTokenCompleted(null, 0, false, error, userState);
                return;
            }

            PrepareWebRequest();
            _webRequest.Completed += WebRequest_Completed;

            // Stored before the first send, so WebRequest_Completed can resend without rebuilding
            // the parameters.
            _retryCallback = () => _webRequest.BeginRequest(userState, Credentials, ClientCertificate);
            _webRequest.BeginRequest(userState, Credentials, ClientCertificate);
        }

        private void PrepareWebRequest()
        {
            // Every request asks for a JSON reply. Each other key is added at most once here, so
            // Dictionary.Add meets no duplicate.
            var parameters = new Dictionary<string, string>() { { "f", "json" }, };

            if (!string.IsNullOrEmpty(UserName))
                parameters.Add("username", UserName);
            if (!string.IsNullOrEmpty(UserName))
                parameters.Add("password", Password);

            if (!string.IsNullOrEmpty(Referer))
            {
                // The referer format depends on the endpoint. A TokenSource containing
                // generateToken after its first character, ignoring case, gets client=referer plus
                // referer. Any other gets clientid set to ref. plus the referer, e.g. Referer app1
                // gives ref.app1.
                if (TokenSource.IndexOf("generateToken", StringComparison.OrdinalIgnoreCase) > 0)
                {
                    parameters.Add("client", "referer");
                    parameters.Add("referer", Referer);
                }
                else
                {
                    parameters.Add("clientid", "ref." + Referer);
                }
            }
            // A zero or negative Expiration sends no expiration key.
            if (Expiration > 0)
                parameters.Add("expiration", Expiration.ToString(CultureInfo.InvariantCulture));
            // Exactly one of serverUrl or request=getToken is sent. Sending serverUrl also rules
            // out the retry in WebRequest_Completed.
            if (!string.IsNullOrEmpty(ServerUrl))
                parameters.Add("serverUrl", ServerUrl);
            else // legacy behavior 
                parameters.Add("request", "getToken");

            _webRequest = new WebRequest()
                              {
                                  ForcePost = true,
                                  Url = TokenSource,
                                  Parameters = parameters,
                                  ProxyUrl = ProxyUrl,
                                  DisableChallengeMethod = true
                              };
            // Only a user-supplied portal token adds the token parameter, and only in that case
            // does the request carry WebRequestReferer as its referer.
            if (!string.IsNullOrEmpty(PortalToken))
            {
                parameters.Add("token", PortalToken);
                _webRequest.Referer = WebRequestReferer;
            }
        }

        private void WebRequest_Completed(object sender, WebRequest.RequestEventArgs e)
        {
            // Transport errors are forwarded as they are. A cancelled request or an empty body
            // raises no event and only resets the request.
            if (e.Error != null)
            {
                OnRequestTokenCompleted(null, 0, false, e.Error, e.UserState);
            }
            else if (!e.Cancelled && !string.IsNullOrEmpty(e.Result))
            {
                var error = ParseResult(e.Result);
                // A parse failure is retried only when none of client, clientid or serverUrl was
                // sent. Adding client=requestip makes a second failure skip this branch, so there
                // is at most one retry. The return skips ResetWebRequest, leaving the handler
                // attached for the resent request.
                if (error != null && // if the error was no token found
                    !_webRequest.Parameters.ContainsKey("client") &&
                    !_webRequest.Parameters.ContainsKey("clientid") &&
                    !_webRequest.Parameters.ContainsKey("serverUrl")) // don't retry in the "serverUrl" case - it's being deprecated
                {
                    _webRequest.Parameters.Add("client", "requestip");

                    _retryCallback();
                    return;
                }
                else
                {
                    // ExpirationDateInMilliseconds and IsSsl are passed even when error is set.
                    // They then hold whatever ParseResult last stored, possibly from an earlier
                    // response.
                    OnRequestTokenCompleted(error == null ? Token : null, ExpirationDateInMilliseconds, IsSsl, error, e.UserState);
                }
            }

            ResetWebRequest();
        }

        #endregion

        #region private Methods

        /// <summary>
        /// Returns null on success and an Exception describing the failure otherwise. A
        /// deserialization failure is caught and handled the same way as a reply without a token.
        /// </summary>
        private Exception ParseResult(string result)
        {
            // parse the returned string into a dictionary.
            // Assuming a result of " {"token":"<token>","expires":1307312132414} "
            var serializer = new JavaScriptSerializer();
            IDictionary<string, object> parsedResponse;
            try
            {
                parsedResponse = serializer.DeserializeObject(result) as IDictionary<string, object>;
            }
            catch (Exception e)
            {
                parsedResponse = null;
            }

            Exception parsingError = null;
            if (parsedResponse != null && parsedResponse.ContainsKey("token"))
            {
                // Stored before the emptiness check, so an empty token still replaces the previous
                // Token while the call reports an error.
                Token = parsedResponse["token"].ToString();
                long expire = 0;
                // expires is optional, and a missing or non-numeric value leaves 0.
                if (parsedResponse.ContainsKey("expires"))
                    long.TryParse(parsedResponse["expires"].ToString(), out expire);
                ExpirationDateInMilliseconds = expire; 
                
                // Without an ssl key, IsSsl keeps its value from an earlier response.
                if (parsedResponse.ContainsKey("ssl"))
                    IsSsl = Convert.ToBoolean(parsedResponse["ssl"]);

                if (String.IsNullOrEmpty(Token))
                    parsingError = new Exception("Empty token generated");
            }
            else
            {
                // clean check for no token matching
                // from arcgis portal: {messages: ["No token generated"]}

                // from devsummit geemsaService: { error: { failingService: messsage: details: [] } }
                var errorMessage = "No token generated";
                // The default text is replaced by the error's message or by the first string in
                // messages. When both keys exist, error wins.
                if (parsedResponse != null)
                {
                    if (parsedResponse.ContainsKey("error"))
                    {
                        var error = (parsedResponse["error"] as IDictionary<string, object>);
                        if (error != null && error.ContainsKey("message"))
                            errorMessage = error["message"].ToString();
                        // details goes after a newline when a message exists, and from a list only
                        // the first string is used. For example, message Invalid with details
                        // containing bad user yields Invalid, a newline, then bad user.
                        if (error != null && error.ContainsKey("details"))
                        {
                            var details = error["details"];
                            if (details is string)
                                errorMessage += string.Format("{0}{1}", errorMessage.Length > 0 ? Environment.NewLine : string.Empty, details);
                            else if (details is IEnumerable)
                                errorMessage += string.Format("{0}{1}", errorMessage.Length > 0 ? Environment.NewLine : string.Empty, (details as IEnumerable).OfType<string>().FirstOrDefault());
                        }
                    }
                    else if (parsedResponse.ContainsKey("messages"))
                    {
                        var messages = parsedResponse["messages"];
                        if (messages is IEnumerable)
                            errorMessage = (messages as IEnumerable).OfType<string>().FirstOrDefault();
                    }
                }

                parsingError = new Exception(errorMessage);
            }
            return parsingError;
        }

        /// <summary>
        /// Reset web request, no events.
        /// </summary>
        private void ResetWebRequest()
        {
            if (_webRequest != null)
            {
                _webRequest.Completed -= WebRequest_Completed;
                // The handler is already removed, so any completion raised by cancelling this
                // request doesn't reach WebRequest_Completed.
                if (_webRequest.IsBusy)
                {
                    _webRequest.CancelAsync();
                }
                _webRequest = null;
            }
        }

        /// <summary>
        /// Returns the error instead of throwing, so RequestTokenAsync can deliver it through the
        /// event. Both null and empty values fail.
        /// </summary>
        private static Exception CheckParameters(string tokenSource)
        {
            Exception error = null;
            if (string.IsNullOrEmpty(tokenSource))
                error = new ArgumentNullException("tokenSource",
                                                  Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            return error;
        }

        #endregion
    }
}
