using System.Threading;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// A request for a credential: the service that wants one, the kind of authentication, the token
    /// options and the cancellation of the request. Written from its callers (IdentityManager, the challenge handlers).
    /// </summary>
    public sealed class CredentialRequestInfo
    {
        public string ServiceUri { get; set; }

        public AuthenticationType AuthenticationType { get; set; }

        public GenerateTokenOptions GenerateTokenOptions { get; set; }

        public CancellationToken CancellationToken { get; set; }
    }
}
