/*
 * Holds an access token, its expiration truncated to whole milliseconds with the offset preserved,
 * and whether SSL is required. IsExpired compares the expiration with the current UTC time.
 */
using System;

namespace Esri.ArcGISRuntime.Security
{
    public sealed class TokenInfo
    {
        /// <summary>
        /// A null or empty token throws ArgumentNullException in both cases.
        /// </summary>
        public TokenInfo(string accessToken, DateTimeOffset expirationDate, bool isSslRequired)
        {
            if (string.IsNullOrEmpty(accessToken))
            {
                throw new ArgumentNullException(nameof(accessToken));
            }

            AccessToken = accessToken;

            // Truncate to whole milliseconds
            const long TicksPerMillisecond = TimeSpan.TicksPerMillisecond;
            // Removes sub-millisecond ticks but keeps the offset, e.g. 12:00:00.1234567 +02:00
            // becomes 12:00:00.123 +02:00.
            expirationDate = new DateTimeOffset(expirationDate.Ticks - (expirationDate.Ticks % TicksPerMillisecond), expirationDate.Offset);
            ExpirationDate = expirationDate;

            IsSslRequired = isSslRequired;
        }

        public string AccessToken { get; }

        public DateTimeOffset ExpirationDate { get; }

        public bool IsSslRequired { get; }

        /// <summary>
        /// Expired from the exact expiration instant onward.
        /// </summary>
        internal bool IsExpired => DateTimeOffset.UtcNow >= ExpirationDate;
    }
}
