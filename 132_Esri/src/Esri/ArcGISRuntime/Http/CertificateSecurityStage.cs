/*
 * A certificate stage of the request pipeline. When a handler is created, it copies the
 * requirements' certificate settings onto it. After a response, it decides whether the failure
 * counts as a certificate challenge. The same requirements object drives both the certificate that
 * is sent and whether a challenge asks for a renewed credential.
 */
using Esri.ArcGISRuntime.Internal.Tracing;
using Esri.ArcGISRuntime.Security;
using System;
using System.Net;
using System.Net.Http;
using System.Security.Authentication;

namespace Esri.ArcGISRuntime.Http;

// Configures the handler with the client certificate of the requirements and reports certificate
// challenges (403 over https, or a failed TLS handshake).
internal sealed class CertificateSecurityStage : IHttpRequestStage
{
    public void ConfigureNewHandler(HttpMessageHandler handler, HttpClientRequirements reqs)
    {
        var certificate = reqs.CertificateCredential?.ClientCertificate;
        switch (handler)
        {
            case HttpClientHandler httpClientHandler:
                // HttpClientHandler always gets the requirements' certificate options, even when
                // no certificate is present.
                httpClientHandler.ClientCertificateOptions = reqs.ClientCertificateOptions;
                if (certificate != null)
                {
                    httpClientHandler.ClientCertificates.Add(certificate);
                }
                break;
            // SocketsHttpHandler is changed only when there is a certificate, and its collection
            // is created if none exists. Any other handler type is left untouched.
            case SocketsHttpHandler socketsHttpHandler when certificate != null:
                socketsHttpHandler.SslOptions.ClientCertificates ??= new System.Security.Cryptography.X509Certificates.X509CertificateCollection();
                socketsHttpHandler.SslOptions.ClientCertificates.Add(certificate);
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
        // A failed TLS handshake is recognized as an HttpRequestException wrapping an
        // AuthenticationException inside the captured exception.
        bool certificateError = state.OriginalException?.SourceException is HttpRequestException { InnerException: AuthenticationException };
        // A 403 over plain http does not count as a certificate challenge.
        if ((state.StatusCode == HttpStatusCode.Forbidden && state.OriginalUri.Scheme == Uri.UriSchemeHttps) || certificateError)
        {
            // A certificate already sent on this try asks for a new one.
            bool renew = state.HandlerRequirements.CertificateCredential != null;
            state.ChallengeType = AuthenticationType.Certificate;
            // renew selects both the retry option and the kind of challenge event that is raised.
            state.RetryOptions = renew ? RetryOptions.RetryGettingCredentials : RetryOptions.None;
            AuthEvents.ResponseChallengeDetected(state.Request, AuthenticationType.Certificate,
                renew ? AuthEvents.ChallengeType.InvalidCertificate : AuthEvents.ChallengeType.NeedsCertificate);
            return true;
        }

        return false;
    }
}
