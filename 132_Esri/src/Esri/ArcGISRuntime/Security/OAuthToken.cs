using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// The token answer of an OAuth token endpoint.
    /// </summary>
    /// <remarks>
    /// Written from its caller (OAuthTokenWebRequest), in the shape of ArcGISToken.
    /// </remarks>
    [DataContract]
    internal sealed class OAuthToken
    {
        [DataMember(Name = "access_token", EmitDefaultValue = false)]
        [JsonPropertyName("access_token")]
        public string? AccessToken { get; set; }

        /// <summary>Seconds until the access token expires.</summary>
        [DataMember(Name = "expires_in", EmitDefaultValue = false)]
        [JsonPropertyName("expires_in")]
        public long Expires { get; set; }

        [DataMember(Name = "ssl", EmitDefaultValue = false)]
        [JsonPropertyName("ssl")]
        public bool IsSSL { get; set; }

        [DataMember(Name = "username", EmitDefaultValue = false)]
        [JsonPropertyName("username")]
        public string? UserName { get; set; }

        [DataMember(Name = "refresh_token", EmitDefaultValue = false)]
        [JsonPropertyName("refresh_token")]
        public string? RefreshToken { get; set; }

        /// <summary>Seconds until the refresh token expires.</summary>
        [DataMember(Name = "refresh_token_expires_in", EmitDefaultValue = false)]
        [JsonPropertyName("refresh_token_expires_in")]
        public long RefreshTokenExpires { get; set; }

        public static OAuthToken? Deserialize(string json)
        {
            return System.Text.Json.JsonSerializer.Deserialize<OAuthToken>(json,
                new System.Text.Json.JsonSerializerOptions { NumberHandling = JsonNumberHandling.AllowReadingFromString });
        }
    }
}
