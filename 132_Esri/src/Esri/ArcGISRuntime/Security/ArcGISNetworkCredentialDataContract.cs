using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// The JSON form of an ArcGISNetworkCredential (written by ToJson, read by FromJson).
    /// </summary>
    /// <remarks>
    /// Written from its callers, in the shape of OAuthTokenCredentialDataContract.
    /// </remarks>
    [DataContract]
    internal sealed class ArcGISNetworkCredentialDataContract
    {
        public ArcGISNetworkCredentialDataContract() { }

        [DataMember(Name = "type")]
        public int Type { get; set; }

        [DataMember(Name = "serviceUri")]
        public string? ServiceUri { get; set; }

        [DataMember(Name = "userName")]
        public string? UserName { get; set; }

        [DataMember(Name = "password")]
        public string? Password { get; set; }

        [DataMember(Name = "domain")]
        public string? Domain { get; set; }

        [DataMember(Name = "usesDefaultCredential")]
        public bool UsesDefaultCredential { get; set; }

        [DataMember(Name = "preAuthenticationBehavior")]
        public string? PreAuthenticationBehavior { get; set; }
    }
}
