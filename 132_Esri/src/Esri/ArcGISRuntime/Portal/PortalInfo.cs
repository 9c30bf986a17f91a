using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// What a portal says of itself and of the organization signed in to (its portals/self resource).
    /// </summary>
    /// <remarks>
    /// Written from its callers (PortalGroup.FindItemsAsync reads the organization id through
    /// ArcGISPortal.PortalInfo), with the JSON names the generated metadata of the portal context gives.
    /// </remarks>
    [DataContract]
    public sealed class PortalInfo
    {
        [JsonConstructor]
        internal PortalInfo()
        {
        }

        /// <summary>
        /// Gets the portal this information is of.
        /// </summary>
        [JsonIgnore]
        public ArcGISPortal Portal { get; internal set; }

        /// <summary>
        /// Gets the id of the organization; null outside an organization.
        /// </summary>
        [DataMember(Name = "id")]
        [JsonPropertyName("id")]
        [JsonInclude]
        public string OrganizationId { get; internal set; }

        /// <summary>
        /// Gets the name of the organization.
        /// </summary>
        [DataMember(Name = "name")]
        [JsonPropertyName("name")]
        [JsonInclude]
        public string OrganizationName { get; internal set; }

        /// <summary>
        /// Gets the name of the portal.
        /// </summary>
        [DataMember(Name = "portalName")]
        [JsonInclude]
        public string PortalName { get; internal set; }
    }
}
