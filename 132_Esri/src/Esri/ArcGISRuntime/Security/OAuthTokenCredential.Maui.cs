/*
 * Converts the credential to and from a JSON data contract. ToJson copies identity, token and
 * refresh-token fields plus the generate-token options, storing intervals as whole minutes and
 * dates as Unix milliseconds. FromJson checks the type ID and service URI, then rebuilds the
 * options and the credential. It restores the access-token expiration only when one was written.
 */
using System;
using System.Runtime.Serialization;
using System.Text.Json;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>An authentication token credential.</summary>
    public sealed partial class OAuthTokenCredential
    {
        /// <summary>
        /// Convert OAuthTokenCredential object to JSON string.
        /// </summary>
        /// <returns>JSON string.</returns>
        public override string ToJson()
        {
            OAuthTokenCredentialDataContract dataContract = new OAuthTokenCredentialDataContract
            {
                Type = JsonTypeId,
                ServiceUri = ServiceUri.OriginalString,
                UserName = UserName,
                Token = Token,
                OAuthRefreshToken = OAuthRefreshToken,
                RefreshTokenExchangeInterval = (int)RefreshTokenExchangeInterval.TotalMinutes,
                RefreshTokenCreationDate = _refreshTokenCreationDate.ToUnixTimeMilliseconds(),
                CodeVerifier = _codeVerifier,
                IsSsl = IsSsl,
            };

            // Written only when set; FromJson treats a non-positive value as absent.
            if (ExpirationDate is DateTimeOffset expirationDate)
            {
                dataContract.ExpirationDate = expirationDate.ToUnixTimeMilliseconds();
            }

            // The enum is stored by name and read back with Enum.Parse, which throws on a name the
            // enum does not define.
            dataContract.TokenAuthenticationType = GenerateTokenOptions.TokenAuthenticationType is TokenAuthenticationType tokenAuthenticationType
                                                   ? tokenAuthenticationType.ToString()
                                                   : null;
            dataContract.Referer = GenerateTokenOptions.Referer?.OriginalString;
            // The (int) cast truncates, so 90.9 minutes is stored as 90;
            // RefreshTokenExchangeInterval in the initializer above is cast the same way.
            dataContract.TokenExpirationInterval = (int)GenerateTokenOptions.TokenExpirationInterval.TotalMinutes;
            dataContract.WithoutUI = GenerateTokenOptions.WithoutUI;

            return SerializeToJson(dataContract);
        }

        internal static OAuthTokenCredential FromJson(string json)
        {
            var dataContract = DeserializeFromJson<OAuthTokenCredentialDataContract>(json);
            // Rejects JSON produced for a different credential type, identified by JsonTypeId.
            if (dataContract.Type != JsonTypeId)
            {
                throw new SerializationException($"Expected type ID {JsonTypeId}, but got {dataContract.Type}.");
            }

            if (string.IsNullOrEmpty(dataContract.ServiceUri))
            {
                throw new SerializationException("ServiceUri is required for Credential, but missing from JSON.");
            }

            GenerateTokenOptions generateTokenOptions = new GenerateTokenOptions
            {
                Referer = dataContract.Referer != null ? new Uri(dataContract.Referer) : null,
                TokenExpirationInterval = TimeSpan.FromMinutes(dataContract.TokenExpirationInterval),
                WithoutUI = dataContract.WithoutUI,
            };

            if (dataContract.TokenAuthenticationType != null)
            {
                generateTokenOptions.TokenAuthenticationType = (TokenAuthenticationType)Enum.Parse(typeof(TokenAuthenticationType), dataContract.TokenAuthenticationType);
            }

            // Uses the internal constructor, so a null token in the JSON does not throw as the
            // public one would. The RefreshTokenExchangeInterval setter still throws for values
            // outside zero to 90 days, and a missing code verifier gets a new random one.
            var instance = new OAuthTokenCredential(new Uri(dataContract.ServiceUri), generateTokenOptions)
            {
                Token = dataContract.Token,
                UserName = dataContract.UserName,
                OAuthRefreshToken = dataContract.OAuthRefreshToken,
                RefreshTokenExchangeInterval = TimeSpan.FromMinutes(dataContract.RefreshTokenExchangeInterval),
                _refreshTokenCreationDate = DateTimeOffset.FromUnixTimeMilliseconds(dataContract.RefreshTokenCreationDate),
                _codeVerifier = dataContract.CodeVerifier ?? GenerateCodeVerifier(),
                IsSsl = dataContract.IsSsl,
            };

            // Zero means ExpirationDate was never written; any positive value is converted back
            // from Unix milliseconds.
            if (dataContract.ExpirationDate > 0L)
            {
                instance.ExpirationDate = DateTimeOffset.FromUnixTimeMilliseconds(dataContract.ExpirationDate);
            }

            return instance;
        }
    }
}
