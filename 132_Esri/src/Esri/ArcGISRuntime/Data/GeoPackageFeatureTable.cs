using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// A feature table of a GeoPackage.
    /// </summary>
    public sealed class GeoPackageFeatureTable : FeatureTable
    {
        /// <summary>
        /// The cast relies on the base table always being built from a CoreGeoPackageFeatureTable,
        /// which the private constructor enforces.
        /// </summary>
        internal RuntimeCoreNet.GeneratedWrappers.CoreGeoPackageFeatureTable CoreGeoPackageFeatureTable => (RuntimeCoreNet.GeneratedWrappers.CoreGeoPackageFeatureTable)CoreFeatureTable;

        private GeoPackageFeatureTable(RuntimeCoreNet.GeneratedWrappers.CoreGeoPackageFeatureTable coreGeoPackageFeatureTable) : base(coreGeoPackageFeatureTable)
        {
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreGeoPackageFeatureTable))]
        internal static GeoPackageFeatureTable CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreGeoPackageFeatureTable coreGeoPackageFeatureTable)
        {
            // Null input yields null; otherwise the core object's instance owner supplies the
            // managed wrapper, so the constructor is only reached through this factory.
            return coreGeoPackageFeatureTable?.CreateInstanceOwner((c) => new GeoPackageFeatureTable((RuntimeCoreNet.GeneratedWrappers.CoreGeoPackageFeatureTable)c));
        }

        #region Public API surface

        /// <summary>
        /// Gets the feature table description that is stored in the <see cref="GeoPackage"/>.
        /// </summary>
        public string Description => CoreGeoPackageFeatureTable.Description;

        /// <summary>
        /// Gets the <see cref="GeoPackage"/> to which this feature table belongs.
        /// </summary>
        public GeoPackage GeoPackage => Esri.ArcGISRuntime.Data.GeoPackage.CreateFromCore(CoreGeoPackageFeatureTable.GeoPackage);

        #endregion Public API surface
    }
}
