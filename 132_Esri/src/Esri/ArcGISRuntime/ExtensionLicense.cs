using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime;

/// <summary>
/// Represents an additional ArcGIS capability that has been enabled with a license.
/// </summary>
public sealed class ExtensionLicense
{
    private readonly CoreExtensionLicense _coreReference;

    internal CoreExtensionLicense CoreExtensionLicense => _coreReference;
    private ExtensionLicense(CoreExtensionLicense coreExtLicense)
    {
        _coreReference = coreExtLicense;
    }

    /// <summary>
    /// The attribute tells nullable analysis that a non-null core license always yields a non-null
    /// wrapper, so callers skip null checks in that case.
    /// </summary>
    [return: NotNullIfNotNull("coreExtLicense")]
    internal static ExtensionLicense? CreateFromCore(CoreExtensionLicense? coreExtLicense)
    {
        // A null core license maps to null rather than an empty wrapper, so callers can tell that
        // no license exists.
        if (coreExtLicense == null)
        {
            return null;
        }

        return new ExtensionLicense(coreExtLicense);
    }

    /// <summary>
    /// Gets the expiration date of extension capability in the local ArcGIS license.
    /// </summary>
    public DateTimeOffset Expiry => CoreExtensionLicense.Expiry.ToDateTimeOffset();

    /// <summary>
    /// Gets a value indicating whether license is permanent.
    /// </summary>
    public bool IsPermanent => CoreExtensionLicense.IsPermanent;

    /// <summary>
    /// The level of license for an ArcGIS extension.
    /// </summary>
    public LicenseStatus LicenseStatus => (LicenseStatus)CoreExtensionLicense.LicenseStatus;

    /// <summary>
    /// Gets the name of the extension capability in the local ArcGIS license.
    /// </summary>
    public string Name => CoreExtensionLicense.Name;
}
