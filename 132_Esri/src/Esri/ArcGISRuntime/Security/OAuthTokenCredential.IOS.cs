/*
 * Restores and saves an OAuth credential's refresh-token state through a SerializationInfo, on top
 * of the base class entries. The constructor first decodes the refresh token. It then reads the
 * exchange interval, creation date and code verifier together. Next comes the refresh-token
 * expiration, whose fallback depends on both earlier results. Finally, it defaults any missing
 * access-token expiration. Serialize must keep writing the same key names the constructor reads.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>An authentication token credential.</summary>
    public sealed partial class OAuthTokenCredential
    {
        internal OAuthTokenCredential(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Stored as UTF-8 bytes of a Base64 string of the token's UTF-8 bytes; both layers are
            // reversed here, and a stored null leaves the token unset.
            byte[] refreshTokenBytes = info.GetValue(nameof(OAuthRefreshToken), typeof(byte[])) as byte[];
            if (refreshTokenBytes != null)
            {
                OAuthRefreshToken = Encoding.UTF8.GetString(Convert.FromBase64String(Encoding.UTF8.GetString(refreshTokenBytes)));
            }

            // Any SerializationException here, for instance from a missing entry, resets interval,
            // creation date and code verifier to the catch defaults, including values already
            // read.
            try
            {
                _refreshTokenExchangeInterval = (TimeSpan)info.GetValue(nameof(RefreshTokenExchangeInterval), typeof(TimeSpan));
                DateTimeOffset? refreshTokenExchangeDate = (DateTimeOffset?)info.GetValue("RefreshTokenExchangeDate", typeof(DateTimeOffset?));
                if (refreshTokenExchangeDate != null)
                {
                    // A value later than now counts as creation plus interval: interval 24 h and
                    // stored now+10 h give creation now−14 h. An earlier value is used directly as
                    // the creation date.
                    if (refreshTokenExchangeDate > DateTimeOffset.UtcNow)
                    {
                        _refreshTokenCreationDate = refreshTokenExchangeDate.Value.Subtract(_refreshTokenExchangeInterval);
                    }
                    else
                    {
                        _refreshTokenCreationDate = refreshTokenExchangeDate.Value;
                    }
                }
                else
                {
                    _refreshTokenCreationDate = DateTimeOffset.UtcNow;
                }

                // For backwards compatibility and also defensively
                _codeVerifier = info.GetString("CodeVerifier") ?? GenerateCodeVerifier();
            }
            catch (SerializationException)
            {
                _refreshTokenExchangeInterval = DefaultRefreshTokenExchangeInterval;
                _refreshTokenCreationDate = DateTimeOffset.UtcNow;
                _codeVerifier = GenerateCodeVerifier();
            }

            if (!string.IsNullOrEmpty(OAuthRefreshToken))
            {
                try
                {
                    DateTimeOffset? refreshTokenExpiration = (DateTimeOffset?)info.GetValue(nameof(RefreshTokenExpirationDate), typeof(DateTimeOffset?));
                    if (refreshTokenExpiration.HasValue)
                    {
                        _refreshTokenExpirationDate = refreshTokenExpiration.Value;
                    }
                }
                catch (SerializationException)
                {
                    // Derived from the creation date instead: a requested 120 minutes gives
                    // creation+2 h, while -1 (infinite) or 0 falls back to
                    // DefaultRefreshTokenExpiration.
                    if (RequestedExpirationInMinutes > 0)
                    {
                        _refreshTokenExpirationDate = _refreshTokenCreationDate + TimeSpan.FromMinutes(RequestedExpirationInMinutes);
                    }
                    else
                    {
                        _refreshTokenExpirationDate = _refreshTokenCreationDate + DefaultRefreshTokenExpiration;
                    }
                }
            }

            // No access-token expiration came from the base, so the default interval from now is
            // assumed.
            if (!ExpirationDate.HasValue)
            {
                ExpirationDate = DateTimeOffset.UtcNow.Add(DefaultAccessTokenExpirationInterval);
            }
        }

        internal override void Serialize(SerializationInfo info, StreamingContext context)
        {
            base.Serialize(info, context);

            info.AddValue(nameof(OAuthRefreshToken), OAuthRefreshToken == null ? null : Encoding.UTF8.GetBytes(Convert.ToBase64String(Encoding.UTF8.GetBytes(OAuthRefreshToken))), typeof(byte[]));
            info.AddValue(nameof(RefreshTokenExchangeInterval), RefreshTokenExchangeInterval, typeof(TimeSpan));
            // Writes _refreshTokenCreationDate here; on read it is compared with the current time
            // and adjusted if it lies in the future.
            info.AddValue("RefreshTokenExchangeDate", _refreshTokenCreationDate, typeof(DateTimeOffset?));
            info.AddValue("CodeVerifier", _codeVerifier);
            info.AddValue(nameof(RefreshTokenExpirationDate), RefreshTokenExpirationDate, typeof(DateTimeOffset?));
        }
    }
}
