using System.Text.Json;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Portal;
namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// Describes which operations users may perform on data created by other users or anonymously.
    /// </summary>
    /// <seealso cref="EditFieldsInfo"/>
    /// <seealso cref="EditorTrackingInfo"/>
    public sealed class OwnershipBasedAccessControlInfo
    {
        /// <summary>
        /// If OwnershipBasedAccessControlForFeatures is supported, this property specifies whether users can delete
        /// data created by other users.
        /// </summary>
        public bool AllowOthersToDelete => _coreReference.AllowOthersToDelete;
        /// <summary>
        /// If OwnershipBasedAccessControlForFeatures is supported, this property specifies whether users can query
        /// data created by other users.
        /// </summary>
        public bool AllowOthersToQuery => _coreReference.AllowOthersToQuery;
        /// <summary>
        /// If OwnershipBasedAccessControlForFeatures is supported, this property specifies whether users can make changes
        /// to data created by other users.
        /// </summary>
        public bool AllowOthersToUpdate => _coreReference.AllowOthersToUpdate;
        /// <summary>
        /// Determines whether anonymous deleting of the map service feature layer is allowed.
        /// </summary>
        public bool AllowAnonymousToDelete => _coreReference.AllowAnonymousToDelete;
        /// <summary>
        /// Determines whether anonymous updating the map service feature layer is allowed.
        /// </summary>
        public bool AllowAnonymousToUpdate => _coreReference.AllowAnonymousToUpdate;
        private readonly RuntimeCoreNet.GeneratedWrappers.CoreOwnershipBasedAccessControlInfo _coreReference;

        private OwnershipBasedAccessControlInfo(RuntimeCoreNet.GeneratedWrappers.CoreOwnershipBasedAccessControlInfo info)
        {
            _coreReference = info;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(info))]
        internal static OwnershipBasedAccessControlInfo CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreOwnershipBasedAccessControlInfo info)
        {
            if (info is null)
                return null;

            return new OwnershipBasedAccessControlInfo(info);
        }
    }
}
