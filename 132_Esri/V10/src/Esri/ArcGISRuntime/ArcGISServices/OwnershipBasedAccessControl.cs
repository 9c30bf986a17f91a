using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// What other users may do to features a user created ("ownershipBasedAccessControlForFeatures").
    /// Written from its callers (the feature and image service infos).
    /// </summary>
    [DataContract]
    public sealed class OwnershipBasedAccessControl
    {
        internal OwnershipBasedAccessControl()
        {
        }

        [DataMember(Name = "allowOthersToQuery", EmitDefaultValue = false)]
        public bool AllowOthersToQuery { get; internal set; }

        [DataMember(Name = "allowOthersToUpdate", EmitDefaultValue = false)]
        public bool AllowOthersToUpdate { get; internal set; }

        [DataMember(Name = "allowOthersToDelete", EmitDefaultValue = false)]
        public bool AllowOthersToDelete { get; internal set; }
    }
}
