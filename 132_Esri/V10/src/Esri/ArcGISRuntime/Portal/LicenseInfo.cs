using System;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// The licence of the signed-in user of a portal as the portal reports it: when it expires, or
    /// that it never does (an on-premises portal). Written from its caller (ArcGISPortalInfo.LicenseInfo).
    /// </summary>
    public sealed class LicenseInfo
    {
        internal LicenseInfo(bool isPermanent, long expiryDateUtc)
        {
            IsPermanent = isPermanent;
            ExpiryDateUtc = expiryDateUtc;
        }

        /// <summary>
        /// Gets whether the licence never expires.
        /// </summary>
        public bool IsPermanent { get; private set; }

        /// <summary>
        /// The expiry as the portal sends it: milliseconds since 1970 (UTC).
        /// </summary>
        internal long ExpiryDateUtc { get; private set; }

        /// <summary>
        /// Gets when the licence expires (UTC); <see cref="DateTime.MaxValue"/> for a licence that never does.
        /// </summary>
        public DateTime ExpiryDate
        {
            get { return IsPermanent ? DateTime.MaxValue : ExpiryDateUtc.FromMillisecondsSinceEpoch(); }
        }

        /// <summary>
        /// Gets whether the licence has expired.
        /// </summary>
        public bool IsExpired
        {
            get { return !IsPermanent && ExpiryDate <= DateTime.UtcNow; }
        }
    }
}
