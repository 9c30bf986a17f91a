using System.Text.Json;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Internal;
namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// Defines the auto-generated fields for tracking edits in the service.
    /// </summary>
    /// <seealso cref="EditorTrackingInfo"/>
    /// <seealso cref="OwnershipBasedAccessControlInfo"/>
    public sealed class EditFieldsInfo
    {
        /// <summary>
        /// The date the feature or record was added.
        /// </summary>
        public string CreationDateField => _coreReference.CreationDateField;
        /// <summary>
        /// The user that added the feature or record.
        /// </summary>
        public string CreatorField => _coreReference.CreatorField;
        /// <summary>
        /// The date the feature or record was last edited.
        /// </summary>
        public string EditDateField => _coreReference.EditDateField;
        /// <summary>
        /// The user that last edited the feature or record.
        /// </summary>
        public string EditorField => _coreReference.EditorField;
        /// <summary>
        /// The realm used with the tracked user names.
        /// </summary>
        public string Realm => _coreReference.Realm;
        private readonly RuntimeCoreNet.GeneratedWrappers.CoreEditFieldsInfo _coreReference;

        private EditFieldsInfo(RuntimeCoreNet.GeneratedWrappers.CoreEditFieldsInfo info)
        {
            _coreReference = info;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(info))]
        internal static EditFieldsInfo CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreEditFieldsInfo info)
        {
            if (info is null)
                return null;

            return new EditFieldsInfo(info);
        }
    }
}
