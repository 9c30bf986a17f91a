using System.Text.Json;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Internal;
namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// Describes the privileges/configuration of the service to store which user is submitting an edit or creating an entry.
    /// </summary>
    /// <seealso cref="EditFieldsInfo"/>
    /// <seealso cref="OwnershipBasedAccessControlInfo"/>
    public sealed class EditorTrackingInfo
    {
        /// <summary>
        /// Indicates whether to enable anonymous users to delete features.
        /// </summary>
        public bool AllowAnonymousToDelete => _coreReference.AllowAnonymousToDelete;
        /// <summary>
        /// Indicates whether to enable anonymous users to update features.
        /// </summary>
        public bool AllowAnonymousToUpdate => _coreReference.AllowAnonymousToUpdate;
        /// <summary>
        /// Indicates to enable other users to delete features.
        /// </summary>
        public bool AllowOthersToDelete => _coreReference.AllowOthersToDelete;
        /// <summary>
        /// Indicates to enable other users to update features.
        /// </summary>
        public bool AllowOthersToUpdate => _coreReference.AllowOthersToUpdate;
        /// <summary>
        /// Indicates whether the creator and editor are tracked during an edit operation.
        /// </summary>
        public bool EditorTrackingEnabled => _coreReference.EditorTrackingEnabled;
        /// <summary>
        /// Indicates whether to enable objects to be secured by user.
        /// </summary>
        public bool OwnershipBasedAccessControlEnabled => _coreReference.OwnershipBasedAccessControlEnabled;
        private readonly RuntimeCoreNet.GeneratedWrappers.CoreEditorTrackingInfo _coreReference;

        private EditorTrackingInfo(RuntimeCoreNet.GeneratedWrappers.CoreEditorTrackingInfo info)
        {
            _coreReference = info;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(info))]
        internal static EditorTrackingInfo CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreEditorTrackingInfo info)
        {
            if (info is null)
                return null;

            return new EditorTrackingInfo(info);
        }
    }
}
