using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime
{
    /// <summary>Holds a portal user license information and what it's entitled to.</summary>
    ///
    /// <remarks> Provides the ability to import license information from JSON.
    /// </remarks>
    /// <seealso cref="Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.SetLicense(string)"/>
    public sealed class LicenseInfo
    {
        private readonly CoreLicenseInfo _coreReference;

        internal CoreLicenseInfo CoreLicenseInfo
        {
            get { return _coreReference; }
        }

        /// <summary>
        /// Instances come only from CreateFromCore, FromJson or the internal JSON constructor.
        /// </summary>
        private LicenseInfo(CoreLicenseInfo coreInfo)
        {
            _coreReference = coreInfo;
        }

        [return: NotNullIfNotNull(nameof(coreInfo))]
        internal static LicenseInfo? CreateFromCore(CoreLicenseInfo? coreInfo)
        {
            if (coreInfo == null)
                return null;

            return new LicenseInfo(coreInfo);
        }

        /// <summary>
        /// Builds the core object directly from portal user JSON.
        /// </summary>
        internal LicenseInfo(string portalInfoJson) : this(new CoreLicenseInfo(portalInfoJson))
        {
        }

        /// <summary>Constructs the default licenseInfo using the specified json.</summary>
        /// <param name="json">Portal user information in JSON format.</param>
        /// <returns>A <see cref="Esri.ArcGISRuntime.LicenseInfo"/> set to the license setting specified in
        /// <paramref name="json"/>.</returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="json"/> is <c>null</c>.</exception>
        public static LicenseInfo? FromJson([StringSyntax(StringSyntaxAttribute.Json)] string json)
        {
            // Null json throws before reaching the core. The result can still be null when the
            // core returns no license info.
            return CreateFromCore(CoreLicenseInfo.FromJSON(json ?? throw new ArgumentNullException(nameof(json))));
        }

        /// <summary>Converts the current <c>LicenseInfo</c> object to its JSON representation.</summary>
        /// <returns>The JSON representation of the current <c>LicenseInfo</c> object.</returns>
        public string ToJson()
        {
            return CoreLicenseInfo.ToJSON();
        }
    }
}
