using System;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// A challenge handler that answers with a function. Written from its caller (IdentityManager's default handler).
    /// </summary>
    public sealed class ChallengeHandler : IChallengeHandler
    {
        private readonly Func<CredentialRequestInfo, Task<Credential>> _createCredentialAsync;

        public ChallengeHandler(Func<CredentialRequestInfo, Task<Credential>> createCredentialAsync)
        {
            if (createCredentialAsync == null)
                throw new ArgumentNullException("createCredentialAsync");
            _createCredentialAsync = createCredentialAsync;
        }

        public Task<Credential> CreateCredentialAsync(CredentialRequestInfo credentialRequestInfo)
        {
            return _createCredentialAsync(credentialRequestInfo);
        }
    }
}
