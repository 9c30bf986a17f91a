using System.Linq;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Defines update information about the <see cref="MobileMapPackage"/> and the objects that 
    /// it contains.
    /// </summary>
    public sealed class OfflineMapUpdatesInfo
    {
        /// <summary>
        /// Gets a value indicating whether there is an update available.
        /// In the case of scheduled updates, this indicates whether an update is available directly
        /// from the content source.
        /// For example: In the case of an <see cref="ScheduledUpdatesOption.SyncWithFeatureServices"/> 
        /// option, this property indicates whether an edit has been made on the server.
        /// In the case of an <see cref="ScheduledUpdatesOption.DownloadImmediately"/> option, this
        /// property indicates whether there is new content available on the server for the package.
        /// </summary>
        public OfflineUpdateAvailability DownloadAvailability => (OfflineUpdateAvailability)_coreReference.DownloadAvailability;

        /// <summary>
        /// Gets a value indicating whether a reload of <see cref="MobileMapPackage"/> is required 
        /// once the update completes.
        /// Reloading the package would be required in order to use any changes
        /// in the workflow if the map or table schemas changed. Also, the map requires a reload if
        /// the update contains additional attachment files.
        /// </summary>
        public bool IsMobileMapPackageReopenRequired => _coreReference.IsMobileMapPackageReopenRequired;

        /// <summary>
        /// Gets the download size of scheduled updates in bytes.
        /// </summary>
        public long ScheduledUpdatesDownloadSize => _coreReference.ScheduledUpdatesDownloadSize;

        /// <summary>
        /// Gets a value indicating whether there are edits to be uploaded.
        /// In the case of scheduled updates, this indicates whether an update is available from the
        /// disconnected editor workflow.
        /// For example, if edits are made in the field, then this property will indicate
        /// that these edits are available to be uploaded.
        /// </summary>
        public OfflineUpdateAvailability UploadAvailability => (OfflineUpdateAvailability)_coreReference.UploadAvailability;

        /// <summary>
        /// Every property reads live from this core object; nothing is cached, so repeated reads
        /// may differ if the native state changes.
        /// </summary>
        private readonly RuntimeCoreNet.GeneratedWrappers.CoreOfflineMapUpdatesInfo _coreReference;

        private OfflineMapUpdatesInfo(RuntimeCoreNet.GeneratedWrappers.CoreOfflineMapUpdatesInfo coreOfflineMapUpdatesInfo)
        {
            _coreReference = coreOfflineMapUpdatesInfo;
        }

        /// <summary>
        /// The attribute lets nullable analysis treat the result as non-null whenever the argument
        /// is non-null.
        /// </summary>
        [return:System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreOfflineMapUpdatesInfo))]
        internal static OfflineMapUpdatesInfo? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreOfflineMapUpdatesInfo? coreOfflineMapUpdatesInfo)
        {
            // A null core object maps to null rather than an empty info object.
            if (coreOfflineMapUpdatesInfo == null)
                return null;
            // Each call makes a fresh wrapper; two wrappers over the same core object are distinct
            // instances.
            return new OfflineMapUpdatesInfo(coreOfflineMapUpdatesInfo);
        }
    }
}
