using AuthenticationManager = Esri.ArcGISRuntime.Security.AuthenticationManager;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Internal.Tracing;
using Esri.ArcGISRuntime.Security;
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Http;

// Puts the stored token of the request's service on each request (header or query parameter) and
// reports token challenges: an invalid token is refreshed once, a missing token asks for a credential.
internal sealed class TokenSecurityStage : IHttpRequestStage
{
    public void ConfigureNewHandler(HttpMessageHandler handler, HttpClientRequirements reqs)
    {
    }

    public void ConfigureRequest(HttpState state)
    {
        var request = state.Request;
        var uri = state.OriginalUri;

        // The request already contains a token, so it is used as given.
        if (uri.OriginalString.IndexOf("token=", StringComparison.OrdinalIgnoreCase) >= 0)
        {
            return;
        }

        if (state.TokenSource == null)
        {
            // Stored tokens are searched ignoring the scheme, so a token can match an http URL.
            if (AuthenticationManager.Current.FindCredential(uri, AuthenticationType.Token, AuthEvents.CredentialSearchContext.HttpSetCredentialsBeforeAnyTry, true) is not ITokenSource tokenSource)
            {
                // Without a stored token, an API key the request carries goes in its place.
                if (request is ArcGISHttpRequestMessage { ApiKey: { Length: > 0 } apiKey })
                {
                    ApplyToken(request, uri, apiKey);
                }
                return;
            }

            state.TokenSource = tokenSource;
            if (tokenSource is Credential credential)
            {
                AuthEvents.RequestInitialCredentialSet(request, credential);
            }
        }

        var source = state.TokenSource;
        if (source.IsSslRequired && uri.Scheme == Uri.UriSchemeHttp)
        {
            state.UpgradeToHttps();
            uri = state.OriginalUri;
        }

        var token = source.AccessToken;
        if (string.IsNullOrEmpty(token))
        {
            return;
        }

        ApplyToken(request, uri, token);
    }

    private static void ApplyToken(HttpRequestMessage request, Uri uri, string token)
    {
        if (AuthenticationHelper.SupportsEsriAuthHeader(uri))
        {
            request.Headers.Remove("X-Esri-Authorization");
            request.Headers.Add("X-Esri-Authorization", "Bearer " + token);
            request.RequestUri = uri;
            return;
        }

        var newUri = UriExtension.AddOrReplaceQueryParameter(uri, "token", token);

        // When the URL with the token is too long for GET, the original query moves into a form
        // body. Only the token stays on the URL.
        if (request.Method == HttpMethod.Get && UriExtension.ShouldSwitchToPOST(newUri.OriginalString) && uri.Query.Length > 1)
        {
            request.Method = HttpMethod.Post;
            request.Content = new FormUrlEncodedContentInternal(uri.Query.Substring(1));
            request.RequestUri = UriExtension.AddOrReplaceQueryParameter(new Uri(uri.GetLeftPart(UriPartial.Path)), "token", token);
        }
        else
        {
            request.RequestUri = newUri;
        }
    }

    public bool CheckForResponseErrors(HttpState state) => CheckForResponseErrorsAsync(state).GetAwaiter().GetResult();

    public static async Task<bool> CheckForResponseErrorsAsync(HttpState state)
    {
        var statusCode = state.StatusCode;
        var webError = state.OriginalException?.SourceException as ArcGISWebException;
        int errorCode = webError != null ? (int)webError.Code : (int)statusCode;

        bool invalidToken = errorCode == 498;
        if (statusCode == HttpStatusCode.Unauthorized)
        {
            var authenticate = state.Response?.Headers?.WwwAuthenticate?.FirstOrDefault();
            if (authenticate?.Scheme == "Bearer")
            {
                if (authenticate.Parameter == "realm=\"ArcGIS\", error=\"invalid_token\"")
                {
                    invalidToken = true;
                    AuthEvents.ResponseChallengeDetected(state.Request, AuthenticationType.Token, AuthEvents.ChallengeType.InvalidOAuthToken);
                }
            }
        }

        // An invalid token that was sent on this try is refreshed once; the retry carries the new one.
        if (invalidToken && state.TokenSource is { CanRefresh: true } source && state.RetryOptions != RetryOptions.RetryGettingCredentials)
        {
            AuthEvents.ResponseChallengeDetected(state.Request, AuthenticationType.Token, AuthEvents.ChallengeType.InvalidToken);
            try
            {
                await source.RefreshAsync(CancellationToken.None).ConfigureAwait(false);
                state.RetryOptions = RetryOptions.RetryGettingCredentials;
                AuthEvents.RequestRetryStarted(state.Request, AuthEvents.RetryContext.WithRefreshedToken);
                return true;
            }
            catch (Exception)
            {
                // do not repeat with this token: a credential is asked for below
            }
        }

        bool urlContainsToken = state.OriginalUri.OriginalString.IndexOf("token=", StringComparison.OrdinalIgnoreCase) >= 0;
        if (invalidToken || ((errorCode == 499 || errorCode == 403 || (errorCode == 401 && state.Response?.Headers?.WwwAuthenticate?.FirstOrDefault()?.Scheme == "Bearer")) && !urlContainsToken))
        {
            state.ChallengeType = AuthenticationType.Token;
            state.RetryOptions = state.TokenSource != null ? RetryOptions.RetryGettingCredentials : RetryOptions.None;
            AuthEvents.ResponseChallengeDetected(state.Request, AuthenticationType.Token, AuthEvents.ChallengeType.NeedsToken);
            return true;
        }

        return false;
    }
}
