using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// A GeoPackage file: its feature tables and rasters.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CoreGeoPackage (one managed instance per native object, kept as its instance owner).
    /// </remarks>
    public sealed class GeoPackage : ICoreInstanceOwner
    {
        private GeoPackage(CoreGeoPackage coreGeoPackage)
        {
            CoreGeoPackage = coreGeoPackage;
        }

        internal CoreGeoPackage CoreGeoPackage { get; }

        [return: NotNullIfNotNull(nameof(coreGeoPackage))]
        internal static GeoPackage? CreateFromCore(CoreGeoPackage? coreGeoPackage) =>
            coreGeoPackage?.CreateInstanceOwner(c => new GeoPackage(c));
    }
}
