/*
 * A network-credential stage of the request pipeline. When a handler is created, it sets the
 * explicit credential from the requirements or, unless suppressed, the default credentials. After
 * a response, it turns a 401 that is not a Bearer challenge into a network-credential challenge.
 * Whether a credential was sent on this attempt decides whether to retry for new credentials.
 */
using Esri.ArcGISRuntime.Internal.Tracing;
using Esri.ArcGISRuntime.Security;
using System;
using System.Linq;
using System.Net;
using System.Net.Http;

namespace Esri.ArcGISRuntime.Http;

// Configures the handler with the network credential of the requirements and reports network
// authentication challenges (401 that is no token challenge).
internal sealed class NetworkSecurityStage : IHttpRequestStage
{
    public void ConfigureNewHandler(HttpMessageHandler handler, HttpClientRequirements reqs)
    {
        var credential = reqs.NetworkCredential;
        switch (handler)
        {
            case HttpClientHandler httpClientHandler:
                if (credential != null)
                {
                    httpClientHandler.Credentials = credential.Credentials;
                    // Pre-authentication is on for every behavior except Disabled.
                    httpClientHandler.PreAuthenticate = credential.PreAuthenticateBehavior != PreAuthenticateBehavior.Disabled;
                }
                else
                {
                    // Without an explicit credential, default credentials are used unless the
                    // requirements suppress them.
                    httpClientHandler.UseDefaultCredentials = !reqs.SuppressDefaultCredentials;
                }
                break;
            case SocketsHttpHandler socketsHttpHandler:
                if (credential != null)
                {
                    socketsHttpHandler.Credentials = credential.Credentials;
                    socketsHttpHandler.PreAuthenticate = credential.PreAuthenticateBehavior != PreAuthenticateBehavior.Disabled;
                }
                else if (!reqs.SuppressDefaultCredentials)
                {
                    // This branch covers SocketsHttpHandler. With no explicit credential and no
                    // suppression, it is given DefaultCredentials; when suppressed, its
                    // credentials are left as they are.
                    socketsHttpHandler.Credentials = CredentialCache.DefaultCredentials;
                }
                break;
            default:
                break;
        }
    }

    public void ConfigureRequest(HttpState state)
    {
    }

    public bool CheckForResponseErrors(HttpState state)
    {
        // Only a 401 can be a network challenge.
        if (state.StatusCode != HttpStatusCode.Unauthorized)
        {
            return false;
        }

        // A Bearer challenge belongs to the token stage.
        if (state.Response?.Headers?.WwwAuthenticate?.FirstOrDefault()?.Scheme == "Bearer")
        {
            return false;
        }

        // Credentials already sent on this try ask for new ones.
        bool renew = state.HandlerRequirements.NetworkCredential != null;
        // Only the first WWW-Authenticate value is checked, with an exact case-sensitive match. A
        // 401 that lists another scheme first, or lists none, is treated as a network challenge.
        state.ChallengeType = AuthenticationType.NetworkCredential;
        state.RetryOptions = renew ? RetryOptions.RetryGettingCredentials : RetryOptions.None;
        AuthEvents.ResponseChallengeDetected(state.Request, AuthenticationType.NetworkCredential,
            renew ? AuthEvents.ChallengeType.InvalidNetworkCredentials : AuthEvents.ChallengeType.NeedsNetworkCredentials);
        return true;
    }
}
