using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// A mobile map package: maps, their layers and data in one file.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CoreMobileMapPackage (a new wrapper for each native object handed in).
    /// </remarks>
    public sealed class MobileMapPackage
    {
        private MobileMapPackage(CoreMobileMapPackage coreMobileMapPackage)
        {
            CoreMobileMapPackage = coreMobileMapPackage;
        }

        internal CoreMobileMapPackage CoreMobileMapPackage { get; }

        [return: NotNullIfNotNull(nameof(coreMobileMapPackage))]
        internal static MobileMapPackage? CreateFromCore(CoreMobileMapPackage? coreMobileMapPackage) =>
            coreMobileMapPackage is null ? null : new MobileMapPackage(coreMobileMapPackage);
    }
}
