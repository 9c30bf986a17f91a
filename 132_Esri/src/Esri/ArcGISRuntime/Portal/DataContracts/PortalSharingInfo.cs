using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Portal.DataContracts
{
    /// <summary>
    /// How an item is shared: its access level and the groups it is shared with.
    /// </summary>
    /// <remarks>Written from its callers (UserItem).</remarks>
    [DataContract]
    internal class PortalSharingInfo
    {
        [DataMember(Name = "access")]
        [JsonPropertyName("access")]
        [JsonInclude]
        public string AccessInternal { get; internal set; }

        [JsonIgnore]
        public PortalAccess Access => PortalAccessJsonConverter.FromString(AccessInternal);

        [DataMember(Name = "groups")]
        [JsonPropertyName("groups")]
        [JsonInclude]
        public string[] Groups { get; internal set; }
    }
}
