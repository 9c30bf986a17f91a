using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// The JSON form of an ArcGISTokenCredential (written by ToJson, read by FromJson).
    /// </summary>
    /// <remarks>
    /// Written from its callers, in the shape of OAuthTokenCredentialDataContract.
    /// </remarks>
    [DataContract]
    internal sealed class ArcGISTokenCredentialDataContract
    {
        public ArcGISTokenCredentialDataContract() { }

        [DataMember(Name = "type")]
        public int Type { get; set; }

        [DataMember(Name = "serviceUri")]
        public string? ServiceUri { get; set; }

        [DataMember(Name = "userName")]
        public string? UserName { get; set; }

        [DataMember(Name = "password")]
        public string? Password { get; set; }

        [DataMember(Name = "token")]
        public string? Token { get; set; }

        [DataMember(Name = "isSsl")]
        public bool IsSsl { get; set; }

        [DataMember(Name = "expirationDate")]
        public long ExpirationDate { get; set; }

        [DataMember(Name = "referer")]
        public string? Referer { get; set; }

        [DataMember(Name = "tokenExpirationInterval")]
        public int TokenExpirationInterval { get; set; }

        [DataMember(Name = "withoutUI")]
        public bool WithoutUI { get; set; }
    }
}
