/*
 * Carries a token credential's fields as a data contract, with each DataMember giving the name
 * that a data contract serializer writes and reads. It holds values only, with no validation or
 * logic.
 */
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Security
{
    [DataContract]
    internal sealed class OAuthTokenCredentialDataContract
    {
        public OAuthTokenCredentialDataContract() { }
        /// <summary>
        /// Serialized as a plain int, so a number is stored rather than a type name.
        /// </summary>
        [DataMember(Name = "type")]
        public int Type { get; set; }

        [DataMember(Name = "serviceUri")]
        public string ServiceUri { get; set; }

        [DataMember(Name = "userName")]
        public string UserName { get; set; }
        
        [DataMember(Name = "token")]
        public string Token { get; set; }

        [DataMember(Name = "oAuthRefreshToken")]
        public string OAuthRefreshToken { get; set; }

        [DataMember(Name = "tokenAuthenticationType")]
        public string TokenAuthenticationType { get; set; }

        [DataMember(Name = "refreshTokenExchangeInterval")]
        public int RefreshTokenExchangeInterval { get; set; }

        /// <summary>
        /// Dates are held as long values, so the serializer writes plain numbers rather than date
        /// strings.
        /// </summary>
        [DataMember(Name = "refreshTokenCreationDate")]
        public long RefreshTokenCreationDate { get; set; }

        [DataMember(Name = "codeVerifier")]
        public string CodeVerifier { get; set; }

        [DataMember(Name = "isSsl")]
        public bool IsSsl { get; set; }

        /// <summary>
        /// Same long form as the refresh-token creation date above.
        /// </summary>
        [DataMember(Name = "expirationDate")]
        public long ExpirationDate { get; set; }

        [DataMember(Name = "referer")]
        public string Referer { get; set; }

        [DataMember(Name = "tokenExpirationInterval")]
        public int TokenExpirationInterval { get; set; }

        [DataMember(Name = "withoutUI")]
        public bool WithoutUI { get; set; }
    }
}
