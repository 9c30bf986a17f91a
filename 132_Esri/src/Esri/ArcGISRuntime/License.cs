using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime
{
    /// <summary>Details the key pieces of information about the current license.</summary>
    public sealed class License
    {
        /// <summary>
        /// Every property reads from the core object on each access. Nothing is cached here.
        /// </summary>
        private readonly CoreLicense _coreReference;

        internal CoreLicense CoreLicense
        {
            get { return _coreReference; }
        }

        internal License(CoreLicense license)
        {
            _coreReference = license;
        }

        /// <summary>
        /// Null in gives null out. A non-null core license always gives a wrapper.
        /// </summary>
        [return: NotNullIfNotNull(nameof(license))]
        internal static License? CreateFromCore(CoreLicense? license)
        {
            if (license == null)
                return null;

            return new License(license);
        }

        /// <summary>Gets the expiration of the license as a date time.</summary>
        /// <returns>The expiration is a date as a <c>DateTimeOffset</c>.</returns>
        public DateTimeOffset Expiry
        {
            get { return CoreLicense.Expiry.ToDateTimeOffset(); }
        }

        /// <summary>Exposes a list of the extension licenses that the base license currently owns.</summary>
        /// <returns>The extension licenses as an <c>IEnumerable&lt;ExtensionLicense&gt;</c>.</returns>
        public IEnumerable<ExtensionLicense> Extensions
        {
            get
            {
                // Lazy iterator: each enumeration reads the core vector again. The size is read
                // once when enumeration starts.
                var vector = CoreLicense.Extensions;
                long size = vector.Size;

                for (int i = 0; i < size; i++)
                {
                    var coreExtension = vector.At(i).GetValueAsExtensionLicense();
                    // Elements that are not extension licenses are skipped.
                    if (coreExtension != null)
                        yield return ExtensionLicense.CreateFromCore(coreExtension);
                }
            }
        }

        /// <summary>Indicates if the license is a permanent license, as opposed to expiring or trial.</summary>
        /// <returns>The isPermanent license as a <c>boolean</c>.</returns>
        public bool IsPermanent
        {
            get { return CoreLicense.IsPermanent; }
        }

        /// <summary>Gets the level of the license.</summary>
        /// <returns>The license level as a <see cref="Esri.ArcGISRuntime.LicenseLevel"/>.</returns>
        public LicenseLevel LicenseLevel
        {
            // The enum casts rely on the core and public enums sharing numeric values.
            get { return (LicenseLevel)CoreLicense.LicenseLevel; }
        }

        /// <summary>Gets the status of the license.</summary>
        /// <returns>The license status as a <see cref="Esri.ArcGISRuntime.LicenseStatus"/>.</returns>
        public LicenseStatus LicenseStatus
        {
            get { return (LicenseStatus)CoreLicense.LicenseStatus; }
        }

        /// <summary>Gets the type of the license.</summary>
        /// <returns>The license type as an <c>LicenseType</c>.</returns>
        public LicenseType LicenseType
        {
            get { return (LicenseType)CoreLicense.LicenseType; }
        }
    }
}
