/*
 * Wraps the portal's sharing REST API for the desktop application. The constructor finds the
 * portal base URL, picks up any existing token session and loads the account's organization
 * synchronously; most later calls then build a URL from that base, the user name and the token.
 * Reads use a freshly configured WebClient and finish through the caller's
 * DownloadStringCompletedEventHandler2. Writes go through PostUpdate as multipart POSTs, whose
 * response text a per-operation Finished handler deserializes on the dispatcher thread before
 * raising the caller's typed EventHandler. Read methods check the user name and write methods
 * check the token; most raise the callback at once, with null args or an "Access denied" error,
 * when that check fails.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;
using System.Windows.Controls;
using System.Diagnostics;
using System.Windows.Threading;

using ESRI.ArcGISExplorer.Application.Internal;

namespace ESRI.ArcGISExplorer.Application
{
    public class OnlineSearch
    {        
        /// <summary>
        /// Session token, sent as the "token" query parameter. It is null until a sign-in succeeds
        /// and "" after SignOut; every check uses IsNullOrEmpty, so both count as signed out.
        /// InitialSignIn and SignIn assign it together with m_referer and m_user, so the three
        /// always come from the same session.
        /// </summary>
        private string m_token;
        /// <summary>
        /// Referer that goes with the token. GetWebClient adds it as a header only when it is
        /// non-empty, and PostUpdate copies it onto each HttpWebRequest.
        /// </summary>
        private string m_referer;
        /// <summary>
        /// Portal user name, used as a path segment in every ".../users/{name}/..." URL. IsSignedIn
        /// looks only at this field, not at the token.
        /// </summary>
        private string m_user;

        /// <summary>
        /// PostUpdate queues each completion handler on this dispatcher. As a result, every
        /// Finished handler and the caller's callback it raises run on the dispatcher's thread, not
        /// on the thread that completed the HTTP request.
        /// </summary>
        private Dispatcher _dispatcher;

        /// <summary>
        /// Portal base URL with any trailing '/' removed, so request paths that start with
        /// "/sharing/..." can be appended directly. It is empty when the environment supplies no
        /// URL.
        /// </summary>
        public string AGOLUrl { get; private set; }
        public string Referer { get { return m_referer; } }
        public string FullUserName {get; set;}
        public string OwnerName { get { return m_user; } }
        public string Token { get { return m_token; } }

        public OnlineFindUserResponse User { get; set; }
        public Organization Organization { get; set; }
        public PortalHelperServices PortalHelperServices { get; set; }

        /// <summary>
        /// Order matters: the base URL must be known before the service point can be tuned, and
        /// InitialSignIn must run before GetOrganization so that the organization request already
        /// carries the token.
        /// </summary>
        public OnlineSearch(Dispatcher dispatcher)
        {
            _dispatcher = dispatcher;
            AGOLUrl = GetArcGISOnlineURL();

            // With no base URL, new Uri(AGOLUrl) below would throw. The constructor therefore only
            // runs the authentication check and stops: no token is loaded, Organization stays null
            // and IsSignedIn reports false.
            if (string.IsNullOrEmpty(AGOLUrl))
            {
                PortalAuthenticationHelper.CheckAuthentication();
                return;
            }
            // Raises the limit on simultaneous connections to the portal host, which is 2 by
            // default for client applications. Without this, the many parallel async downloads
            // this class starts would queue behind one another.
            ServicePoint servicePoint = ServicePointManager.FindServicePoint(new Uri(AGOLUrl));
            servicePoint.ConnectionLimit = 100;
            InitialSignIn();
            GetOrganization();
        }

        private void GetOrganization()
        {
            try
            {
                // Asks for the signed-in account's own record. The UI culture name is sent with
                // it, for example "en-US" from CultureInfo.CurrentUICulture.Name. This call blocks
                // the constructor until the download finishes or fails.
                string queryUrl = AGOLUrl + "/sharing/accounts/self?clientAppType=desktop&culture=" + System.Globalization.CultureInfo.CurrentUICulture.Name + "&f=json";
                if (!string.IsNullOrEmpty(m_token))
                {
                    queryUrl += "&token=" + m_token;
                }

                WebClient webClient = GetWebClient();
                string result = webClient.DownloadString(queryUrl);
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                // The same JSON is parsed twice when the account reports isPortal. Organization
                // takes the general fields and PortalHelperServices takes the helper service
                // fields; for non-portal accounts PortalHelperServices keeps whatever value it
                // had.
                Organization = serializer.Deserialize<Organization>(result);
                if (Organization.isPortal)
                {
                    PortalHelperServices = serializer.Deserialize<PortalHelperServices>(result);
                }
            }
            catch (Exception)
            {
            }

        }

        private string GetArcGISOnlineURL()
        {
            // Fallback used when the environment lookup fails. A successful lookup overwrites it
            // through the out parameter.
            string url = "http://www.arcgis.com";
            try
            {
                ESRI.ArcGISExplorer.Internal.Environment.GetArcGISOnlineURI(0, out url);

                // Only one trailing slash is removed: a value ending "/portal/" becomes
                // ".../portal", and a value ending "//" keeps one slash.
                if (!string.IsNullOrEmpty(url) && url[url.Length - 1] == '/')
                {
                    url = url.Substring(0, url.Length - 1);
                }
            }
            catch (Exception)
            {
            }
            return url;
        }

        public bool IsSignedIn()
        {
            // Depends only on the user name. Neither sign-in method sets m_user under schemes
            // other than ARCGIS_TOKEN, so this returns false there, and every read method gated on
            // it short-circuits.
            return (!(string.IsNullOrEmpty(m_user)));
        }

        private void InitialSignIn()
        {
            // Token sessions exist only under the ARCGIS_TOKEN scheme. For IWA and other schemes,
            // credentials come from GetWebClient instead and the fields stay unset.
            if (PortalAuthenticationHelper.AuthenticationScheme != ESRI.ArcGISExplorer.Application.Internal.PortalAuthenticationScheme.ARCGIS_TOKEN)
            {
                return;
            }

            string token = "";
            string referer = "";
            string user = "";

            FullUserName = "";
            try
            {
                // Reuses a token the environment already holds rather than requesting a new one.
                // If the call throws or the token is empty, the method returns before touching any
                // field, leaving the signed-out state from construction.
                ESRI.ArcGISExplorer.Internal.Environment.GetArcGISOnlineCurrentToken(out token, out referer, out user);

                if (string.IsNullOrEmpty(token))
                {
                    return;
                }

            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
                return;
            }

            // The three values are committed together only after a non-empty token is confirmed,
            // so the class never holds a user name without a token from the same call.
            m_token = token;
            m_referer = referer;
            m_user = user;
        }

        public bool SignIn()
        {
            // Non-token schemes need no sign-in here, so the method reports success without
            // changing state. FullUserName is cleared only on the token path below.
            if (PortalAuthenticationHelper.AuthenticationScheme != ESRI.ArcGISExplorer.Application.Internal.PortalAuthenticationScheme.ARCGIS_TOKEN)
            {
                return true;
            }

            string token = "";
            string referer = "";
            string user = "";

            FullUserName = "";
            try
            {
                // Unlike InitialSignIn, this uses GetArcGISOnlineToken. An exception or an empty
                // token returns false and keeps the previous token, referer and user. FullUserName
                // has already been cleared, though, so it needs a new FindUserName call
                // afterwards.
                ESRI.ArcGISExplorer.Internal.Environment.GetArcGISOnlineToken(out token, out referer, out user);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
                return false;
            }

            if (string.IsNullOrEmpty(token))
            {
                return false;
            }

            m_token = token;
            m_referer = referer;
            m_user = user;
            return true;
        }

        public bool SignOut()
        {
            // Local state is cleared before the environment sign-out is attempted. Even when that
            // call throws and false is returned, this instance already behaves as signed out.
            m_token = "";
            m_referer = "";
            m_user = "";
            FullUserName = "";
            try
            {
               ESRI.ArcGISExplorer.Internal.Environment.ArcGISOnlineSignOut();
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
                return false;
            }
            return true;
        }

        private WebClient GetWebClient()
        {
            // Each request gets a new client because a WebClient runs only one operation at a
            // time, and these methods start several downloads in parallel.
            WebClient wc = new CompressResponseWebClient();

            // UTF-8 is the encoding DownloadString uses to turn response bytes into text, so
            // non-ASCII titles and names in the JSON decode correctly.
            wc.Encoding = Encoding.UTF8;
            wc.Headers.Add("user-agent", "ArcGIS Explorer Desktop");
            if (!string.IsNullOrEmpty(m_referer))
            {
                wc.Headers.Add("referer", m_referer);
            }

            // Under Windows integrated authentication the current Windows user's credentials are
            // sent instead of a token.
            if (PortalAuthenticationHelper.AuthenticationScheme == ESRI.ArcGISExplorer.Application.Internal.PortalAuthenticationScheme.IWA)
            {
                wc.Credentials = CredentialCache.DefaultCredentials;
            }
            // The proxy is configured last, so it applies to every request made through this
            // client, including getCachedURLStream's first attempt.
            ESRI.ArcGISExplorer.Internal.Environment.ConfigureProxy(wc, "http");
            return wc;
        }
        public void FindUserNotifications(DownloadStringCompletedEventHandler2 callback)
        {
            // When signed out, the callback is invoked synchronously with null event args, so
            // handlers must check for null before reading Result. No request is made.
            if (!IsSignedIn())
            {
                if (callback != null)
                {
                    callback(this, null);
                }
                return;
            }

            // The user name goes into the path as-is. Because "?f=json" already opens the query
            // string, the token is appended with "&".
            string uri = AGOLUrl + "/sharing/community/users/" + m_user + "/notifications?f=json";

            if (!string.IsNullOrEmpty(m_token))
            {
                uri += "&token=" + m_token;
            }

            WebClient webClient = GetWebClient();

            webClient.DownloadStringAsync2(new Uri(uri), callback);
        }
        public void FindUserInvitations(DownloadStringCompletedEventHandler2 callback)
        {
            if (!IsSignedIn())
            {
                if (callback != null)
                {
                    callback(this, null);
                }
                return;
            }

            // Same gate, null-args convention and URL pattern as FindUserNotifications, but for
            // the user's pending group invitations.
            string uri = AGOLUrl + "/sharing/community/users/" + m_user + "/invitations?f=json";

            if (!string.IsNullOrEmpty(m_token))
            {
                uri += "&token=" + m_token;
            }

            WebClient webClient = GetWebClient();
            webClient.DownloadStringAsync2(new Uri(uri), callback);
        }

        public void FindUserInvitation(string groupId, DownloadStringCompletedEventHandler2 callback, Object userToken)
        {
            if (!IsSignedIn())
            {
                if (callback != null)
                {
                    callback(this, null);
                }
                return;
            }

            // Targets one invitation by group id, for example
            // ".../users/{m_user}/invitations/{groupId}?f=json". The completion callback is passed
            // without the userToken argument.
            string uri = AGOLUrl + "/sharing/community/users/" + m_user + "/invitations/" + groupId + "?f=json";

            if (!string.IsNullOrEmpty(m_token))
            {
                uri += "&token=" + m_token;
            }

            WebClient webClient = GetWebClient();
            webClient.DownloadStringAsync2(new Uri(uri), callback);
        }

        public void RespondToInvitation(string groupId, bool accept, EventHandler<AnsweredMessageEventArgs> callback)
{
            if (!IsSignedIn())
            {
                if (callback != null)
                {
                    callback(this, null);
                }
                return;
            }

            // Example: groupId "g1" with accept true gives
            // ".../users/{m_user}/invitations/g1/accept?f=json", then "&token=..." when a token is
            // held. With accept false the last segment is "decline".
            string url = AGOLUrl + "/sharing/community/users/" + m_user + "/invitations/" + groupId;
            if (accept)
            {
                url += "/accept?f=json";
            }
            else
            {
                url += "/decline?f=json";
            }
            if (!string.IsNullOrEmpty(m_token))
            {
                url += "&token=" + m_token;
            }
            List<HttpContentItem> items = new List<HttpContentItem>();

            // "f=json" is sent both in the query string and as a multipart form field.
            items.Add(new HttpContentItem() { Name = "f", Value = "json" });

            // The typed callback travels through PostUpdate as an object inside CallState, and
            // FinishedAnsweredMessage casts it back.
            PostUpdate(url, items, new Action<CallState>(FinishedAnsweredMessage), callback);
        }
        /// <summary>
        /// Runs on the dispatcher thread after PostUpdate finishes. If deserialization fails,
        /// including when a failed request left Data null, result stays null while Error still
        /// carries the transport failure. Callers therefore get one args object that may hold a
        /// result, an error, or neither.
        /// </summary>
        private void FinishedAnsweredMessage(CallState callstate)
        {

            AnsweredMessageResult result = null;
            try
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                result = serializer.Deserialize<AnsweredMessageResult>((string)callstate.Data);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }

            // If the caller passed a delegate of another type, the "as" cast yields null and no
            // callback is raised.
            EventHandler<AnsweredMessageEventArgs> callback = callstate.Callback as EventHandler<AnsweredMessageEventArgs>;
            AnsweredMessageEventArgs retArgs = new AnsweredMessageEventArgs();
            retArgs.Error = callstate.Error;
            retArgs.result = result;

            if (callback != null)
            {
                callback(this, retArgs);
            }

        }
        public void FindGroupApplications(string groupId, DownloadStringCompletedEventHandler2 callback, Object userToken)
        {
            if (!IsSignedIn())
            {
                if (callback != null)
                {
                    callback(this, null);
                }
                return;
            }

            // Unlike the user-scoped URLs, this one is keyed by group id. The userToken argument
            // is forwarded to DownloadStringAsync2, so the handler can tell which group the
            // response belongs to.
            string uri = AGOLUrl + "/sharing/community/groups/" + groupId + "/applications?f=json";

            if (!string.IsNullOrEmpty(m_token))
            {
                uri += "&token=" + m_token;
            }

            WebClient webClient = GetWebClient();
            webClient.DownloadStringAsync2(new Uri(uri), callback, userToken);
        }

        public void RespondToApplication(string groupId, string username, bool accept, EventHandler<AnsweredMessageEventArgs> callback)
        {
            if (!IsSignedIn())
            {
                if (callback != null)
                {
                    callback(this, null);
                }
                return;
            }

            // Example: groupId "g1", username "u2" and accept true give
            // ".../groups/g1/applications/u2/accept?f=json". Responses share
            // FinishedAnsweredMessage with RespondToInvitation, so both produce
            // AnsweredMessageEventArgs.
            string url = AGOLUrl + "/sharing/community/groups/" + groupId + "/applications/" + username;
            if (accept)
            {
                url += "/accept?f=json";
            }
            else
            {
                url += "/decline?f=json";
            }
            if (!string.IsNullOrEmpty(m_token))
            {
                url += "&token=" + m_token;
            }
            List<HttpContentItem> items = new List<HttpContentItem>();

            items.Add(new HttpContentItem() { Name = "f", Value = "json" });

            PostUpdate(url, items, new Action<CallState>(FinishedAnsweredMessage), callback);
        }
        public void FindGroup(string groupId, DownloadStringCompletedEventHandler2 callback, Object userToken)
        {
            // This method has no sign-in gate. The token is added only when one is held, so the
            // request is sent without credentials when signed out.
            string uri = AGOLUrl + "/sharing/community/groups/" + groupId + "?f=json";

            if (!string.IsNullOrEmpty(m_token))
            {
                uri += "&token=" + m_token;
            }

            WebClient webClient = GetWebClient();
            webClient.DownloadStringAsync2(new Uri(uri), callback, userToken);
        }
        public void FindGroupMembers(string groupId, DownloadStringCompletedEventHandler2 callback)
        {
            string uri = AGOLUrl + "/sharing/community/groups/" + groupId + "/users?f=json";

            if (!string.IsNullOrEmpty(m_token))
            {
                uri += "&token=" + m_token;
            }

            WebClient webClient = GetWebClient();
            webClient.DownloadStringAsync2(new Uri(uri), callback);
        }

        public void FindUserName(EventHandler<FindUserNameEventArgs> callback)
        {
            // Unlike the other gated methods, this one passes an empty FindUserNameEventArgs
            // rather than null, so handlers see a null result and no error.
            if (!IsSignedIn())
            {
                if (callback != null)
                {
                    callback(this, new FindUserNameEventArgs());
                }
                return;
            }

            // Looks up the signed-in user with no userToken. The completion handler then stores
            // that user's full name in FullUserName.
            FindUserName(m_user, callback, null);
        }

        public void FindUserName(string user, EventHandler<FindUserNameEventArgs> callback, Object userToken)
        {
            string uri = AGOLUrl + "/sharing/community/users/" + user + "?f=json";

            if (!string.IsNullOrEmpty(m_token))
            {
                uri += "&token=" + m_token;
            }

            WebClient webClient = GetWebClient();
            // A CallState bundles the typed callback with the caller's userToken, because
            // DownloadStringAsync2 carries only one user-state object through to
            // OnlineSearch_DownloadMyNameCompleted.
            webClient.DownloadStringAsync2(new Uri(uri), new DownloadStringCompletedEventHandler2(OnlineSearch_DownloadMyNameCompleted),
                            new CallState() { Callback = callback, Data = userToken});
        }
        /// <summary>
        /// Unpacks the CallState placed in FindUserName and turns the raw JSON into
        /// OnlineFindUserResponse. Any failure while reading or deserializing the result is logged
        /// and returned in Error, and the callback is still raised.
        /// </summary>
        private void OnlineSearch_DownloadMyNameCompleted(object sender, DownloadStringCompletedEventArgs2 e)
        {            
            CallState callstate = e.UserState as CallState;
            EventHandler<FindUserNameEventArgs> callback = callstate.Callback as EventHandler<FindUserNameEventArgs>;
            FindUserNameEventArgs retArgs = new FindUserNameEventArgs();

            try
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                OnlineFindUserResponse findUserResponse = serializer.Deserialize<OnlineFindUserResponse>(e.Result);
                // Runs for every successful lookup, including lookups of other users through the
                // three-argument overload. FullUserName therefore ends up holding the name from
                // the most recent response.
                FullUserName = findUserResponse.FullName;
                retArgs.result = findUserResponse;
                // The caller's userToken is copied back only on success. On failure Data stays
                // unset.
                retArgs.Data = ((CallState)e.UserState).Data;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
                retArgs.Error = ex;
            }

            if (callback != null)
            {
                callback(this, retArgs);
            }

        }
        public void DoSearch(string query, DownloadStringCompletedEventHandler2 callback)
        {
            // The query is appended exactly as given, so the caller must URL-encode it. The token
            // is added when held, so results can include items that only the signed-in user can
            // see.
            string uri = AGOLUrl + "/sharing/search?f=json&q=" + query;  //token= required for access to restricted services
            if (!string.IsNullOrEmpty(m_token))
            {
                uri += "&token=" + m_token;
            }

            WebClient webClient = GetWebClient();

            webClient.DownloadStringAsync2(new Uri(uri), callback);
        }

        public void DoGroupSearch(string query, DownloadStringCompletedEventHandler2 callback)
        {
            // Same pattern as DoSearch, against the group search endpoint.
            string uri = AGOLUrl + "/sharing/community/groups?f=json&q=" + query;  //token= required for access to restricted services
            if (!string.IsNullOrEmpty(m_token))
            {
                uri += "&token=" + m_token;
            }

            WebClient webClient = GetWebClient();

            webClient.DownloadStringAsync2(new Uri(uri), callback);
        }

        public void DoUserSearch(string query, DownloadStringCompletedEventHandler2 callback)
        {
            // Same pattern as DoSearch, against the user search endpoint.
            string uri = AGOLUrl + "/sharing/community/users?f=json&q=" + query;  //token= required for access to restricted services
            if (!string.IsNullOrEmpty(m_token))
            {
                uri += "&token=" + m_token;
            }

            WebClient webClient = GetWebClient();

            webClient.DownloadStringAsync2(new Uri(uri), callback);
        }

        public void DownloadFile(string url, string destination, System.ComponentModel.AsyncCompletedEventHandler callback)
        {
            WebClient webClient = GetWebClient();
            // The url argument is a path relative to the portal base. The token is appended with
            // "?", so that path must not already carry a query string.
            string sUrl = AGOLUrl + url;
            if (!string.IsNullOrEmpty(m_token))
            {
                sUrl += "?token=" + m_token;
            }
            // The destination path is passed twice: once as the file to write and once as the user
            // state that reaches the AsyncCompletedEventHandler. This lets the handler know which
            // file finished.
            webClient.DownloadFileAsync2(new Uri(sUrl), destination, destination, callback);
        }

        public void DownloadExternalFile(string url, string destination, System.ComponentModel.AsyncCompletedEventHandler callback)
        {
            WebClient webClient = GetWebClient();
            string sUrl = url;
            // Takes an absolute URL and adds no token, so the portal session never travels to
            // another host.
            webClient.DownloadFileAsync2(new Uri(sUrl), destination, destination, callback);
        }
        public void FindUserContent(DownloadStringCompletedEventHandler2 callback)
        {
            // This method and the three below return silently when signed out, without calling the
            // callback. Callers waiting on it will never be notified in that case.
            if (!IsSignedIn())
                return;

            string uri = AGOLUrl + "/sharing/content/users/" + m_user + "?f=json";

            if (!string.IsNullOrEmpty(m_token))
            {
                uri += "&token=" + m_token;
            }

            WebClient webClient = GetWebClient();
            webClient.DownloadStringAsync2(new Uri(uri), callback);
        }
        public void FindUserContentInFolder(string folderId, DownloadStringCompletedEventHandler2 callback, Object userToken)
        {
            if (!IsSignedIn())
                return;

            string uri = AGOLUrl + "/sharing/content/users/" + m_user + "/" + folderId + "?f=json";

            if (!string.IsNullOrEmpty(m_token))
            {
                uri += "&token=" + m_token;
            }

            WebClient webClient = GetWebClient();
            webClient.DownloadStringAsync2(new Uri(uri), callback, userToken);
        }
        public void FindItemDetails(string userItemId, string folderId, DownloadStringCompletedEventHandler2 callback)
        {
            if (!IsSignedIn())
                return;

            string uri = AGOLUrl + "/sharing/content/users/" + m_user;
            if (!string.IsNullOrEmpty(folderId))
            {
                uri += "/" + folderId;
            }
            // The folder segment is added only when folderId is given. For example, folder "f1"
            // and item "i1" give ".../users/{m_user}/f1/items/i1?f=json&token=...", and with no
            // folder ".../users/{m_user}/items/i1?...". Here the token is appended even when
            // empty.
            uri += "/items/" + userItemId + "?f=json&token=" + m_token;

            WebClient webClient = GetWebClient();
            webClient.DownloadStringAsync2(new Uri(uri), callback);
        }

        public void GetItemData(string itemId, DownloadStringCompletedEventHandler2 callback, Object userToken)
        {
            if (!IsSignedIn())
                return;

            // Fetches an item's data resource by item id alone, not under the user path. userToken
            // is forwarded so the handler can match the response to its request.
            string uri = AGOLUrl + "/sharing/content/items/" + itemId + "/data?f=json&token=" + m_token;

            WebClient webClient = GetWebClient();
            webClient.DownloadStringAsync2(new Uri(uri), callback, userToken);
        }

        public void UnshareItem(string userItemId, string folderId, string groups, EventHandler<UnshareItemEventArgs> callback)
        {
            UnshareItemEventArgs retArgs;

            // Write operations check the token rather than IsSignedIn. Without one, the callback
            // runs synchronously with an "Access denied" error and no request is sent.
            if (string.IsNullOrEmpty(m_token))
            {
                retArgs = new UnshareItemEventArgs();
                retArgs.Error = new Exception("Access denied.  Not logged in.");
                if (callback != null)
                {
                    callback(this, retArgs);
                }
                return;
            }
            List<HttpContentItem> items = new List<HttpContentItem>();

            // The group ids to stop sharing with are sent as a single form field, passed through
            // in whatever format the caller built.
            items.Add(new HttpContentItem() { Name = "groups", Value = groups});
            string uri = AGOLUrl + "/sharing/content/users/" + m_user;
            if (!string.IsNullOrEmpty(folderId))
            {
                uri += "/" + folderId;
            }
            // The URL is built the same way as in FindItemDetails, ending in "/unshare". The token
            // is appended unconditionally because the gate above guarantees it is non-empty.
            uri += "/items/" + userItemId + "/unshare?f=json&token=" + m_token;

            PostUpdate(uri, items, new Action<CallState>(FinishedUnshareItem), callback);
        }
        private void FinishedUnshareItem(CallState callstate)
        {
            // Same pattern as FinishedAnsweredMessage: deserialization errors are logged and leave
            // Result null, and Error reports only the transport failure.
            UnshareItemResult result = null;
            try
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                result = serializer.Deserialize<UnshareItemResult>((string)callstate.Data);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }

            EventHandler<UnshareItemEventArgs> callback = callstate.Callback as EventHandler<UnshareItemEventArgs>;
            UnshareItemEventArgs retArgs = new UnshareItemEventArgs();
            retArgs.Error = callstate.Error;
            retArgs.Result = result;

            if (callback != null)
            {
                callback(this, retArgs);
            }

        }
        public void ShareItem(string userItemId, string folderId, bool makePublic, string groups, EventHandler<ShareItemEventArgs> callback)
        {
            ShareItemEventArgs retArgs;

            if (string.IsNullOrEmpty(m_token))
            {
                retArgs = new ShareItemEventArgs();
                retArgs.Error = new Exception("Access denied.  Not logged in.");
                if (callback != null)
                {
                    callback(this, retArgs);
                }
                return;
            }
            List<HttpContentItem> items = new List<HttpContentItem>();

            // The public flag becomes the literal strings "true" or "false" in the "everyone"
            // field, sent next to the groups list in the same POST.
            items.Add(new HttpContentItem() { Name = "everyone", Value = (makePublic == true ? "true" : "false") });
            items.Add(new HttpContentItem() { Name = "groups", Value = groups });
            string uri = AGOLUrl + "/sharing/content/users/" + m_user;
            if (!string.IsNullOrEmpty(folderId))
            {
                uri += "/" + folderId;
            }
            uri += "/items/" + userItemId + "/share?f=json&token=" + m_token;

            PostUpdate(uri, items, new Action<CallState>(FinishedShareItem), callback);
        }
        private void FinishedShareItem(CallState callstate)
        {
            ShareItemResult result = null;
            try
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                // Turns the share response into ShareItemResult. A parse failure leaves Result
                // null, and Error is set only when the POST itself failed.
                result = serializer.Deserialize<ShareItemResult>((string)callstate.Data);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }

            EventHandler<ShareItemEventArgs> callback = callstate.Callback as EventHandler<ShareItemEventArgs>;
            ShareItemEventArgs retArgs = new ShareItemEventArgs();
            retArgs.Error = callstate.Error;
            retArgs.Result = result;

            if (callback != null)
            {
                callback(this, retArgs);
            }

        }
        public Stream getCachedURLStream(string query, bool needToken)
        {
            // Entry point for the retrying fetch below: attempt 1 uses the default proxy setup,
            // and attempt 2 is reached only after attempt 1 throws.
            return getCachedURLStreamInternal(query, needToken, 1);
        }
        private Stream getCachedURLStreamInternal(string query, bool needToken, int attempt)
        {
            string uri = "";
            // A query starting with "http" (which also matches "https") is used as an absolute URL
            // and never gets the token. Anything else is treated as a path under the portal base.
            if (String.Compare(query, 0, "http", 0, 4) == 0)
            {
                uri = query;
            }
            else
            {
                uri = AGOLUrl + query;
                // Example: query "/sharing/content/items/x/info/thumb.png" with needToken true
                // becomes base + that path + "?token=...". The query must therefore not already
                // contain "?".
                if (needToken && !String.IsNullOrEmpty(m_token))
                {
                    uri += "?token=" + m_token;
                }
            }

            try
            {
                WebClient webClient = GetWebClient();
                if (attempt == 2)
                {
                    // The second attempt reconfigures the proxy from the target URI, with false as
                    // the last argument, on top of the setup GetWebClient already applied.
                    ESRI.ArcGISExplorer.Internal.Environment.ConfigureProxy(webClient, uri, false);
                }

                // CacheIfAvailable serves the response from the local cache when an entry exists
                // and goes to the network only otherwise. Repeated reads of the same resource
                // avoid a round trip.
                webClient.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.CacheIfAvailable);
                Stream strm = webClient.OpenRead(new Uri(uri));

                // The response stream is wrapped in an 8192-byte buffer. The caller owns the
                // returned stream and must dispose it to release the connection.
                BufferedStream bufStrm = new BufferedStream(strm, 8192);
                return bufStrm;
            }
            catch
            {
                // Every exception on the first attempt triggers exactly one retry. A second
                // failure returns null instead of throwing, so callers must handle a null stream.
                if (attempt == 1)
                {
                    return getCachedURLStreamInternal(query, needToken, ++attempt);                    
                }
                else
                {
                    return null;
                }
            }
        }

        public void DeleteNotification(OnlineUserNotificationItem item, EventHandler<DeleteNotificationEventArgs> callback)
        {
            DeleteNotificationEventArgs retArgs;
            if (string.IsNullOrEmpty(m_token))
            {
                retArgs = new DeleteNotificationEventArgs();
                retArgs.Error = new Exception("Access denied.  Not logged in.");
                if (callback != null)
                {
                    callback(this, retArgs);
                }
                return;
            }

            List<HttpContentItem> items = new List<HttpContentItem>();

            items.Add(new HttpContentItem() { Name = "f", Value = "json" });

            // The notification id from the item goes into the path. For example, id "n1" gives
            // ".../users/{m_user}/notifications/n1/delete?f=json&token=...".
            string uri = AGOLUrl + "/sharing/community/users/" + m_user + "/notifications/" + item.Id + "/delete?f=json&token=" + m_token;

            PostUpdate(uri, items, new Action<CallState>(FinishedDeleteNotification), callback);
        }

        /// <summary>
        /// Deserializes into DeleteNotificationResult. Transport errors come from callstate.Error,
        /// and parse errors only leave the result null.
        /// </summary>
        private void FinishedDeleteNotification(CallState callstate)
        {
            DeleteNotificationResult result = null;
            try
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                result = serializer.Deserialize<DeleteNotificationResult>((string)callstate.Data);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }

            EventHandler<DeleteNotificationEventArgs> callback = callstate.Callback as EventHandler<DeleteNotificationEventArgs>;
            DeleteNotificationEventArgs retArgs = new DeleteNotificationEventArgs();
            retArgs.Error = callstate.Error;
            retArgs.result = result;
            if (callback != null)
            {
                callback(this, retArgs);
            }       
        }

        public void DeleteItem(OnlineUserItem userItem, EventHandler<UpdateItemEventArgs> callback)
        {
            UpdateItemEventArgs retArgs;
            if (string.IsNullOrEmpty(m_token))
            {
                retArgs = new UpdateItemEventArgs();
                retArgs.Error = new Exception("Access denied.  Not logged in.");
                if (callback != null)
                {
                    callback(this, retArgs);
                }
                return;
            }

            List<HttpContentItem> items = new List<HttpContentItem>();

            items.Add(new HttpContentItem() { Name = "f", Value = "json" });

            string uri = AGOLUrl + "/sharing/content/users/" + m_user;
            // Items in the root folder have no FolderId, so the folder segment is skipped and the
            // path goes straight to "/items/{id}".
            if (!string.IsNullOrEmpty(userItem.FolderId))
            {
                uri += "/" + userItem.FolderId;
            }

            uri += "/items/" + userItem.Id + "/delete?f=json&token=" + m_token;

            PostUpdate(uri, items, new Action<CallState>(FinishedDeleteItem), callback);
        }
        private void FinishedDeleteItem(CallState callstate)
        {
            UpdateItemResult result = null;
            try
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                // Delete responses are parsed as UpdateItemResult and returned in
                // UpdateItemEventArgs, the same types the update methods use.
                result = serializer.Deserialize<UpdateItemResult>((string)callstate.Data);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }

            EventHandler<UpdateItemEventArgs> callback = callstate.Callback as EventHandler<UpdateItemEventArgs>;
            UpdateItemEventArgs retArgs = new UpdateItemEventArgs();
            retArgs.Error = callstate.Error;
            retArgs.result = result;
            if (callback != null)
            {
                callback(this, retArgs);
            }
        }
        public void UpdateItem(OnlineUserItem userItem, EventHandler<UpdateItemEventArgs> callback)
        {
            UpdateItemEventArgs retArgs;
            if (string.IsNullOrEmpty(m_token))
            {
                retArgs = new UpdateItemEventArgs();
                retArgs.Error = new Exception("Access denied.  Not logged in.");
                if (callback != null)
                {
                    callback(this, retArgs);
                }
                return;
            }

            List<HttpContentItem> items = new List<HttpContentItem>();

            // Only these metadata fields are sent; the item's content is not. The string
            // properties are passed as they are, so their values become the item's new metadata.
            items.Add(new HttpContentItem() { Name = "title", Value = userItem.Title });
            items.Add(new HttpContentItem() { Name = "tags", Value = userItem.TagList });
            items.Add(new HttpContentItem() { Name = "description", Value = userItem.Description });
            items.Add(new HttpContentItem() { Name = "snippet", Value = userItem.Snippet });
            items.Add(new HttpContentItem() { Name = "accessInformation", Value = userItem.AccessInformation });
            items.Add(new HttpContentItem() { Name = "licenseInfo", Value = userItem.LicenseInfo });

            items.Add(new HttpContentItem() { Name = "f", Value = "json" });

            string uri = AGOLUrl + "/sharing/content/users/" + m_user;
            if (!string.IsNullOrEmpty(userItem.FolderId))
            {
                uri += "/" + userItem.FolderId;
            }

            uri += "/items/" + userItem.Id + "/update?f=json&token=" + m_token;

            // Completion goes through FinishedUpdateItemImage, which UpdateItem, UpdateItemImage
            // and UpdateItemPackage all share because each returns an UpdateItemResult.
            PostUpdate(uri, items, new Action<CallState>(FinishedUpdateItemImage), callback);
        }

        public void UpdateItemImage(OnlineUserItem userItem, string filename, Stream newThumbnail, EventHandler<UpdateItemEventArgs> callback)
        {
            UpdateItemEventArgs retArgs;
            if (string.IsNullOrEmpty(m_token))
            {
                retArgs = new UpdateItemEventArgs();
                retArgs.Error = new Exception("Access denied.  Not logged in.");
                if (callback != null)
                {
                    callback(this, retArgs);
                }
                return;
            }


            List<HttpContentItem> items = new List<HttpContentItem>();

            // The thumbnail is sent as a file part with a PNG content type and the given filename.
            // The stream is handed to PostUpdate, and the caller should not close it before the
            // request is sent.
            items.Add(new HttpContentItem() { Name = "thumbnail", Type = "image/x-png", Filename = filename, Value = newThumbnail });
            items.Add(new HttpContentItem() { Name = "f", Value = "json" });

            string uri = AGOLUrl + "/sharing/content/users/" + m_user;
            if (!string.IsNullOrEmpty(userItem.FolderId))
            {
                uri += "/" + userItem.FolderId;
            }

            uri += "/items/" + userItem.Id + "/update?f=json&token=" + m_token;

            PostUpdate(uri, items, new Action<CallState>(FinishedUpdateItemImage), callback);
        }

        public void UpdateItemPackage(OnlineUserItem userItem, string filename, Stream newPackage, EventHandler<UpdateItemEventArgs> callback)
        {
            UpdateItemEventArgs retArgs;
            if (string.IsNullOrEmpty(m_token))
            {
                retArgs = new UpdateItemEventArgs();
                retArgs.Error = new Exception("Access denied.  Not logged in.");
                if (callback != null)
                {
                    callback(this, retArgs);
                }
                return;
            }

            List<HttpContentItem> items = new List<HttpContentItem>();

            // The package is uploaded as a zip file part. "overwrite" is set to "true", and the
            // item's name, type and metadata are copied into form fields.
            items.Add(new HttpContentItem() { Name = "file", Type = "application/x-zip-compressed", Filename = filename, Value = newPackage });
            items.Add(new HttpContentItem() { Name = "overwrite", Value = "true" });
            items.Add(new HttpContentItem() { Name = "name", Value = userItem.Name });
            items.Add(new HttpContentItem() { Name = "title", Value = userItem.Title });
            items.Add(new HttpContentItem() { Name = "tags", Value = userItem.TagList });
            items.Add(new HttpContentItem() { Name = "type", Value = userItem.Type });
            items.Add(new HttpContentItem() { Name = "typeKeywords", Value = userItem.TypeKeywordsList });
            items.Add(new HttpContentItem() { Name = "description", Value = userItem.Description });
            items.Add(new HttpContentItem() { Name = "snippet", Value = userItem.Snippet });
            items.Add(new HttpContentItem() { Name = "accessInformation", Value = userItem.AccessInformation });
            items.Add(new HttpContentItem() { Name = "licenseInfo", Value = userItem.LicenseInfo });
            items.Add(new HttpContentItem() { Name = "f", Value = "json" });

            string uri = AGOLUrl + "/sharing/content/users/" + m_user;
            if (!string.IsNullOrEmpty(userItem.FolderId))
            {
                uri += "/" + userItem.FolderId;
            }

            // Unlike UpdateItem, this posts to "addItem" under the user (or folder) path rather
            // than "/items/{id}/update". The item is identified by the name and overwrite fields
            // instead of its id.
            uri +=  "/addItem?f=json&token=" + m_token;

            PostUpdate(uri, items, new Action<CallState>(FinishedUpdateItemImage), callback);
        }

        public void GetRelatedItems(string itemId, string relationshipType, string direction, DownloadStringCompletedEventHandler2 callback)
        {
            // Example: relationshipType "Map2Service" and direction "forward" give
            // ".../items/{itemId}/relatedItems?relationshipType=Map2Service&direction=forward&f=json".
            // No sign-in gate; the token is added when held.
            string uri = AGOLUrl + "/sharing/content/items/" + itemId + "/relatedItems?relationshipType=" + relationshipType + "&direction=" + direction + "&f=json";

            if (!string.IsNullOrEmpty(m_token))
            {
                uri += "&token=" + m_token;
            }

            WebClient webClient = GetWebClient();
            webClient.DownloadStringAsync2(new Uri(uri), callback);
        }

        /// <summary>
        /// Shared POST path for every write. FinishUpdate is a Finished handler taking one
        /// CallState, or null when the caller needs no reply. callback is the caller's typed
        /// handler, passed through untyped for that handler to cast back.
        /// </summary>
        private void PostUpdate(string url, List<HttpContentItem> items, Delegate FinishUpdate, Object callback)
        {
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));

            // Set on the request itself because this path does not use GetWebClient. The referer
            // header must be set here to go with the token.
            request.Referer = m_referer;
            // The anonymous method gets the IAsyncResult that EndGetResponse completes. Its
            // results are handed to _dispatcher with BeginInvoke, so none of the Finished handlers
            // have to marshal to the dispatcher's thread themselves.
            request.PostMultiPartAsync(items, delegate(IAsyncResult asyncResult)
            {
                // EndGetResponse throws on HTTP error statuses and network failures. In that case
                // the handler is queued with no response text and the failure as its error, so
                // the callback is still raised and sees the error.
                HttpWebResponse response = null;
                string  jsonResult;
                try
                {
                    response = (HttpWebResponse)request.EndGetResponse(asyncResult);
                    Stream responseStream = response.GetResponseStream();
                    StreamReader readStream = new StreamReader(responseStream);
                    jsonResult = readStream.ReadToEnd();
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex.Message);
                    if (response != null)
                    {
                        response.Close();
                    }
                    if (FinishUpdate != null)
                    {
                        CallState failState = new CallState();
                        failState.Callback = callback;
                        failState.Error = ex;
                        _dispatcher.BeginInvoke(FinishUpdate, failState);
                    }
                    return;
                }

                // On success the raw JSON text travels in Data with Error left null. Each Finished
                // handler decides how to deserialize it.
                CallState callstate = new CallState();
                callstate.Callback = callback;
                callstate.Data = jsonResult;

                if (FinishUpdate != null)
                {
                    // BeginInvoke only queues the handler, so it may run after this method has
                    // returned. jsonResult is already fully read, so closing the response next
                    // does not affect it.
                    _dispatcher.BeginInvoke(FinishUpdate, callstate);
                }
                // With a null FinishUpdate (RateItem), the response is still read and closed, but
                // nothing is queued and nobody is told the outcome.
                response.Close();
            });

        }
        /// <summary>
        /// Despite its name, this handles completions for UpdateItem, UpdateItemImage and
        /// UpdateItemPackage. A parse failure leaves result null, and Error reflects only the POST.
        /// </summary>
        private void FinishedUpdateItemImage(CallState callstate)
        {
            UpdateItemResult result = null;
            try
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                result = serializer.Deserialize<UpdateItemResult>((string)callstate.Data);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }

            EventHandler<UpdateItemEventArgs> callback = callstate.Callback as EventHandler<UpdateItemEventArgs>;
            UpdateItemEventArgs retArgs = new UpdateItemEventArgs();
            retArgs.Error = callstate.Error;
            retArgs.result = result;
            if (callback != null)
            {
                callback(this, retArgs);
            }
        }


        public void JoinGroup(string groupId, EventHandler<GroupOpEventArgs> callback)
        {
            GroupOpEventArgs retArgs;
            if (string.IsNullOrEmpty(m_token))
            {
                retArgs = new GroupOpEventArgs();
                retArgs.Error = new Exception("Access denied.  Not logged in.");
                if (callback != null)
                {
                    callback(this, retArgs);
                }
                return;
            }

            List<HttpContentItem> items = new List<HttpContentItem>();

            items.Add(new HttpContentItem() { Name = "f", Value = "json" });

            // Joining needs only the group id in the path and "f" in the body. The reply is parsed
            // by OnlineSearch_GroupOpCompleted, as for leave, delete and invite.
            string uri = AGOLUrl + "/sharing/community/groups/" + groupId + "/join?f=json&token=" + m_token;

            PostUpdate(uri, items, new Action<CallState>(OnlineSearch_GroupOpCompleted), callback);
        }

        /// <summary>
        /// Shared by JoinGroup, LeaveGroup, DeleteGroup and InviteToGroup. All return
        /// GroupOpResult, so one handler serves them.
        /// </summary>
        private void OnlineSearch_GroupOpCompleted(CallState callstate)
        {
            GroupOpResult result = null;
            try
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                result = serializer.Deserialize<GroupOpResult>((string)callstate.Data);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }

            EventHandler<GroupOpEventArgs> callback = callstate.Callback as EventHandler<GroupOpEventArgs>;
            GroupOpEventArgs retArgs = new GroupOpEventArgs();
            retArgs.Error = callstate.Error;
            retArgs.result = result;
            if (callback != null)
            {
                callback(this, retArgs);
            }
        }

        public void LeaveGroup(string groupId, EventHandler<GroupOpEventArgs> callback)
        {
            GroupOpEventArgs retArgs;
            if (string.IsNullOrEmpty(m_token))
            {
                retArgs = new GroupOpEventArgs();
                retArgs.Error = new Exception("Access denied.  Not logged in.");
                if (callback != null)
                {
                    callback(this, retArgs);
                }
                return;
            }

            List<HttpContentItem> items = new List<HttpContentItem>();

            items.Add(new HttpContentItem() { Name = "f", Value = "json" });

            // Same shape as JoinGroup with the "leave" action.
            string uri = AGOLUrl + "/sharing/community/groups/" + groupId + "/leave?f=json&token=" + m_token;

            PostUpdate(uri, items, new Action<CallState>(OnlineSearch_GroupOpCompleted), callback);
        }

        public void DeleteGroup(string groupId, EventHandler<GroupOpEventArgs> callback)
        {
            GroupOpEventArgs retArgs;
            if (string.IsNullOrEmpty(m_token))
            {
                retArgs = new GroupOpEventArgs();
                retArgs.Error = new Exception("Access denied.  Not logged in.");
                if (callback != null)
                {
                    callback(this, retArgs);
                }
                return;
            }

            List<HttpContentItem> items = new List<HttpContentItem>();

            items.Add(new HttpContentItem() { Name = "f", Value = "json" });

            // Same shape as JoinGroup with the "delete" action. The group is addressed by id only.
            string uri = AGOLUrl + "/sharing/community/groups/" + groupId + "/delete?f=json&token=" + m_token;

            PostUpdate(uri, items, new Action<CallState>(OnlineSearch_GroupOpCompleted), callback);
        }

        public void InviteToGroup(string groupId, string users, EventHandler<GroupOpEventArgs> callback)
        {
            GroupOpEventArgs retArgs;
            if (string.IsNullOrEmpty(m_token))
            {
                retArgs = new GroupOpEventArgs();
                retArgs.Error = new Exception("Access denied.  Not logged in.");
                if (callback != null)
                {
                    callback(this, retArgs);
                }
                return;
            }

            List<HttpContentItem> items = new List<HttpContentItem>();

            // The user names to invite go into one "users" form field in whatever format the
            // caller built. "f" is also sent in the body.
            items.Add(new HttpContentItem() { Name = "users", Value = users });  
            items.Add(new HttpContentItem() { Name = "f", Value = "json" });

            string uri = AGOLUrl + "/sharing/community/groups/" + groupId + "/invite?f=json&token=" + m_token;

            PostUpdate(uri, items, new Action<CallState>(OnlineSearch_GroupOpCompleted), callback);
        }

        public void NewGroup(string title, string summary, string contact, string tags, string filename, Stream newThumbnail, EventHandler<NewGroupEventArgs> callback)
        {
            NewGroupEventArgs retArgs;
            if (string.IsNullOrEmpty(m_token))
            {
                retArgs = new NewGroupEventArgs();
                retArgs.Error = new Exception("Access denied.  Not logged in.");
                if (callback != null)
                {
                    callback(this, retArgs);
                }
                return;
            }

            List<HttpContentItem> items = new List<HttpContentItem>();

            items.Add(new HttpContentItem() { Name = "title", Value = title });
            items.Add(new HttpContentItem() { Name = "snippet", Value = summary });
            items.Add(new HttpContentItem() { Name = "tags", Value = tags });
            items.Add(new HttpContentItem() { Name = "phone", Value = contact });
            // The thumbnail stream goes as a PNG file part with the group's text fields. The
            // contact value is posted under the field name "phone", and no "f" form field is sent,
            // only the query parameter.
            items.Add(new HttpContentItem() { Name = "thumbnail", Type = "image/x-png", Filename = filename, Value = newThumbnail });

            string uri = AGOLUrl + "/sharing/community/createGroup?f=json&token=" + m_token;

            PostUpdate(uri, items, new Action<CallState>(FinishedNewGroup), callback);
        }
        private void FinishedNewGroup(CallState callstate)
        {
            NewGroupResult result = null;
            try
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                result = serializer.Deserialize<NewGroupResult>((string)callstate.Data);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }

            EventHandler<NewGroupEventArgs> callback = callstate.Callback as EventHandler<NewGroupEventArgs>;
            NewGroupEventArgs retArgs = new NewGroupEventArgs();
            retArgs.Error = callstate.Error;
            // The create response wraps the new group, so only its Group member reaches the
            // caller. When parsing fails, result is null.
            retArgs.result = result != null ? result.Group : null;
            if (callback != null)
            {
                callback(this, retArgs);
            }
        }
        public void UpdateGroup(OnlineSearchGroupItem groupItem, EventHandler<GroupOpEventArgs> callback)
        {
            GroupOpEventArgs retArgs;
            if (string.IsNullOrEmpty(m_token))
            {
                retArgs = new GroupOpEventArgs();
                retArgs.Error = new Exception("Access denied.  Not logged in.");
                if (callback != null)
                {
                    callback(this, retArgs);
                }
                return;
            }

            List<HttpContentItem> items = new List<HttpContentItem>();

            items.Add(new HttpContentItem() { Name = "title", Value = groupItem.Title });
            // Nullable or boolean flags are turned into the literal strings "true" and "false",
            // because multipart form fields carry text.
            items.Add(new HttpContentItem() { Name = "isPublic", Value = groupItem.IsPublic == true ? "true" : "false" });
            items.Add(new HttpContentItem() { Name = "isInvitationOnly", Value = groupItem.IsInvitationOnly == true ? "true" : "false" });
            items.Add(new HttpContentItem() { Name = "description", Value = groupItem.Description});
            items.Add(new HttpContentItem() { Name = "snippet", Value = groupItem.Snippet});
            items.Add(new HttpContentItem() { Name = "tags", Value = groupItem.TagList});
            items.Add(new HttpContentItem() { Name = "phone", Value = groupItem.Phone });

            // Posts every editable field at once, so any field left empty on groupItem is sent
            // empty.
            string uri = AGOLUrl + "/sharing/community/groups/" + groupItem.Id + "/update?f=json&token=" + m_token;

            PostUpdate(uri, items, new Action<CallState>(FinishedUpdateGroup), callback);
        }

        public void UpdateGroupImage(OnlineSearchGroupItem groupItem, string filename, Stream newThumbnail, EventHandler<GroupOpEventArgs> callback)
        {
            GroupOpEventArgs retArgs;
            if (string.IsNullOrEmpty(m_token))
            {
                retArgs = new GroupOpEventArgs();
                retArgs.Error = new Exception("Access denied.  Not logged in.");
                if (callback != null)
                {
                    callback(this, retArgs);
                }
                return;
            }

            List<HttpContentItem> items = new List<HttpContentItem>();

            items.Add(new HttpContentItem() { Name = "thumbnail", Type = "image/x-png", Filename = filename, Value = newThumbnail });
            items.Add(new HttpContentItem() { Name = "f", Value = "json" });

            // Posts to the same update endpoint as UpdateGroup but with only the thumbnail part
            // and "f". The other group fields are not sent and stay as they are on the server.
            string uri = AGOLUrl + "/sharing/community/groups/" + groupItem.Id + "/update?f=json&token=" + m_token;

            PostUpdate(uri, items, new Action<CallState>(FinishedUpdateGroup), callback);
        }
        private void FinishedUpdateGroup(CallState callstate)
        {
            GroupOpResult result = null;
            try
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                // Parses the update response into GroupOpResult, as OnlineSearch_GroupOpCompleted
                // does. It is kept separate because UpdateGroup and UpdateGroupImage point to it.
                result = serializer.Deserialize<GroupOpResult>((string)callstate.Data);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }

            EventHandler<GroupOpEventArgs> callback = callstate.Callback as EventHandler<GroupOpEventArgs>;
            GroupOpEventArgs retArgs = new GroupOpEventArgs();
            retArgs.Error = callstate.Error;
            retArgs.result = result;
            if (callback != null)
            {
                callback(this, retArgs);
            }
        }

        public void RemoveGroupMember(string groupId, string users, EventHandler<GroupOpEventArgs> callback)
        {
            GroupOpEventArgs retArgs;
            if (string.IsNullOrEmpty(m_token))
            {
                retArgs = new GroupOpEventArgs();
                retArgs.Error = new Exception("Access denied.  Not logged in.");
                if (callback != null)
                {
                    callback(this, retArgs);
                }
                return;
            }

            List<HttpContentItem> items = new List<HttpContentItem>();

            items.Add(new HttpContentItem() { Name = "users", Value = users });  
            items.Add(new HttpContentItem() { Name = "f", Value = "json" });

            string uri = AGOLUrl + "/sharing/community/groups/" + groupId + "/removeUsers?f=json&token=" + m_token;

            // Removal completes through its own handler, which does not pass the server's reply on
            // to the caller.
            PostUpdate(uri, items, new Action<CallState>(OnlineSearch_RemoveGroupMember_Completed), callback);
        }

        private void OnlineSearch_RemoveGroupMember_Completed(CallState callstate)
        {
            try
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                // The reply is parsed as a string list only to log a parse failure. The value is
                // discarded.
                serializer.Deserialize<List<string>>((string)callstate.Data);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }

            EventHandler<GroupOpEventArgs> callback = callstate.Callback as EventHandler<GroupOpEventArgs>;
            GroupOpEventArgs retArgs = new GroupOpEventArgs();
            retArgs.Error = callstate.Error;
            // Success is set to true whatever the response contains, so for this operation only
            // Error tells the caller whether the POST failed.
            retArgs.result = new GroupOpResult();
            retArgs.result.Success = true;

            if (callback != null)
            {
                callback(this, retArgs);
            }
        }

        public void RateItem(string itemId, float rating)
        {
            // Rating is fire-and-forget: without a token it returns silently, and no callback
            // parameter exists to report the outcome.
            if (string.IsNullOrEmpty(m_token))
            {
                return;
            }

            List<HttpContentItem> items = new List<HttpContentItem>();

            // The rating is posted as its float value, not pre-formatted text. How it turns into
            // text depends on HttpContentItem.
            items.Add(new HttpContentItem() { Name = "rating", Value = rating });
            items.Add(new HttpContentItem() { Name = "f", Value = "json" });

            string uri = AGOLUrl + "/sharing/content/items/" + itemId + "/addRating?f=json&token=" + m_token;
            // Passing null for both FinishUpdate and callback makes PostUpdate read and close the
            // response without queueing anything on the dispatcher.
            PostUpdate(uri, items, null, null);
        }

        public void FindItemComments(string itemId, DownloadStringCompletedEventHandler2 callback)
        {
            // Comment lists are readable without signing in. The token is added when held.
            string uri = AGOLUrl + "/sharing/content/items/" + itemId + "/comments?f=json";
            if (!string.IsNullOrEmpty(m_token))
            {
                uri += "&token=" + m_token;
            }

            WebClient webClient = GetWebClient();
            webClient.DownloadStringAsync2(new Uri(uri), callback);
        }

        public void AddComment(string itemId, string comment, EventHandler<CommentOpEventArgs> callback)
        {
            CommentOpEventArgs retArgs;
            if (string.IsNullOrEmpty(m_token))
            {
                retArgs = new CommentOpEventArgs();
                retArgs.Error = new Exception("Access denied.  Not logged in.");
                if (callback != null)
                {
                    callback(this, retArgs);
                }
                return;
            }

            List<HttpContentItem> items = new List<HttpContentItem>();

            // Only the comment text is posted. "f=json" comes from the query string alone, with no
            // form field.
            items.Add(new HttpContentItem() { Name = "comment", Value = comment });

            string uri = AGOLUrl + "/sharing/content/items/" + itemId + "/addComment?f=json&token=" + m_token;

            PostUpdate(uri, items, new Action<CallState>(CommentOpCompleted), callback);
        }

        public void UpdateComment(string itemId, string commentId, string comment, EventHandler<CommentOpEventArgs> callback)
        {
            CommentOpEventArgs retArgs;
            if (string.IsNullOrEmpty(m_token))
            {
                retArgs = new CommentOpEventArgs();
                retArgs.Error = new Exception("Access denied.  Not logged in.");
                if (callback != null)
                {
                    callback(this, retArgs);
                }
                return;
            }

            List<HttpContentItem> items = new List<HttpContentItem>();

            items.Add(new HttpContentItem() { Name = "comment", Value = comment });
            items.Add(new HttpContentItem() { Name = "f", Value = "json" });

            // The comment id follows the item id in the path. For example, item "i1" and comment
            // "c1" give ".../items/i1/comments/c1/update?f=json&token=...".
            string uri = AGOLUrl + "/sharing/content/items/" + itemId + "/comments/" + commentId + "/update?f=json&token=" + m_token;

            PostUpdate(uri, items, new Action<CallState>(CommentOpCompleted), callback);
        }

        public void DeleteComment(string itemId, string commentId, EventHandler<CommentOpEventArgs> callback)
        {
            CommentOpEventArgs retArgs;
            if (string.IsNullOrEmpty(m_token))
            {
                retArgs = new CommentOpEventArgs();
                retArgs.Error = new Exception("Access denied.  Not logged in.");
                if (callback != null)
                {
                    callback(this, retArgs);
                }
                return;
            }

            List<HttpContentItem> items = new List<HttpContentItem>();

            items.Add(new HttpContentItem() { Name = "f", Value = "json" });

            // Same path as UpdateComment with the "delete" action. Only "f" is posted in the body.
            string uri = AGOLUrl + "/sharing/content/items/" + itemId + "/comments/" + commentId + "/delete?f=json&token=" + m_token;

            PostUpdate(uri, items, new Action<CallState>(CommentOpCompleted), callback);
        }

        /// <summary>
        /// Shared by AddComment, UpdateComment and DeleteComment. The parsed CommentOpResult, or
        /// null when parsing fails, goes back with the transport Error.
        /// </summary>
        private void CommentOpCompleted(CallState callstate)
        {
            CommentOpResult result = null;
            try
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                result = serializer.Deserialize<CommentOpResult>((string)callstate.Data);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }

            EventHandler<CommentOpEventArgs> callback = callstate.Callback as EventHandler<CommentOpEventArgs>;
            CommentOpEventArgs retArgs = new CommentOpEventArgs();
            retArgs.Error = callstate.Error;
            retArgs.result = result;
            if (callback != null)
            {
                callback(this, retArgs);
            }
        }
    }
}
