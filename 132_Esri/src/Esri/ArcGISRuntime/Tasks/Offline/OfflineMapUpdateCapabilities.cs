using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Defines the capabilities of designating different aspects of updating the mobile content.
    /// </summary>
    public class OfflineMapUpdateCapabilities
    {
        /// <summary>
        /// Gets a value indicating whether scheduled updates for features are supported.
        /// </summary>
        public bool SupportsScheduledUpdatesForFeatures => _coreReference.SupportsScheduledUpdatesForFeatures;

        /// <summary>
        /// Gets a value indicating whether you can sync with feature services in the map.
        /// </summary>
        public bool SupportsSyncWithFeatureServices => _coreReference.SupportsSyncWithFeatureServices;

        /// <summary>
        /// All properties read through to this core object on every access, so values reflect the
        /// native state rather than a snapshot.
        /// </summary>
        private readonly RuntimeCoreNet.GeneratedWrappers.CoreOfflineMapUpdateCapabilities _coreReference;

        private OfflineMapUpdateCapabilities(RuntimeCoreNet.GeneratedWrappers.CoreOfflineMapUpdateCapabilities coreOfflineMapUpdateCapabilities)
        {
            _coreReference = coreOfflineMapUpdateCapabilities;
        }

        /// <summary>
        /// Null in gives null out; any non-null core object always yields a new wrapper, so callers
        /// can skip null checks when they pass a non-null argument.
        /// </summary>
        [return:NotNullIfNotNull(nameof(coreOfflineMapUpdateCapabilities))]
        internal static OfflineMapUpdateCapabilities? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreOfflineMapUpdateCapabilities? coreOfflineMapUpdateCapabilities)
        {
            if (coreOfflineMapUpdateCapabilities == null)
                return null;
            return new OfflineMapUpdateCapabilities(coreOfflineMapUpdateCapabilities);
        }
    }
}
