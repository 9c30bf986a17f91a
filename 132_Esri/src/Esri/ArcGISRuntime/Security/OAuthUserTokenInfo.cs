/*
 * Keeps an immutable snapshot of OAuth tokens together with their access expiration, refresh-token
 * exchange and refresh-token expiration dates. Every date is truncated to whole milliseconds as a
 * UTC value, so it survives a round trip through the Unix-millisecond fields of the JSON contract
 * unchanged. IsExpired compares the access expiration with the current UTC time.
 */
using System;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Security
{
    public sealed class OAuthUserTokenInfo
    {
        /// <summary>
        /// Dates are converted through Unix milliseconds, so they lose sub-millisecond ticks and
        /// come back with a zero offset. For example, 12:00:00.1234567 +02:00 becomes 10:00:00.123
        /// +00:00. Null refresh dates stay null.
        /// </summary>
        internal OAuthUserTokenInfo(string accessToken, DateTimeOffset expirationDate, bool isSslRequired, string refreshToken, DateTimeOffset? refreshTokenExchangeDate, DateTimeOffset? refreshTokenExpirationDate)
        {
            AccessToken = accessToken;
            // truncate to whole milliseconds
            ExpirationDate = DateTimeOffset.FromUnixTimeMilliseconds(expirationDate.ToUnixTimeMilliseconds());
            IsSslRequired = isSslRequired;
            RefreshToken = refreshToken;

            if (refreshTokenExchangeDate.HasValue)
            {
                RefreshTokenExchangeDate = DateTimeOffset.FromUnixTimeMilliseconds(refreshTokenExchangeDate.Value.ToUnixTimeMilliseconds());
            }

            if (refreshTokenExpirationDate.HasValue)
            {
                RefreshTokenExpirationDate = DateTimeOffset.FromUnixTimeMilliseconds(refreshTokenExpirationDate.Value.ToUnixTimeMilliseconds());
            }
        }

        public string AccessToken { get; }

        public DateTimeOffset ExpirationDate { get; }

        public bool IsSslRequired { get; }

        public string RefreshToken { get; }

        public DateTimeOffset? RefreshTokenExchangeDate { get; }

        public DateTimeOffset? RefreshTokenExpirationDate { get; }

        /// <summary>
        /// Expired from the exact expiration instant onward, since equality counts as expired.
        /// </summary>
        internal bool IsExpired => DateTimeOffset.UtcNow >= ExpirationDate;
    }

    /// <summary>
    /// JSON form of the token; each date is Unix milliseconds and the nullable fields may be
    /// absent.
    /// </summary>
    [DataContract]
    internal class OAuthUserTokenInfoDataContract
    {
        [DataMember(Name = "expires")]
        public long Expires { get; set; }

        [DataMember(Name = "ssl")]
        [JsonPropertyName("ssl")]
        public bool? IsSslRequired { get; set; }

        [JsonPropertyName("access_token")]
        [DataMember(Name = "access_token")]
        public string? AccessToken { get; set; }

        [DataMember(Name = "username")]
        public string? Username { get; set; }

        [DataMember(Name = "refresh_token")]
        [JsonPropertyName("refresh_token")]
        public string? RefreshToken { get; set; }

        [DataMember(Name = "refresh_token_expiration_date")]
        [JsonPropertyName("refresh_token_expiration_date")]
        public long? RefreshTokenExpirationDate { get; set; }

        [DataMember(Name = "refresh_token_exchange_date")]
        [JsonPropertyName("refresh_token_exchange_date")]
        public long? RefreshTokenExchangeDate { get; set; }
    }
}
