using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// The JSON form of a certificate credential: its type id, the service it is for and the
    /// thumbprint of the certificate.
    /// </summary>
    /// <remarks>
    /// Written from its caller (CredentialSerializationContext) and the members its generated metadata
    /// names, in the shape of ArcGISNetworkCredentialDataContract.
    /// </remarks>
    [DataContract]
    internal sealed class CertificateCredentialDataContract
    {
        [DataMember(Name = "type")]
        public int Type { get; set; }

        [DataMember(Name = "serviceUri")]
        public string? ServiceUri { get; set; }

        [DataMember(Name = "thumbprint")]
        public string? Thumbprint { get; set; }
    }
}
