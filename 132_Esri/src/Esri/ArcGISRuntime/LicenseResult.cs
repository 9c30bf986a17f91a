/*
 * Wraps the core result of a license-validation attempt, which the SetLicense methods hand back
 * through CreateFromCore. The overall status is read from the core object on each access, while
 * the per-extension statuses are converted into a read-only dictionary held in _extensionStatus,
 * with _thisLock passed along to guard that setup.
 */
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime
{
    /// <summary>Holds the results of an attempt to set the license.</summary>
    public sealed class LicenseResult
    {
        private readonly CoreLicenseResult _coreReference;

        internal CoreLicenseResult CoreLicenseResult
        {
            get { return _coreReference; }
        }

        private readonly object _thisLock = new();

        private LicenseResult(CoreLicenseResult coreLicenseResult)
        {
            _coreReference = coreLicenseResult;
        }

        [return: NotNullIfNotNull(nameof(coreLicenseResult))]
        internal static LicenseResult? CreateFromCore(CoreLicenseResult? coreLicenseResult)
        {
            // A null core result yields a null wrapper, matching the NotNullIfNotNull contract, so
            // a non-null input always gives a non-null LicenseResult.
            if (coreLicenseResult == null)
                return null;

            return new LicenseResult(coreLicenseResult);
        }

        private IReadOnlyDictionary<string, LicenseStatus>? _extensionStatus;

        /// <summary>Gets the extension status.</summary>
        /// <returns>The extension status.</returns>
        public IReadOnlyDictionary<string, LicenseStatus> ExtensionsStatus
        {
            get
            {
                // The static lambda captures nothing; the core result is passed in as its
                // argument.
                return
                    RuntimeLazy.GetNonNull(ref _extensionStatus, _thisLock, CoreLicenseResult, static c => c.ExtensionsStatus.AsReadOnlyStringLicenseStatusDictionary());
            }
        }

        /// <summary>Gets the license status.</summary>
        /// <returns>The LicenseStatus.</returns>
        public LicenseStatus LicenseStatus
        {
            get { return (LicenseStatus)CoreLicenseResult.LicenseStatus; }
        }
    }
}
