/*
 * Emits tracing events for authentication: HTTP requests and their retries, server info
 * registration, token generation, credential adds, removals and lookups, and credential
 * challenges. Each event has two methods. A private method carries the event id and level and
 * forwards to WriteEvent. A public static NonEvent wrapper is what callers use: it checks that the
 * shared Log instance is enabled at the same level, then turns objects into hash codes, enum
 * numbers and URI strings with the query removed. The hash codes act as identities, so a log
 * reader can link a request, credential, server info or challenge across several events.
 */
using System;
using System.Diagnostics.Tracing;
using System.Net;
using System.Net.Http;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Security;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal.Tracing
{
    /// <summary>
    /// Event listeners and tracing tools find and enable this source by this name, so renaming it
    /// stops existing trace sessions from receiving these events.
    /// </summary>
    [EventSource(Name = "Esri-ArcGISRuntime-AuthEvents")]
    internal sealed class AuthEvents : EventSource
    {
        /// <summary>
        /// Every static wrapper writes through this one instance, and its IsEnabled result decides
        /// whether any argument conversion happens at all.
        /// </summary>
        internal static readonly AuthEvents Log = new AuthEvents();

        /// <summary>
        /// Private, so Log stays the only instance and callers cannot create a second source with
        /// the same name.
        /// </summary>
        private AuthEvents()
        {
        }

        // NOTE: When updating these values, only ADD NEW VALUES AT THE END OF THE ENUMERATION. This is
        // important to maintain backwards compatibility with log readers as the value is currently
        // turned into a number rather than a string.

        public enum RetryContext : int
        {
            /* DO NOT USE 0 */
            WithAutoCertificateOption = 1,
            /// <summary>
            /// Numbering continues implicitly from 1, so WithRefreshedToken is 2 and
            /// TryGetDetailedJsonError is 10; inserting a member mid-list would shift every later
            /// number already written to logs.
            /// </summary>
            WithRefreshedToken,
            SwitchedToHttps,
            WithNewOAuthHeader,
            WithNewToken,
            WithNewNetworkCredential,
            WithNewCertificate,
            WithNewProxyCredential,
            WithPreAuthenticationData,
            TryGetDetailedJsonError
        }

        // NOTE: When updating these values, only ADD NEW VALUES AT THE END OF THE ENUMERATION. This is
        // important to maintain backwards compatibility with log readers as the value is currently
        // turned into a number rather than a string.

        public enum ChallengeType : int
        {
            /* DO NOT USE 0 */
            InvalidApiKey = 1,
            /// <summary>
            /// Implicit numbering runs from 2 here up to NeedsProxyCredential at 9.
            /// </summary>
            InvalidNetworkCredentials,
            InvalidToken,
            InvalidOAuthToken,
            InvalidCertificate,
            NeedsNetworkCredentials,
            NeedsToken,
            NeedsCertificate,
            NeedsProxyCredential
        }

        /// <summary>
        /// Event ids are grouped by area: 1xx for HTTP requests, 2xx for server info, 3xx for token
        /// generation and 4xx for credentials and challenges. The id in the attribute must equal
        /// the id passed to WriteEvent, and WriteEvent's arguments must follow the parameter order,
        /// because EventSource builds the event's schema from this signature.
        /// </summary>
        [Event(101, Level = EventLevel.Informational)]
        private void RequestStarted(int requestHashCode, string method, string requestUri, bool isGeneratingToken, bool doNotChallenge, bool fromCore)
        {
            WriteEvent(101, requestHashCode, method, requestUri, isGeneratingToken, doNotChallenge, fromCore);
        }

        /// <summary>
        /// NonEvent keeps this public overload out of the event schema. The level checked matches
        /// the event's declared level, so the hash code and URI string are computed only when a
        /// listener would receive the event. The request's hash code becomes its identity in every
        /// 1xx event, letting later credential, exception, challenge, retry and cancel events be
        /// matched to this start.
        /// </summary>
        [NonEvent]
        public static void RequestStarted(HttpRequestMessage message, bool isGeneratingToken, bool doNotChallenge, bool fromCore)
        {
            if (Log.IsEnabled(EventLevel.Informational, EventKeywords.All))
                Log.RequestStarted(message.GetHashCode(), message.Method.Method,
                    UriToString(message.RequestUri), isGeneratingToken, doNotChallenge, fromCore);
        }

        [Event(102, Level = EventLevel.Informational)]
        private void RequestInitialCredentialSet(int requestHashCode, int authType, int credentialHashCode)
        {
            WriteEvent(102, requestHashCode, authType, credentialHashCode);
        }

        [NonEvent]
        public static void RequestInitialCredentialSet(HttpRequestMessage message, Credential credential)
        {
            if (!Log.IsEnabled(EventLevel.Informational, EventKeywords.All))
                return;

            var hashCode = message.GetHashCode();

            // The credential's SupportedAuthenticationType is written as its enum number, and the
            // credential hash code ties this request to the credential's own 4xx events.
            Log.RequestInitialCredentialSet(hashCode, (int) credential.SupportedAuthenticationType, credential.GetHashCode());
        }

        /// <summary>
        /// Unlike the overload above, the auth type is not read from the credential; it is always
        /// written as ArcGISToken.
        /// </summary>
        public static void RequestInitialCredentialSet(HttpRequestMessage message, CoreArcGISCredential credential)
        {
            if (!Log.IsEnabled(EventLevel.Informational, EventKeywords.All))
                return;

            var hashCode = message.GetHashCode();

            // We only get AGO tokens via Core calls.
            Log.RequestInitialCredentialSet(hashCode, (int) AuthenticationType.ArcGISToken, credential.GetHashCode());
        }

        [Event(103, Level = EventLevel.Warning)]
        private void ResponseExceptionReceived(int requestHashCode, int httpStatusCode,
            string exceptionType, string exceptionMessage,
            int arcgisStatusCode, int arcgisSubCode)
        {
            WriteEvent(103, requestHashCode, httpStatusCode, exceptionType, exceptionMessage, arcgisStatusCode, arcgisSubCode);
        }

        [NonEvent]
        public static void ResponseExceptionReceived(HttpRequestMessage message, HttpStatusCode httpStatusCode, Exception exception)
        {
            if (Log.IsEnabled(EventLevel.Warning, EventKeywords.All))
            {
                // -1 in both codes means no ArcGIS error codes were available. That is the case
                // for any exception other than ArcGISWebException: an HttpRequestException with
                // status 401 logs 401, -1, -1.
                int arcgisStatusCode = -1;
                int arcgisSubCode = -1;

                if (exception is ArcGISWebException awe)
                {
                    arcgisStatusCode = (int)awe.Code;
                    arcgisSubCode = awe.SubCode;
                }

                // Type.FullName can be null, for instance for generic type parameters, so the
                // short Name is the fallback and exceptionType always holds a string.
                Log.ResponseExceptionReceived(message.GetHashCode(), (int)httpStatusCode,
                    exception.GetType().FullName ?? exception.GetType().Name, exception.Message,
                    arcgisStatusCode, arcgisSubCode);
            }
        }

        [Event(104, Level = EventLevel.Warning)]
        private void ResponseChallengeDetected(int requestHashCode, int authType, int challengeType)
        {
            WriteEvent(104, requestHashCode, authType, challengeType);
        }

        [NonEvent]
        public static void ResponseChallengeDetected(HttpRequestMessage message, AuthenticationType authType, ChallengeType challengeType)
        {
            // The auth type and challenge type are written as enum numbers, so reading them back
            // depends on the enum values staying fixed.
            if (Log.IsEnabled(EventLevel.Warning, EventKeywords.All))
                Log.ResponseChallengeDetected(message.GetHashCode(), (int)authType, (int)challengeType);
        }

        [Event(105, Level = EventLevel.Informational)]
        private void RequestRetryStarted(int requestHashCode, int context)
        {
            WriteEvent(105, requestHashCode, context);
        }

        [NonEvent]
        public static void RequestRetryStarted(HttpRequestMessage message, RetryContext context)
        {
            // The context is written as its RetryContext number and linked to the original request
            // only by the message's hash code.
            if (Log.IsEnabled(EventLevel.Informational, EventKeywords.All))
                Log.RequestRetryStarted(message.GetHashCode(), (int)context);
        }

        [Event(106, Level = EventLevel.Verbose)]
        private void RequestCanceled(int requestHashCode)
        {
            WriteEvent(106, requestHashCode);
        }

        [NonEvent]
        public static void RequestCanceled(HttpRequestMessage message)
        {
            // Logged at Verbose, so a listener enabled only at Informational or above never sees
            // cancellations.
            if (Log.IsEnabled(EventLevel.Verbose, EventKeywords.All))
                Log.RequestCanceled(message.GetHashCode());
        }

        // NOTE: When updating these values, only ADD NEW VALUES AT THE END OF THE ENUMERATION. This is
        // important to maintain backwards compatibility with log readers as the value is currently
        // turned into a number rather than a string.

        public enum ServerInfoContext : int
        {
            /// <summary>
            /// Starts at 1 with no reserved value noted; with implicit numbering RevokingToken is
            /// 7.
            /// </summary>
            Manual = 1,
            AddCredential,
            GetCredential,
            RefreshingToken,
            GeneratingToken,
            GetTokenInfo,
            RevokingToken
        }

        [Event(201, Level = EventLevel.Informational)]
        private void ServerInfoAdded(int serverInfoHashCode, string serverUri, int context)
        {
            WriteEvent(201, serverInfoHashCode, serverUri, context);
        }

        [NonEvent]
        public static void ServerInfoAdded(ServerInfo info, ServerInfoContext context)
        {
            // The ServerInfo hash code is the identity that later 202 to 204 events and challenge
            // events refer to, and the server URI is trimmed by UriToString.
            if (Log.IsEnabled(EventLevel.Informational, EventKeywords.All))
                Log.ServerInfoAdded(info.GetHashCode(), UriToString(info.ServerUri), (int)context);
        }

        [Event(202, Level = EventLevel.Warning)]
        private void ServerInfoReplaced(int serverInfoHashCode, int context)
        {
            WriteEvent(202, serverInfoHashCode, context);
        }

        [NonEvent]
        public static void ServerInfoReplaced(ServerInfo info, ServerInfoContext context)
        {
            // Logged at Warning, one level above the Informational add event, so the replacement
            // still shows up when only warnings are collected.
            if (Log.IsEnabled(EventLevel.Warning, EventKeywords.All))
                Log.ServerInfoReplaced(info.GetHashCode(), (int)context);
        }

        [Event(203, Level = EventLevel.Informational)]
        private void ServerInfoUpdated(int serverInfoHashCode, string tokenServiceUri, string owningSystemUrl, double serverVersion)
        {
            WriteEvent(203, serverInfoHashCode, tokenServiceUri, owningSystemUrl, serverVersion);
        }

        [NonEvent]
        public static void ServerInfoUpdated(ServerInfo info)
        {
            // A null token service or owning system URI is written as an empty string by
            // UriToString, and the version is written as a double without conversion.
            if (Log.IsEnabled(EventLevel.Informational, EventKeywords.All))
                Log.ServerInfoUpdated(info.GetHashCode(),
                    UriToString(info.TokenServiceUri), UriToString(info.OwningSystemUri), info.CurrentVersion);
        }

        [Event(204, Level = EventLevel.Warning)]
        private void ServerUpdateFailed(int serverInfoHashCode, string exceptionType, string exceptionMessage)
        {
            WriteEvent(204, serverInfoHashCode, exceptionType, exceptionMessage);
        }

        [NonEvent]
        public static void ServerUpdateFailed(ServerInfo info, Exception exception)
        {
            if (Log.IsEnabled(EventLevel.Warning, EventKeywords.All))
                Log.ServerUpdateFailed(info.GetHashCode(),
                    exception.GetType().FullName ?? exception.GetType().Name, exception.Message);
        }

        // NOTE: When updating these values, only ADD NEW VALUES AT THE END OF THE ENUMERATION. This is
        // important to maintain backwards compatibility with log readers as the value is currently
        // turned into a number rather than a string.

        public enum TokenGenerationContext : int
        {
            /// <summary>
            /// Default is explicitly 0 and stays distinct from -1, which TokenGenerationStarted
            /// writes when no context is given at all.
            /// </summary>
            Default = 0,
            AutoNoUserOrPass = 1,
            AutoRelatedUserAndPass,
            AutoRelatedToken,
            GeneratingPortalToken,
            CreatingAccessToken,
            CreatingUserCredential
        }

        [Event(301, Level = EventLevel.Verbose)]
        private void TokenGenerationStarted(int tokenCredentialHashCode, string serviceUri, int tokenAuthType, string userName, int context)
        {
            WriteEvent(301, tokenCredentialHashCode, serviceUri, tokenAuthType, userName, context);
        }

        [NonEvent]
        public static void TokenGenerationStarted(ServerInfo serviceUri, ITokenSource credential, TokenAuthenticationType? authTypeOrNull, TokenGenerationContext? logContextOrNull)
        {
            // The parameter named serviceUri is a ServerInfo, and its ServerUri is the value
            // logged. A null auth type or context becomes -1, and a null Username becomes an empty
            // string, so every field of the event is always filled.
            if (Log.IsEnabled(EventLevel.Verbose, EventKeywords.All))
                Log.TokenGenerationStarted(credential.GetHashCode(), UriToString(serviceUri.ServerUri),
                    authTypeOrNull.HasValue ? (int) authTypeOrNull.Value : -1,
                    credential.Username ?? string.Empty, logContextOrNull.HasValue ? (int)logContextOrNull.Value : -1);
        }

        // NOTE: When updating these values, only ADD NEW VALUES AT THE END OF THE ENUMERATION. This is
        // important to maintain backwards compatibility with log readers as the value is currently
        // turned into a number rather than a string.

        public enum TokenGenerationUpdate : int
        {
            /// <summary>
            /// Implicit numbering ends with GetArcGISTokenAsync at 7.
            /// </summary>
            CheckingOwningSystemAuthType = 1,
            RequestingPortalCredential,
            RequestingAuthCode,
            TwoStepWithPortal,
            OneStepWithPkiOrNative,
            OneStepWithTokenService,
            GetArcGISTokenAsync
        }

        [Event(302, Level = EventLevel.Verbose)]
        private void TokenGenerationProgressed(int tokenCredentialHashCode, int update)
        {
            WriteEvent(302, tokenCredentialHashCode, update);
        }

        [NonEvent]
        public static void TokenGenerationProgressed(ITokenSource credential, TokenGenerationUpdate update)
        {
            // Progress steps link back to the 301 start event only through the credential's hash
            // code, so the same ITokenSource instance must be passed throughout one generation.
            if (Log.IsEnabled(EventLevel.Verbose, EventKeywords.All))
                Log.TokenGenerationProgressed(credential.GetHashCode(), (int)update);
        }

        [Event(303, Level = EventLevel.Informational)]
        private void TokenGenerationSucceeded(int tokenCredentialHashCode)
        {
            WriteEvent(303, tokenCredentialHashCode);
        }

        [NonEvent]
        public static void TokenGenerationSucceeded(ITokenSource credential)
        {
            // Logged at Informational while the start and progress events are Verbose, so success
            // can be seen without the detailed steps.
            if (Log.IsEnabled(EventLevel.Informational, EventKeywords.All))
                Log.TokenGenerationSucceeded(credential.GetHashCode());
        }

        [Event(304, Level = EventLevel.Error)]
        private void TokenGenerationFailed(int tokenCredentialHashCode, string exceptionType, string exceptionMessage)
        {
            WriteEvent(304, tokenCredentialHashCode, exceptionType, exceptionMessage);
        }

        [NonEvent]
        public static void TokenGenerationFailed(ITokenSource credential, Exception exception)
        {
            // Logged at Error, the highest level used here. The exception type name falls back to
            // Name when FullName is null.
            if (Log.IsEnabled(EventLevel.Error, EventKeywords.All))
                Log.TokenGenerationFailed(credential.GetHashCode(),
                    exception.GetType().FullName ?? exception.GetType().Name, exception.Message);
        }

        // NOTE: When updating these values, only ADD NEW VALUES AT THE END OF THE ENUMERATION. This is
        // important to maintain backwards compatibility with log readers as the value is currently
        // turned into a number rather than a string.

        public enum CredentialAddedContext : int
        {
            /// <summary>
            /// Manual is 1 and FromPortal is 5. The value 6 is never assigned because FromCore is
            /// set explicitly below.
            /// </summary>
            Manual = 1,
            AutoTokenGeneration,
            FromChallengeHandler,
            FromPersistence,
            FromPortal,

            /// <summary>
            /// Explicit 7 leaves 6 unused; a member added after this one would take 8 implicitly.
            /// </summary>
            FromCore = 7
        }

        [Event(401, Level = EventLevel.Informational)]
        private void CredentialAdded(int credentialHashCode, string serverUri, int authType, string userName, int context)
        {
            WriteEvent(401, credentialHashCode, serverUri, authType, userName, context);
        }

        [NonEvent]
        public static void CredentialAdded(Credential credential, CredentialAddedContext context)
        {
            if (Log.IsEnabled(EventLevel.Informational, EventKeywords.All))
            {
                // The type tests run in order and the first match wins, so a credential that is
                // both an ITokenSource and an ArcGISCredential reports the token source's
                // Username. For ArcGISNetworkCredential, only an inner NetworkCredential yields a
                // name; any other credentials object gives null. No match at all also gives null.
                var userName =
                    credential is ITokenSource tokenSource ? tokenSource.Username :
                    credential is ArcGISNetworkCredential networkCred ? (networkCred.Credentials as NetworkCredential)?.UserName :
                    credential is CertificateCredential certCred ? certCred.UserName :
                    credential is ProxyCredential proxyCred ? proxyCred.Credentials?.UserName :
                    credential is ArcGISCredential agsCred ? agsCred.Username :
                    null;

                // ServerContext goes through UriToString, so a null context becomes an empty
                // string and a query is cut off. A null user name is written as an empty string.
                Log.CredentialAdded(credential.GetHashCode(),
                    UriToString(credential.ServerContext), (int) credential.SupportedAuthenticationType,
                    userName ?? string.Empty, (int)context);
            }
        }

        // NOTE: When updating these values, only ADD NEW VALUES AT THE END OF THE ENUMERATION. This is
        // important to maintain backwards compatibility with log readers as the value is currently
        // turned into a number rather than a string.

        public enum CredentialRemovedContext : int
        {
            Manual = 1,
            Replaced,
            Revoked,
            Useless,
            Retrying,
            RemoveAll,
            PersistenceChanged,

            /// <summary>
            /// Takes 8 from implicit numbering after PersistenceChanged at 7; unlike
            /// CredentialAddedContext, this enum has no gap.
            /// </summary>
            FromCore
        }

        [Event(402, Level = EventLevel.Informational)]
        private void CredentialRemoved(int credentialHashCode, int context)
        {
            WriteEvent(402, credentialHashCode, context);
        }

        [NonEvent]
        public static void CredentialRemoved(Credential credential, CredentialRemovedContext context)
        {
            if (Log.IsEnabled(EventLevel.Informational, EventKeywords.All))
                Log.CredentialRemoved(credential.GetHashCode(), (int)context);
        }

        [Event(403, Level = EventLevel.Informational)]
        private void CredentialChallengeQueued(int challengeHashCode, string serviceUri, int serverInfoHashCode, int authType, int tokenAuthType)
        {
            WriteEvent(403, challengeHashCode, serviceUri, serverInfoHashCode, authType, tokenAuthType);
        }

        [NonEvent]
        public static void CredentialChallengeQueued(ServerInfo serverInfo, CredentialRequestInfo challenge)
        {
            // The challenge hash code links this event to the 404 to 406 events for the same
            // challenge, and the server info hash code links it to the 2xx events. The token auth
            // type is -1 when the challenge has no GenerateTokenOptions.
            if (Log.IsEnabled(EventLevel.Informational, EventKeywords.All))
                Log.CredentialChallengeQueued(challenge.GetHashCode(), UriToString(challenge.ServiceUri), serverInfo.GetHashCode(),
                    (int)challenge.AuthenticationType, (int?)challenge.GenerateTokenOptions?.TokenAuthenticationType ?? -1);
        }

        [Event(404, Level = EventLevel.Verbose)]
        private void CredentialChallengeIssued(int challengeHashCode)
        {
            WriteEvent(404, challengeHashCode);
        }

        [NonEvent]
        public static void CredentialChallengeIssued(CredentialRequestInfo challenge)
        {
            // Issued is Verbose while queued and resolved are Informational, so at the default
            // level a reader sees only the queue and its outcome.
            if (Log.IsEnabled(EventLevel.Verbose, EventKeywords.All))
                Log.CredentialChallengeIssued(challenge.GetHashCode());
        }

        // NOTE: When updating these values, only ADD NEW VALUES AT THE END OF THE ENUMERATION. This is
        // important to maintain backwards compatibility with log readers as the value is currently
        // turned into a number rather than a string.

        public enum ChallengeOutcome : int
        {
            /// <summary>
            /// Numbered 1 to 4, with Merged as 4.
            /// </summary>
            Canceled = 1,
            Answered,
            EmptyHanded,
            Merged
        }

        [Event(405, Level = EventLevel.Informational)]
        private void CredentialChallengeResolved(int challengeHashCode, int outcome, int credentialHashCode)
        {
            WriteEvent(405, challengeHashCode, outcome, credentialHashCode);
        }

        [NonEvent]
        public static void CredentialChallengeResolved(CredentialRequestInfo challenge, ChallengeOutcome outcome, Credential credential = null)
        {
            if (Log.IsEnabled(EventLevel.Informational, EventKeywords.All))
                Log.CredentialChallengeResolved(challenge.GetHashCode(), (int)outcome, credential?.GetHashCode() ?? -1);
        }

        [Event(406, Level = EventLevel.Error)]
        private void CredentialChallengeFailed(int challengeHashCode, string exceptionType, string exceptionMessage)
        {
            WriteEvent(406, challengeHashCode, exceptionType, exceptionMessage);
        }

        [NonEvent]
        public static void CredentialChallengeFailed(CredentialRequestInfo challenge, Exception exception)
        {
            if (Log.IsEnabled(EventLevel.Error, EventKeywords.All))
                Log.CredentialChallengeFailed(challenge.GetHashCode(),
                    exception.GetType().FullName ?? exception.GetType().Name, exception.Message);
        }

        // NOTE: When updating these values, only ADD NEW VALUES AT THE END OF THE ENUMERATION. This is
        // important to maintain backwards compatibility with log readers as the value is currently
        // turned into a number rather than a string.
        
        public enum CredentialSearchContext : int
        {
            /// <summary>
            /// Implicit numbering runs from 1 to ChallengeMerge at 13.
            /// </summary>
            Manual = 1,
            HttpSetCredentialsBeforeAnyTry,
            HttpFindTokenToRefresh,
            OwningSystemForToken,
            OwningSystemForGetCredential,
            GetCredentialExisting,
            GetCredentialRemoveToRetry,
            GetCredentialCheckBeforeStore,
            AddCredentialCheckForOldPortalTokens,
            UpdateUsernameForEditTracking,
            PortalCreation,
            PortalCreateImageUri,
            ChallengeMerge
        }

        [Event(407, Level = EventLevel.Verbose)]
        private void CredentialFound(
            string uri, int authType, bool ignoreHttpScheme, int candidatesConsidered,
            int context, int serverInfoHashCode, int credentialHashCode)
        {
            // No request hash is carried; a search is identified by the URI, auth type and
            // context, plus the server info and found credential hash codes.
            WriteEvent(407, uri, authType, ignoreHttpScheme, candidatesConsidered,
                context, serverInfoHashCode, credentialHashCode);
        }

        [NonEvent]
        public static void CredentialFound(Uri uri, AuthenticationType authType, bool ignoreHttpScheme, int candidatesConsidered,
            CredentialSearchContext context, ServerInfo? serverInfo, Credential foundCredential)
        {
            // A null serverInfo is written as 0 here rather than the -1 used for other absent
            // values in this class. The URI is trimmed by UriToString like every other URI logged
            // here.
            if (Log.IsEnabled(EventLevel.Verbose, EventKeywords.All))
                Log.CredentialFound(UriToString(uri), (int) authType, ignoreHttpScheme, candidatesConsidered,
                    (int)context, serverInfo?.GetHashCode() ?? 0, foundCredential.GetHashCode());
        }

        // NOTE: When updating these values, only ADD NEW VALUES AT THE END OF THE ENUMERATION. This is
        // important to maintain backwards compatibility with log readers as the value is currently
        // turned into a number rather than a string.

        public enum CredentialNotFoundReason : int
        {
            /// <summary>
            /// Reasons start at 1 and run to NoneCanBeUsed at 4.
            /// </summary>
            NoInfoForServer = 1,
            NoneAvailable,
            NoneMatchType,
            NoneCanBeUsed
        }

        [Event(408, Level = EventLevel.Verbose)]
        private void CredentialNotFound(
            string uri, int authType, bool ignoreHttpScheme, int candidatesConsidered,
            int context, int notFoundReason)
        {
            WriteEvent(408, uri, authType, ignoreHttpScheme, candidatesConsidered,
                context, notFoundReason);
        }

        [NonEvent]
        public static void CredentialNotFound(Uri uri, AuthenticationType authType, bool ignoreHttpScheme, int candidatesConsidered,
            CredentialSearchContext context, CredentialNotFoundReason reason)
        {
            // Same fields as the found event except that the reason number takes the place of the
            // server info and credential hash codes.
            if (Log.IsEnabled(EventLevel.Verbose, EventKeywords.All))
                Log.CredentialNotFound(UriToString(uri), (int) authType, ignoreHttpScheme, candidatesConsidered, (int)context, (int)reason);
        }

        private static string UriToString(Uri uri)
        {
            if (uri == null)
                return string.Empty;

            // qIndex + 1 keeps the '?' itself, so a reader can tell a query was present. A URI
            // with no '?' is returned whole, including any fragment.
            int qIndex = uri.OriginalString.IndexOf('?');
            if (qIndex >= 0)
                return uri.OriginalString.Substring(0, qIndex + 1);
            else
                return uri.OriginalString;
        }
    }
}
