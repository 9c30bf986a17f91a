using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Portal.DataContracts
{
    /// <summary>
    /// An item as a user's content lists it: its sharing.
    /// </summary>
    /// <remarks>Written from its callers (PortalDataSerializationContext and the metadata generated for it).</remarks>
    [DataContract]
    internal class UserItem
    {
        [DataMember(Name = "sharing")]
        [JsonPropertyName("sharing")]
        [JsonInclude]
        public PortalSharingInfo SharingInfo { get; set; }
    }
}
