/*
 * Holds an application OAuth credential as a data contract. The DataMember names set the
 * serialized keys, and the cached token is kept as a nested token-info contract under "tokenInfo".
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Security
{
    [DataContract]
    internal class OAuthApplicationCredentialDataContract
    {
        [DataMember(Name = "type")]
        public int Type { get; set; }

        [DataMember(Name = "serverContext")]
        public string? ServerContext { get; set; }

        [DataMember(Name = "tokenExpirationInterval")]
        public int TokenExpirationInterval { get; set; }

        [DataMember(Name = "portalURL")]
        public string? PortalURL { get; set; }

        [DataMember(Name = "clientID")]
        public string? ClientID { get; set; }

        [DataMember(Name = "clientSecret")]
        public string? ClientSecret { get; set; }

        /// <summary>
        /// Nullable nested object, so a credential can exist without any token; the keys inside it
        /// come from the token-info contract's own members.
        /// </summary>
        [DataMember(Name = "tokenInfo")]
        public OAuthApplicationTokenInfoDataContract? TokenInfo { get; set; }
    }
}
