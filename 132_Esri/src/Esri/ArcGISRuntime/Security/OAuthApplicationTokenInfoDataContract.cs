/*
 * Carries an issued access token and its expiry for the credential contract; only the token key is
 * also named for System.Text.Json.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Security
{
    [DataContract]
    internal class OAuthApplicationTokenInfoDataContract
    {
        [DataMember(Name = "access_token")]
        [JsonPropertyName("access_token")]
        public string? AccessToken { get; set; }

        [DataMember(Name = "expires")]
        public long Expires { get; set; }
    }
}
