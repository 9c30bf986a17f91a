// Written from its callers.
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    /// <summary>
    /// The sign-in kept in the user's isolated storage: a credential of a given type (a token or a
    /// password). Password is never serialized; IsolatedStorageSettings stores it encrypted as
    /// EncryptedPassword.
    /// </summary>
    [DataContract]
    public class CachedSignIn
    {
        [DataMember(Name = "userName")]
        public string UserName { get; set; }

        public string Password { get; set; }

        [DataMember(Name = "token")]
        public byte[] EncryptedPassword { get; set; }

        [DataMember(Name = "credentialType")]
        public string CredentialType { get; set; }

        [DataMember(Name = "credentialValue")]
        public string CredentialValue { get; set; }
    }
}
