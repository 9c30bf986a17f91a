using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// Answers a credential request (a sign-in dialog, a stored account, ...).
    /// Written from its caller (IdentityManager.DoSignIn).
    /// </summary>
    public interface IChallengeHandler
    {
        Task<Credential> CreateCredentialAsync(CredentialRequestInfo credentialRequestInfo);
    }
}
